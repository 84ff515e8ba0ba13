/*
 * Test helpers shared by both test classes: a fixed temporary tree, environment redirection, and a
 * way to run actions that open modal dialogs without blocking. Tests run serially because they all
 * reuse the same folder and the same process environment variables.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProfileBackup.Tests
{
    // Points ApplicationData and the Desktop at a temporary folder and drives the shown main window.
    static class Ui
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "ProfileBackupTests");
        public static readonly string AppData = Path.Combine(Root, "appdata");
        public static readonly string Desktop = Path.Combine(Root, "desktop");

        /// <summary>
        /// Deletes the whole tree so each test starts empty; only AppData is recreated.
        /// </summary>
        public static void Reset()
        {
            if (Directory.Exists(Root)) { Directory.Delete(Root, true); }
            Directory.CreateDirectory(AppData);
            // Set after the delete and before any window is built, so the app's folder lookups
            // land inside Root.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", AppData);
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Desktop);
        }

        public static void Write(string path, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }

        // Runs the action, hands each modal form it opens to onModal (else closes it) and
        // returns their captions in order.
        public static List<string> Modals(Action action, Action<Form> onModal = null)
        {
            var captions = new List<string>();
            // A WinForms timer ticks on the UI thread through the modal dialog's own message loop,
            // so it can close the dialog while action is still blocked in it.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList copies the open forms because closing one changes
                    // Application.OpenForms during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form.Modal) { captions.Add(form.Text); (onModal ?? (f => f.Close()))(form); }
                    }
                };
                timer.Start();
                action();
                timer.Stop();
            }
            return captions;
        }

        public static BackupRestore Show(out List<string> captions)
        {
            var form = new BackupRestore();
            // Dialogs raised while the window loads, such as startup warnings, are closed and
            // their captions returned.
            captions = Modals(form.Show);
            return form;
        }

        public static void Check(Form form, params string[] names)
        {
            foreach (string name in names) { ((CheckBox)form.Controls[name]).Checked = true; }
        }

        public static List<string> Click(Form form, string button)
        {
            return Modals(((Button)form.Controls[button]).PerformClick);
        }
    }
}
