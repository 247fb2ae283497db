/*
 * Partial Form1 code that keeps the item grid, its action buttons and the per-category change
 * flags in step with whichever main category button is pushed down. A click on a category button
 * pushes that button down, releases the rest and calls NewTable. NewTable fills dvgItems from the
 * shown list, keeps the custom list in the grid's Tag, restores the sort and the selected item,
 * and ends with CheckButtons. Selecting a row loads the matching item's description into the text
 * box and preview. SetDirty, RevertDataSet and ClearDataSet act on the CustData collections, and
 * CreateUniqueKey builds numbered USER keys for new items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;


using SWCharGen;

namespace SWCharGen
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sets the Dirty flag on the CustData collection that belongs to the current category
        /// button. The designer button name is the only link between a button and its collection,
        /// so each case string must match a name exactly. A renamed button falls through to default
        /// and no flag is set.
        /// </summary>
        private void SetDirty(bool flag)
        {
            ImageButton button = GetCurrentButton();
            // With no current button, no collection is touched.
            if (button == null)
            {
                return;
            }
            // Keep these cases in step with MainButtonClick and CheckButtons whenever a category
            // is added, since all three switch or list on the same button set.
            switch (button.Name)
            {
                case "btnMainArmor":
                    CustData.Armor.Dirty = flag;
                    break;
                case "btnMainAttach":
                    CustData.ItemAttachments.Dirty = flag;
                    break;
                case "btnMainCareers":
                    CustData.Careers.Dirty = flag;
                    break;
                case "btnMainCharacteristics":
                    CustData.Characteristics.Dirty = flag;
                    break;
                case "btnMainClasses":
                    CustData.Classes.Dirty = flag;
                    break;
                case "btnMainForceAbilities":
                    CustData.ForceAbilities.Dirty = flag;
                    break;
                case "btnMainForcePowers":
                    CustData.ForcePowers.Dirty = flag;
                    break;
                case "btnMainGear":
                    CustData.Gear.Dirty = flag;
                    break;
                case "btnMainHooks":
                    CustData.Hooks.Dirty = flag;
                    break;
                case "btnMainAttitudes":
                    CustData.Attitudes.Dirty = flag;
                    break;
                case "btnMainMotivations":
                    CustData.Motivations.Dirty = flag;
                    break;
                case "btnMainSpecMot":
                    CustData.SpecificMotivations.Dirty = flag;
                    break;
                case "btnMainObligations":
                    CustData.Obligations.Dirty = flag;
                    break;
                case "btnMainDuty":
                    CustData.Duties.Dirty = flag;
                    break;
                case "btnMainSkills":
                    CustData.Skills.Dirty = flag;
                    break;
                case "btnMainSpecializations":
                    CustData.Specializations.Dirty = flag;
                    break;
                case "btnMainSpecies":
                    CustData.Species.Dirty = flag;
                    break;
                case "btnMainTalents":
                    CustData.Talents.Dirty = flag;
                    break;
                case "btnMainWeapons":
                    CustData.Weapons.Dirty = flag;
                    break;
                case "btnMainVehicles":
                    CustData.Vehicles.Dirty = flag;
                    break;
                case "btnMainAction":
                    CustData.VehActions.Dirty = flag;
                    break;
                case "btnMainPositions":
                    CustData.VehPositions.Dirty = flag;
                    break;
                case "btnMainSigAb":
                    CustData.SigAbilities.Dirty = flag;
                    break;
                case "btnMainSigAbNode":
                    CustData.SigAbilityNodes.Dirty = flag;
                    break;
                case "btnMainMorality":
                    CustData.Moralities.Dirty = flag;
                    break;
                case "btnMainBase":
                    CustData.BaseOfOperations.Dirty = flag;
                    break;
                case "btnMainBaseFoci":
                    CustData.BaseFoci.Dirty = flag;
                    break;
                case "btnMainBaseUpgrade":
                    CustData.BaseUpgrades.Dirty = flag;
                    break;
                // Unlisted names are ignored, so SetDirty never throws for an unknown button.
                default:
                    break;
            }
        }

        /// <summary>
        /// Restores a saved DataSet value on each item of the collections listed below. Each call
        /// touches only its own list, so the order of the calls does not change the result. A
        /// collection that is not listed here keeps whatever is in its Tag.
        /// </summary>
        private void RevertDataSet(CharData data)
        {
            RevertDataSetCollection(data.Armor);
            RevertDataSetCollection(data.ItemAttachments);
            RevertDataSetCollection(data.Careers);
            RevertDataSetCollection(data.Characteristics);
            RevertDataSetCollection(data.Classes);
            RevertDataSetCollection(data.ForceAbilities);
            RevertDataSetCollection(data.ForcePowers);
            RevertDataSetCollection(data.Gear);
            RevertDataSetCollection(data.Hooks);
            RevertDataSetCollection(data.Attitudes);
            RevertDataSetCollection(data.Motivations);
            RevertDataSetCollection(data.Obligations);
            RevertDataSetCollection(data.Duties);
            RevertDataSetCollection(data.Skills);
            RevertDataSetCollection(data.Specializations);
            RevertDataSetCollection(data.Species);
            RevertDataSetCollection(data.Talents);
            RevertDataSetCollection(data.Weapons);
            RevertDataSetCollection(data.Vehicles);
            RevertDataSetCollection(data.VehActions);
            RevertDataSetCollection(data.VehPositions);
            RevertDataSetCollection(data.SigAbilities);
            RevertDataSetCollection(data.SigAbilityNodes);
            RevertDataSetCollection(data.Moralities);
            RevertDataSetCollection(data.BaseOfOperations);
            RevertDataSetCollection(data.BaseFoci);
            RevertDataSetCollection(data.BaseUpgrades);
        }

        /// <summary>
        /// Tag is used as a holding slot for an earlier DataSet value. Items whose Tag is null or
        /// empty are skipped. For example, an item with DataSet "B" and Tag "A" ends with DataSet
        /// "A" and Tag "".
        /// </summary>
        private void RevertDataSetCollection(IEnumerable<DataItem> theList)
        {
            foreach (DataItem item in theList)
            {
                if (item.Tag != null && item.Tag.Length > 0)
                {
                    item.DataSet = item.Tag;
                    // Emptying Tag after the restore makes a second revert leave this item
                    // unchanged.
                    item.Tag = "";
                }
            }
        }

        /// <summary>
        /// The counterpart of RevertDataSet: it keeps the current DataSet values and discards the
        /// saved ones in Tag. After this, a RevertDataSet call restores nothing on these
        /// collections.
        /// </summary>
        private void ClearDataSet(CharData data)
        {
            ClearDataSetCollection(data.Armor);
            ClearDataSetCollection(data.ItemAttachments);
            ClearDataSetCollection(data.Careers);
            ClearDataSetCollection(data.Characteristics);
            ClearDataSetCollection(data.Classes);
            ClearDataSetCollection(data.ForceAbilities);
            ClearDataSetCollection(data.ForcePowers);
            ClearDataSetCollection(data.Gear);
            ClearDataSetCollection(data.Hooks);
            ClearDataSetCollection(data.Attitudes);
            ClearDataSetCollection(data.Motivations);
            ClearDataSetCollection(data.Obligations);
            ClearDataSetCollection(data.Duties);
            ClearDataSetCollection(data.Skills);
            ClearDataSetCollection(data.Specializations);
            ClearDataSetCollection(data.Species);
            ClearDataSetCollection(data.Talents);
            ClearDataSetCollection(data.Weapons);
            ClearDataSetCollection(data.Vehicles);
            ClearDataSetCollection(data.VehActions);
            ClearDataSetCollection(data.VehPositions);
            ClearDataSetCollection(data.SigAbilities);
            ClearDataSetCollection(data.SigAbilityNodes);
            ClearDataSetCollection(data.Moralities);
            ClearDataSetCollection(data.BaseOfOperations);
            ClearDataSetCollection(data.BaseFoci);
            ClearDataSetCollection(data.BaseUpgrades);
        }

        private void ClearDataSetCollection(IEnumerable<DataItem> theList)
        {
            foreach (DataItem item in theList)
            {
                // Only non-empty tags are rewritten, so a null Tag stays null instead of becoming
                // "".
                if (item.Tag != null && item.Tag.Length > 0)
                {
                    item.Tag = "";
                }
            }
        }

        /// <summary>
        /// Shared click handler for the buttons in layMainButtons. It walks every control in that
        /// panel: the sender is pushed down and the grid is rebuilt, and each other control is
        /// released. Those other controls are cast to ImageButton without a check, so the panel
        /// must hold only ImageButtons or the cast throws InvalidCastException.
        /// </summary>
        private void MainButtonClick(object sender, EventArgs e)
        {
            foreach (Control cont in layMainButtons.Controls)
            {
                if (cont == sender)
                {
                    // In every case the button is marked pushed down before NewTable runs, so the
                    // rebuild sees that button as already selected.
                    switch (cont.Name)
                    {
                        case "btnMainArmor":
                            btnMainArmor.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainAttach":
                            btnMainAttach.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainCareers":
                            btnMainCareers.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainCharacteristics":
                            btnMainCharacteristics.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainClasses":
                            btnMainClasses.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainForceAbilities":
                            btnMainForceAbilities.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainForcePowers":
                            btnMainForcePowers.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainGear":
                            btnMainGear.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainHooks":
                            btnMainHooks.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainAttitudes":
                            btnMainAttitudes.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainMotivations":
                            btnMainMotivations.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainSpecMot":
                            btnMainSpecMot.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainObligations":
                            btnMainObligations.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainDuty":
                            btnMainDuty.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainSkills":
                            btnMainSkills.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainSpecializations":
                            btnMainSpecializations.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainSpecies":
                            btnMainSpecies.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainTalents":
                            btnMainTalents.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainWeapons":
                            btnMainWeapons.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainVehicles":
                            btnMainVehicles.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainAction":
                            btnMainAction.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainPositions":
                            btnMainPositions.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainSigAb":
                            btnMainSigAb.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainSigAbNode":
                            btnMainSigAbNode.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainMorality":
                            btnMainMorality.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainBase":
                            btnMainBase.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainBaseFoci":
                            btnMainBaseFoci.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainBaseUpgrade":
                            btnMainBaseUpgrade.PushedDown = true;
                            NewTable();
                            break;
                            
                        // A sender whose name has no case is neither pushed down nor refreshes the
                        // grid, but the loop still releases the other buttons.
                        default:
                            break;
                    }
                    
                }
                else
                {
                    ((ImageButton)cont).PushedDown = false;
                }
            }
        }

        /// <summary>
        /// Rebuilds dvgItems for the current category. Rows come from GetCurrentList(false), and
        /// GetCurrentList(true) is kept in the grid's Tag for later lookups. The earlier sort
        /// column and direction are reapplied, and the earlier item is reselected by key. If that
        /// item is gone, the first row is selected instead.
        /// </summary>
        private void NewTable()
        {
            IEnumerable<DataItem> shownList = GetCurrentList(false);
            IEnumerable<DataItem> customList = GetCurrentList(true);

            // Detached so that clearing and refilling rows doesn't run the selection, click and
            // double-click logic against a half-built grid. They are reattached only in the branch
            // where shownList is not null.
            dvgItems.SelectionChanged -= dvgItems_SelectionChanged;
            dvgItems.DoubleClick -= dvgItems_DoubleClick;
            dvgItems.CellClick -= dvgItems_CellClick;

            // dvgItems_SelectionChanged and CheckButtons read this list back from Tag as
            // IEnumerable<DataItem>. It is stored before any rows are added, so both can rely on
            // it when they run.
            dvgItems.Tag = customList;
            DataGridViewColumn sortColumn = null;
            SortOrder sortOrder = SortOrder.None;
            DataGridViewRow selectedRow = null;
            // A pending newItem takes priority over the current selection as the row to reselect.
            // It is cleared here so that only this rebuild uses it.
            DataItem formerItem = newItem;
            newItem = null;

            // The sort state must be read before Rows.Clear, because the rows are added back
            // unsorted and the sort is reapplied at the end.
            sortColumn = dvgItems.SortedColumn;
            sortOrder = dvgItems.SortOrder;

            // Falls back to the item of the row that is selected now. Each row's Tag holds its
            // DataItem.
            if (formerItem == null && dvgItems.SelectedRows.Count > 0)
            {
                formerItem = dvgItems.SelectedRows[0].Tag as DataItem;
            }

            selectedRow = null;
            dvgItems.Rows.Clear();
            if (shownList != null)
            {
                foreach (DataItem theItem in shownList)
                {
                    // In all-data-sets mode (chkDSAll checked), only items whose Custom is not
                    // NotCustom get a row. Unchecked, every item in shownList is shown.
                    if (!chkDSAll.Checked || (chkDSAll.Checked && theItem.Custom != DataItem.CustomType.NotCustom))
                    {
                        // Rows.Add() returns the index of the new empty row, which is then filled
                        // in cell by cell.
                        DataGridViewRow tempRow = dvgItems.Rows[dvgItems.Rows.Add()];
                        string custom = "";
                        if (theItem.Custom != DataItem.CustomType.NotCustom)
                        {
                            // PadRight(4) keeps Substring from throwing on keys shorter than four
                            // characters. For example, "AB" becomes "AB  " and does not match,
                            // while "USERWEAP3", a key shaped like those CreateUniqueKey builds,
                            // gives "USER" and shows as "Added".
                            if (theItem.Key.PadRight(4).Substring(0, 4) == "USER")
                            {
                                custom = "Added";
                            }
                            else
                            {
                                // Other custom items show the enum member name of their Custom
                                // value.
                                custom = theItem.Custom.ToString();
                            }
                        }
                        // The itSel tick box starts unchecked on each rebuild, so ticks set for a
                        // copy or move do not survive a category switch or a refresh.
                        tempRow.Cells["itSel"].Value = false;
                        tempRow.Cells["itCustom"].Value = custom;
                        tempRow.Cells["itKey"].Value = theItem.Key;
                        tempRow.Cells["itDS"].Value = theItem.DataSet;
                        tempRow.Cells["itName"].Value = theItem.Name;
                        tempRow.Tag = theItem;
                        tempRow.Selected = false;
                        // The match is by Key, not by reference, so a different object with the
                        // same key still reselects its row. If several rows share the key, the
                        // last one wins.
                        if (formerItem != null && formerItem.Key == theItem.Key)
                        {
                            selectedRow = tempRow;
                        }
                    }
                }
                // The handlers are reattached before the sort and the selection below. Setting
                // Selected then raises SelectionChanged, which loads the description of the chosen
                // row.
                dvgItems.SelectionChanged += dvgItems_SelectionChanged;
                dvgItems.DoubleClick += dvgItems_DoubleClick;
                dvgItems.CellClick += dvgItems_CellClick;
                if (sortColumn != null)
                {
                    // Any SortOrder other than Ascending maps to Descending. This is only reached
                    // when SortedColumn was set.
                    dvgItems.Sort(sortColumn, sortOrder == SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
                }
                if (dvgItems.Rows.Count > 0)
                {
                    // If the earlier item was filtered out or no longer exists, the first row is
                    // used. Because the sort has already run, this is the first row in sorted
                    // order.
                    if (selectedRow == null)
                    {
                        selectedRow = dvgItems.Rows[0];
                    }
                    selectedRow.Selected = true;
                    // Scrolls so that the selected row is the top visible row.
                    dvgItems.FirstDisplayedScrollingRowIndex = selectedRow.Index;
                }
            }
            else
            {
                // With no list to show, the description is cleared and the three grid handlers
                // stay detached until a later rebuild has a list.
                txtDescription.Text = "";
            }


            // Runs in both branches, so button states always match the rebuilt grid.
            CheckButtons();
        }

        /// <summary>
        /// Toggles the tick box in column 0 by hand on each click. RowIndex &gt;= 0 excludes clicks
        /// on the header row. The value is cast to bool, so column 0 must hold a bool in every row.
        /// </summary>
        private void dvgItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 0)
            {
                dvgItems.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = !(bool)dvgItems.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            }
        }

        /// <summary>
        /// Double-clicking opens the same modify path as the button, but only while btnModify is
        /// enabled. This means it follows CheckButtons' rules, for example staying blocked on stock
        /// skills.
        /// </summary>
        private void dvgItems_DoubleClick(object sender, EventArgs e)
        {
            if (dvgItems.SelectedRows.Count > 0 && btnModify.Enabled)
            {
                this.btnModify_Click(this.btnModify, new EventArgs());
            }
        }

        /// <summary>
        /// Shows the description of the selected item. The entry with the same key in the custom
        /// list takes precedence over the row's own item. The row's item is used only when no
        /// custom entry exists.
        /// </summary>
        private void dvgItems_SelectionChanged(object sender, EventArgs e)
        {
            if (dvgItems.SelectedRows.Count > 0)
            {
                DataItem selectedItem = (DataItem)dvgItems.SelectedRows[0].Tag;

                IEnumerable<DataItem> tagList = dvgItems.Tag as IEnumerable<DataItem>;
                // This depends on NewTable having stored a list in dvgItems.Tag. A null tagList
                // would make ToList throw ArgumentNullException.
                var enumList = tagList.ToList<DataItem>();
                DataItem fullItem = enumList.Find(ii => ii.Key == selectedItem.Key);

                if (fullItem == null)
                {
                    fullItem = selectedItem;
                }

                // TextChanged is detached while the text is loaded, so the load is not handled as
                // a user edit. It is reattached straight after.
                txtDescription.TextChanged -= txtDescription_TextChanged;
                txtDescription.Text = fullItem.Description;
                txtDescription.TextChanged += txtDescription_TextChanged;
                // The preview takes the text from the box, not from fullItem, so both always show
                // the same text.
                webPreview.DisplayText = txtDescription.Text;
                CheckButtons();
            }
        }

        /// <summary>
        /// Sets which buttons are enabled from the dirty flag, the current category button, the
        /// chkDSAll mode and the selected row. It is called after each rebuild and each selection
        /// change, so it must rely only on the state they leave behind.
        /// </summary>
        private void CheckButtons()
        {
            // Save / reset
            if (dirty)
            {
                btnSave.Enabled = true;
                btnReset.Enabled = true;
            }
            else
            {
                btnSave.Enabled = false;
                btnReset.Enabled = false;
            }

            // New modify remove
            ImageButton[] buttons = {
                 btnMainArmor,
                 btnMainCareers,
                 btnMainClasses,
                 btnMainGear,
                 btnMainHooks,
                 btnMainAttitudes,
                 btnMainMotivations,
                 btnMainSpecMot,
                 btnMainObligations,
                 btnMainDuty,
                 btnMainPositions,
                 btnMainSigAb,
                 btnMainSigAbNode,
                 btnMainAttach,
                 btnMainSkills,
                 btnMainSpecializations,
                 btnMainSpecies,
                 btnMainTalents,
                 btnMainWeapons,
                 btnMainVehicles,
                 btnMainForcePowers,
                 btnMainForceAbilities,
                 btnMainAction,
                 btnMainMorality,
                 btnMainBase,
                 btnMainBaseFoci,
                 btnMainBaseUpgrade,
                };
            // A current button not in this array, such as btnMainCharacteristics, or no button at
            // all, takes the else branch. That branch disables only Modify and Add. Copy, Remove
            // and the all-mode buttons keep whatever state they had before.
            if (buttons.Contains(GetCurrentButton()))
            {
                // In all-data-sets mode no single-item editing is allowed, so Add, Modify, Copy
                // and Remove are all disabled.
                if (!chkDSAll.Checked)
                {
                    btnAdd.Enabled = true;
                    if (dvgItems.SelectedRows.Count > 0)
                    {
                        // The key comes from the itKey cell, which NewTable fills from the same
                        // DataItem held in the row's Tag.
                        string key = dvgItems.SelectedRows[0].Cells["itKey"].Value.ToString();
                        IEnumerable<DataItem> tagList = dvgItems.Tag as IEnumerable<DataItem>;
                        var enumList = tagList.ToList<DataItem>();
                        DataItem theItem = dvgItems.SelectedRows[0].Tag as DataItem;
                        btnModify.Enabled = true;
                        btnAdd.Enabled = true;
                        btnCopy.Enabled = true;

                        // Stock skills cannot be modified, but they can still be copied, because
                        // btnCopy stays enabled on this path.
                        if (GetCurrentButton() == btnMainSkills && theItem.Custom == DataItem.CustomType.NotCustom)
                        {
                            // The stock skills can't be modified
                            btnModify.Enabled = false;
                        }
                        else
                        {
                            btnModify.Enabled = true;
                            btnCopy.Enabled = true;
                        }
                        bool canRemove = false;
                        // A custom item can be removed only when its DataSet equals the form's
                        // current DataSet. For example, an item in set "X" cannot be removed while
                        // set "Y" is current.
                        if (theItem.Custom != DataItem.CustomType.NotCustom)
                        {
                            if (theItem.DataSet == DataSet)
                            {
                                canRemove = true;
                            }
                        }
                        else if (enumList != null && enumList.Find(ii => ii.Key == key) != null)
                        {
                            canRemove = true;
                        }

                        if (canRemove)
                        {
                            btnRemove.Enabled = true;
                        }
                        else
                        {
                            btnRemove.Enabled = false;
                        }
                    }
                    else
                    {
                        btnModify.Enabled = false;
                        btnCopy.Enabled = false;
                        btnRemove.Enabled = false;
                    }
                }
                else
                {
                    btnAdd.Enabled = false;
                    btnModify.Enabled = false;
                    btnCopy.Enabled = false;
                    btnRemove.Enabled = false;
                }
                // All-data-sets mode shows the tick-box column and enables bulk copy, move, select
                // all and select none. The description box is disabled because no single item is
                // being edited.
                if (chkDSAll.Checked)
                {
                    dvgItems.Columns["itSel"].Visible = true;
                    btnCurrentCopy.Enabled = true;
                    btnCurrentMove.Enabled = true;
                    btnAll.Enabled = true;
                    btnNone.Enabled = true;
                    txtDescription.Enabled = false;
                }
                else
                {
                    dvgItems.Columns["itSel"].Visible = false;
                    btnCurrentCopy.Enabled = false;
                    btnCurrentMove.Enabled = false;
                    btnAll.Enabled = false;
                    btnNone.Enabled = false;
                    txtDescription.Enabled = true;
                }
            }
            else
            {
                btnModify.Enabled = false;
                btnAdd.Enabled = false;
            }
        }

        /// <summary>
        /// Returns a key made of a per-type prefix and the smallest counter from 1 that no item in
        /// the matching CustDataAll collection already uses. For example, if Weapons hold USERWEAP1
        /// and USERWEAP2 the result is USERWEAP3. If only USERWEAP2 exists, USERWEAP1 is returned,
        /// because gaps are reused. The is-tests run in order and the first match decides the
        /// prefix.
        /// </summary>
        private string CreateUniqueKey(DataItem item)
        {
            int val = 1;

            if (item is Weapon)
            {
                // Each attempt scans the whole collection with an exact, case-sensitive string
                // compare, so the cost grows with the number of keys already taken.
                while (CustDataAll.Weapons.Find(ww => ww.Key == "USERWEAP" + val.ToString()) != null)
                {
                    val++;
                }
                return "USERWEAP" + val.ToString();
            }

            // The search covers CustDataAll rather than CustData, so a key taken in any data set
            // is treated as used.
            if (item is BaseOfOperation)
            {
                while (CustDataAll.BaseOfOperations.Find(ww => ww.Key == "USERBASE" + val.ToString()) != null)
                {
                    val++;
                }
                return "USERBASE" + val.ToString();
            }

            if (item is BaseFocus)
            {
                while (CustDataAll.BaseFoci.Find(ww => ww.Key == "USERFOCUS" + val.ToString()) != null)
                {
                    val++;
                }
                return "USERFOCUS" + val.ToString();
            }

            if (item is BaseUpgrade)
            {
                while (CustDataAll.BaseUpgrades.Find(ww => ww.Key == "USERBASEUP" + val.ToString()) != null)
                {
                    val++;
                }
                return "USERBASEUP" + val.ToString();
            }
            if (item is Vehicle)
            {
                while (CustDataAll.Vehicles.Find(ww => ww.Key == "USERVEHICLE" + val.ToString()) != null)
                {
                    val++;
                }
                return "USERVEHICLE" + val.ToString();
            }
            if (item is Armor)
            {
                while (CustDataAll.Armor.Find(ww => ww.Key == "USERARMOR" + val.ToString()) != null)
                {
                    val++;
                }
                return "USERARMOR" + val.ToString();
            }
            if (item is Species)
            {
                while (CustDataAll.Species.Find(ww => ww.Key == "USERSPECIES" + val.ToString()) != null)
                {
                    val++;
                }
                return "USERSPECIES" + val.ToString();
            }
            if (item is Obligation)
            {
                while (CustDataAll.Obligations.Find(ww => ww.Key == "USEROBLIG" + val.ToString()) != null)
                {
                    val++;
                }
                return "USEROBLIG" + val.ToString();
            }
            if (item is Duty)
            {
                while (CustDataAll.Duties.Find(ww => ww.Key == "USERDUTY" + val.ToString()) != null)
                {
                    val++;
                }
                return "USERDUTY" + val.ToString();
            }
            if (item is Skill)
            {
                while (CustDataAll.Skills.Find(ww => ww.Key == "USERSKILL" + val.ToString()) != null)
                {
                    val++;
                }
                return "USERSKILL" + val.ToString();
            }
            if (item is Class)
            {
                while (CustDataAll.Classes.Find(ww => ww.Key == "USERCLASS" + val.ToString()) != null)
                {
                    val++;
                }
                return "USERCLASS" + val.ToString();
            }
            if (item is Hook)
            {
                while (CustDataAll.Hooks.Find(ww => ww.Key == "USERHOOK" + val.ToString()) != null)
                {
                    val++;
                }
                return "USERHOOK" + val.ToString();
            }
            if (item is Attitude)
            {
                while (CustDataAll.Attitudes.Find(ww => ww.Key == "USERATTITUDE" + val.ToString()) != null)
                {
                    val++;
                }
                return "USERATTITUDE" + val.ToString();
            }
            if (item is Specialization)
            {
                while (CustDataAll.Specializations.Find(ww => ww.Key == "USERSPECIAL" + val.ToString()) != null)
                {
                    val++;
                }
                return "USERSPECIAL" + val.ToString();
            }
            if (item is Career)
            {
                while (CustDataAll.Careers.Find(ww => ww.Key == "USERCAREER" + val.ToString()) != null)
                {
                    val++;
                }
                return "USERCAREER" + val.ToString();
            }
            if (item is Talent)
            {
                while (CustDataAll.Talents.Find(ww => ww.Key == "USERTALENT" + val.ToString()) != null)
                {
                    val++;
                }
                return "USERTALENT" + val.ToString();
            }
            if (item is Motivation)
            {
                while (CustDataAll.Motivations.Find(ww => ww.Key == "USERMOT" + val.ToString()) != null)
                {
                    val++;
                }
                return "USERMOT" + val.ToString();
            }
            if (item is ForcePower)
            {
                while (CustDataAll.ForcePowers.Find(ww => ww.Key == "USERFP" + val.ToString()) != null)
                {
                    val++;
                }
                return "USERFP" + val.ToString();
            }
            if (item is ForceAbility)
            {
                while (CustDataAll.ForceAbilities.Find(ww => ww.Key == "USERFA" + val.ToString()) != null)
                {
                    val++;
                }
                return "USERFA" + val.ToString();
            }
            if (item is VehAction)
            {
                while (CustDataAll.VehActions.Find(ww => ww.Key == "USERVA" + val.ToString()) != null)
                {
                    val++;
                }
                return "USERVA" + val.ToString();
            }
            if (item is VehPosition)
            {
                while (CustDataAll.VehPositions.Find(ww => ww.Key == "USERVP" + val.ToString()) != null)
                {
                    val++;
                }
                return "USERVP" + val.ToString();
            }
            if (item is SigAbility)
            {
                while (CustDataAll.SigAbilities.Find(ww => ww.Key == "USERSIGAB" + val.ToString()) != null)
                {
                    val++;
                }
                return "USERSIGAB" + val.ToString();
            }
            if (item is SigAbilityNode)
            {
                while (CustDataAll.SigAbilityNodes.Find(ww => ww.Key == "USERSIGABNODE" + val.ToString()) != null)
                {
                    val++;
                }
                return "USERSIGABNODE" + val.ToString();
            }
            if (item is ItemAttachment)
            {
                while (CustDataAll.ItemAttachments.Find(ww => ww.Key == "USERATTACH" + val.ToString()) != null)
                {
                    val++;
                }
                return "USERATTACH" + val.ToString();
            }
            // Gear comes last, so any type that also matches one of the earlier is-tests gets that
            // earlier prefix instead.
            if (item is Gear)
            {
                while (CustDataAll.Gear.Find(ww => ww.Key == "USERGEAR" + val.ToString()) != null)
                {
                    val++;
                }
                return "USERGEAR" + val.ToString();
            }
            // An item of a type not tested above gets an empty key. Callers must check for this,
            // because nothing here stops an empty key from being stored.
            return "";
        }
    }
}
