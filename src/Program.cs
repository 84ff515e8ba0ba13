/*
 * Starts the application on an STA thread with BackupRestore as main window.
 */
using System;
using System.Windows.Forms;

namespace ProfileBackup
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new BackupRestore());
        }
    }
}
