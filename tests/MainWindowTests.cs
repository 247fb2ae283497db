/*
 * Starts Form1 windows in-process and works them as a user would, reading results back from the
 * item grid and from files under DataCustom. SaveCustom seeds custom data before a window starts.
 * Row, Cell and Select find grid rows by their itKey cell, and Press clicks a window button inside
 * Ui.Run so that the steps queued by Ui.On, Ui.Answer and Ui.File drive whatever it opens.
 * Ui.LastMessage then tells which message box appeared. Several tests start a second window to
 * show that a change reached the disk rather than only the first window's memory.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SWCharGenLib;
using Xunit;

namespace SWCharGen.Tests
{
    /// <summary>
    /// The main window as Program starts it. Form1 makes the program's folder its current
    /// directory, so custom data is written to DataCustom there; each test starts and ends
    /// without it.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// A fixed location that the constructor and Dispose both clear, so custom data from one
        /// test never shows up in the next.
        /// </summary>
        private static readonly string custom = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataCustom");
        /// <summary>
        /// Captured when the test object is built, before any Form1 changes the current directory,
        /// and restored in Dispose.
        /// </summary>
        private readonly string oldDir = Directory.GetCurrentDirectory();
        /// <summary>
        /// Every started window is kept here so Dispose can release it even when an assert fails
        /// partway through.
        /// </summary>
        private readonly List<Form1> windows = new List<Form1>();

        public MainWindowTests()
        {
            // Clearing at the start as well covers a run that stopped before Dispose could delete
            // the folder.
            if (Directory.Exists(custom))
                Directory.Delete(custom, true);
        }

        public void Dispose()
        {
            // Dispose does not raise FormClosing, so no unsaved-changes prompt is waited for.
            windows.ForEach(ww => ww.Dispose());
            Directory.SetCurrentDirectory(oldDir);
            if (Directory.Exists(custom))
                Directory.Delete(custom, true);
        }

        private Form1 Start()
        {
            // Show raises Load, and DoEvents processes pending messages, so the window has listed
            // its first category before the test reads the grid.
            Form1 f = new Form1();
            windows.Add(f);
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Saves items as custom data of a data set ("" for the base custom data).
        /// </summary>
        private static void SaveCustom(string dataSet, Action<CharData> fill)
        {
            // CharData is given only a set name, so the current directory decides where it reads
            // and writes; it is switched to the program folder for the call and put back
            // afterwards.
            string dir = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // The folder is made before loading: DataCustom itself for "", or
            // DataCustom\DataSet_Other for "Other".
            Directory.CreateDirectory(dataSet.Length > 0 ? Path.Combine(custom, "DataSet_" + dataSet) : custom);
            CharData data = new CharData(CharData.LoadBehavior.LoadCustomOnly, dataSet);
            fill(data);
            // Save(true) writes every list, so the seeded items reach disk whether or not Add
            // marked their list.
            data.Save(true);
            Directory.SetCurrentDirectory(dir);
        }

        private static DataGridView Grid(Form1 f)
        {
            return Ui.Field<DataGridView>(f, "dvgItems");
        }

        private static DataGridViewRow Row(Form1 f, string key)
        {
            // Returns null when no row has the key, which lets tests assert a removal; Cell then
            // fails on such a key.
            return Grid(f).Rows.Cast<DataGridViewRow>().FirstOrDefault(rr => (string)rr.Cells["itKey"].Value == key);
        }

        private static string Cell(Form1 f, string key, string column)
        {
            return (string)Row(f, key).Cells[column].Value;
        }

        /// <summary>
        /// Shows a category and selects one of its rows.
        /// </summary>
        private static void Select(Form1 f, string button, string key)
        {
            Ui.Click(f, button);
            // Clearing first leaves the wanted row as the only selected one.
            Grid(f).ClearSelection();
            Row(f, key).Selected = true;
        }

        /// <summary>
        /// Clicks a button of the window while the queued steps drive the dialogs it opens.
        /// </summary>
        private static void Press(Form1 f, string button)
        {
            // Ui.Run takes a function with a result, so the click is wrapped with a throwaway 0.
            Ui.Run(() =>
            {
                Ui.Click(f, button);
                return 0;
            });
        }

        [Fact]
        public void StartListsArmorWithBuiltInAndCustomData()
        {
            SaveCustom("", cc => cc.Armor.Add(new Armor { Key = "USERARMOR1", Name = "Plate", Custom = DataItem.CustomType.Custom }));
            Form1 f = Start();

            // Armor is the category shown at start, with its button pushed down.
            Assert.True(Ui.Field<ImageButton>(f, "btnMainArmor").PushedDown);
            Assert.NotNull(Row(f, "PADDED"));
            // A custom item on a new key is shown as "Added".
            Assert.Equal("Added", Cell(f, "USERARMOR1", "itCustom"));
        }

        [Fact]
        public void EachCategoryButtonListsItsItems()
        {
            Form1 f = Start();
            CharData stock = new CharData(CharData.LoadBehavior.LoadNoCustom);
            Ui.Click(f, "btnMainCharacteristics");
            // The characteristics category lists six rows.
            Assert.Equal(6, Grid(f).Rows.Count);
            Ui.Click(f, "btnMainSpecMot");
            // Only one category button stays pushed down at a time.
            Assert.True(Ui.Field<ImageButton>(f, "btnMainSpecMot").PushedDown);
            Assert.False(Ui.Field<ImageButton>(f, "btnMainCharacteristics").PushedDown);
            // The grid follows the stock list's own order exactly.
            Assert.Equal(stock.SpecificMotivations.Select(ss => ss.Key), Grid(f).Rows.Cast<DataGridViewRow>().Select(rr => (string)rr.Cells["itKey"].Value));
        }

        [Fact]
        public void SelectingAnItemShowsItsDescription()
        {
            Form1 f = Start();
            Select(f, "btnMainWeapons", "KNUCKLES");
            Assert.Equal("[H3]Brass Knuckles[h3]\r\nA brawling weapon.", Ui.Field<TextBox>(f, "txtDescription").Text);
        }

        [Fact]
        public void DescriptionEditMarksBuiltInItemModifiedAndSaveKeepsItOverARestart()
        {
            Form1 f = Start();
            Select(f, "btnMainTalents", "GRIT");
            // Save stays disabled until something changes; typing a new description marks the
            // stock GRIT "Modified" and enables it.
            Assert.False(Ui.Field<ImageButton>(f, "btnSave").Enabled);
            Ui.Field<TextBox>(f, "txtDescription").Text = "[H3]Grit[h3]\r\nMore grit.";
            Assert.Equal("Modified", Cell(f, "GRIT", "itCustom"));
            Assert.True(Ui.Field<ImageButton>(f, "btnSave").Enabled);

            Ui.Click(f, "btnSave");
            Assert.False(Ui.Field<ImageButton>(f, "btnSave").Enabled);
            // Saving base custom data writes DataCustom\Talents.xml and disables Save again.
            Assert.True(File.Exists(Path.Combine(custom, "Talents.xml")));

            // A new window loads from disk, so the "Modified" state and the text must have been
            // saved.
            Form1 again = Start();
            Select(again, "btnMainTalents", "GRIT");
            Assert.Equal("Modified", Cell(again, "GRIT", "itCustom"));
            Assert.Equal("[H3]Grit[h3]\r\nMore grit.", Ui.Field<TextBox>(again, "txtDescription").Text);
        }
        [Fact]
        public void DescriptionEditOfASavedCustomItemIsSaved()
        {
            SaveCustom("", cc => cc.SpecificMotivations.Add(new SpecificMotivation { Key = "USERSPEC1", Name = "Revenge", Custom = DataItem.CustomType.Custom }));
            Form1 f = Start();
            Select(f, "btnMainSpecMot", "USERSPEC1");
            // Description edits of custom items are saved as well, as the second window shows.
            Ui.Field<TextBox>(f, "txtDescription").Text = "Get even.";
            Ui.Click(f, "btnSave");

            Form1 again = Start();
            Select(again, "btnMainSpecMot", "USERSPEC1");
            Assert.Equal("Get even.", Ui.Field<TextBox>(again, "txtDescription").Text);
        }

        [Fact]
        public void AddModifyAndCopyGoThroughTheCategoryEditor()
        {
            Form1 f = Start();
            Ui.Click(f, "btnMainObligations");
            Ui.On<frmAddObligation>(ff =>
            {
                // A new obligation is offered the first user key, USEROBLIG1; the copy below gets
                // USEROBLIG2.
                Assert.Equal("USEROBLIG1", Ui.Field<TextBox>(ff, "txtKey").Text);
                Ui.Field<TextBox>(ff, "txtName").Text = "Smuggling Debt";
                Ui.Click(ff, "btnAdd");
            });
            Press(f, "btnAdd");
            Assert.Equal("Added", Cell(f, "USEROBLIG1", "itCustom"));
            Assert.Equal("Smuggling Debt", Cell(f, "USEROBLIG1", "itName"));
            Assert.True(Ui.Field<ImageButton>(f, "btnSave").Enabled);

            Select(f, "btnMainObligations", "DEBT");
            Ui.On<frmAddObligation>(ff =>
            {
                Ui.Field<TextBox>(ff, "txtName").Text = "Old Debt";
                Ui.Click(ff, "btnAdd");
            });
            // Editing a stock item through its editor marks it "Extension", where editing only its
            // description in the main window gives "Modified".
            Press(f, "btnModify");
            Assert.Equal("Old Debt", Cell(f, "DEBT", "itName"));
            Assert.Equal("Extension", Cell(f, "DEBT", "itCustom"));

            Select(f, "btnMainObligations", "BOUNTY");
            Ui.On<frmAddObligation>(ff =>
            {
                // Copy opens the editor with "Copy of " before the name and the next free user
                // key.
                Assert.Equal("Copy of Bounty", Ui.Field<TextBox>(ff, "txtName").Text);
                Assert.Equal("USEROBLIG2", Ui.Field<TextBox>(ff, "txtKey").Text);
                Ui.Click(ff, "btnAdd");
            });
            Press(f, "btnCopy");
            Assert.Equal("Copy of Bounty", Cell(f, "USEROBLIG2", "itName"));
            // The copy leaves the stock BOUNTY unchanged.
            Assert.Equal("Bounty", Cell(f, "BOUNTY", "itName"));
        }

        [Fact]
        public void CustomItemIsRemovedOnlyWhenNothingReferencesIt()
        {
            SaveCustom("", cc =>
            {
                cc.Skills.Add(new Skill { Key = "USERSKILL1", Name = "Slicing", Custom = DataItem.CustomType.Custom });
                cc.Skills.Add(new Skill { Key = "USERSKILL2", Name = "Juggling", Custom = DataItem.CustomType.Custom });
                Career career = new Career { Key = "USERCAREER1", Name = "Slicer", Custom = DataItem.CustomType.Custom };
                career.CareerSkills.Add("USERSKILL1");
                cc.Careers.Add(career);
            });
            Form1 f = Start();
            Select(f, "btnMainSkills", "USERSKILL1");
            // Answers are used in order: Yes confirms the removal, then OK closes the "Can't
            // Remove Skill" box, since the career USERCAREER1 lists USERSKILL1, and the row stays.
            Ui.Answer(DialogResult.Yes);
            Ui.Answer(DialogResult.OK);
            Press(f, "btnRemove");
            Assert.Equal("Can't Remove Skill", Ui.LastMessage);
            Assert.NotNull(Row(f, "USERSKILL1"));

            Select(f, "btnMainSkills", "USERSKILL2");
            // Nothing refers to USERSKILL2, so one Yes removes its row; the removal is not saved
            // yet, so Save is enabled.
            Ui.Answer(DialogResult.Yes);
            Press(f, "btnRemove");
            Assert.Null(Row(f, "USERSKILL2"));
            Assert.True(Ui.Field<ImageButton>(f, "btnSave").Enabled);
        }

        [Fact]
        public void RemovingAChangedBuiltInItemRevertsIt()
        {
            SaveCustom("", cc =>
            {
                // A saved Extension of MEDPAC under a new name; removing it brings back the stock
                // name and the "Default" state instead of deleting the row.
                Gear medpac = (Gear)new CharData(CharData.LoadBehavior.LoadNoCustom).Gear.FindByKey("MEDPAC").Clone();
                medpac.Name = "Better Medpac";
                medpac.Custom = DataItem.CustomType.Extension;
                cc.Gear.Add(medpac);
            });
            Form1 f = Start();
            Select(f, "btnMainGear", "MEDPAC");
            Assert.Equal("Better Medpac", Cell(f, "MEDPAC", "itName"));
            Ui.Answer(DialogResult.Yes);
            Press(f, "btnRemove");
            Assert.Equal("Medpac", Cell(f, "MEDPAC", "itName"));
            Assert.Equal("Default", Cell(f, "MEDPAC", "itCustom"));
        }

        [Fact]
        public void ResetShowsTheDataWithoutTheUnsavedEdits()
        {
            Form1 f = Start();
            Select(f, "btnMainTalents", "TOUGH");
            string before = Ui.Field<TextBox>(f, "txtDescription").Text;
            Ui.Field<TextBox>(f, "txtDescription").Text = "Changed";
            // Reset asks before discarding; the Yes lets it reload, and the description shows the
            // text from before the edit.
            Ui.Answer(DialogResult.Yes);
            Press(f, "btnReset");
            Assert.Equal(before, Ui.Field<TextBox>(f, "txtDescription").Text);
        }

        [Fact]
        public void NewDataSetIsMadeFromTheNameGivenAndAnEmptyNameMakesNone()
        {
            Form1 f = Start();
            // OK is clicked with the text box still empty, so GetValue returns "" and no set is
            // made.
            Ui.On<frmGetValue>(ff => Ui.Click(ff, "btnOK"));
            Press(f, "btnDSNew");
            // Either DataCustom does not exist yet or it holds no set folders.
            Assert.False(Directory.Exists(custom) && Directory.GetDirectories(custom).Length > 0);

            Ui.On<frmGetValue>(ff =>
            {
                Ui.Field<TextBox>(ff, "txtValue").Text = "Homebrew";
                Ui.Click(ff, "btnOK");
            });
            Press(f, "btnDSNew");
            Assert.True(Directory.Exists(Path.Combine(custom, "DataSet_Homebrew")));
            // The new set gets a DataSet_Homebrew folder and becomes the selected entry, whose
            // SelectedValue is the plain name.
            Assert.Equal("Homebrew", Ui.Field<ComboBox>(f, "cmbDataSet").SelectedValue);
        }

        [Fact]
        public void SwitchingDataSetWithUnsavedChangesAsksFirst()
        {
            // An empty set saved as "Other" gives cmbDataSet a second entry at index 1.
            SaveCustom("Other", cc => { });
            Form1 f = Start();
            Select(f, "btnMainTalents", "TOUGH");
            Ui.Field<TextBox>(f, "txtDescription").Text = "Changed";
            // The index is changed inside Ui.Run because the change raises the "Data has Changed"
            // prompt; Cancel keeps index 0 and the unsaved edit, so Save stays enabled.
            Ui.Answer(DialogResult.Cancel);
            Ui.Run(() => Ui.Field<ComboBox>(f, "cmbDataSet").SelectedIndex = 1);
            Assert.Equal("Data has Changed", Ui.LastMessage);
            Assert.Equal(0, Ui.Field<ComboBox>(f, "cmbDataSet").SelectedIndex);
            Assert.True(Ui.Field<ImageButton>(f, "btnSave").Enabled);
        }

        [Fact]
        public void RemoveDataSetDeletesItsFolder()
        {
            SaveCustom("Old", cc => cc.Hooks.Add(new Hook { Key = "USERHOOK1", Name = "Rival", Custom = DataItem.CustomType.Custom }));
            Form1 f = Start();
            // Selects the set "Old"; the Yes queued next confirms its removal, which leaves the
            // list with one entry.
            Ui.Field<ComboBox>(f, "cmbDataSet").SelectedIndex = 1;
            Ui.Answer(DialogResult.Yes);
            Press(f, "btnDSRemove");
            Assert.False(Directory.Exists(Path.Combine(custom, "DataSet_Old")));
            Assert.Single(Ui.Field<ComboBox>(f, "cmbDataSet").Items);
        }

        [Fact]
        public void ImportAsksOnlyBeforeReplacingASetThatExistsNowAndExportWritesTheSet()
        {
            SaveCustom("Homebrew", cc => cc.Hooks.Add(new Hook { Key = "USERHOOK1", Name = "Rival", Custom = DataItem.CustomType.Custom }));
            string zip = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".zip");
            using (Ionic.Zip.ZipFile archive = new Ionic.Zip.ZipFile())
            {
                // The archive's top folder is DataSet_Homebrew; the folder is then deleted, so the
                // set exists only in the zip.
                archive.AddDirectory(Path.Combine(custom, "DataSet_Homebrew"), "DataSet_Homebrew");
                archive.Save(zip);
            }
            Directory.Delete(Path.Combine(custom, "DataSet_Homebrew"), true);
            Form1 f = Start();

            // A set made in this session is asked about before it is replaced.
            Ui.On<frmGetValue>(ff =>
            {
                Ui.Field<TextBox>(ff, "txtValue").Text = "Homebrew";
                Ui.Click(ff, "btnOK");
            });
            Press(f, "btnDSNew");
            // Ui.File queues the path that the next file dialog returns.
            Ui.File(zip);
            // The Homebrew set made just above is asked about first, and No leaves it in place.
            Ui.Answer(DialogResult.No);
            Press(f, "btnDSImport");
            Assert.Equal("Replace Existing Data Set", Ui.LastMessage);

            // Once it is removed in this session, its archive is imported with no question.
            Ui.Answer(DialogResult.Yes);
            Press(f, "btnDSRemove");
            Ui.File(zip);
            // With the set removed in this session, there is no question, and OK closes the
            // "Extraction Succeeded" box; Hooks.xml lands under DataSet_Homebrew.
            Ui.Answer(DialogResult.OK);
            Press(f, "btnDSImport");
            Assert.Equal("Extraction Succeeded", Ui.LastMessage);
            Assert.True(File.Exists(Path.Combine(custom, "DataSet_Homebrew", "Hooks.xml")));

            File.Delete(zip);
            // Index 1 is the imported Homebrew; exporting to the deleted zip's path must create
            // the file again.
            Ui.Field<ComboBox>(f, "cmbDataSet").SelectedIndex = 1;
            Ui.File(zip);
            Press(f, "btnDSExport");
            Assert.True(File.Exists(zip));

            // An archive with no DataSet_ folder is refused as "Not a Data Set".
            using (Ionic.Zip.ZipFile other = new Ionic.Zip.ZipFile())
            {
                other.AddEntry("readme.txt", "not a data set");
                other.Save(zip);
            }
            Ui.File(zip);
            Ui.Answer(DialogResult.OK);
            Press(f, "btnDSImport");
            Assert.Equal("Not a Data Set", Ui.LastMessage);
            File.Delete(zip);
        }

        [Fact]
        public void AllDataSetsViewSelectsAndCopiesOrMovesCheckedItemsToTheCurrentSet()
        {
            // Set A is empty and set B holds two hooks; index 1 makes A current, as the copied
            // row's itDS value below confirms.
            SaveCustom("A", cc => { });
            SaveCustom("B", cc =>
            {
                cc.Hooks.Add(new Hook { Key = "USERHOOK1", Name = "Rival", Custom = DataItem.CustomType.Custom });
                cc.Hooks.Add(new Hook { Key = "USERHOOK2", Name = "Debtor", Custom = DataItem.CustomType.Custom });
            });
            Form1 f = Start();
            Ui.Field<ComboBox>(f, "cmbDataSet").SelectedIndex = 1;
            // With chkDSAll on, the hooks list shows custom items from every set, and the stock
            // CRIMINAL is not listed.
            Ui.Field<CheckBox>(f, "chkDSAll").Checked = true;
            Ui.Click(f, "btnMainHooks");
            Assert.Null(Row(f, "CRIMINAL"));
            Ui.Click(f, "btnAll");
            // btnAll ticks the itSel cell of every row, and btnNone clears them again.
            Assert.True((bool)Row(f, "USERHOOK1").Cells["itSel"].Value && (bool)Row(f, "USERHOOK2").Cells["itSel"].Value);
            Ui.Click(f, "btnNone");
            Assert.False((bool)Row(f, "USERHOOK1").Cells["itSel"].Value);

            Row(f, "USERHOOK2").Cells["itSel"].Value = true;
            // Copy puts the ticked hook into the current set A without saving, which enables Save.
            Ui.Click(f, "btnCurrentCopy");
            Assert.Equal("A", Cell(f, "USERHOOK2", "itDS"));
            Assert.True(Ui.Field<ImageButton>(f, "btnSave").Enabled);

            Row(f, "USERHOOK1").Cells["itSel"].Value = true;
            Ui.Answer(DialogResult.Yes);
            // Moving asks first; after the Yes, both sets are written to disk, which the fresh
            // stores below read.
            Press(f, "btnCurrentMove");
            // Form1 may have changed the current directory, so it is set to the program folder,
            // where the set names resolve to DataCustom.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Assert.NotNull(new CharData(CharData.LoadBehavior.LoadCustomOnly, "A").Hooks.FindByKey("USERHOOK1"));
            Assert.Null(new CharData(CharData.LoadBehavior.LoadCustomOnly, "B").Hooks.FindByKey("USERHOOK1"));
        }

        [Fact]
        public void BackupIsRestoredAfterCustomDataIsLost()
        {
            // Custom data is seeded in the base set and in a named set, so the backup must carry
            // both.
            SaveCustom("", cc => cc.Hooks.Add(new Hook { Key = "USERHOOK1", Name = "Rival", Custom = DataItem.CustomType.Custom }));
            SaveCustom("Set", cc => cc.Talents.Add(new Talent { Key = "USERTALENT1", Name = "Lucky", Custom = DataItem.CustomType.Custom }));
            string zip = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".zip");
            Form1 f = Start();
            Ui.File(zip);
            Ui.Answer(DialogResult.OK);
            Press(f, "btnBackup");
            Assert.Equal("Backup Complete", Ui.LastMessage);

            // All custom data is lost before the restore.
            Directory.Delete(custom, true);
            Ui.File(zip);
            // Yes confirms the restore and OK closes the "Restore Complete" box.
            Ui.Answer(DialogResult.Yes);
            Ui.Answer(DialogResult.OK);
            Press(f, "btnRestore");
            Assert.Equal("Restore Complete", Ui.LastMessage);
            Assert.True(File.Exists(Path.Combine(custom, "DataSet_Set", "Talents.xml")));
            // The list holds the base entry and "Set" again, and the base custom hook is back.
            Assert.Equal(2, Ui.Field<ComboBox>(f, "cmbDataSet").Items.Count);
            Ui.Click(f, "btnMainHooks");
            Assert.NotNull(Row(f, "USERHOOK1"));
            File.Delete(zip);
        }

        [Fact]
        public void ConvertRewritesCustomDataInTheCurrentFormat()
        {
            SaveCustom("", cc => cc.Talents.Add(new Talent { Key = "USERTALENT1", Name = "Lucky", Custom = DataItem.CustomType.Custom }));
            string file = Path.Combine(custom, "Talents.xml");
            // Talents.xml is overwritten with XML that has no Source element; after conversion the
            // file holds an empty "<Source />".
            File.WriteAllText(file, "<ArrayOfTalent><Talent><Key>USERTALENT1</Key><Name>Lucky</Name><Custom>Custom</Custom></Talent></ArrayOfTalent>");
            Form1 f = Start();
            // The frmConvert step starts the conversion, and the queued OK closes the "Conversion
            // Complete" box.
            Ui.On<frmConvert>(ff => Ui.Click(ff, "btnConvert"));
            Ui.Answer(DialogResult.OK);
            Press(f, "btnConvert");
            Assert.Equal("Conversion Complete", Ui.LastMessage);
            Assert.Contains("<Source />", File.ReadAllText(file));
        }

        [Fact]
        public void WindowBoundsAreKeptAcrossARestart()
        {
            // The window saves to the user's own settings, which are put back afterwards.
            ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(Form1).Assembly.GetType("SWCharGen.Properties.Settings").GetProperty("Default").GetValue(null);
            // Reloading first captures the stored values rather than in-memory ones, so the
            // finally block can put them back.
            settings.Reload();
            object location = settings["MainFormLocation"];
            object size = settings["MainFormSize"];
            try
            {
                Form1 f = Start();
                f.Location = new System.Drawing.Point(30, 20);
                f.Size = new System.Drawing.Size(1210, 770);
                // DoEvents lets the move and resize be processed before Close, and the next window
                // must open with these bounds.
                Application.DoEvents();
                f.Close();

                Form1 again = Start();
                Assert.Equal(new System.Drawing.Point(30, 20), again.Location);
                Assert.Equal(new System.Drawing.Size(1210, 770), again.Size);
            }
            finally
            {
                // Saving the captured values puts the user's own window bounds back even when an
                // assert fails.
                settings["MainFormLocation"] = location;
                settings["MainFormSize"] = size;
                settings.Save();
            }
        }
    }
}
