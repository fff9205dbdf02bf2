// Stand-in for the maker's CSTools library: reads values under HKEY_LOCAL_MACHINE for the
// HWInfo, OSInfo and UserInfo classes. Under Mono the registry is kept in files.
using System;

namespace Microsoft.Win32.CSTools
{
    internal static class RegistryValues
    {
        /// <summary>Where Windows keeps its version and its registered owner.</summary>
        internal const string CurrentVersionKey = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion";

        /// <summary>The raw value, or null when the key or the value is not there.</summary>
        internal static object Read(string keyPath, string valueName)
        {
            try
            {
                RegistryKey root = Registry.LocalMachine;
                if (Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.Is64BitOperatingSystem)
                {
                    // A 32-bit process would otherwise see the WOW6432Node copy of SOFTWARE.
                    root = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                }
                using (RegistryKey key = root.OpenSubKey(keyPath))
                {
                    if (key == null)
                    {
                        return null;
                    }
                    return key.GetValue(valueName);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>The value as text, or an empty string when it is not there.</summary>
        internal static string ReadString(string keyPath, string valueName)
        {
            object value = Read(keyPath, valueName);
            if (value == null)
            {
                return string.Empty;
            }
            return Convert.ToString(value).Trim();
        }
    }
}
