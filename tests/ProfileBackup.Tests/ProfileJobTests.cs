/*
 * End-to-end tests that build Firefox, Thunderbird and .gaim profiles under Ui.AppData, open the
 * BackupRestore window and drive its check boxes, location boxes and buttons by control name. Each
 * click returns the captions of the dialogs it raised, which the tests compare in order before
 * inspecting the copied files and the rewritten Profiles.ini and Profiles.bak. Every test starts
 * with Ui.Reset or MakeProfiles, which wipes the shared temporary folder, so the tests rely on
 * running one at a time.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ProfileBackup.Tests
{
    public class ProfileJobTests
    {
        /// <summary>
        /// Single Firefox profile marked Default=1; AssertRestored expects the restored section to
        /// be numbered 1 after it.
        /// </summary>
        const string FirefoxIni = "[General]\r\nStartWithLastProfile=1\r\n\r\n[Profile0]\r\nName=default\r\nIsRelative=1\r\nPath=Profiles/ff.default\r\nDefault=1\r\n\r\n";
        // No section is marked Default=1, so the last listed profile is the one backed up.
        const string ThunderIni = "[General]\r\nStartWithLastProfile=0\r\n\r\n[Profile0]\r\nName=old\r\nIsRelative=1\r\nPath=Profiles/old.default\r\n\r\n" +
            "[Profile1]\r\nName=default\r\nIsRelative=1\r\nPath=Profiles/tb.default\r\n\r\n";
        /// <summary>
        /// Relative paths include subfolders, so copying must recurse; each file's text names its
        /// app and path, so a file copied to the wrong place shows up.
        /// </summary>
        static readonly string[] FirefoxFiles = { "prefs.js", "chrome/icons/a.png" };
        static readonly string[] ThunderFiles = { "prefs.js", "Mail/Local/Inbox" };
        static readonly string[] GaimFiles = { "accounts.xml", "logs/aim/log.txt" };
        /// <summary>
        /// Install locations as the app is expected to find them under the redirected
        /// ApplicationData folder.
        /// </summary>
        static readonly string Firefox = Path.Combine(Ui.AppData, "Mozilla", "Firefox");
        static readonly string Thunderbird = Path.Combine(Ui.AppData, "Thunderbird");
        static readonly string Gaim = Path.Combine(Ui.AppData, ".gaim");
        static readonly string To = Path.Combine(Ui.Root, "to");
        /// <summary>
        /// Backup is expected to create this subfolder inside the chosen location.
        /// </summary>
        static readonly string Backups = Path.Combine(To, "Backzilla Backups");

        /// <summary>
        /// Rebuilds the temporary tree from scratch; Thunderbird also gets an extra old.default
        /// profile that must not be backed up.
        /// </summary>
        static void MakeProfiles()
        {
            Ui.Reset();
            Directory.CreateDirectory(To);
            Ui.Write(Path.Combine(Firefox, "Profiles.ini"), FirefoxIni);
            Ui.Write(Path.Combine(Thunderbird, "Profiles.ini"), ThunderIni);
            Ui.Write(Path.Combine(Thunderbird, "Profiles", "old.default", "old.js"), "old");
            foreach (string f in FirefoxFiles) { Ui.Write(Path.Combine(Firefox, "Profiles", "ff.default", f), "firefox " + f); }
            foreach (string f in ThunderFiles) { Ui.Write(Path.Combine(Thunderbird, "Profiles", "tb.default", f), "thunderbird " + f); }
            foreach (string f in GaimFiles) { Ui.Write(Path.Combine(Gaim, f), "gaim " + f); }
        }

        /// <summary>
        /// Compares file text one by one; a missing file on either side throws from ReadAllText and
        /// fails the test.
        /// </summary>
        static void AssertCopied(string from, string to, string[] files)
        {
            foreach (string f in files) { Assert.Equal(File.ReadAllText(Path.Combine(from, f)), File.ReadAllText(Path.Combine(to, f))); }
        }

        /// <summary>
        /// Ticks all three backup boxes and returns the captions of the dialogs raised by the
        /// click.
        /// </summary>
        static List<string> BackupAll(BackupRestore form)
        {
            Ui.Check(form, "firefoxCheck", "thunderCheck", "gaimCheck");
            form.Controls["BackupLocation"].Text = To;
            return Ui.Click(form, "BackupButton");
        }

        /// <summary>
        /// Only ticks the given boxes; boxes ticked earlier on the same form stay ticked.
        /// </summary>
        static List<string> Restore(BackupRestore form, string from, params string[] checks)
        {
            Ui.Check(form, checks);
            form.Controls["RestoreLocation"].Text = from;
            return Ui.Click(form, "RestoreButton");
        }

        static string Read(string app, string file)
        {
            return File.ReadAllText(Path.Combine(app, file));
        }

        [Fact]
        public void Backup_CopiesEachCheckedProfileIntoBackzillaBackups()
        {
            MakeProfiles();
            using (var form = Ui.Show(out _))
            {
                // A single dialog with an empty caption is the whole expected output of a
                // successful backup.
                Assert.Equal(new[] { "" }, BackupAll(form));
                AssertCopied(Path.Combine(Firefox, "Profiles", "ff.default"), Path.Combine(Backups, "Firefox", "ff.default"), FirefoxFiles);
                AssertCopied(Path.Combine(Thunderbird, "Profiles", "tb.default"), Path.Combine(Backups, "Thunderbird", "tb.default"), ThunderFiles);
                Assert.False(Directory.Exists(Path.Combine(Backups, "Thunderbird", "old.default")));
                AssertCopied(Gaim, Path.Combine(Backups, ".gaim"), GaimFiles);
                // Mono lists the last part of a path after '/'.
                Assert.Equal("Copying: C:\\../aim/log.txt", form.Controls["ProgressLabel"].Text);

                // An empty location falls back to the desktop folder that Ui.Reset redirected, and
                // the box is updated to show it.
                form.Controls["BackupLocation"].Text = "";
                Ui.Click(form, "BackupButton");
                Assert.Equal(Ui.Desktop, form.Controls["BackupLocation"].Text);
                AssertCopied(Gaim, Path.Combine(Ui.Desktop, "Backzilla Backups", ".gaim"), GaimFiles);
            }
        }

        [Fact]
        public void Restore_AddsNewDefaultProfilesAndCopiesGaimBack()
        {
            MakeProfiles();
            using (var form = Ui.Show(out _))
            {
                BackupAll(form);
                // Changing the live file proves that restore overwrites it with the backed-up
                // copy.
                File.WriteAllText(Path.Combine(Gaim, "accounts.xml"), "changed");
                Assert.Equal(new[] { "" }, Restore(form, Backups, "firefoxRestoreCheck", "thunderRestoreCheck", "gaimRestoreCheck"));

                AssertRestored(Firefox, FirefoxIni, 1, Path.Combine(Backups, "Firefox", "ff.default"), FirefoxFiles);
                AssertRestored(Thunderbird, ThunderIni, 2, Path.Combine(Backups, "Thunderbird", "tb.default"), ThunderFiles);
                Assert.Equal("gaim accounts.xml", Read(Gaim, "accounts.xml"));
            }
        }

        /// <summary>
        /// Checks one restored app: the copied profile folder, its new Profiles.ini section
        /// numbered after the existing ones, and Profiles.bak holding the list as it was before.
        /// Thunderbird's list had Profile0 and Profile1, so its new section is Profile2.
        /// </summary>
        static void AssertRestored(string app, string iniBefore, int number, string backup, string[] files)
        {
            // Single fails unless exactly one restored folder exists; its generated name suffix is
            // read back rather than predicted.
            string folder = Path.GetFileName(Directory.GetDirectories(Path.Combine(app, "Profiles"), "WelveVio.Net_RestoredProfile_*").Single());
            AssertCopied(backup, Path.Combine(app, "Profiles", folder), files);
            string section = "[Profile" + number + "]\r\nName=WelveVio.Net_RestoredProfile\r\nIsRelative=1\r\nPath=Profiles/" + folder + "\r\nDefault=1\r\n\r\n";
            // Expected list: every old Default=1 becomes Default=0, the new section is appended as
            // the default, and StartWithLastProfile=0 becomes 1.
            Assert.Equal((iniBefore.Replace("Default=1", "Default=0") + section).Replace("StartWithLastProfile=0", "StartWithLastProfile=1"), Read(app, "Profiles.ini"));
            Assert.Equal(iniBefore, Read(app, "Profiles.bak"));
        }

        [Fact]
        public void UndoRestore_PutsTheSavedListBack()
        {
            MakeProfiles();
            using (var form = Ui.Show(out _))
            {
                BackupAll(form);
                Restore(form, Backups, "firefoxRestoreCheck", "thunderRestoreCheck");
                Ui.Check(form, "undoFirefoxCheck", "undoThunderCheck");
                // One empty-caption dialog for each ticked undo box.
                Assert.Equal(new[] { "", "" }, Ui.Click(form, "undobutton"));
                Assert.Equal(FirefoxIni, Read(Firefox, "Profiles.ini"));
                // Thunderbird's list comes back apart from StartWithLastProfile, which stays at 1.
                Assert.Equal(ThunderIni.Replace("StartWithLastProfile=0", "StartWithLastProfile=1"), Read(Thunderbird, "Profiles.ini"));
            }
        }

        /// <summary>
        /// Runs against an empty ApplicationData folder, then adds a bare Firefox install, checking
        /// the warning captions at each step.
        /// </summary>
        [Fact]
        public void ErrorPaths_WarnAndLeaveProfilesAlone()
        {
            Ui.Reset();
            Directory.CreateDirectory(To);
            using (var form = Ui.Show(out _))
            {
                Assert.Equal(new[] { "No Location Specified." }, Restore(form, "", "firefoxRestoreCheck"));
                // The Firefox restore box stays ticked from the previous call; a folder without
                // backups gives a warning and then the usual closing dialog.
                Assert.Equal(new[] { "Wrong Location Specified.", "" }, Restore(form, To));
                // Failed restores must not create anything under ApplicationData.
                Assert.Empty(Directory.GetFileSystemEntries(Ui.AppData));

                Ui.Check(form, "firefoxCheck");
                form.Controls["BackupLocation"].Text = To;
                // With no Firefox profile list, backup warns and then shows its closing dialog.
                Assert.Equal(new[] { "Install Firefox", "" }, Ui.Click(form, "BackupButton"));

                Ui.Write(Path.Combine(Firefox, "Profiles.ini"), FirefoxIni);
                Directory.CreateDirectory(Path.Combine(Firefox, "Profiles"));
                Directory.CreateDirectory(Path.Combine(Thunderbird, "Profiles"));
                // The backup above left its Firefox and Thunderbird folders empty.
                Assert.Equal(new[] { "Wrong Location Specified.", "Wrong Location Specified.", "" }, Restore(form, Backups, "thunderRestoreCheck"));
                // Undo after only failed restores leaves the written Profiles.ini unchanged.
                Ui.Check(form, "undoFirefoxCheck");
                Assert.Equal(new[] { "" }, Ui.Click(form, "undobutton"));
                Assert.Equal(FirefoxIni, Read(Firefox, "Profiles.ini"));
            }
        }

        [Fact]
        public void RunningFirefox_IsWarnedAtStartAndNotBackedUp()
        {
            MakeProfiles();
            // Runs a process named firefox for 30 seconds so the window sees Firefox as running.
            string fake = Path.Combine(Ui.Root, "firefox");
            File.Copy("/bin/sleep", fake);
            using (Process firefox = Process.Start(fake, "30"))
            {
                // The finally block kills the process so it does not outlive the test.
                try
                {
                    List<string> captions;
                    using (var form = Ui.Show(out captions))
                    {
                        // The warning is raised once while the window is shown.
                        Assert.Equal(new[] { "Close Firefox" }, captions);
                        Ui.Check(form, "firefoxCheck");
                        form.Controls["BackupLocation"].Text = To;
                        string message = null;
                        // Mono's message box keeps its text in the field msgbox_text.
                        Assert.Equal(new[] { "Close Firefox", "" }, Ui.Modals(((Button)form.Controls["BackupButton"]).PerformClick,
                            f => { message = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f); f.Close(); }));
                        // message holds the text of the last dialog, the one with the empty
                        // caption, because each dialog overwrites it.
                        Assert.StartsWith("An error occurred.", message);
                        // The Firefox backup folder is created but nothing is copied into it.
                        Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(Backups, "Firefox")));
                    }
                }
                finally { firefox.Kill(); }
            }
        }
    }
}
