using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Xunit;

namespace UltimateTechConsole.Tests
{
    public class IsoTests
    {
        [Fact]
        public void AFileWhoseHashIsListedIsGenuineAndAnotherIsNot()
        {
            User.Run(() =>
            {
                string folder = User.NewFolder();
                File.WriteAllText("genuine.iso", "a genuine image");
                File.WriteAllText("other.iso", "another image");
                string hash;
                using (SHA1 sha1 = SHA1.Create())
                {
                    hash = BitConverter.ToString(sha1.ComputeHash(File.ReadAllBytes("genuine.iso"))).Replace("-", "").ToLower();
                }
                Main main = User.OpenMain();
                User.Call(main, "muiISOV_CreateExternalFiles_Click", null, EventArgs.Empty);
                string english = File.ReadAllText("English.xml");
                int x64 = english.IndexOf("<X64>");
                File.WriteAllText("English.xml", english.Substring(0, x64) + english.Substring(x64).Replace("<SP1></SP1>", "<SP1>" + hash + "</SP1>"));
                User.Call(main, "muiISOV_UseExternalFiles_Click", null, EventArgs.Empty);
                Label status = User.Get<Label>(main, "lblISOV_GenuineStatus");

                Assert.Equal("Genuine - Windows 7 Ultimate X64 6.1.7601 SP1", Verify(main, Path.Combine(folder, "genuine.iso")));
                Assert.Equal(System.Drawing.Color.Green, status.ForeColor);
                Assert.Equal(hash.ToUpper(), User.Get<TextBox>(main, "txtISOV_Hash").Text);
                Assert.Equal("Not Genuine", Verify(main, Path.Combine(folder, "other.iso")));
                Assert.Equal(System.Drawing.Color.Red, status.ForeColor);
                main.Dispose();
            });
        }

        [Fact]
        public void WithNoLanguageLoadedVerifyDoesNotStart()
        {
            User.Run(() =>
            {
                string folder = User.NewFolder();
                File.WriteAllText("image.iso", "an image");
                Main main = User.OpenMain();
                User.Call(main, "muiISOV_UseExternalFiles_Click", null, EventArgs.Empty);
                Assert.Contains("No Languages Loaded", User.Get<ListBox>(main, "lstISOV_StatusXML").Items.Cast<string>());

                Main.ISOV.isoFilepath = Path.Combine(folder, "image.iso");
                main.ISOV_StartVerify();
                Assert.False(Main.ISOV.running);
                Assert.False(User.Get<System.ComponentModel.BackgroundWorker>(main, "bgwISOV_BW").IsBusy);
                main.Dispose();
            });
        }

        private static string Verify(Main main, string file)
        {
            Main.ISOV.isoFilepath = file;
            Main.ISOV.isoFilename = Path.GetFileName(file);
            main.ISOV_StartVerify();
            Assert.True(Main.ISOV.running);
            User.WaitFor(() => !Main.ISOV.running);
            return User.Get<Label>(main, "lblISOV_GenuineStatus").Text;
        }
    }
}
