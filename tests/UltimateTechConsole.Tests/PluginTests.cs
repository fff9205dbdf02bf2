using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UTCPluginsCommon;
using Xunit;

namespace UltimateTechConsole.Tests
{
    /// <summary>A plug-in without its author: loadPlugins refuses it.</summary>
    [PluginDisplayName("No Author")]
    [PluginDescription("Lacks the author attribute.")]
    public class PluginWithoutAuthor : IPlugin
    {
        public void LoadPlugin() { }
        public List<Control> GetControls() { return new List<Control>(); }
    }

    public class PluginTests
    {
        [Fact]
        public void APluginMissingAnAttributeIsRefusedAndTheNextFileGetsItsTab()
        {
            User.Run(() =>
            {
                string folder = User.NewFolder();
                File.Copy(typeof(PluginTests).Assembly.Location, Path.Combine(folder, "Plugins", "Invalid.dll"));
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExamplePlugin.dll"), Path.Combine(folder, "Plugins", "Example.plugin"));
                User.Messages.Clear();
                Main main = User.OpenMain();

                Assert.Equal(new[] { typeof(PluginWithoutAuthor).FullName + ": Plugin author cannot be empty!" }, User.Messages);
                TabPage tab = User.Get<TabControl>(main, "tabctrMENU").TabPages.Cast<TabPage>().Last();
                Assert.Equal("Example Plugin", tab.Text);
                User.Get<TabControl>(main, "tabctrMENU").SelectedTab = tab;
                Button button = tab.Controls.OfType<Button>().Single();
                button.PerformClick();
                Assert.Equal("Clicked 1 time(s).", tab.Controls.OfType<Label>().Single().Text);
                main.Dispose();
            });
        }
    }
}
