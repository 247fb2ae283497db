using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ionic.Zip;

namespace SWCharGen
{
    /// <summary>
    /// Backs up all custom data (DataCustom with every data set in it) to a ZIP archive, and
    /// restores it from one. What the user sees are the file choosers and message boxes; the form
    /// carries the program's colours for them.
    /// </summary>
    public class frmBackupRestore : Form
    {
        public void BackupData(IWin32Window owner)
        {
            if (!Directory.Exists(CharData.CustomFolder))
            {
                MessageBox.Show(owner, "There is no custom data to back up.", "Nothing to Back Up", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            SaveFileDialog d = new SaveFileDialog();
            d.Filter = "Backup ZIP Archives|SWBackup*.zip|ZIP Archives|*.zip|All Files|*.*";
            d.Title = "Back Up Custom Data";
            d.FileName = "SWBackup " + DateTime.Now.ToString("dMMMyyyy HHmm") + ".zip";
            d.RestoreDirectory = true;
            if (d.ShowDialog(owner) == DialogResult.OK)
            {
                using (ZipFile zip = new ZipFile())
                {
                    zip.AddDirectory(CharData.CustomFolder, CharData.CustomFolder);
                    zip.Save(d.FileName);
                }
                MessageBox.Show(owner, "All custom data was backed up to " + d.FileName + ".", "Backup Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Only an archive made by BackupData, whose entries lie under DataCustom, is accepted, and
        /// only after the user confirms that it replaces all custom data.
        /// </summary>
        public void RestoreData(IWin32Window owner)
        {
            OpenFileDialog d = new OpenFileDialog();
            d.Filter = "Backup ZIP Archives|SWBackup*.zip|ZIP Archives|*.zip|All Files|*.*";
            d.Title = "Restore Custom Data";
            d.Multiselect = false;
            d.RestoreDirectory = true;
            if (d.ShowDialog(owner) != DialogResult.OK)
                return;

            try
            {
                using (ZipFile zip = new ZipFile(d.FileName))
                {
                    string prefix = CharData.CustomFolder + "/";
                    if (!zip.Entries.Any(ze => ze.FileName.StartsWith(prefix)))
                    {
                        MessageBox.Show(owner, "This ZIP archive is not a backup of custom data.", "Not a Backup", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (MessageBox.Show(owner, "Restoring replaces all of your custom data, every data set included, with this backup.  Are you sure?",
                        "Restore Custom Data", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                        return;

                    if (Directory.Exists(CharData.CustomFolder))
                        Directory.Delete(CharData.CustomFolder, true);
                    foreach (ZipEntry ze in zip)
                    {
                        if (ze.FileName.StartsWith(prefix))
                            ze.Extract(".", ExtractExistingFileAction.OverwriteSilently);
                    }
                }
                MessageBox.Show(owner, "Custom data was restored from " + d.FileName + ".", "Restore Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(owner, "The backup could not be restored: " + ex.Message, "Restore Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
