using Syncfusion.Windows.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UltimateTechConsole
{
    public partial class ISOV_ErrorList : MetroForm
    {
        private Label label1;
        private ListBox lstErrors;
        private Label label2;
        private TextBox txtSolution;
        private Button btnClose;

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.lstErrors = new ListBox();
            this.label2 = new Label();
            this.txtSolution = new TextBox();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(37, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Errors:";
            // 
            // lstErrors
            // 
            this.lstErrors.FormattingEnabled = true;
            this.lstErrors.Location = new Point(12, 28);
            this.lstErrors.Name = "lstErrors";
            this.lstErrors.Size = new Size(376, 95);
            this.lstErrors.TabIndex = 1;
            this.lstErrors.SelectedIndexChanged += new EventHandler(this.lstErrors_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 130);
            this.label2.Name = "label2";
            this.label2.Size = new Size(68, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "What To Do:";
            // 
            // txtSolution
            // 
            this.txtSolution.Location = new Point(12, 146);
            this.txtSolution.Multiline = true;
            this.txtSolution.Name = "txtSolution";
            this.txtSolution.ReadOnly = true;
            this.txtSolution.Size = new Size(376, 72);
            this.txtSolution.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(268, 228);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(120, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // ISOV_ErrorList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.CancelButton = this.btnClose;
            this.CaptionFont = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ClientSize = new Size(400, 263);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lstErrors);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSolution);
            this.Controls.Add(this.btnClose);
            this.DropShadow = true;
            this.EnableTouchMode = true;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ISOV_ErrorList";
            this.Text = "ISO Verifier Errors";
            this.Load += new EventHandler(this.ISOV_ErrorList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
