using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Sen1Launcher.Tests
{
    /// <summary>
    /// Each test gets its own settings folder (XDG_DATA_HOME) and runs in the launcher's output
    /// folder, where the help pages and the ed8 stand-in are. Launchers are shown as Program shows
    /// them and closed afterwards.
    /// </summary>
    public abstract class LauncherTestBase : IDisposable
    {
        protected static readonly string OutputFolder = Path.GetDirectoryName(typeof(LauncherTestBase).Assembly.Location);
        protected readonly string DataFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly List<Form> forms = new List<Form>();

        protected LauncherTestBase()
        {
            Directory.CreateDirectory(DataFolder);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", DataFolder);
            Environment.CurrentDirectory = OutputFolder;
            Translator.lang = Translator.Language.English;
        }

        /// <summary>
        /// Works in a copy of the help pages in the test's own folder, which the test can change.
        /// </summary>
        protected void UseOwnPages()
        {
            Directory.CreateDirectory(Path.Combine(DataFolder, "LauncherHTML"));
            foreach (var page in Directory.GetFiles(Path.Combine(OutputFolder, "LauncherHTML")))
            {
                File.Copy(page, Path.Combine(DataFolder, "LauncherHTML", Path.GetFileName(page)));
            }
            Environment.CurrentDirectory = DataFolder;
        }

        protected static string SettingsFolder => (string)typeof(Launcher).GetProperty("SettingsFilePath", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);

        protected string SettingsFile => Path.Combine(SettingsFolder, "settings.xml");

        protected Launcher Open()
        {
            var launcher = new Launcher();
            forms.Add(launcher);
            // Off the screen, so that the pointer is never over it and shows no page of its own.
            launcher.StartPosition = FormStartPosition.Manual;
            launcher.Location = new Point(Screen.PrimaryScreen.Bounds.Width, 0);
            launcher.Show();
            Application.DoEvents();
            return launcher;
        }

        protected static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        protected static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        protected static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        protected static bool PumpUntil(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.ElapsedMilliseconds < 15000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        public void Dispose()
        {
            foreach (var form in forms)
            {
                if (!form.IsDisposed)
                {
                    form.Close();
                }
            }
            Environment.CurrentDirectory = OutputFolder;
            Directory.Delete(DataFolder, true);
        }
    }
}
