/*
 * Small fixed dialog that shows the product name followed by Application.ProductVersion; its OK
 * button closes it.
 */
using System;
using System.Windows.Forms;

namespace ProfileBackup
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            NameLabel.Text = "Backzilla.Net " + Application.ProductVersion;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
