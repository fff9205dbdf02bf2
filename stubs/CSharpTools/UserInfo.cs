// Stand-in for the maker's CSTools library: who owns the machine and who is logged in.
using System;

namespace Microsoft.Win32.CSTools
{
    public static class UserInfo
    {

        public static string RegisteredOwner
        {
            get { return RegistryValues.ReadString(RegistryValues.CurrentVersionKey, "RegisteredOwner"); }
        }

        public static string RegisteredOrganization
        {
            get { return RegistryValues.ReadString(RegistryValues.CurrentVersionKey, "RegisteredOrganization"); }
        }

        public static string LoggedInUserName
        {
            get { return Environment.UserName; }
        }

        public static string CurrentDomainName
        {
            get { return Environment.UserDomainName; }
        }
    }
}
