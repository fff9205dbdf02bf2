// Stand-in for the Syncfusion WinForms types that Ultimate Tech Console uses, built on plain
// System.Windows.Forms. The real library is licensed and served by no package registry.
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms
{
    /// <summary>A Form with the caption settings the program's designers set.</summary>
    public class MetroForm : Form
    {
        public Font CaptionFont { get; set; }
        public bool DropShadow { get; set; }
        public bool EnableTouchMode { get; set; }
    }

    /// <summary>A plain Button.</summary>
    public class ButtonAdv : Button
    {
    }

    /// <summary>Shows a real MessageBox and returns the user's answer.</summary>
    public static class MessageBoxAdv
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}

namespace Syncfusion.Windows.Forms.Tools
{
    public enum ToggleButtonState
    {
        Inactive,
        Active
    }

    public class ToggleStateChangedEventArgs : System.EventArgs
    {
        public ToggleStateChangedEventArgs(ToggleButtonState state)
        {
            ToggleState = state;
        }

        public ToggleButtonState ToggleState { get; private set; }
    }

    public delegate void ToggleStateChangedEventHandler(object sender, ToggleStateChangedEventArgs e);

    /// <summary>An on/off button: a click toggles it and raises ToggleStateChanged.</summary>
    public class ToggleButton : CheckBox
    {
        public ToggleButton()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
            Text = "OFF";
        }

        public event ToggleStateChangedEventHandler ToggleStateChanged;

        public ToggleButtonState ToggleState
        {
            get { return Checked ? ToggleButtonState.Active : ToggleButtonState.Inactive; }
            set { Checked = value == ToggleButtonState.Active; }
        }

        protected override void OnCheckedChanged(System.EventArgs e)
        {
            base.OnCheckedChanged(e);
            Text = Checked ? "ON" : "OFF";
            if (ToggleStateChanged != null) ToggleStateChanged(this, new ToggleStateChangedEventArgs(ToggleState));
        }
    }
}
