/*
 * Wraps a loaded plugin with the descriptive fields copied from its info record at construction,
 * and passes control requests straight through to the plugin.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using UTCPluginsCommon;
using System.Security.Cryptography;

namespace UltimateTechConsole
{
    class UTCPlugin
    {
        private IPlugin plugin;
        private string name;
        private string description;
        private string author;
        public string Name { get { return name; } }
        public string Description { get { return description; } }

        public UTCPlugin(IPlugin plugin, UTCPluginInfo info)
        {
            this.plugin = plugin;
            name = info.name;
            description = info.description;
            author = info.author;
        }

        /// <summary>
        /// Each call goes to the plugin again, since nothing is cached here.
        /// </summary>
        public List<Control> Activate()
        {
            return plugin.GetControls();
        }
    }
}
