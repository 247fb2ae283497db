/*
 * Runs a modal dialog that lets the user either pick a standard item descriptor from the character
 * data or type an ad hoc description, and returns a new ItemDescInfo built from the controls.
 * GetAttachmentMod stores its arguments in fields, wires the event handlers, preloads the controls
 * from any existing mod, shows the dialog, and reads the controls back only if Add was clicked.
 * The category checkboxes call SetMods, which rebuilds the combo list. Every control change calls
 * CheckButtons, which recomputes what is visible and enabled. The fields must be set before the
 * handlers are wired, because the handlers read them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SWCharGen.Properties;
using SWCharGenLib;

namespace SWCharGen
{
    public partial class frmAddAttachmentMod : Form
    {
        #region local variables

        private CharData myData;
        
        /// <summary>
        /// Set to false just before ShowDialog and set to true only by btnAdd_Click;
        /// GetAttachmentMod reads it afterwards to choose between building a result and returning
        /// null.
        /// </summary>
        private bool OK;

        /// <summary>
        /// The mod being edited, or a fresh blank ItemDescInfo; SetMods keeps its key in the combo
        /// even when that key is already in modList.
        /// </summary>
        private ItemDescInfo theMod;
        /// <summary>
        /// Descriptors already on the attachment; SetMods hides their keys from the combo, except
        /// theMod's key.
        /// </summary>
        private List<ItemDescInfo> modList;
        private string theType;
        private bool noQualities;

        /// <summary>
        /// Cumulative DPI scale. Each ScaleControl call multiplies into it, so factors of 1.25 and
        /// then 1.2 give 1.5.
        /// </summary>
        private SizeF currentScaleFactor = new SizeF(1.0f, 1.0f);

        #endregion

        public frmAddAttachmentMod()
        {
            InitializeComponent();
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            currentScaleFactor = new SizeF(currentScaleFactor.Width * factor.Width, currentScaleFactor.Height * factor.Height);
        }

        private int FormRealWidth()
        {
            return ClientSize.Width;
        }

        private int FormRealHeight()
        {
            return ClientSize.Height;
        }

        private void ScaleGrid(DataGridView grid)
        {
            foreach (DataGridViewColumn column in grid.Columns)
            {
                column.Width = ScaleWidth(column.Width);
            }
        }

        private int ScaleWidth(int width)
        {
            return Convert.ToInt32(width * currentScaleFactor.Width);
        }
        /// <summary>
        /// Converts a design-time pixel count to the current scale; 10 at a factor of 1.5 gives 15.
        /// Convert.ToInt32 rounds halves to even, so 12.5 becomes 12.
        /// </summary>
        private int ScaleHeight(int height)
        {
            return Convert.ToInt32(height * currentScaleFactor.Height);
        }

        /// <summary>
        /// Clamps the form to the working area of its screen. Left and Top are moved in first, so
        /// the later Right and Bottom checks are made against the moved edges, and only then is the
        /// size shrunk.
        /// </summary>
        private void ValidateFormSize()
        {
            Rectangle work = Screen.GetWorkingArea(this);

            if (Left < work.Left)
                Left = work.Left;
            if (Top < work.Top)
                Top = work.Top;
            if (Right > work.Right)
                Width = work.Right - Left;
            if (Bottom > work.Bottom)
                Height = work.Bottom - Top;
        }
    
        /// <summary>
        /// Returns null when the dialog is cancelled or closed. Otherwise it returns a new
        /// ItemDescInfo; existingMod itself is never modified.
        /// </summary>
        public ItemDescInfo GetAttachmentMod(CharData myData, IWin32Window parent, List<ItemDescInfo> existingDescInfo, string type, ItemDescInfo existingMod = null, bool noQualities = false)
        {
            this.myData = myData;
            modList = existingDescInfo;
            theMod = existingMod;
            theType = type;
            this.noQualities = noQualities;

            // Vehicle mods hide the die-modifier control and pull the bottom panel up to sit 10
            // scaled pixels under chkRanked. At scale 1, chkRanked.Bottom is 219 and panBottom.Top
            // is 370, so the form loses 151 - 10 = 141 pixels of height and the panel moves to
            // 229.
            if (type == "Vehicle")
            {
                ctlBoost.Visible = false;
                Height -= (panBottom.Top - chkRanked.Bottom) - ScaleHeight(10);
                panBottom.Top = chkRanked.Bottom + ScaleHeight(10);
            }

            ValidateFormSize();

            // The handlers are wired before the preload below, so setting the text and checkboxes
            // there already updates the preview and calls CheckButtons.
            txtDescription.TextChanged += new EventHandler(txtDescription_TextChanged);
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            cmbMods.SelectedValueChanged += new EventHandler(cmbMods_SelectedValueChanged);
            chkAll.CheckedChanged += new EventHandler(CheckMods);
            chkCharacteristics.CheckedChanged += new EventHandler(CheckMods);
            chkOther.CheckedChanged += new EventHandler(CheckMods);
            chkQualities.CheckedChanged += new EventHandler(CheckMods);
            chkSkills.CheckedChanged += new EventHandler(CheckMods);
            chkTalents.CheckedChanged += new EventHandler(CheckMods);
            chkCareer.CheckedChanged += new EventHandler(chkCareer_CheckedChanged);
            chkRanked.CheckedChanged += new EventHandler(chkRanked_CheckedChanged);
            nudCount.ValueChanged += new EventHandler(nudCount_ValueChanged);

            if (noQualities)
                chkQualities.Visible = false;

            if (existingMod != null)
            {
                txtDescription.Text = existingMod.MiscDesc;
                // SetMods must run before SetCount, because SetCount reads the combo selection
                // through GetMod to decide whether to restore chkReplace.
                SetMods(existingMod, existingDescInfo, type);
                SetCount(existingMod);
                chkCareer.Checked = existingMod.SkillIsCareer;
                chkRanked.Checked = existingMod.SkillIsRanked;
                ctlBoost.Initialize(myData, existingMod.DieModifiers);
                ctlInnateSkills1.Initialize(myData, existingMod.InnateSkills);
                btnAdd.Text = "Update";
                CheckButtons();
            }
            else
            {
                // A blank mod gives SetMods no key to keep, so the first entry in the combo is
                // selected; SetCount(null) only refreshes the buttons.
                theMod = new ItemDescInfo();
                SetCount(null);
                SetMods(theMod, existingDescInfo, type);
                ctlBoost.Initialize(myData, null);
                ctlInnateSkills1.Initialize(myData, null);
            }

            OK = false;

            ShowDialog(parent);

            if (OK)
            {
                ItemDescInfo modInfo = new ItemDescInfo();

                // A non-empty ad hoc description takes priority over the combo. Only the text and
                // the count are kept, and the replace, career and ranked boxes are ignored.
                if (txtDescription.Text.Length > 0)
                {
                    modInfo.MiscDesc = txtDescription.Text;
                    modInfo.Count = Convert.ToInt32(nudCount.Value);
                }
                else
                {
                    ItemDescriptor mod = GetMod();
                    modInfo.Key = mod.Key;
                    // Boolean mods carry no count; only non-boolean qualities carry the replace
                    // flag.
                    if (!mod.IsBoolean)
                        modInfo.Count = Convert.ToInt32(nudCount.Value);
                    if (mod.IsQuality && !mod.IsBoolean)
                        modInfo.QualReplace = chkReplace.Checked;
                    if (mod.IsSkill)
                    {
                        modInfo.SkillIsCareer = chkCareer.Checked;
                        modInfo.SkillIsRanked = chkRanked.Checked;
                    }
                    // A career skill always stores a count of 0, matching CheckButtons hiding the
                    // count when career is checked.
                    if (modInfo.SkillIsCareer)
                        modInfo.Count = 0;
                }

                // Die modifiers and innate skills are copied in both branches, ad hoc and
                // standard.
                modInfo.DieModifiers = ctlBoost.DieModifiers;
                modInfo.InnateSkills = ctlInnateSkills1.InnateSkills;

                return modInfo;
            }
            else
                return null;
        }

        #region Events

        void nudCount_ValueChanged(object sender, EventArgs e)
        {
            CheckButtons();
        }

        void chkRanked_CheckedChanged(object sender, EventArgs e)
        {
            CheckButtons();
        }

        void chkCareer_CheckedChanged(object sender, EventArgs e)
        {
            CheckButtons();
        }

        /// <summary>
        /// Keeps All exclusive with the specific filters and never leaves every box unchecked.
        /// Setting Checked here fires CheckMods again. For example, checking Skills while All is on
        /// clears All; the nested call finds Skills still checked and changes nothing more, so
        /// SetMods runs once per call.
        /// </summary>
        void CheckMods(object sender, EventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            if (chk == chkAll && chk.Checked)
            {
                chkCharacteristics.Checked = false;
                chkOther.Checked = false;
                chkQualities.Checked = false;
                chkSkills.Checked = false;
                chkTalents.Checked = false;
            }
            else if (chk == chkAll && !chk.Checked)
            {
                // Unchecking All with no specific filter checked falls back to Other.
                if (!chkCharacteristics.Checked && !chkOther.Checked && !chkQualities.Checked && !chkSkills.Checked && !chkTalents.Checked)
                {
                    chkOther.Checked = true;
                }
            }
            else if (chk != chkAll && chk.Checked)
            {
                chkAll.Checked = false;
            }
            else if (chk != chkAll && !chk.Checked)
            {
                if (!chkCharacteristics.Checked && !chkOther.Checked && !chkQualities.Checked && !chkSkills.Checked && !chkTalents.Checked)
                {
                    chkAll.Checked = true;
                }
            }

            SetMods(theMod, modList, theType);

            CheckButtons();
        }

        void cmbMods_SelectedValueChanged(object sender, EventArgs e)
        {
            CheckButtons();
        }

        #endregion Events

        #region Utility functions

        /// <summary>
        /// A count of 0 or less leaves the spinner at its current value, which is at least 1.
        /// idi.MiscDesc must not be null. The replace flag is restored only for a non-boolean
        /// quality.
        /// </summary>
        private void SetCount(ItemDescInfo idi)
        {
            if (idi != null)
            {
                if (idi.Count > 0)
                    nudCount.Value = idi.Count;
                if (idi.MiscDesc.Length == 0)
                {
                    ItemDescriptor mod = GetMod();
                    if (mod.IsQuality && !mod.IsBoolean)
                        chkReplace.Checked = idi.QualReplace;
                    else
                        chkReplace.Checked = false;
                }
            }
            CheckButtons();
        }

        /// <summary>
        /// With description text, Add is enabled whatever the combo holds, and the no-tags warning
        /// shows once the count exceeds 1. In that branch the replace, career and ranked boxes keep
        /// their previous visibility.
        /// </summary>
        private void CheckButtons()
        {
            if (txtDescription.Text.Length > 0)
            {
                lblCount.Visible = true;
                nudCount.Visible = true;
                btnAdd.Enabled = true;
                lblNoTags.Visible = nudCount.Value > 1;
            }
            else
            {
                lblCount.Visible = true;
                nudCount.Visible = true;
                lblNoTags.Visible = false;
                // With no description and no selection, Add stays disabled and the remaining
                // visibility is left as it was.
                if (cmbMods.SelectedValue == null)
                {
                    btnAdd.Enabled = false;
                    return;
                }

                btnAdd.Enabled = true;
                ItemDescriptor mod = cmbMods.SelectedValue as ItemDescriptor;

                if (mod.IsBoolean)
                {
                    lblCount.Visible = false;
                    nudCount.Visible = false;
                }

                if (mod.IsQuality && !mod.IsBoolean)
                    chkReplace.Visible = true;
                else
                    chkReplace.Visible = false;
                
                if (mod.IsSkill)
                {
                    chkCareer.Visible = true;
                    chkRanked.Visible = true;
                    chkCareer.Enabled = true;
                    chkRanked.Enabled = true;

                    if (chkCareer.Checked)
                    {
                        lblCount.Visible = false;
                        nudCount.Visible = false;
                        chkRanked.Checked = false;
                        chkRanked.Enabled = false;
                    }
                    else if (chkRanked.Checked)
                    {
                        chkCareer.Checked = false;
                        chkCareer.Enabled = false;
                    }
                }
                else
                {
                    chkCareer.Visible = false;
                    chkRanked.Visible = false;
                }
            }
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        void btnAdd_Click(object sender, EventArgs e)
        {
            OK = true;
            Close();
        }

        void txtDescription_TextChanged(object sender, EventArgs e)
        {
            webPreview.DisplayText = txtDescription.Text;
            CheckButtons();
        }

        /// <summary>
        /// Lists a descriptor only if it is not already on the attachment (or it is the mod being
        /// edited), its Type is empty or lists the given type, it passes the category filters, and
        /// it is not a quality when noQualities is set. For example, Type "Weapon,Armor" is skipped
        /// for "Vehicle".
        /// </summary>
        private void SetMods(ItemDescInfo mod, List<ItemDescInfo> existingInfo, string type)
        {
            List<ItemDescriptor> modDescList = new List<ItemDescriptor>();
            foreach (ItemDescriptor id in myData.ItemDescriptors)
            {
                if (!existingInfo.Exists(ii => ii.Key == id.Key) || mod.Key == id.Key)
                {
                    List<string> types = id.Type.Split(',').ToList<String>();
                    // The length test is needed because splitting an empty Type yields one empty
                    // entry; an empty Type matches every type.
                    if (id.Type.Length > 0 && !types.Exists(ss => ss == type))
                        continue;
                    bool shown = false;
                    if (chkAll.Checked)
                        shown = true;
                    else
                    {
                        if (chkCharacteristics.Checked && id.IsCharacteristic)
                            shown = true;
                        // Other matches descriptors that are in none of the four named categories.
                        if (chkOther.Checked && !id.IsCharacteristic && !id.IsQuality && !id.IsSkill && !id.IsTalent)
                            shown = true;
                        if (chkQualities.Checked && id.IsQuality)
                            shown = true;
                        if (chkSkills.Checked && id.IsSkill)
                            shown = true;
                        if (chkTalents.Checked && id.IsTalent)
                            shown = true;
                    }

                    if (noQualities && id.IsQuality)
                        shown = false;

                    if (shown)
                        modDescList.Add(id);
                }
            }

            cmbMods.DataSource = modDescList.OrderBy(ss => ss.Name).ToList<ItemDescriptor>();
            // Find searches the unsorted list, which holds the same objects as the sorted data
            // source. If the key was filtered out, Find returns null and the selection is cleared.
            if (mod.Key.Length > 0)
                cmbMods.SelectedItem = modDescList.Find(ii => ii.Key == mod.Key);
            else if (cmbMods.Items.Count > 0)
                cmbMods.SelectedIndex = 0;
            else
                cmbMods.SelectedItem = null;
        }

        /// <summary>
        /// Returns a blank descriptor when nothing is selected, so callers can read its flags
        /// without a null check.
        /// </summary>
        private ItemDescriptor GetMod()
        {
            if (cmbMods.SelectedIndex >= 0)
                return cmbMods.SelectedItem as ItemDescriptor;
            else
                return new ItemDescriptor();
        }

        #endregion

    }
}
