using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace UTCPluginsCommon
{
    /// <summary>
    /// A plug-in of Ultimate Tech Console. The program calls LoadPlugin once, then shows the
    /// controls of GetControls on a tab of its own.
    /// </summary>
    public interface IPlugin
    {
        void LoadPlugin();
        List<Control> GetControls();
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class PluginDisplayName : Attribute
    {
        private readonly string text;
        public PluginDisplayName(string text) { this.text = text; }
        public override string ToString() { return text; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class PluginDescription : Attribute
    {
        private readonly string text;
        public PluginDescription(string text) { this.text = text; }
        public override string ToString() { return text; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class PluginAuthor : Attribute
    {
        private readonly string text;
        public PluginAuthor(string text) { this.text = text; }
        public override string ToString() { return text; }
    }
}
