/*
 * A Windows Forms window that copies the profile folders of three apps out of the user's
 * ApplicationData folder into a chosen backup folder, and copies them back. Each button handler
 * clears ErrorOccurred, runs the per-app method for every ticked checkbox, reports one summary
 * message and then hides the progress bar. Each per-app method first checks IsInstalled and
 * IsRunning, then calls CopyFiles for a folder's own files and CopyProfileContents for its
 * subfolders, and each copied file advances the progress bar. A restore into a profiles folder
 * also saves the old Profiles.ini as Profiles.bak before rewriting it, and UndoRestore later
 * writes that saved text back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace ProfileBackup
{
    public partial class BackupRestore : Form
    {
        /// <summary>
        /// Set by CreateBackupLocation and read by every backup method and the final message, so
        /// CreateBackupLocation must run before any backup; it stays "" until the first backup.
        /// </summary>
        private string BackupFolder = "";
        /// <summary>
        /// Shared failure flag: the backup and restore methods, IsRunning and the restore handler's
        /// location checks set it to true, and only the backup and restore handlers reset it.
        /// </summary>
        private bool ErrorOccurred = false;

        public BackupRestore()
        {
            InitializeComponent();
        }

        private void BackupRestore_Load(object sender, EventArgs e)
        {
            // The results are ignored; the calls are made only so that a warning appears at
            // startup for each app already running. The flags they set are cleared by the next
            // button click.
            CheckRunningApps();
        }

        private void BackupButton_Click(object sender, EventArgs e)
        {
            ErrorOccurred = false;
            // Runs before the per-app methods because it fills BackupFolder, which they all build
            // their target paths from.
            CreateBackupLocation();
            // Backup everything checked
            if (firefoxCheck.Checked) { FirefoxBackup(); }
            if (thunderCheck.Checked) { ThunderbirdBackup(); }
            if (gaimCheck.Checked) { GaimBackup(); }

            // Any failure in the calls above, including a skipped running app, leads to the
            // partial-success message instead.
            if (!ErrorOccurred)
            {
                MessageBox.Show("Your profiles has been successfully backed up to: " + BackupFolder);
            }
            else
            {
                MessageBox.Show("An error occurred. Some profiles may have been successfully backed up to: " + BackupFolder);
            }
            // Hides the progress bar and label that CopyFiles made visible; they stay visible
            // until this point.
            endProgress();
        }

        private void CreateBackupLocation()
        {
            // A blank box falls back to the Desktop and writes that path back into the box, so the
            // user sees where the backup went.
            if (BackupLocation.Text.Length == 0)
            {
                BackupLocation.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            }
            // Only two app subfolders are pre-created here; GaimBackup and the per-profile folders
            // create their own targets.
            if (!Directory.Exists(BackupLocation.Text + "\\Backzilla Backups"))
            {
                Directory.CreateDirectory(BackupLocation.Text + "\\Backzilla Backups");
                Directory.CreateDirectory(BackupLocation.Text + "\\Backzilla Backups\\Firefox");
                Directory.CreateDirectory(BackupLocation.Text + "\\Backzilla Backups\\Thunderbird");
            }
            else
            {
                if (!Directory.Exists(BackupLocation.Text + "\\Backzilla Backups\\Firefox"))
                { Directory.CreateDirectory(BackupLocation.Text + "\\Backzilla Backups\\Firefox"); }
                if (!Directory.Exists(BackupLocation.Text + "\\Backzilla Backups\\Thunderbird"))
                { Directory.CreateDirectory(BackupLocation.Text + "\\Backzilla Backups\\Thunderbird"); }
            }
            // Example: a box holding "D:\Saves" gives BackupFolder "D:\Saves\" plus the fixed
            // backups folder name.
            BackupFolder = BackupLocation.Text + "\\Backzilla Backups";
        }

        private void GaimBackup()
        {
            // IsInstalled only tests that the app's folder exists under ApplicationData; no
            // program install is checked.
            if (IsInstalled("gaim"))
            {
                // A running app is skipped; IsRunning marks the run as failed.
                if (IsRunning("gaim")) { return; }

                string ProfilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\.gaim";
                if (!Directory.Exists(BackupFolder + "\\.gaim")) { Directory.CreateDirectory(BackupFolder + "\\.gaim"); }

                // The top folder's own files are copied here, and CopyProfileContents then handles
                // its subfolders.
                CopyFiles(ProfilePath, BackupFolder + "\\.gaim");
                CopyProfileContents(ProfilePath, BackupFolder + "\\.gaim");
            }
            else
            {
                ErrorOccurred = true;
                MessageBox.Show("Gaim must be installed to the default location before backing up a profile.", "Install Gaim", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ThunderbirdBackup()
        {
            if (IsInstalled("thunderbird"))
            {
                if (IsRunning("thunderbird")) { return; }

                string AppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Thunderbird";
                // Reads Profiles.ini under AppDataPath to pick the profile folder; "" means that
                // folder or its Profiles.ini does not exist.
                string ProfileFolderName = GetProfileFolderName(AppDataPath);
                if (ProfileFolderName == "")
                {
                    ErrorOccurred = true;
                    MessageBox.Show("An Error Occurred. Please open and close Thunderbird, then try again.", "No Profile Exists", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The backup keeps the profile's own folder name, so a later restore finds it as
                // the first subfolder of the app folder.
                if (!Directory.Exists(BackupFolder + "\\Thunderbird\\" + ProfileFolderName))
                { Directory.CreateDirectory(BackupFolder + "\\Thunderbird\\" + ProfileFolderName); }

                // Profiles.ini stores the profile path relative to AppDataPath as
                // "Profiles/<name>", so the real folder is under AppDataPath\Profiles.
                CopyFiles(AppDataPath + "\\Profiles\\" + ProfileFolderName, BackupFolder + "\\Thunderbird\\" + ProfileFolderName);
                CopyProfileContents(AppDataPath + "\\Profiles\\" + ProfileFolderName, BackupFolder + "\\Thunderbird\\" + ProfileFolderName);
            }
            else
            {
                ErrorOccurred = true;
                MessageBox.Show("Thunderbird must be installed to the default location before backing up a profile.", "Install Thunderbird", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FirefoxBackup()
        {
            if (IsInstalled("firefox"))
            {
                if (IsRunning("firefox")) { return; }

                string AppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Mozilla\\Firefox";
                // Same lookup as ThunderbirdBackup, with the "\Mozilla\Firefox" folder under
                // ApplicationData.
                string ProfileFolderName = GetProfileFolderName(AppDataPath);
                if (ProfileFolderName == "")
                {
                    ErrorOccurred = true;
                    MessageBox.Show("An Error Occurred. Please open and close Firefox, then try again.", "No Profile Exists", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (!Directory.Exists(BackupFolder + "\\Firefox\\" + ProfileFolderName))
                { Directory.CreateDirectory(BackupFolder + "\\Firefox\\" + ProfileFolderName); }
                
                CopyFiles(AppDataPath + "\\Profiles\\" + ProfileFolderName, BackupFolder + "\\Firefox\\" + ProfileFolderName);
                CopyProfileContents(AppDataPath + "\\Profiles\\" + ProfileFolderName, BackupFolder + "\\Firefox\\" + ProfileFolderName);
            }
            else
            {
                ErrorOccurred = true;
                MessageBox.Show("Firefox must be installed to the default location before backing up a profile.", "Install Firefox", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void RestoreButton_Click(object sender, EventArgs e)
        {
            ErrorOccurred = false;
            // Without a restore location every CanRestore path would be a bare relative name, so
            // the click stops here before anything is copied.
            if (RestoreLocation.Text.Length == 0) // must select location of profile folder to restore
            {
                MessageBox.Show("Please select the Backzilla Backups folder to restore.", "No Location Specified.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Restore everything checked
            if (firefoxRestoreCheck.Checked && !IsRunning("firefox"))
            {
                if (CanRestore("firefox")) { FirefoxRestore(); }
                else 
                { ErrorOccurred = true; 
                    MessageBox.Show("Please select the Backzilla Backups folder to restore from." 
                        + "\nIf you did select this folder, make sure it contains the folder \"Firefox\".", "Wrong Location Specified.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            if (thunderRestoreCheck.Checked && !IsRunning("thunderbird")) 
                {
                    if (CanRestore("thunderbird")) { ThunderbirdRestore(); }
                    else 
                    { ErrorOccurred = true; 
                        MessageBox.Show("Please select the Backzilla Backups folder to restore from." 
                            + "\nIf you did select this folder, make sure it contains the folder \"Thunderbird\".", "Wrong Location Specified.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            if (gaimRestoreCheck.Checked && !IsRunning("gaim"))
            {
                if (CanRestore("gaim")) { GaimRestore(); }
                else 
                { ErrorOccurred = true; 
                    MessageBox.Show("Please select the Backzilla Backups folder to restore from." 
                        + "\nIf you did select this folder, make sure it contains the folder \".gaim\".", "Wrong Location Specified.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            if (!ErrorOccurred)
            {
                MessageBox.Show("Your profiles has been successfully restored.");
            }
            else
            {
                MessageBox.Show("An error occurred. Some profiles may have been successfully restored.");
            }
            endProgress();
        }

        /// <summary>
        /// Checks that the chosen folder has the layout a backup produced. Two app folders must
        /// also hold at least one subfolder, which the restore methods read as index 0; for "gaim"
        /// the folder alone is enough. Any other name returns false.
        /// </summary>
        private bool CanRestore(string appName)
        {
            switch (appName)
            {
                case "firefox":
                    return Directory.Exists(RestoreLocation.Text + "\\Firefox") && Directory.GetDirectories(RestoreLocation.Text + "\\Firefox").Length > 0;
                case "thunderbird":
                    return Directory.Exists(RestoreLocation.Text + "\\Thunderbird") && Directory.GetDirectories(RestoreLocation.Text + "\\Thunderbird").Length > 0;
                case "gaim":
                    return Directory.Exists(RestoreLocation.Text + "\\.gaim");
                default:
                    return false;
            }
        }

        private void GaimRestore()
        {
            if (IsInstalled("gaim"))
            {
                // Unlike the other two restores, this copies straight over the live ".gaim" folder
                // and does not touch any Profiles.ini.
                string AppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\.gaim";
                string BackupPath = RestoreLocation.Text + "\\.gaim";

                CopyFiles(BackupPath, AppDataPath);
                CopyProfileContents(BackupPath, AppDataPath);
            }
            else
            {
                ErrorOccurred = true;
                MessageBox.Show("Gaim must be installed to the default location before restoring a profile.", "Install Gaim", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ThunderbirdRestore()
        {
            if (IsInstalled("thunderbird"))
            {
                string AppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Thunderbird\\Profiles";
                // The first subfolder of the backup's app folder is taken as the profile;
                // CanRestore has already ensured at least one exists.
                string BackupPath = Directory.GetDirectories(RestoreLocation.Text + "\\Thunderbird")[0];

                Random RandomNum = new Random();
                // Next(99) yields 0 to 98, so the new folder is named with one of 99 suffixes. If
                // a folder with that name already exists, digits are added until the name is new.
                string ProfileFolderName = "WelveVio.Net_RestoredProfile_" + RandomNum.Next(99).ToString();
                while (Directory.Exists(AppDataPath + "\\" + ProfileFolderName)) { ProfileFolderName += RandomNum.Next(10).ToString(); }
                // The restored profile always goes into a new folder, so the existing profile
                // folders are left in place.
                Directory.CreateDirectory(AppDataPath + "\\" + ProfileFolderName);

                CopyFiles(BackupPath, AppDataPath + "\\" + ProfileFolderName);
                CopyProfileContents(BackupPath, AppDataPath + "\\" + ProfileFolderName);

                // Passes the Profiles folder path; EditProfilesIni trims the last segment to reach
                // the folder that holds Profiles.ini.
                EditProfilesIni(ProfileFolderName, AppDataPath);
            }
            else
            {
                ErrorOccurred = true;
                MessageBox.Show("Thunderbird must be installed to the default location before restoring a profile.", "Install Thunderbird", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FirefoxRestore()
        {
            if (IsInstalled("firefox"))
            {
                string AppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Mozilla\\Firefox\\Profiles";
                string BackupPath = Directory.GetDirectories(RestoreLocation.Text + "\\Firefox")[0];

                Random RandomNum = new Random();
                // Next(99) yields 0 to 98. Digits are added to the name of an existing folder
                // until the name is new.
                string ProfileFolderName = "WelveVio.Net_RestoredProfile_" + RandomNum.Next(99).ToString();
                while (Directory.Exists(AppDataPath + "\\" + ProfileFolderName)) { ProfileFolderName += RandomNum.Next(10).ToString(); }
                Directory.CreateDirectory(AppDataPath + "\\" + ProfileFolderName);

                CopyFiles(BackupPath, AppDataPath + "\\" + ProfileFolderName);
                CopyProfileContents(BackupPath, AppDataPath + "\\" + ProfileFolderName);

                // Makes the new folder the default profile, saving the old Profiles.ini as
                // Profiles.bak first so the undo button can bring it back.
                EditProfilesIni(ProfileFolderName, AppDataPath);
            }
            else
            {
                ErrorOccurred = true;
                MessageBox.Show("Firefox must be installed to the default location before restoring a profile.", "Install Firefox", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CopyFiles(string FromDirPath, string ToDirPath)
        {
            // Sets the bar's range to this folder's file count only; each CopyFiles call resets
            // the maximum for its own folder.
            startProgress(Directory.GetFiles(FromDirPath).Length);
            foreach (string FromFilePath in Directory.GetFiles(FromDirPath))
            {
             
                // Splits on both slash kinds and keeps the last piece as the file name; example
                // "C:\a\b\prefs.js" gives "prefs.js".
                string[] FromArray = FromFilePath.Split("\\/".ToCharArray());
                string ToFilePath = ToDirPath + "\\" + FromArray[FromArray.Length - 1];

                if (File.Exists(ToFilePath))
                {
                    // File.Copy with overwrite fails on a read-only target, so its attributes are
                    // first replaced with Archive alone, which clears ReadOnly.
                    if ((File.GetAttributes(ToFilePath) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        File.SetAttributes(ToFilePath, FileAttributes.Archive);
                        File.Copy(FromFilePath, ToFilePath, true);
                    }
                    else { File.Copy(FromFilePath, ToFilePath, true); }
                }
                else { File.Copy(FromFilePath, ToFilePath, true); }

                // Set up progress bar with each file copied 
                updateProgress(FromFilePath);
            }
        }

        /// <summary>
        /// Walks the folder tree depth first, creating each target subfolder before copying into it
        /// and then recursing into it. A folder with no subfolders has its own files copied through
        /// the early return.
        /// </summary>
        private void CopyProfileContents(string FromDirPath, string ToDirPath)
        { // Copies the contents of a profile folder; larger profiles have folders that contain more files
            string[] ProfileFolders = Directory.GetDirectories(FromDirPath);
            if (ProfileFolders.Length == 0) { CopyFiles(FromDirPath, ToDirPath); return; }
            foreach (string FromPath in ProfileFolders)
            {
                // Example: "C:\p\cache\entries" yields "entries", which is appended to ToDirPath
                // as the matching target folder.
                string[] FromArray = FromPath.Split("\\/".ToCharArray());
                string ProfileFolder = FromArray[FromArray.Length - 1];
                string ToPath = ToDirPath + "\\" + ProfileFolder;
                if (!Directory.Exists(ToPath))
                { Directory.CreateDirectory(ToPath); }
                if (Directory.GetFiles(FromPath).Length > 0)
                { CopyFiles(FromPath, ToPath); }
                CopyProfileContents(FromPath, ToPath);
            }
        }

        /// <summary>
        /// Only the two Profiles.ini-based apps can be undone, since only their restores write
        /// Profiles.bak; the "firefox" branch also requires IsInstalled, the other does not.
        /// </summary>
        private void undobutton_Click(object sender, EventArgs e)
        {
            // Undo everything checked
            if (undoFirefoxCheck.Checked && IsInstalled("firefox"))
            {
                UndoRestore(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Mozilla\\Firefox");
            }
            if (undoThunderCheck.Checked) { UndoRestore(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Thunderbird"); }
        }

        /// <summary>
        /// Writes the saved Profiles.bak text back as Profiles.ini, with StartWithLastProfile
        /// forced to 1. The restored profile folder is not removed; only the ini text changes,
        /// which drops the restored section and its Default=1. A missing Profiles.bak only shows a
        /// message.
        /// </summary>
        private void UndoRestore(string AppDataPath)
        {
            if (File.Exists(AppDataPath + @"\Profiles.bak"))
            {
                StreamReader reader = new StreamReader(AppDataPath + @"\Profiles.bak");
                string temp = reader.ReadToEnd();
                reader.Dispose();
                temp = temp.Replace("StartWithLastProfile=0", "StartWithLastProfile=1");
                StreamWriter ini = new StreamWriter(AppDataPath + @"\Profiles.ini", false);
                ini.Write(temp);
                ini.Close();
                ini.Dispose();
                MessageBox.Show("Your original profile has been reset.");
            }
            else
            {
                MessageBox.Show("No restore point was found.");
            }
        }

        /// <summary>
        /// Called once per copied file. Increment adds one, and the value is capped at the maximum
        /// startProgress set. DoEvents lets the window repaint, because the copy runs on the UI
        /// thread.
        /// </summary>
        private void updateProgress(string FromFilePath)
        {
            Progress.Increment(1);
            // Trace for "C:\a\b\c.txt": filename is "\c.txt", the text before it is "C:\a\b", the
            // last separator there is at index 4, so foldername is "\b\c.txt" and the label reads
            // "Copying: C:\..\b\c.txt".
            string filename = FromFilePath.Substring(FromFilePath.LastIndexOfAny("\\/".ToCharArray()));
            string foldername = FromFilePath.Substring(FromFilePath.Substring(0, FromFilePath.LastIndexOf(filename)).LastIndexOfAny("\\/".ToCharArray()));
            ProgressLabel.Text = "Copying: C:\\.." + foldername;
            Application.DoEvents();
        }

        private void startProgress(int MaxLength)
        {
            // The bar's Value is not reset here, so it carries over between folders and is only
            // hidden by endProgress.
            Progress.Maximum = MaxLength;
            Progress.Minimum = 0;
            Progress.Visible = true;
            ProgressLabel.Visible = true;
        }

        private void endProgress()
        {
            Progress.Visible = false;
            ProgressLabel.Visible = false;
        }

        private void EditProfilesIni(string ProfileFolderName, string AppDataPath)
        {
            // Example: "...\Mozilla\Firefox\Profiles" becomes "...\Mozilla\Firefox", the folder
            // that holds Profiles.ini.
            AppDataPath = AppDataPath.Substring(0, AppDataPath.LastIndexOf("\\"));
            if (Directory.Exists(AppDataPath + "\\Profiles") && File.Exists(AppDataPath + "\\Profiles.ini"))
            {
                StreamReader reader = new StreamReader(AppDataPath + "\\Profiles.ini");
                string temp = reader.ReadToEnd();
                reader.Dispose();
                // The backup is written before any edit, so Profiles.bak always holds the text as
                // it was before this restore.
                CreateProfileIniBackup(temp, AppDataPath);

                // Must read the index before the append below, or it would see the new section.
                int index = GetProfileNumber(temp);

                // The new section is appended after the existing ones and marked Default=1, and
                // an older Default=1 line is switched to 0 so that only the new one is default.
                temp = temp.Replace("Default=1", "Default=0");
                temp += "[Profile" + index + "]\r\nName=WelveVio.Net_RestoredProfile" +
                        "\r\nIsRelative=1\r\nPath=Profiles/" + ProfileFolderName + "\r\nDefault=1\r\n\r\n";

                // Setting StartWithLastProfile to 1 makes the app open the default profile, now
                // the restored one, without asking.
                temp = temp.Replace("StartWithLastProfile=0", "StartWithLastProfile=1");
                StreamWriter writer = new StreamWriter(AppDataPath + "\\Profiles.ini", false);
                writer.Write(temp);
                writer.Close();
                writer.Dispose();
            }
        }

        /// <summary>
        /// Returns one more than the number in the last "[ProfileN]" header. Example: text ending
        /// in a "[Profile1]" section gives "[Profile1]...", the bracket at index 9, Substring(8, 1)
        /// = "1", result 2. Text with no "[Profile" header makes the first Substring throw.
        /// </summary>
        private int GetProfileNumber(string IniText)
        {
            int NumBeforeNewIndex = IniText.LastIndexOf("[Profile");
            IniText = IniText.Substring(NumBeforeNewIndex);
            int BracketIndex = IniText.IndexOf("]");
            IniText = IniText.Substring(8, BracketIndex - 8);
            return Convert.ToInt32(IniText) + 1;
        }

        private void CreateProfileIniBackup(string IniText, string AppDataPath) 
        {
            // The single-argument StreamWriter constructor overwrites any existing Profiles.bak,
            // so only the most recent restore can be undone.
            StreamWriter backup = new StreamWriter(AppDataPath + "\\Profiles.bak");
            backup.Write(IniText);
            backup.Close();
            backup.Dispose();
        }

        /// <summary>
        /// Returns the folder name from the "Path=Profiles/..." line of the section holding the
        /// last "Default=1", or "" when the folder or Profiles.ini is missing.
        /// </summary>
        private string GetProfileFolderName(string AppDataPath)
        {
            if (Directory.Exists(AppDataPath) && File.Exists(AppDataPath + "\\Profiles.ini"))
            {
                StreamReader reader = File.OpenText(AppDataPath + @"\Profiles.ini");
                string temp = reader.ReadToEnd();
                reader.Dispose();
                int DefaultIndex;
                if (temp.IndexOf("Default=1") > -1) 
                { DefaultIndex = temp.LastIndexOf("Default=1"); }
                else
                { DefaultIndex = temp.LastIndexOf("\r") - 1; } // DefaultIndex is end of temp minus last line (e.g. "/r/nlastline")
                // Trace for
                // "[Profile0]\r\nName=x\r\nIsRelative=1\r\nPath=Profiles/abc.default\r\nDefault=1\r\n":
                // the text is cut just before "Default=1", leaving
                // "...Path=Profiles/abc.default\r\n".
                temp = temp.Substring(0, DefaultIndex);

                int LastProfIndex = temp.LastIndexOf("[Profile");
                temp = temp.Substring(LastProfIndex, DefaultIndex - LastProfIndex); // Only look at the last listed profile
                // The 9 skips the length of "Profiles/"; the name runs from there to the last
                // carriage return, giving "abc.default" in the trace above.
                int ProfPathIndex = temp.LastIndexOf("Profiles/") + 9;
                int EndLineIndex = temp.LastIndexOf("\r");
                temp = temp.Substring(ProfPathIndex, EndLineIndex - ProfPathIndex);
                return temp;
            }
            return "";
        }


        private bool IsInstalled(string appName)
        {
            switch(appName)
            {
                case "gaim":
                    // Each case checks only for the app's data folder under ApplicationData, so a
                    // profile folder left without the program still counts as installed.
                    return Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\.gaim");
                case "thunderbird":
                    return Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Thunderbird\Profiles");
                case "firefox":
                    return Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Mozilla\Firefox\Profiles");
                default:
                    return false;
            }
        }

        private void CheckRunningApps()
        {
            IsRunning("firefox");
            IsRunning("thunderbird");
            IsRunning("gaim");
        }

        private bool IsRunning(string processName)
        {
            // Each call waits a quarter second before listing processes, so every check and the
            // three startup checks add that delay.
            System.Threading.Thread.Sleep(250);
            foreach (System.Diagnostics.Process process in System.Diagnostics.Process.GetProcesses(Environment.MachineName))
            {
                // A case-sensitive substring test on the text Process.ToString returns, which
                // includes the process name; the first match shows the message and sets
                // ErrorOccurred.
                if (process.ToString().IndexOf(processName) > -1)
                {
                    // Capitalises the first letter for the message, e.g. "thunderbird" becomes
                    // "Thunderbird"; the same "backed up" wording appears during restores too.
                    string AppTitle = processName.Substring(0, 1).ToUpper() + processName.Substring(1);
                    ErrorOccurred = true;
                    MessageBox.Show(AppTitle + " must be closed before it is backed up.", "Close " + AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                }
            }
            return false;
        }

        private void BackupBrowseButton_Click(object sender, EventArgs e)
        {
            // Only an OK result changes the box, so cancelling keeps the earlier path or the blank
            // that means Desktop.
            if (BackupFolderBrowser.ShowDialog() == DialogResult.OK)
            { BackupLocation.Text = BackupFolderBrowser.SelectedPath; }
        }

        private void RestoreBrowseButton_Click(object sender, EventArgs e)
        {
            // The chosen folder should be the backups folder itself, since CanRestore looks for
            // the app folders directly inside it.
            if (RestoreFolderBrowser.ShowDialog() == DialogResult.OK)
            { RestoreLocation.Text = RestoreFolderBrowser.SelectedPath; }
        }

        private void aboutBackzillaNetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the About window without a modal wait, so the main window stays usable.
            About about = new About();
            about.Show();
        }

    }
}
