using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.Win32.CSTools;
using Xunit;

namespace UltimateTechConsole.Tests
{
    public class SystemTests
    {
        private const string Bios = @"HARDWARE\DESCRIPTION\System\BIOS";
        private const string CurrentVersion = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion";

        [Fact]
        public void GeneralInfoShowsTheRegistryValuesAndAFailedConnection()
        {
            User.Run(() =>
            {
                User.NewFolder();
                try
                {
                    using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Bios))
                    {
                        key.SetValue("SystemManufacturer", "Test OEM");
                        key.SetValue("BIOSVendor", "Test Vendor");
                        key.SetValue("BIOSVersion", "1.2");
                    }
                    using (RegistryKey key = Registry.LocalMachine.CreateSubKey(CurrentVersion))
                    {
                        key.SetValue("RegisteredOrganization", "Test Org");
                    }
                    Main main = User.OpenMain();
                    Assert.Equal("Test OEM", User.Get<Label>(main, "lblGI_SystemOEM").Text);
                    Assert.Equal("Test Vendor 1.2", User.Get<Label>(main, "lblGI_BIOSName").Text);
                    Assert.Equal("Test Org", User.Get<Label>(main, "lblGI_RegisteredOrganization").Text);
                    Assert.Equal(Environment.ProcessorCount.ToString(), User.Get<Label>(main, "lblGI_CPUCores").Text);
                    Assert.Equal(" Disconnected", User.Get<Label>(main, "lblGI_InternetAccess").Text);
                    User.Messages.Clear();
                    User.Call(main, "lnkGI_ProductKey_LinkClicked", null, null);
                    Assert.Equal(new[] { "Copied To Clipboard!" }, User.Messages);
                    main.Dispose();
                }
                finally
                {
                    Registry.LocalMachine.DeleteSubKeyTree(Bios, false);
                    Registry.LocalMachine.DeleteSubKeyTree(CurrentVersion, false);
                }
            });
        }

        [Fact]
        public void UtilitiesShowACommandsOutputAndExitCodeOrItsError()
        {
            User.Run(() =>
            {
                string folder = User.NewFolder();
                File.WriteAllText(Path.Combine(folder, "ipconfig"), "#!/bin/sh\necho Windows IP Configuration\n");
                CommandInfo.Run("chmod +x ipconfig", true);
                string path = Environment.GetEnvironmentVariable("PATH");
                Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
                try
                {
                    Main main = User.OpenMain();
                    TreeView tools = User.Get<TreeView>(main, "trvUT_Items");
                    TextBox output = User.Get<TextBox>(main, "txtUT_Output");
                    User.Get<ListBox>(main, "lstMENU").SelectedItem = "     Utilities/Tools";
                    User.Messages.Clear();

                    tools.SelectedNode = FindNode(tools, "Internet Info");
                    User.Call(main, "btnUT_Run_Click", null, EventArgs.Empty);
                    Assert.Equal("Windows IP Configuration\n" + Environment.NewLine + "Exit Code: 0", output.Text);
                    Assert.Empty(User.Messages);

                    tools.SelectedNode = FindNode(tools, "Notepad");
                    User.Call(main, "btnUT_Run_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { "Error!" }, User.Messages);
                    main.Dispose();
                }
                finally
                {
                    Environment.SetEnvironmentVariable("PATH", path);
                }
            });
        }

        [Fact]
        public void TweaksSubmitWritesTheOwnerThatGeneralInfoShows()
        {
            User.Run(() =>
            {
                User.NewFolder();
                try
                {
                    Main main = User.OpenMain();
                    User.Get<ListBox>(main, "lstMENU").SelectedItem = "     Tweaks Manager";
                    User.Get<TextBox>(main, "txtTM_RegOwner").Text = "New Owner";
                    User.Get<TextBox>(main, "txtTM_RegOrg").Text = "New Org";
                    User.Call(main, "btnTM_Submit_Click", null, EventArgs.Empty);

                    Assert.Equal("New Owner", UserInfo.RegisteredOwner);
                    Assert.Equal("New Org", UserInfo.RegisteredOrganization);
                    User.Call(main, "LoadGeneralInfoTab");
                    Assert.Equal("New Owner", User.Get<Label>(main, "lblGI_RegisteredOwner").Text);
                    main.Dispose();
                }
                finally
                {
                    Registry.LocalMachine.DeleteSubKeyTree(CurrentVersion, false);
                }
            });
        }

        private static TreeNode FindNode(TreeView tree, string text)
        {
            foreach (TreeNode node in tree.Nodes)
            {
                if (node.Text == text) return node;
                foreach (TreeNode child in node.Nodes) if (child.Text == text) return child;
            }
            throw new ArgumentException(text);
        }
    }
}
