using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SWCharGenCtlLib;

namespace SWCharGen
{
    /// <summary>
    /// Edits a species, or a subspecies when opened from another species editor. The choices and
    /// options are edited in two grids, and the skill and talent grids show the modifiers either of
    /// the species itself or of the selected option. Existing choices, options and subspecies keep
    /// their keys; new choices and options are returned with empty keys, which the main window's
    /// CreateSpeciesOptionKeys fills in when it stores the species.
    /// </summary>
    public partial class frmAddSpecies : frmAddTalent
    {
        bool filling;

        // Working copies, never the caller's objects: shownChoice is the choice whose options
        // dvgOptions shows, speciesMods holds the species' own modifiers, and shownMods is the
        // option, or speciesMods, whose skills and talents the checked grids show.
        OptionChoice shownChoice;
        Option shownMods;
        Option speciesMods;

        public frmAddSpecies()
        {
            InitializeComponent();
            dvgSkills.CurrentCellDirtyStateChanged += new EventHandler(frmAddCareer.CommitCell);
            dvgTalents.CurrentCellDirtyStateChanged += new EventHandler(frmAddCareer.CommitCell);
        }

        /// <summary>
        /// Shows the form modally and returns a new Species (a SubSpecies when subSpecies is set)
        /// built from the fields, or null if the user cancelled. The existing species is never
        /// changed: the grids edit a deep copy of it.
        /// </summary>
        public Species GetSpecies(CharData myData, IWin32Window parent, string newKey = "", Species existingSpecies = null, bool subSpecies = false)
        {
            lblName.Text = subSpecies ? "SUBSPECIES NAME:" : "SPECIES NAME:";
            lblKey.Text = subSpecies ? "SUBSPECIES KEY:" : "SPECIES KEY:";
            pnlSubSpecies.Visible = !subSpecies;

            Species work = existingSpecies == null ? new Species() : (Species)existingSpecies.Clone();
            speciesMods = new Option { SkillModifiers = work.SkillModifiers, TalentModifiers = work.TalentModifiers };
            shownChoice = null;
            shownMods = null;

            filling = true;
            frmAddCareer.FillChecks(dvgSkills, myData.Skills, new List<string>());
            frmAddCareer.FillChecks(dvgTalents, myData.Talents, new List<string>());
            dvgChoices.Rows.Clear();
            foreach (OptionChoice oc in work.OptionChoices)
            {
                dvgChoices.Rows[dvgChoices.Rows.Add(oc.Name)].Tag = oc;
            }
            dvgSubSpecies.Rows.Clear();
            foreach (SubSpecies sub in work.SubSpeciesList)
            {
                dvgSubSpecies.Rows[dvgSubSpecies.Rows.Add(sub.Name)].Tag = sub;
            }
            rbSpecies.Checked = true;
            filling = false;
            ShowOptions();

            Species sp = subSpecies ? GetItem(myData, parent, newKey, existingSpecies as SubSpecies, "Subspecies", 3) : GetItem(myData, parent, newKey, existingSpecies, "Species", 3);

            if (sp != null)
            {
                dvgChoices.EndEdit();
                dvgOptions.EndEdit();
                StoreOptions();
                StoreMods();

                sp.SkillModifiers = speciesMods.SkillModifiers;
                sp.TalentModifiers = speciesMods.TalentModifiers;
                sp.OptionChoices = dvgChoices.Rows.Cast<DataGridViewRow>().Where(rr => !rr.IsNewRow).Select(ChoiceOf).ToList();
                sp.SubSpeciesList = dvgSubSpecies.Rows.Cast<DataGridViewRow>().Select(rr => (SubSpecies)rr.Tag).ToList();
            }
            return sp;
        }

        /// <summary>
        /// The choice of a row of dvgChoices, made for a row the user has added, named from its cell.
        /// </summary>
        private OptionChoice ChoiceOf(DataGridViewRow row)
        {
            OptionChoice oc = row.Tag as OptionChoice ?? new OptionChoice();
            row.Tag = oc;
            oc.Name = Convert.ToString(row.Cells[0].Value);
            return oc;
        }

        /// <summary>
        /// The option of a row of dvgOptions, made for a row the user has added, named from its cell.
        /// </summary>
        private Option OptionOf(DataGridViewRow row)
        {
            Option op = row.Tag as Option ?? new Option();
            row.Tag = op;
            op.Name = Convert.ToString(row.Cells[0].Value);
            return op;
        }

        /// <summary>
        /// Keeps the options shown so far in their choice, then shows the options of the current
        /// choice row (none for the empty last row) and the modifiers that go with them.
        /// </summary>
        private void ShowOptions()
        {
            StoreOptions();
            DataGridViewRow row = dvgChoices.CurrentRow;
            shownChoice = row == null || row.IsNewRow ? null : ChoiceOf(row);

            filling = true;
            dvgOptions.Rows.Clear();
            if (shownChoice != null)
            {
                foreach (Option op in shownChoice.Options)
                {
                    dvgOptions.Rows[dvgOptions.Rows.Add(op.Name)].Tag = op;
                }
            }
            filling = false;
            dvgOptions.Enabled = shownChoice != null;
            ShowMods();
        }

        private void StoreOptions()
        {
            if (shownChoice != null)
                shownChoice.Options = dvgOptions.Rows.Cast<DataGridViewRow>().Where(rr => !rr.IsNewRow).Select(OptionOf).ToList();
        }

        /// <summary>
        /// Keeps the checks shown so far in their species or option, then checks the skills and
        /// talents of the species or of the current option row, as the radio buttons say.
        /// </summary>
        private void ShowMods()
        {
            StoreMods();
            DataGridViewRow row = dvgOptions.CurrentRow;
            if (rbSpecies.Checked)
                shownMods = speciesMods;
            else
                shownMods = shownChoice == null || row == null || row.IsNewRow ? null : OptionOf(row);

            rbOption.Text = shownMods == null || shownMods == speciesMods ? "the selected option" : "option \"" + shownMods.Name + "\"";
            frmAddCareer.SetChecks(dvgSkills, shownMods == null ? new List<string>() : shownMods.SkillModifiers.Select(mm => mm.Key).ToList());
            frmAddCareer.SetChecks(dvgTalents, shownMods == null ? new List<string>() : shownMods.TalentModifiers.Select(mm => mm.Key).ToList());
            dvgSkills.Enabled = shownMods != null;
            dvgTalents.Enabled = shownMods != null;
        }

        private void StoreMods()
        {
            if (shownMods != null)
            {
                shownMods.SkillModifiers = frmAddCareer.CheckedKeys(dvgSkills).Select(kk => new SkillModifier { Key = kk }).ToList();
                shownMods.TalentModifiers = frmAddCareer.CheckedKeys(dvgTalents).Select(kk => new TalentModifier { Key = kk }).ToList();
            }
        }

        private void dvgChoices_Changed(object sender, EventArgs e)
        {
            if (!filling)
                ShowOptions();
        }

        private void dvgOptions_Changed(object sender, EventArgs e)
        {
            if (!filling)
                ShowMods();
        }

        private void dvgOptions_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on an option is taken as the wish to edit its skills and talents.
            rbOption.Checked = true;
        }

        private void rbSpecies_CheckedChanged(object sender, EventArgs e)
        {
            if (!filling)
                ShowMods();
        }

        /// <summary>
        /// Opens a second species editor, for subspecies, on the subspecies of row, or on a new one
        /// when row is null, and puts what it returns in the list. A new subspecies is offered the
        /// key form that Form1's CreateSpeciesOptionKeys uses; that method sets the subspecies keys
        /// when the species is stored.
        /// </summary>
        private void EditSubSpecies(DataGridViewRow row)
        {
            using (frmAddSpecies f = new frmAddSpecies())
            {
                Skins.SetControlColor(f);
                string key = row == null ? txtKey.Text + "SUB" + (dvgSubSpecies.Rows.Count + 1).ToString() : "";
                Species sub = f.GetSpecies(myData, this, key, row == null ? null : (SubSpecies)row.Tag, true);
                if (sub != null)
                {
                    if (row == null)
                        row = dvgSubSpecies.Rows[dvgSubSpecies.Rows.Add()];
                    row.Cells[0].Value = sub.Name;
                    row.Tag = sub;
                }
            }
        }

        private void btnNewSub_Click(object sender, EventArgs e)
        {
            EditSubSpecies(null);
        }

        private void btnEditSub_Click(object sender, EventArgs e)
        {
            if (dvgSubSpecies.CurrentRow != null)
                EditSubSpecies(dvgSubSpecies.CurrentRow);
        }

        private void btnRemoveSub_Click(object sender, EventArgs e)
        {
            if (dvgSubSpecies.CurrentRow != null)
                dvgSubSpecies.Rows.Remove(dvgSubSpecies.CurrentRow);
        }
    }
}
