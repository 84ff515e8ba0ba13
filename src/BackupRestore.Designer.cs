namespace ProfileBackup
{
    partial class BackupRestore
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupRestore));
            this.BackupButton = new System.Windows.Forms.Button();
            this.RestoreButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutBackzillaNetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label3 = new System.Windows.Forms.Label();
            this.BackupLocation = new System.Windows.Forms.TextBox();
            this.BackupBrowseButton = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.RestoreBrowseButton = new System.Windows.Forms.Button();
            this.RestoreLocation = new System.Windows.Forms.TextBox();
            this.BackupFolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.RestoreFolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.label5 = new System.Windows.Forms.Label();
            this.undobutton = new System.Windows.Forms.Button();
            this.Progress = new System.Windows.Forms.ProgressBar();
            this.ProgressLabel = new System.Windows.Forms.Label();
            this.ToolTipInfo = new System.Windows.Forms.ToolTip(this.components);
            this.firefoxCheck = new System.Windows.Forms.CheckBox();
            this.gaimCheck = new System.Windows.Forms.CheckBox();
            this.gaimRestoreCheck = new System.Windows.Forms.CheckBox();
            this.firefoxRestoreCheck = new System.Windows.Forms.CheckBox();
            this.undoFirefoxCheck = new System.Windows.Forms.CheckBox();
            this.thunderCheck = new System.Windows.Forms.CheckBox();
            this.thunderRestoreCheck = new System.Windows.Forms.CheckBox();
            this.undoThunderCheck = new System.Windows.Forms.CheckBox();
            this.undoMozillaCheck = new System.Windows.Forms.CheckBox();
            this.restoreMozillaCheck = new System.Windows.Forms.CheckBox();
            this.mozillaCheck = new System.Windows.Forms.CheckBox();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BackupButton
            // 
            this.BackupButton.Location = new System.Drawing.Point(220, 151);
            this.BackupButton.Name = "BackupButton";
            this.BackupButton.Size = new System.Drawing.Size(142, 23);
            this.BackupButton.TabIndex = 0;
            this.BackupButton.Text = "Backup my Profiles";
            this.ToolTipInfo.SetToolTip(this.BackupButton, "Defaults to Desktop.");
            this.BackupButton.UseVisualStyleBackColor = true;
            this.BackupButton.Click += new System.EventHandler(this.BackupButton_Click);
            // 
            // RestoreButton
            // 
            this.RestoreButton.Location = new System.Drawing.Point(220, 291);
            this.RestoreButton.Name = "RestoreButton";
            this.RestoreButton.Size = new System.Drawing.Size(142, 23);
            this.RestoreButton.TabIndex = 1;
            this.RestoreButton.Text = "Restore my Profiles";
            this.ToolTipInfo.SetToolTip(this.RestoreButton, "Location of profile folder to restore.");
            this.RestoreButton.UseVisualStyleBackColor = true;
            this.RestoreButton.Click += new System.EventHandler(this.RestoreButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Profile Backup";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 190);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(144, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Profile Restore";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(632, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutBackzillaNetToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.helpToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.H)));
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutBackzillaNetToolStripMenuItem
            // 
            this.aboutBackzillaNetToolStripMenuItem.Name = "aboutBackzillaNetToolStripMenuItem";
            this.aboutBackzillaNetToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.aboutBackzillaNetToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.aboutBackzillaNetToolStripMenuItem.Text = "About Backzilla.Net";
            this.aboutBackzillaNetToolStripMenuItem.Click += new System.EventHandler(this.aboutBackzillaNetToolStripMenuItem_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(59, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Backup To: ";
            this.ToolTipInfo.SetToolTip(this.label3, "Defaults to Desktop.");
            // 
            // BackupLocation
            // 
            this.BackupLocation.Location = new System.Drawing.Point(155, 115);
            this.BackupLocation.Name = "BackupLocation";
            this.BackupLocation.Size = new System.Drawing.Size(266, 20);
            this.BackupLocation.TabIndex = 6;
            this.ToolTipInfo.SetToolTip(this.BackupLocation, "Defaults to Desktop.");
            // 
            // BackupBrowseButton
            // 
            this.BackupBrowseButton.Location = new System.Drawing.Point(427, 115);
            this.BackupBrowseButton.Name = "BackupBrowseButton";
            this.BackupBrowseButton.Size = new System.Drawing.Size(75, 23);
            this.BackupBrowseButton.TabIndex = 7;
            this.BackupBrowseButton.Text = "Browse";
            this.ToolTipInfo.SetToolTip(this.BackupBrowseButton, "Defaults to Desktop.");
            this.BackupBrowseButton.UseVisualStyleBackColor = true;
            this.BackupBrowseButton.Click += new System.EventHandler(this.BackupBrowseButton_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(59, 255);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Restore From: ";
            this.ToolTipInfo.SetToolTip(this.label4, "Location of profile folder to restore.");
            // 
            // RestoreBrowseButton
            // 
            this.RestoreBrowseButton.Location = new System.Drawing.Point(427, 252);
            this.RestoreBrowseButton.Name = "RestoreBrowseButton";
            this.RestoreBrowseButton.Size = new System.Drawing.Size(75, 23);
            this.RestoreBrowseButton.TabIndex = 10;
            this.RestoreBrowseButton.Text = "Browse";
            this.ToolTipInfo.SetToolTip(this.RestoreBrowseButton, "Location of profile folder to restore.");
            this.RestoreBrowseButton.UseVisualStyleBackColor = true;
            this.RestoreBrowseButton.Click += new System.EventHandler(this.RestoreBrowseButton_Click);
            // 
            // RestoreLocation
            // 
            this.RestoreLocation.Location = new System.Drawing.Point(155, 252);
            this.RestoreLocation.Name = "RestoreLocation";
            this.RestoreLocation.Size = new System.Drawing.Size(266, 20);
            this.RestoreLocation.TabIndex = 9;
            this.ToolTipInfo.SetToolTip(this.RestoreLocation, "Location of profile folder to restore.");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(12, 327);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(133, 22);
            this.label5.TabIndex = 11;
            this.label5.Text = "Undo Restore";
            // 
            // undobutton
            // 
            this.undobutton.Location = new System.Drawing.Point(220, 379);
            this.undobutton.Name = "undobutton";
            this.undobutton.Size = new System.Drawing.Size(142, 23);
            this.undobutton.TabIndex = 12;
            this.undobutton.Text = "Undo Restore";
            this.ToolTipInfo.SetToolTip(this.undobutton, "Attempts to undo a previous restore.");
            this.undobutton.UseVisualStyleBackColor = true;
            this.undobutton.Click += new System.EventHandler(this.undobutton_Click);
            // 
            // Progress
            // 
            this.Progress.Location = new System.Drawing.Point(76, 418);
            this.Progress.Name = "Progress";
            this.Progress.Size = new System.Drawing.Size(466, 23);
            this.Progress.TabIndex = 13;
            this.Progress.Visible = false;
            // 
            // ProgressLabel
            // 
            this.ProgressLabel.AutoSize = true;
            this.ProgressLabel.Location = new System.Drawing.Point(73, 444);
            this.ProgressLabel.Name = "ProgressLabel";
            this.ProgressLabel.Size = new System.Drawing.Size(0, 13);
            this.ProgressLabel.TabIndex = 14;
            // 
            // firefoxCheck
            // 
            this.firefoxCheck.AutoSize = true;
            this.firefoxCheck.Location = new System.Drawing.Point(70, 75);
            this.firefoxCheck.Name = "firefoxCheck";
            this.firefoxCheck.Size = new System.Drawing.Size(57, 17);
            this.firefoxCheck.TabIndex = 15;
            this.firefoxCheck.Text = "Firefox";
            this.firefoxCheck.UseVisualStyleBackColor = true;
            // 
            // gaimCheck
            // 
            this.gaimCheck.AutoSize = true;
            this.gaimCheck.Location = new System.Drawing.Point(254, 75);
            this.gaimCheck.Name = "gaimCheck";
            this.gaimCheck.Size = new System.Drawing.Size(50, 17);
            this.gaimCheck.TabIndex = 16;
            this.gaimCheck.Text = "Gaim";
            this.gaimCheck.UseVisualStyleBackColor = true;
            // 
            // gaimRestoreCheck
            // 
            this.gaimRestoreCheck.AutoSize = true;
            this.gaimRestoreCheck.Location = new System.Drawing.Point(254, 218);
            this.gaimRestoreCheck.Name = "gaimRestoreCheck";
            this.gaimRestoreCheck.Size = new System.Drawing.Size(50, 17);
            this.gaimRestoreCheck.TabIndex = 18;
            this.gaimRestoreCheck.Text = "Gaim";
            this.gaimRestoreCheck.UseVisualStyleBackColor = true;
            // 
            // firefoxRestoreCheck
            // 
            this.firefoxRestoreCheck.AutoSize = true;
            this.firefoxRestoreCheck.Location = new System.Drawing.Point(70, 218);
            this.firefoxRestoreCheck.Name = "firefoxRestoreCheck";
            this.firefoxRestoreCheck.Size = new System.Drawing.Size(57, 17);
            this.firefoxRestoreCheck.TabIndex = 17;
            this.firefoxRestoreCheck.Text = "Firefox";
            this.firefoxRestoreCheck.UseVisualStyleBackColor = true;
            // 
            // undoFirefoxCheck
            // 
            this.undoFirefoxCheck.AutoSize = true;
            this.undoFirefoxCheck.Location = new System.Drawing.Point(70, 357);
            this.undoFirefoxCheck.Name = "undoFirefoxCheck";
            this.undoFirefoxCheck.Size = new System.Drawing.Size(57, 17);
            this.undoFirefoxCheck.TabIndex = 19;
            this.undoFirefoxCheck.Text = "Firefox";
            this.undoFirefoxCheck.UseVisualStyleBackColor = true;
            // 
            // thunderCheck
            // 
            this.thunderCheck.AutoSize = true;
            this.thunderCheck.Location = new System.Drawing.Point(155, 75);
            this.thunderCheck.Name = "thunderCheck";
            this.thunderCheck.Size = new System.Drawing.Size(83, 17);
            this.thunderCheck.TabIndex = 20;
            this.thunderCheck.Text = "Thunderbird";
            this.thunderCheck.UseVisualStyleBackColor = true;
            // 
            // thunderRestoreCheck
            // 
            this.thunderRestoreCheck.AutoSize = true;
            this.thunderRestoreCheck.Location = new System.Drawing.Point(155, 218);
            this.thunderRestoreCheck.Name = "thunderRestoreCheck";
            this.thunderRestoreCheck.Size = new System.Drawing.Size(83, 17);
            this.thunderRestoreCheck.TabIndex = 21;
            this.thunderRestoreCheck.Text = "Thunderbird";
            this.thunderRestoreCheck.UseVisualStyleBackColor = true;
            // 
            // undoThunderCheck
            // 
            this.undoThunderCheck.AutoSize = true;
            this.undoThunderCheck.Location = new System.Drawing.Point(155, 357);
            this.undoThunderCheck.Name = "undoThunderCheck";
            this.undoThunderCheck.Size = new System.Drawing.Size(83, 17);
            this.undoThunderCheck.TabIndex = 22;
            this.undoThunderCheck.Text = "Thunderbird";
            this.undoThunderCheck.UseVisualStyleBackColor = true;
            // 
            // undoMozillaCheck
            // 
            this.undoMozillaCheck.AutoSize = true;
            this.undoMozillaCheck.Location = new System.Drawing.Point(329, 357);
            this.undoMozillaCheck.Name = "undoMozillaCheck";
            this.undoMozillaCheck.Size = new System.Drawing.Size(58, 17);
            this.undoMozillaCheck.TabIndex = 25;
            this.undoMozillaCheck.Text = "Mozilla";
            this.undoMozillaCheck.UseVisualStyleBackColor = true;
            this.undoMozillaCheck.Visible = false;
            // 
            // restoreMozillaCheck
            // 
            this.restoreMozillaCheck.AutoSize = true;
            this.restoreMozillaCheck.Location = new System.Drawing.Point(329, 218);
            this.restoreMozillaCheck.Name = "restoreMozillaCheck";
            this.restoreMozillaCheck.Size = new System.Drawing.Size(58, 17);
            this.restoreMozillaCheck.TabIndex = 24;
            this.restoreMozillaCheck.Text = "Mozilla";
            this.restoreMozillaCheck.UseVisualStyleBackColor = true;
            this.restoreMozillaCheck.Visible = false;
            // 
            // mozillaCheck
            // 
            this.mozillaCheck.AutoSize = true;
            this.mozillaCheck.Location = new System.Drawing.Point(329, 75);
            this.mozillaCheck.Name = "mozillaCheck";
            this.mozillaCheck.Size = new System.Drawing.Size(58, 17);
            this.mozillaCheck.TabIndex = 23;
            this.mozillaCheck.Text = "Mozilla";
            this.mozillaCheck.UseVisualStyleBackColor = true;
            this.mozillaCheck.Visible = false;
            // 
            // BackupRestore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 468);
            this.Controls.Add(this.undoMozillaCheck);
            this.Controls.Add(this.restoreMozillaCheck);
            this.Controls.Add(this.mozillaCheck);
            this.Controls.Add(this.undoThunderCheck);
            this.Controls.Add(this.thunderRestoreCheck);
            this.Controls.Add(this.thunderCheck);
            this.Controls.Add(this.undoFirefoxCheck);
            this.Controls.Add(this.gaimRestoreCheck);
            this.Controls.Add(this.firefoxRestoreCheck);
            this.Controls.Add(this.gaimCheck);
            this.Controls.Add(this.firefoxCheck);
            this.Controls.Add(this.ProgressLabel);
            this.Controls.Add(this.Progress);
            this.Controls.Add(this.undobutton);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.RestoreBrowseButton);
            this.Controls.Add(this.RestoreLocation);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.BackupBrowseButton);
            this.Controls.Add(this.BackupLocation);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.RestoreButton);
            this.Controls.Add(this.BackupButton);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(640, 502);
            this.MinimumSize = new System.Drawing.Size(640, 502);
            this.Name = "BackupRestore";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Backzilla.Net";
            this.Load += new System.EventHandler(this.BackupRestore_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button BackupButton;
        private System.Windows.Forms.Button RestoreButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox BackupLocation;
        private System.Windows.Forms.Button BackupBrowseButton;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button RestoreBrowseButton;
        private System.Windows.Forms.TextBox RestoreLocation;
        private System.Windows.Forms.FolderBrowserDialog BackupFolderBrowser;
        private System.Windows.Forms.FolderBrowserDialog RestoreFolderBrowser;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button undobutton;
        private System.Windows.Forms.ProgressBar Progress;
        private System.Windows.Forms.Label ProgressLabel;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutBackzillaNetToolStripMenuItem;
        private System.Windows.Forms.ToolTip ToolTipInfo;
        private System.Windows.Forms.CheckBox firefoxCheck;
        private System.Windows.Forms.CheckBox gaimCheck;
        private System.Windows.Forms.CheckBox gaimRestoreCheck;
        private System.Windows.Forms.CheckBox firefoxRestoreCheck;
        private System.Windows.Forms.CheckBox undoFirefoxCheck;
        private System.Windows.Forms.CheckBox thunderCheck;
        private System.Windows.Forms.CheckBox thunderRestoreCheck;
        private System.Windows.Forms.CheckBox undoThunderCheck;
        private System.Windows.Forms.CheckBox undoMozillaCheck;
        private System.Windows.Forms.CheckBox restoreMozillaCheck;
        private System.Windows.Forms.CheckBox mozillaCheck;
    }
}
