using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using UTCPluginsCommon;

namespace ExamplePlugin
{
    /// <summary>
    /// A short example plug-in: a tab with a label and a button that counts its clicks.
    /// </summary>
    [PluginDisplayName("Example Plugin")]
    [PluginDescription("Shows a label and a button that counts its clicks.")]
    [PluginAuthor("Ultimate Tech Console")]
    public class ExamplePlugin : IPlugin
    {
        private readonly List<Control> controls = new List<Control>();
        private int clicks = 0;

        public void LoadPlugin()
        {
            Label lblClicks = new Label();
            lblClicks.Location = new Point(20, 20);
            lblClicks.Size = new Size(300, 20);
            lblClicks.Text = "Not clicked yet.";

            Button btnClick = new Button();
            btnClick.Location = new Point(20, 50);
            btnClick.Size = new Size(120, 25);
            btnClick.Text = "Click Me";
            btnClick.Click += (sender, e) =>
            {
                clicks++;
                lblClicks.Text = "Clicked " + clicks + " time(s).";
            };

            controls.Add(lblClicks);
            controls.Add(btnClick);
        }

        public List<Control> GetControls()
        {
            return controls;
        }
    }
}
