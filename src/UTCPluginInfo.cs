using System;

namespace UltimateTechConsole
{
    /// <summary>
    /// The texts of a plugin's three attributes, as loadPlugins reads them.
    /// </summary>
    class UTCPluginInfo
    {
        public string name;
        public string description;
        public string author;
    }

    /// <summary>
    /// Thrown by loadPlugins for a plugin type that lacks one of the required attributes.
    /// </summary>
    class PluginNotValidException : Exception
    {
        public PluginNotValidException(Type type, string message)
            : base(type.FullName + ": " + message)
        {
        }
    }
}
