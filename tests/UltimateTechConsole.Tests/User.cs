using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UltimateTechConsole.Tests
{
    /// <summary>
    /// Runs test bodies on one long-lived UI thread, and answers the program's modal dialogs the
    /// way a user would.
    /// </summary>
    static class User
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static User()
        {
            Thread ui = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action action in work.GetConsumingEnumerable()) action();
            });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        /// <summary>Texts of the message boxes answered so far.</summary>
        internal static readonly List<string> Messages = new List<string>();

        /// <summary>How the user answers a message box; null answers Yes or OK.</summary>
        internal static Func<string, DialogResult> Answer;

        /// <summary>How the user answers a form that is not a message box; null leaves it open.</summary>
        internal static Action<Form> OnDialog;

        internal static void Run(Action body)
        {
            Exception failure = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                work.Add(() =>
                {
                    System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 50 };
                    answer.Tick += (s, e) => AnswerDialogs();
                    answer.Start();
                    try { body(); }
                    catch (Exception ex) { failure = ex; }
                    finally
                    {
                        answer.Dispose();
                        OnDialog = null;
                        Answer = null;
                        done.Set();
                    }
                });
                done.WaitOne();
            }
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        private static void AnswerDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || !form.Modal) continue;
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(form));
                    MessageBoxButtons buttons = (MessageBoxButtons)form.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    form.DialogResult = Answer != null ? Answer(Messages.Last()) : buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
                }
                // Answered after this tick, so that a message box it opens is answered too.
                else if (OnDialog != null) form.BeginInvoke(OnDialog, form);
            }
        }

        /// <summary>Lets the UI thread work until the condition holds, or fails after 30 seconds.</summary>
        internal static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "Timed out.");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>A new working folder with an empty Plugins folder, as the program's output folder has.</summary>
        internal static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "utc-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "Plugins"));
            Environment.CurrentDirectory = folder;
            return folder;
        }

        /// <summary>Creates the main window the way Program does, and loads it by showing it.</summary>
        internal static Main OpenMain()
        {
            Microsoft.Win32.CSTools.HWInfo.ExternalIPUrl = "http://127.0.0.1:1/";
            Main main = new Main();
            main.Show();
            Application.DoEvents();
            return main;
        }

        internal static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        internal static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(owner, args);
        }
    }
}
