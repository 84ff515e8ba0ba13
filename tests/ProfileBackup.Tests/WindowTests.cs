/*
 * Tests of the main window itself: its title with no startup dialogs, the Browse button's folder
 * picker, and the Help menu's About dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ProfileBackup.Tests
{
    public class WindowTests
    {
        [Fact]
        public void Start_ShowsTheMainWindowWithoutWarnings()
        {
            Ui.Reset();
            List<string> captions;
            using (var form = Ui.Show(out captions))
            {
                Assert.Equal("Backzilla.Net", form.Text);
                Assert.Empty(captions);
            }
        }

        [Fact]
        public void Browse_PutsThePickedFolderInTheBox()
        {
            Ui.Reset();
            using (var form = Ui.Show(out _))
            {
                form.Controls["BackupLocation"].Text = "before";
                // The folder picker is modal, so it is driven inside Modals: pick the Personal
                // node under the first root and press OK.
                var captions = Ui.Modals(((Button)form.Controls["BackupBrowseButton"]).PerformClick, picker =>
                {
                    var tree = Descendants(picker).OfType<TreeView>().Single();
                    tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Personal");
                    Descendants(picker).OfType<Button>().First(b => b.Text == "OK").PerformClick();
                });
                Assert.Single(captions);
                // Only one dialog appeared, and the box was replaced with the picked folder's
                // path.
                Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal), form.Controls["BackupLocation"].Text);
            }
        }

        [Fact]
        public void HelpAbout_OpensAboutAndOkClosesIt()
        {
            Ui.Reset();
            using (var form = Ui.Show(out _))
            {
                // The first menu holds About as its first item.
                var help = (ToolStripMenuItem)((MenuStrip)form.Controls["menuStrip1"]).Items[0];
                help.DropDownItems[0].PerformClick();
                // PerformClick has returned, so About is open modelessly and can be found among
                // the open forms.
                var about = Application.OpenForms.OfType<About>().Single();
                Assert.Equal("About Backzilla.Net", about.Text);
                ((Button)about.Controls["OkButton"]).PerformClick();
                Assert.Empty(Application.OpenForms.OfType<About>());
            }
        }

        /// <summary>
        /// Depth-first: each control is followed by all of its nested controls, so controls inside
        /// containers are found too.
        /// </summary>
        static IEnumerable<Control> Descendants(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }
    }
}
