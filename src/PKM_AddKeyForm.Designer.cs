using Syncfusion.Windows.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UltimateTechConsole
{
    public partial class PKM_AddKeyForm : MetroForm
    {
        private GroupBox groupBox1;
        private ComboBox txtEdition;
        private ComboBox txtProduct;
        private ComboBox txtCompany;
        private Button btnCancel;
        private Label label1;
        private Label label2;
        private Label label3;
        private RadioButton rdbVL;
        private Label label4;
        private RadioButton rdbRetail;
        private RadioButton rdbStatic;
        private Button btnAddNew;
        private TextBox txtKey;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PKM_AddKeyForm));
            this.groupBox1 = new GroupBox();
            this.txtEdition = new ComboBox();
            this.txtProduct = new ComboBox();
            this.txtCompany = new ComboBox();
            this.btnCancel = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.rdbVL = new RadioButton();
            this.label4 = new Label();
            this.rdbRetail = new RadioButton();
            this.rdbStatic = new RadioButton();
            this.btnAddNew = new Button();
            this.txtKey = new TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtEdition);
            this.groupBox1.Controls.Add(this.txtProduct);
            this.groupBox1.Controls.Add(this.txtCompany);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.rdbVL);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.rdbRetail);
            this.groupBox1.Controls.Add(this.rdbStatic);
            this.groupBox1.Controls.Add(this.btnAddNew);
            this.groupBox1.Controls.Add(this.txtKey);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(336, 236);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Add New Key";
            // 
            // txtEdition
            // 
            this.txtEdition.AutoCompleteMode = AutoCompleteMode.Append;
            this.txtEdition.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txtEdition.FormattingEnabled = true;
            this.txtEdition.Location = new Point(12, 110);
            this.txtEdition.Name = "txtEdition";
            this.txtEdition.Size = new Size(314, 21);
            this.txtEdition.TabIndex = 18;
            // 
            // txtProduct
            // 
            this.txtProduct.AutoCompleteMode = AutoCompleteMode.Append;
            this.txtProduct.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txtProduct.FormattingEnabled = true;
            this.txtProduct.Location = new Point(12, 71);
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Size = new Size(314, 21);
            this.txtProduct.TabIndex = 17;
            // 
            // txtCompany
            // 
            this.txtCompany.AutoCompleteMode = AutoCompleteMode.Append;
            this.txtCompany.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txtCompany.FormattingEnabled = true;
            this.txtCompany.Items.AddRange(new object[] { "Microsoft" });
            this.txtCompany.Location = new Point(12, 32);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new Size(314, 21);
            this.txtCompany.TabIndex = 16;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(6, 207);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(151, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(54, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Company:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 55);
            this.label2.Name = "label2";
            this.label2.Size = new Size(47, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Product:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 94);
            this.label3.Name = "label3";
            this.label3.Size = new Size(42, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Edition:";
            // 
            // rdbVL
            // 
            this.rdbVL.AutoSize = true;
            this.rdbVL.Location = new Point(194, 175);
            this.rdbVL.Name = "rdbVL";
            this.rdbVL.Size = new Size(59, 17);
            this.rdbVL.TabIndex = 13;
            this.rdbVL.TabStop = true;
            this.rdbVL.Text = "VL Key";
            this.rdbVL.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 133);
            this.label4.Name = "label4";
            this.label4.Size = new Size(68, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Product Key:";
            // 
            // rdbRetail
            // 
            this.rdbRetail.AutoSize = true;
            this.rdbRetail.Location = new Point(103, 175);
            this.rdbRetail.Name = "rdbRetail";
            this.rdbRetail.Size = new Size(73, 17);
            this.rdbRetail.TabIndex = 12;
            this.rdbRetail.TabStop = true;
            this.rdbRetail.Text = "Retail Key";
            this.rdbRetail.UseVisualStyleBackColor = true;
            // 
            // rdbStatic
            // 
            this.rdbStatic.AutoSize = true;
            this.rdbStatic.Location = new Point(12, 175);
            this.rdbStatic.Name = "rdbStatic";
            this.rdbStatic.Size = new Size(73, 17);
            this.rdbStatic.TabIndex = 11;
            this.rdbStatic.TabStop = true;
            this.rdbStatic.Text = "Static Key";
            this.rdbStatic.UseVisualStyleBackColor = true;
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new Point(179, 207);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new Size(151, 23);
            this.btnAddNew.TabIndex = 14;
            this.btnAddNew.Text = "Add New Key";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new EventHandler(this.btnAddNew_Click);
            // 
            // txtKey
            // 
            this.txtKey.Location = new Point(12, 149);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new Size(314, 20);
            this.txtKey.TabIndex = 10;
            // 
            // PKM_AddKeyForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.CaptionFont = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ClientSize = new Size(361, 260);
            this.Controls.Add(this.groupBox1);
            this.DropShadow = true;
            this.EnableTouchMode = true;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PKM_AddKeyForm";
            this.Text = "Add New Key";
            this.Load += new EventHandler(this.PKM_AddKeyForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
