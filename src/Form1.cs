/*
 * Main window of an editor that keeps custom game data in named data sets, each a folder
 * DataCustom/DataSet_<name> under the data folder made current at startup. Choosing an entry in
 * cmbDataSet runs cmbDataSet_SelectedIndexChanged, which reloads the chosen set's custom data
 * alone, base data merged with it, and two combined objects that every loaded set is merged into.
 * While the dirty flag is set, that reload and closing the form first ask whether to save or drop
 * the edits. Data sets can be created, removed, exported to a ZIP, imported from one after a
 * reference check, and backed up or restored; each of these rebuilds the combo with
 * SetDataSetCombo and then calls the selection handler directly. Window position and size are kept
 * in application settings, and DPI scaling is applied to the item grid's column widths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using SWCharGenCtlLib;
using SWCharGenLib;
using Ionic.Zip;
using SWCharGen.Properties;

namespace SWCharGen
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Starts as a default CharData load and has custom data merged into it on every data set
        /// change; the constructor hands this same object to DescriptionProcessing.
        /// </summary>
        CharData AllData;
        /// <summary>
        /// Base data (LoadNoCustom) merged with the selected set's custom data; rebuilt on every
        /// data set change and checked for existing names when a new set is created.
        /// </summary>
        CharData MyData;
        /// <summary>
        /// The selected set's custom data alone; this is the object saved when the user agrees to
        /// save before switching sets or closing.
        /// </summary>
        CharData CustData;
        /// <summary>
        /// Loaded with LoadAllCustom at construction, then merged with each set's custom data as
        /// sets are chosen.
        /// </summary>
        CharData CustDataAll = new CharData(CharData.LoadBehavior.LoadAllCustom);

        /// <summary>
        /// Selected data set index, stored as the item's name in lastDSname so it survives
        /// SetDataSetCombo re-sorting the list. Example: with items &lt;Default&gt;, Alpha, Gamma
        /// and Gamma selected, adding Beta moves Gamma to index 3, and the getter then returns 3.
        /// </summary>
        private int lastDS
        {
            get
            {
                // An empty name means <Default>, which is always item 0.
                if (lastDSname.Length == 0) return 0;

                int index = cmbDataSet.Items.IndexOf(lastDSname);
                
                // A name no longer in the list, such as a removed set, falls back to <Default>.
                return (index < 0) ? 0 : index;
            }

            set
            {
                // Indexes outside the list clear the name, so the getter then returns 0.
                if (value >= 0 && cmbDataSet.Items.Count > value)
                {
                    lastDSname = cmbDataSet.Items[value] as string;
                }
                else
                {
                    lastDSname = "";
                }
            }
        }

        /// <summary>
        /// Unsaved-edit flag; while true, switching data sets or closing the form asks to save,
        /// revert or cancel.
        /// </summary>
        bool dirty;
        DataItem newItem;

        string lastDSname = "";

        public Form1()
        {
            // Double buffering, with all painting done during WM_PAINT, reduces flicker when the
            // form redraws.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            InitializeComponent();
            // From here on, relative paths such as DataCustom resolve against the data folder.
            Directory.SetCurrentDirectory(MyGlobals.DataFolder());
            Skins.SetControlColor(this);
            // Load the data
            AllData = new CharData();

            // Initialize the help webview
            webHelp.DocumentText = "";
            // DescriptionProcessing keeps a reference to this same AllData object, which the
            // selection handler later merges custom data into.
            DescriptionProcessing.myData = AllData;
            // Under Mono the WebBrowser has no HTML engine and Document stays null, so the help
            // can't be shown there and these two calls are passed by.
            webHelp.Document?.OpenNew(true);
            webHelp.Document?.Write(HTMLProcessing.DisplayHTML(SWCharGen.Properties.Resources.HelpText, false));

            // Event handlers
            txtDescription.TextChanged += new EventHandler(txtDescription_TextChanged);
            
            // The per-category buttons below all share MainButtonClick, which receives the clicked
            // button as sender.
            btnSave.Click += new EventHandler(btnSave_Click);
            btnReset.Click += new EventHandler(btnReset_Click);
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnRemove.Click += new EventHandler(btnRemove_Click);
            btnModify.Click += new EventHandler(btnModify_Click);
            btnCopy.Click += new EventHandler(btnCopy_Click);
            btnCurrentCopy.Click += new EventHandler(btnCurrent_Click);
            btnCurrentMove.Click += new EventHandler(btnCurrentMove_Click);
            btnAll.Click += new EventHandler(btnAll_Click);
            btnNone.Click += new EventHandler(btnNone_Click);
            
            btnMainArmor.Click += new EventHandler(MainButtonClick);
            btnMainAttach.Click += new EventHandler(MainButtonClick);
            btnMainCareers.Click += new EventHandler(MainButtonClick);
            btnMainCharacteristics.Click += new EventHandler(MainButtonClick);
            btnMainClasses.Click += new EventHandler(MainButtonClick);
            btnMainForceAbilities.Click += new EventHandler(MainButtonClick);
            btnMainForcePowers.Click += new EventHandler(MainButtonClick);
            btnMainGear.Click += new EventHandler(MainButtonClick);
            btnMainHooks.Click += new EventHandler(MainButtonClick);
            btnMainAttitudes.Click += new EventHandler(MainButtonClick);
            btnMainMotivations.Click += new EventHandler(MainButtonClick);
            btnMainSpecMot.Click += new EventHandler(MainButtonClick);
            btnMainObligations.Click += new EventHandler(MainButtonClick);
            btnMainSkills.Click += new EventHandler(MainButtonClick);
            btnMainSpecializations.Click += new EventHandler(MainButtonClick);
            btnMainSpecies.Click += new EventHandler(MainButtonClick);
            btnMainTalents.Click += new EventHandler(MainButtonClick);
            btnMainWeapons.Click += new EventHandler(MainButtonClick);
            btnMainVehicles.Click += new EventHandler(MainButtonClick);
            btnMainDuty.Click += new EventHandler(MainButtonClick);
            btnMainAction.Click += new EventHandler(MainButtonClick);
            btnMainPositions.Click += new EventHandler(MainButtonClick);
            btnMainSigAb.Click += new EventHandler(MainButtonClick);
            btnMainSigAbNode.Click += new EventHandler(MainButtonClick);
            btnMainMorality.Click += new EventHandler(MainButtonClick);
            btnMainBase.Click += new EventHandler(MainButtonClick);
            btnMainBaseFoci.Click += new EventHandler(MainButtonClick);
            btnMainBaseUpgrade.Click += new EventHandler(MainButtonClick);
            

            btnDSExport.Click += new EventHandler(btnDSExport_Click);
            btnDSImport.Click += new EventHandler(btnDSImport_Click);
            btnDSNew.Click += new EventHandler(btnDSNew_Click);
            btnDSRemove.Click += new EventHandler(btnDSRemove_Click);
            btnBackup.Click += new EventHandler(btnBackup_Click);
            btnRestore.Click += new EventHandler(btnRestore_Click);
            
            // Hooked before SetDataSetCombo(true), which keeps the handler attached, so filling
            // the combo at startup can run the handler and load the first data set.
            cmbDataSet.SelectedIndexChanged += new EventHandler(cmbDataSet_SelectedIndexChanged);
            chkDSAll.CheckedChanged += new EventHandler(chkDSAll_CheckedChanged);
                        
            btnConvert.Click += new EventHandler(btnConvert_Click);

            this.FormClosing += new FormClosingEventHandler(Form1_FormClosing);
            this.Load += new EventHandler(Form1_Load);

            FixForScaling();
                       
            // Cleared before the combo is filled so the selection handler does not ask about
            // unsaved changes during startup.
            dirty = false;
            SetDataSetCombo(true);

            // Every navigation in the help view is cancelled; clicking a link pastes its target
            // into the description instead.
            webHelp.Navigating += new WebBrowserNavigatingEventHandler(webHelp_Navigating);

            // Opens on the armor category, as if its button had been clicked.
            MainButtonClick(btnMainArmor, new EventArgs());
        }

        /// <summary>
        /// Turns a clicked help link into a bracketed tag at the description's caret: a link whose
        /// local path is X inserts [X], but only when the description box is enabled. Any exception
        /// from pasting is swallowed. e.Cancel is set in every case, so the help page itself never
        /// navigates away.
        /// </summary>
        void webHelp_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            if (e.Url.LocalPath.Length > 0)
            {
                try
                {
                    if (txtDescription.Enabled)
                    {
                        txtDescription.Paste("[" + e.Url.LocalPath + "]");
                    }
                }
                catch
                {
                }
            }

            e.Cancel = true;
        }

        /// <summary>
        /// Unticks every row's itSel cell; does nothing unless chkDSAll is checked.
        /// </summary>
        private void btnNone_Click(object sender, EventArgs e)
        {
            if (chkDSAll.Checked)
            {
                foreach (DataGridViewRow row in dvgItems.Rows)
                {
                    row.Cells["itSel"].Value = false;
                }
            }
        }

        /// <summary>
        /// Ticks every row's itSel cell; does nothing unless chkDSAll is checked.
        /// </summary>
        private void btnAll_Click(object sender, EventArgs e)
        {
            if (chkDSAll.Checked)
            {
                foreach (DataGridViewRow row in dvgItems.Rows)
                {
                    row.Cells["itSel"].Value = true;
                }
            }
        }

        /// <summary>
        /// Both conversion buttons go through ConvertAllToCurrent; the move button passes true and
        /// the copy button passes false.
        /// </summary>
        private void btnCurrentMove_Click(object sender, EventArgs e)
        {
            ConvertAllToCurrent(true);
        }

        private void btnCurrent_Click(object sender, EventArgs e)
        {
            ConvertAllToCurrent(false);
        }

        /// <summary>
        /// Restored folders can add or remove sets, so the list is rebuilt afterwards. The handler
        /// is then called directly because SetDataSetCombo detaches it while rebuilding.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            using (frmBackupRestore d = new frmBackupRestore())
            {
                Skins.SetControlColor(d);
                d.RestoreData(this);
            }

            SetDataSetCombo();
            cmbDataSet_SelectedIndexChanged(cmbDataSet, new EventArgs());
            MyGlobals.Collect();
        }

        /// <summary>
        /// As with restore, the set list is rebuilt and the current set reloaded once the dialog
        /// closes.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            using (frmBackupRestore d = new frmBackupRestore())
            {
                Skins.SetControlColor(d);
                d.BackupData(this);
            }

            SetDataSetCombo();
            cmbDataSet_SelectedIndexChanged(cmbDataSet, new EventArgs());
            MyGlobals.Collect();
        }

        /// <summary>
        /// Installs a data set from a ZIP in the layout that export writes. The first entry must be
        /// a directory named DataSet_&lt;name&gt;. If a set with that name is already on disk, it
        /// must pass a reference check and is then deleted before extraction. Any failure to open
        /// or read the archive ends in the Error Loading ZIP message.
        /// </summary>
        private void btnDSImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog();
            d.Filter = "Data Set ZIP Archives|SWDataSet*.zip|ZIP Archives|*.zip|All Files|*.*";
            d.Title = "Import Data Set";
            d.Multiselect = false;
            d.RestoreDirectory = true;
            DialogResult dr = d.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                try
                {
                    using (ZipFile zip = new ZipFile(d.FileName))
                    {
                        bool good = true;

                        // An empty archive, or one whose first entry fails the checks below, sets
                        // good to false and gets the Not a Data Set message at the end.
                        if (zip.Count == 0)
                        {
                            good = false;
                        }
                        else
                        {
                            ZipEntry first = zip[0];
                            // The first entry must be a directory, must start with DataSet_, and
                            // must yield a non-empty name. An entry name shorter than eight
                            // characters makes Substring throw, which lands in the outer catch.
                            if (!first.IsDirectory)
                            {
                                good = false;
                            }
                            else if (first.FileName.Substring(0, 8) != "DataSet_")
                            {
                                good = false;
                            }
                            else
                            {
                                // The lookbehind takes everything after DataSet_ to the end of the
                                // line. For a first entry DataSet_Homebrew/, the match is
                                // Homebrew/, and removing the slashes leaves Homebrew.
                                Match m = Regex.Match(first.FileName, @"(?m)(?<=\bDataSet_).*$");
                                if (!m.Success)
                                {
                                    good = false;
                                }
                                else
                                {
                                    string name = m.Value.Replace("/", "");
                                    if (name.Length == 0)
                                    {
                                        good = false;
                                    }
                                    else
                                    {
                                        // Defaults to Yes, so a new name installs without asking;
                                        // only an existing set prompts for replacement. Answering
                                        // No ends the import without any message.
                                        DialogResult dra = DialogResult.Yes;

                                        if (AllData.DataSets.Exists(ss => ss == name))
                                        {
                                            dra = MessageBox.Show("Data set '" + name + "' will be completely replaced by this export.  Are you sure?",
                                            "Replace Existing Data Set", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                                        }

                                        if (dra == DialogResult.Yes)
                                        {
                                            try
                                            {
                                                string expectedDir = "DataSet_" + name;
                                                bool valid = true;

                                                // A replacement is checked by building the data as
                                                // it would look afterwards: base data, default
                                                // custom data, every other set, and the incoming set
                                                // extracted to a temporary folder in place of the
                                                // installed one. ValidateData then lists the
                                                // references that would break. A new set skips this
                                                // check and counts as valid.
                                                if (AllData.DataSets.Exists(ss => ss == name))
                                                {
                                                    string tempDir = MyGlobals.GetTemporaryDirectory();
                                                    ExtractDataSet(zip, expectedDir, tempDir);

                                                    CharData importTest = new CharData(CharData.LoadBehavior.LoadNoCustom);
                                                    importTest.Merge(new CharData(CharData.LoadBehavior.LoadCustomOnly));
                                                    foreach (string ds in AllData.DataSets)
                                                    {
                                                        if (ds != name)
                                                        {
                                                            importTest.Merge(new CharData(CharData.LoadBehavior.LoadCustomOnly, ds));
                                                        }
                                                    }
                                                    importTest.Merge(new CharData(CharData.LoadBehavior.LoadCustomOnly, tempDir + "\\" + expectedDir));

                                                    // The temporary copy is deleted once it has been
                                                    // loaded, before validation runs.
                                                    Directory.Delete(tempDir, true);

                                                    List<string> problems = new List<string>();

                                                    valid = importTest.ValidateData(problems);

                                                    // When validation fails, nothing on disk is changed;
                                                    // the user sees the listed problems and valid stays
                                                    // false.
                                                    if (!valid)
                                                    {
                                                        StringBuilder msg = new StringBuilder();
                                                        msg.Append("The Data Set for '" + name + "' in this ZIP archive cannot be installed because other data is referencing items that will be removed.");
                                                        msg.AppendLine(" The items referenced, and their data sets, are as follows:");
                                                        msg.AppendLine();
                                                        foreach (string prob in problems)
                                                        {
                                                            msg.AppendLine("  - " + prob);
                                                        }
                                                        msg.AppendLine();

                                                        MessageBox.Show(msg.ToString(), "Cannot Import",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                    }
                                                }

                                                if (valid)
                                                {
                                                    List<string> errorFiles = new List<string>();

                                                    // The old folder is deleted first so that files
                                                    // missing from the new archive do not survive the
                                                    // replacement. Example: a first entry of
                                                    // DataSet_Homebrew/ gives
                                                    // DataCustom/DataSet_Homebrew.
                                                    if (Directory.Exists(Path.Combine("DataCustom", first.FileName.Replace("/", ""))))
                                                    {
                                                        Directory.Delete(Path.Combine("DataCustom", first.FileName.Replace("/", "")), true);
                                                    }

                                                    foreach (ZipEntry ze in zip)
                                                    {
                                                        // Only entries under the set's own folder are
                                                        // extracted, compared without regard to case; other
                                                        // entries in the archive are ignored.
                                                        if (ze.FileName.Substring(0, expectedDir.Length).ToUpper() == expectedDir.ToUpper())
                                                        {
                                                            try
                                                            {
                                                                // Entries whose path would resolve outside
                                                                // DataCustom are not written; they are reported
                                                                // along with the failed ones.
                                                                if (EntryStaysInside("DataCustom", ze))
                                                                {
                                                                    ze.Extract("DataCustom", ExtractExistingFileAction.OverwriteSilently);
                                                                }
                                                                else
                                                                {
                                                                    errorFiles.Add(ze.FileName);
                                                                }
                                                            }
                                                            catch
                                                            {
                                                                errorFiles.Add(ze.FileName);
                                                            }
                                                        }
                                                    }

                                                    // Extraction failures are listed for the user, but
                                                    // the import still goes on to select the set.
                                                    if (errorFiles.Count > 0)
                                                    {
                                                        StringBuilder msg = new StringBuilder();
                                                        msg.AppendLine("The following files had problems being extracted:");
                                                        msg.AppendLine();
                                                        foreach (string fn in errorFiles)
                                                        {
                                                            msg.AppendLine("  - " + fn);
                                                        }
                                                        msg.AppendLine();

                                                        MessageBox.Show(msg.ToString(), "Errors During Extract", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                                                    }
                                                    else
                                                    {
                                                        MessageBox.Show("Data Set '" + name + "' extracted successfully.", "Extraction Succeeded",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                    }

                                                    // Setting the name before the rebuild makes
                                                    // SetDataSetCombo select the imported set, and the
                                                    // direct handler call loads it.
                                                    lastDSname = name;
                                                    SetDataSetCombo();
                                                    cmbDataSet_SelectedIndexChanged(cmbDataSet, new EventArgs());
                                                }
                                            }
                                            catch
                                            {
                                                // Any exception from validation, deletion or
                                                // extraction stops the import here; files already
                                                // extracted stay in place.
                                                MessageBox.Show("An error occurred while extracting Data Set '" + name + "'.  Extraction was not successful.", "Error During Extraction", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        if (!good)
                        {
                            MessageBox.Show("This ZIP archive does not contain a valid Data Set", "Not a Data Set", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("Problem loading ZIP archive.  This file will not be imported.", "Error Loading ZIP", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Extracts the entries under dsdir, matched without regard to case, into todir,
        /// overwriting existing files. Entries that would land outside todir are skipped without a
        /// report, unlike the main import, which lists them.
        /// </summary>
        private void ExtractDataSet(ZipFile zip, string dsdir, string todir)
        {
            foreach (ZipEntry e in zip)
            {
                if (e.FileName.Substring(0, dsdir.Length).ToUpper() == dsdir.ToUpper() && EntryStaysInside(todir, e))
                {
                    e.Extract(todir, ExtractExistingFileAction.OverwriteSilently);
                }
            }
        }

        /// <summary>
        /// Resolves where an entry would be written and accepts it only if that full path starts
        /// with baseDir's full path plus one separator. Trimming and re-adding the separator
        /// ensures the root ends with exactly one, which keeps a sibling such as DataCustom2 from
        /// matching DataCustom. Example: DataSet_A/x.xml resolves inside and returns true, while
        /// ../x.xml resolves to the parent folder and returns false. The comparison ignores case.
        /// </summary>
        private static bool EntryStaysInside(string baseDir, ZipEntry entry)
        {
            string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string target = Path.GetFullPath(Path.Combine(baseDir, entry.FileName));
            return target.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Toggling show-all reloads the current set through the selection handler, which also
        /// rebuilds the item table.
        /// </summary>
        void chkDSAll_CheckedChanged(object sender, EventArgs e)
        {
            cmbDataSet_SelectedIndexChanged(cmbDataSet, new EventArgs());
        }

        /// <summary>
        /// Name of the selected data set, or an empty string for &lt;Default&gt; at index 0 or when
        /// nothing is selected.
        /// </summary>
        private string DataSet
        {
            get
            {
                if (cmbDataSet.SelectedIndex > 0 && cmbDataSet.SelectedValue != null)
                {
                    return cmbDataSet.SelectedValue as string;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Deletes the selected set's folder after confirmation; &lt;Default&gt; cannot be removed.
        /// The list is rebuilt even if the delete fails and is reported. Because the removed name
        /// is no longer found, lastDS falls back to &lt;Default&gt;, and the direct handler call
        /// loads it.
        /// </summary>
        private void btnDSRemove_Click(object sender, EventArgs e)
        {
            if (cmbDataSet.SelectedIndex != 0 && cmbDataSet.SelectedValue != null &&
                MessageBox.Show("Removing this will remove data set '" + DataSet + "' and delete all changes you've made to custom data using this data set.  Are you absolutely sure you want to do this?",
                "Removing Dataset", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                string ds = (cmbDataSet.SelectedValue as string);
                try
                {
                    Directory.Delete(Path.Combine("DataCustom", "DataSet_" + ds), true);
                }
                catch(Exception ex)
                {
                    MessageBox.Show("There was an error attempting to remove data set '" + DataSet + "': " + ex.Message, "Can't Remove Data Set", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                MyData = new CharData();

                SetDataSetCombo();
                cmbDataSet_SelectedIndexChanged(cmbDataSet, new EventArgs());
            }
        }

        /// <summary>
        /// Asks for a name and creates its folder under DataCustom, passing the name through
        /// MyGlobals.MakeValidFileName; an empty answer does nothing. Whether new or existing, the
        /// set is then selected: SetDataSetCombo lists it, and assigning SelectedIndex with the
        /// handler attached loads it.
        /// </summary>
        private void btnDSNew_Click(object sender, EventArgs e)
        {
            using (frmGetValue g = new frmGetValue())
            {
                Skins.SetControlColor(g);
                string name = g.GetValue("NEW DATASET:", "Enter New Dataset", this);
                if (name.Length == 0) return;

                // The check uses the name as typed, against MyData.DataSets.
                if (MyData.DataSets.Exists((s) => s == name))
                {
                    MessageBox.Show("Dataset already exists.", "Exists", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    Directory.CreateDirectory(Path.Combine("DataCustom", "DataSet_" + MyGlobals.MakeValidFileName(name)));
                }

                SetDataSetCombo();
                lastDSname = name;
                cmbDataSet.SelectedIndex = lastDS;
            }
            MyGlobals.Collect();
        }

        /// <summary>
        /// Zips one data set's folder under its DataSet_&lt;name&gt; directory, the layout import
        /// expects, or zips the whole DataCustom folder when &lt;Default&gt; is selected. The
        /// suggested file name begins with SWDataSet-, which the import dialog's first filter
        /// matches, followed by the set name and the current day, month, year, hours and minutes.
        /// </summary>
        private void btnDSExport_Click(object sender, EventArgs e)
        {
            if (cmbDataSet.SelectedValue != null)
            {
                string ds = cmbDataSet.SelectedValue as string;
                string dir = "";
                string dirInZip = "";
                SaveFileDialog d = new SaveFileDialog();
                if (cmbDataSet.SelectedIndex != 0)
                {
                    dir = Path.Combine("DataCustom", "DataSet_" + ds);
                    dirInZip = "DataSet_" + ds;
                    d.Title = "Export Data Set " + ds;
                }
                else
                {
                    ds = "DataCustom";
                    dir = "DataCustom";
                    dirInZip = "DataCustom";
                    d.Title = "Export All Custom Data";
                }
                d.FileName = "SWDataSet-" + ds + " " + DateTime.Now.ToString("dMMMyyyy HHmm") + ".zip";
                d.RestoreDirectory = true;

                if (d.ShowDialog(this) == DialogResult.OK)
                {
                    using (ZipFile zip = new ZipFile())
                    {
                        // AddDirectory places the folder's contents under dirInZip inside the
                        // archive.
                        zip.AddDirectory(dir, dirInZip);
                        zip.Save(d.FileName);
                        try
                        {
                            // Process.Start opens the saved archive with whatever program the
                            // system associates with it.
                            Process.Start(d.FileName);
                        }
                        catch (Win32Exception)
                        {
                            // Mono has no desktop program to hand a data file to, so opening the
                            // new archive fails there; the export itself is done.
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Refills cmbDataSet from the data set folders on disk, sorted, with &lt;Default&gt;
        /// inserted at index 0 so that every index test against 0 means the default set, then
        /// reselects the set named by lastDSname. Unless keepEvents is true, the selection handler
        /// is detached during the rebuild so that setting DataSource and SelectedIndex does not
        /// reload data or prompt. Callers then call the handler themselves.
        /// </summary>
        private void SetDataSetCombo(bool keepEvents = false)
        {
            if (!keepEvents)
            {
                // A new delegate for the same method on the same instance compares equal, so -=
                // removes the one added earlier.
                cmbDataSet.SelectedIndexChanged -= new EventHandler(cmbDataSet_SelectedIndexChanged);
            }

            // A fresh CharData is read so that folders added or deleted since the last load
            // appear.
            List<string> dss = new CharData().DataSets.OrderBy(ss => ss).ToList();
            dss.Insert(0, "<Default>");
            cmbDataSet.DataSource = dss;
            if (cmbDataSet.Items.Count > 0 && cmbDataSet.Items.Count > lastDS)
            {
                cmbDataSet.SelectedIndex = lastDS;
            }
            else
            {
                cmbDataSet.SelectedIndex = 0;
            }

            if (!keepEvents)
            {
                cmbDataSet.SelectedIndexChanged += new EventHandler(cmbDataSet_SelectedIndexChanged);
            }
        }

        /// <summary>
        /// Switches the loaded data to the chosen set. With pending edits, Cancel puts the old
        /// selection back, Yes saves CustData before ClearDataSet runs on the four objects, and No
        /// reverts them. Then custom data is loaded and merged into the combined objects, the item
        /// table is rebuilt, and the index is remembered in lastDS for the next Cancel.
        /// </summary>
        private void cmbDataSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dirty)
            {
                DialogResult res = MessageBox.Show("Data has changed.  If you change data sets now, you'll loose all changes.  Click Yes to save, No to continue without saving, or Cancel to keep the current data set.",
                    "Data has Changed", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);

                if (res == DialogResult.Cancel)
                {
                    // The handler is detached while restoring the old index so the restore does
                    // not re-enter this method and prompt again.
                    cmbDataSet.SelectedIndexChanged -= new EventHandler(cmbDataSet_SelectedIndexChanged);
                    cmbDataSet.SelectedIndex = lastDS;
                    cmbDataSet.SelectedIndexChanged += new EventHandler(cmbDataSet_SelectedIndexChanged);
                    return;
                }
                else if (res == DialogResult.Yes)
                {
                    CustData.Save(true);

                    ClearDataSet(CustData);
                    ClearDataSet(MyData);
                    ClearDataSet(CustDataAll);
                    ClearDataSet(AllData);
                }
                else if (res == DialogResult.No)
                {
                    RevertDataSet(CustData);
                    RevertDataSet(MyData);
                    RevertDataSet(CustDataAll);
                    RevertDataSet(AllData);
                }

            }

            // With no selected value nothing is loaded, though the button states are still
            // refreshed.
            if (cmbDataSet.SelectedValue != null)
            {
                if (cmbDataSet.SelectedIndex == 0)
                {
                    btnDSRemove.Enabled = false;
                    btnDSExport.Enabled = false;
                    
                    // For <Default>, CustData comes from LoadCustomOnly with no set name, and
                    // AllData takes in CustDataAll as a whole rather than only this set.
                    CustData = new CharData(CharData.LoadBehavior.LoadCustomOnly);

                    MyData = new CharData(CharData.LoadBehavior.LoadNoCustom);
                    MyData.Merge(CustData);

                    CustDataAll.Merge(CustData);

                    AllData.Merge(CustDataAll);
                }
                else
                {
                    btnDSRemove.Enabled = true;
                    btnDSExport.Enabled = true;
                    btnDSImport.Enabled = true;

                    // A named set loads only that folder's custom data, and AllData has just this
                    // set merged in.
                    CustData = new CharData(CharData.LoadBehavior.LoadCustomOnly, (string)cmbDataSet.SelectedValue);

                    MyData = new CharData(CharData.LoadBehavior.LoadNoCustom);
                    MyData.Merge(CustData);

                    CustDataAll.Merge(CustData);
                    AllData.Merge(CustData);
                }

                // Freshly loaded data has no edits, so the flag is cleared before the table is
                // rebuilt.
                dirty = false;
                NewTable();
                // Recorded last, so that Cancel on the next change returns to this set.
                lastDS = cmbDataSet.SelectedIndex;
            }

            CheckButtons();
        }

        /// <summary>
        /// Duplicates the item of the first selected grid row as a custom item with a Copy of
        /// prefix; for example, Blaster becomes Copy of Blaster. A row must be selected, since
        /// SelectedRows[0] is read directly. The local newItem hides the field of the same name,
        /// which this method leaves untouched. The current category is redisplayed through
        /// MainButtonClick before AddNewItem receives the copy.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dvgItems.SelectedRows[0];
            DataItem oldItem = row.Tag as DataItem;
            DataItem newItem = oldItem.Clone();
            newItem.Name = "Copy of " + newItem.Name;
            newItem.Custom = DataItem.CustomType.Custom;
            MainButtonClick(GetCurrentButton(), new EventArgs());
            AddNewItem(newItem);
        }

        /// <summary>
        /// Runs the conversion dialog modally, then reloads MyData and the default CustData and
        /// redisplays the current category.
        /// </summary>
        private void btnConvert_Click(object sender, EventArgs e)
        {
            frmConvert d = new frmConvert();
            d.ShowDialog(this);
            MyData = new CharData();
            CustData = new CharData(CharData.LoadBehavior.LoadCustomOnly);
            MainButtonClick(GetCurrentButton(), new EventArgs());
        }

        /// <summary>
        /// Restores the saved window location and size; if reading them throws, the form is
        /// centered on the primary screen. The resize and move handlers are attached in finally, so
        /// they are hooked either way. The window is then pulled back inside the screen's working
        /// area.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                Point pt = Settings.Default.MainFormLocation;
                this.Location = pt;
                Size sz = Settings.Default.MainFormSize;
                this.Size = sz;
            }
            catch
            {
                this.Left = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / 2 - this.Width / 2;
                this.Top = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height / 2 - this.Height / 2;
                this.StartPosition = FormStartPosition.WindowsDefaultLocation;
            }
            finally
            {
                this.Resize += new EventHandler(Form1_Resize);
                this.Move += new EventHandler(Form1_Resize);
            }

            ValidateFormSize();
        }

        void Form1_Resize(object sender, EventArgs e)
        {
            // Only a normal window's bounds are stored, so a maximized or minimized window does
            // not overwrite the last normal size and location.
            if (this.WindowState == FormWindowState.Normal)
            {
                Settings.Default.MainFormSize = this.Size;
                Settings.Default.MainFormLocation = this.Location;
            }
        }

        /// <summary>
        /// Window settings are saved first, whatever the answer. With pending edits, Cancel keeps
        /// the form open, Yes saves CustData and closes, and No closes without saving.
        /// </summary>
        void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.Save();
            if (dirty)
            {
                DialogResult res = MessageBox.Show("Data has changed.  If you close now, you'll loose EVERYTHING.  Click Yes to save, No to exit without saving, or Cancel to continue editing.",
                    "Data has Changed", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);

                if (res == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else if (res == DialogResult.Yes)
                {
                    CustData.Save(true);
                    dirty = false;
                }
            }
        }

        #region Scaling Code

        /// <summary>
        /// Product of every scale factor applied to the form so far; starts at 1 by 1.
        /// </summary>
        SizeF currentScaleFactor = new SizeF(1, 1);
        /// <summary>
        /// Records each scale WinForms applies by multiplying it into currentScaleFactor after the
        /// base class has scaled the controls. Example: factors of 1.25 and then 1.2 leave a width
        /// factor of 1.5.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);

            // Record scale factor
            currentScaleFactor = new SizeF(
                currentScaleFactor.Width * factor.Width,
                currentScaleFactor.Height * factor.Height);
        }

        /// <summary>
        /// Called in the constructor after InitializeComponent, so grid columns use the factor
        /// accumulated by then.
        /// </summary>
        private void FixForScaling()
        {
            ScaleGrid(dvgItems);
        }

        private int FormRealWidth()
        {
            return ClientSize.Width;
        }

        private int FormRealHeight()
        {
            return ClientSize.Height;
        }

        /// <summary>
        /// Only column widths are multiplied, by the width factor; row heights are left as they
        /// are.
        /// </summary>
        private void ScaleGrid(DataGridView grid)
        {
            foreach (DataGridViewColumn col in grid.Columns)
            {
                col.Width = ScaleWidth(col.Width);
            }
        }

        /// <summary>
        /// Convert.ToInt32 rounds to the nearest integer, with halves going to the even one: a
        /// 101-pixel column at factor 1.5 gives 151.5, which becomes 152.
        /// </summary>
        private int ScaleWidth(int width)
        {
            return Convert.ToInt32(width * currentScaleFactor.Width);
        }

        private int ScaleHeight(int height)
        {
            return Convert.ToInt32(height * currentScaleFactor.Height);
        }

        /// <summary>
        /// Make sure the form doesn't go off the screen
        /// </summary>
        private void ValidateFormSize()
        {
            // The bounds are the working area of the screen the form is on, which leaves out the
            // taskbar.
            Rectangle bounds = Screen.GetWorkingArea(this);

            if (this.Left < bounds.Left)
            {
                this.Left = bounds.Left;
            }

            if (this.Top < bounds.Top)
            {
                this.Top = bounds.Top;
            }

            // Left and top are fixed first, so an overhang on the right or bottom is removed by
            // shrinking the form rather than moving it. Example: with a working-area right edge of
            // 1920, a form left of 1500 and a width of 600, the right edge is 2100, so the width
            // becomes 420.
            if (this.Right > bounds.Right)
            {
                this.Width = bounds.Right - this.Left;
            }

            if (this.Bottom > bounds.Bottom)
            {
                this.Height = bounds.Bottom - this.Top;
            }
        }
        #endregion
    }
}
