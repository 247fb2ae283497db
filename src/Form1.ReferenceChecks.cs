/*
 * Form1 code that finds and updates data items by key across the editor's four CharData stores
 * (CustData, MyData, CustDataAll, AllData) and refuses removals that other items still point to.
 * GetCollection reads which main button is pushed down and picks the matching list from any
 * CharData, so UpdateWithDataSet, ConvertAllToCurrent and the grid handlers all work on the
 * category shown at that moment. The CheckFor methods scan AllData for references to a key, list
 * every referrer in one warning box and return true when removal must be blocked. The key builders
 * give nested species and base-upgrade parts stable keys, and the save, reset and move handlers
 * keep the dirty flag in step with what is on disk.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SWCharGenLib;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace SWCharGen
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Stamps item with the current DataSet, then looks for the same Key in data's list for the
        /// current category. If found, that stored object is re-stamped and returned; otherwise a
        /// clone is added and returned. Callers copy edited fields onto the returned object, which
        /// is the one actually held by data. With no main button pushed down, GetCollection gives
        /// null and ToList throws.
        /// </summary>
        private DataItem UpdateWithDataSet(CharData data, DataItem item)
        {
            item.DataSet = DataSet;
            IEnumerable<DataItem> coll = GetCollection(data);
            // ToList copies only references, so the item found is the very object held in the
            // store and changes to it reach the store.
            var collMain = coll.ToList<DataItem>();
            DataItem matchItem = collMain.Find(aa => aa.Key == item.Key);
            if (matchItem != null)
            {
                // The previous data set name is kept in Tag only when it really changes, so
                // re-stamping an item already in this set leaves an earlier Tag alone.
                if (matchItem.DataSet != DataSet)
                {
                    matchItem.Tag = matchItem.DataSet;
                }
                matchItem.DataSet = DataSet;
            }
            else
            {
                // A clone goes in rather than the caller's object, so each store ends up holding
                // its own instance and later edits in one store do not leak into another.
                matchItem = item.Clone();
                // The list is known only as IEnumerable<DataItem>, so its public Add method is
                // looked up by name at run time and invoked with the clone.
                var method = coll.GetType().GetMethod("Add");
                method.Invoke(coll, new object[] { matchItem });
            }
            return matchItem;
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddNewItem();
        }

        /// <summary>
        /// Returns true when no item in collMain has the key, meaning the key is free, and false
        /// when it is already taken. The match is exact, case-sensitive string equality.
        /// </summary>
        private bool CheckForKey(string key, IEnumerable<DataItem> collMain, IEnumerable<DataItem> collCust)
        {
            DataItem item = collMain.ToList<DataItem>().Find(ii => ii.Key == key);
            
            if (item != null)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Collects every item in AllData that names this skill: specialization career skills,
        /// species skill modifiers and species option modifiers, weapon skill keys, career skills
        /// and vehicle action skills. Each hit adds one line to the warning text. If any hit is
        /// found, a single box lists them all, and the method returns true so the caller can stop
        /// the removal.
        /// </summary>
        private bool CheckForSkills(string key)
        {
            bool found = false;
            string list = "";
            foreach (Specialization sp in AllData.Specializations)
            {
                List<string> skills = sp.CareerSkills;
                // List.Find returns null when no string matches, so a non-null result means the
                // key is present.
                if (skills.Find(skk => skk == key) != null)
                {
                    found = true;
                    list += "  - Specialization \"" + sp.Name + "\"\r\n";
                }
            }
            foreach (Species sp in AllData.Species)
            {
                List<SkillModifier> skills = sp.SkillModifiers;
                if (skills.Find(skk => skk.Key == key) != null)
                {
                    found = true;
                    list += "  - Species \"" + sp.Name + "\"\r\n";
                }
                else
                {
                    // Options are searched only when the species itself does not list the skill,
                    // so a species gets one line for a direct hit. Without a direct hit, it gets
                    // one line for each option that uses the skill.
                    foreach (OptionChoice oc in sp.OptionChoices)
                    {
                        foreach (Option op in oc.Options)
                        {
                            List<SkillModifier> opList = op.SkillModifiers;
                            if (opList.Find(skk => skk.Key == key) != null)
                            {
                                found = true;
                                list += "  - Species \"" + sp.Name + "\" - Choice \"" + oc.Name +
                                    "\", Option \"" + op.Name + "\"\r\n";
                            }
                        }
                    }
                }
            }
            foreach (Weapon we in AllData.Weapons)
            {
                if (we.SkillKey == key)
                {
                    found = true;
                    list += "  - Weapon \"" + we.Name + "\"\r\n";
                }
            }
            foreach (Career car in AllData.Careers)
            {
                List<string> skills = car.CareerSkills;
                if (skills.Find(skk => skk == key) != null)
                {
                    found = true;
                    list += "  - Career \"" + car.Name + "\"\r\n";
                }
            }
            foreach (VehAction veh in AllData.VehActions)
            {
                List<string> skills = veh.Skills;
                if (skills.Find(skk => skk == key) != null)
                {
                    found = true;
                    list += "  - Vehicle Action \"" + veh.Name + "\"\r\n";
                }
            }

            if (found)
            {
                MessageBox.Show("You cannot remove this skill because it is being used by the following other items:\r\n\r\n"
                    + list + "\r\nYou must remove the skill reference from those items before this skill can be removed", "Can't Remove Skill",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return found;
        }
        /// <summary>
        /// Blocks removal of a morality weakness that some strength still points to through
        /// WeakKey; strengths and other types always return false. The item must be a Morality: any
        /// other type makes mor null and reading Type throws.
        /// </summary>
        private bool CheckForMorality(DataItem item)
        {
            Morality mor = item as Morality;
            bool found = false;
            if (mor.Type == Morality.MoralityType.Weakness)
            {
                // Only strengths can refer to a weakness, so the search is limited to them before
                // comparing WeakKey.
                var strList = AllData.Moralities.FindAll(mm => mm.Type == Morality.MoralityType.Strength);
                string list = "";
                foreach (Morality str in strList)
                {
                    if (str.WeakKey == item.Key)
                    {
                        found = true;
                        list += "  - Morality (Strength) \"" + str.Name + "\"\r\n";
                    }
                }
                if (found)
                {
                    MessageBox.Show("You cannot remove this morality because it is being used by the following other items:\r\n\r\n"
                        + list + "\r\nYou must remove the morality weakness reference from those items before this morality weakness can be removed", "Can't Remove Morality",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            return found;
        }
        /// <summary>
        /// Same pattern as the skill check: a vehicle action is in use while any vehicle position
        /// lists its key in Actions.
        /// </summary>
        private bool CheckForActions(string key)
        {
            bool found = false;
            string list = "";
            foreach (VehPosition vp in AllData.VehPositions)
            {
                List<string> actions = vp.Actions;
                if (actions.Find(skk => skk == key) != null)
                {
                    found = true;
                    list += "  - Vehicle Position \"" + vp.Name + "\"\r\n";
                }
            }

            if (found)
            {
                MessageBox.Show("You cannot remove this action because it is being used by the following other items:\r\n\r\n"
                    + list + "\r\nYou must remove the action reference from those items before this action can be removed", "Can't Remove Action",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return found;
        }
        /// <summary>
        /// A career is in use while any signature ability lists its key in Careers.
        /// </summary>
        private bool CheckForCareers(string key)
        {
            bool found = false;
            string list = "";
            foreach (SigAbility sp in AllData.SigAbilities)
            {
                List<string> careers = sp.Careers;
                if (careers.Find(skk => skk == key) != null)
                {
                    found = true;
                    list += "  - Signature Ability \"" + sp.Name + "\"\r\n";
                }
            }

            if (found)
            {
                MessageBox.Show("You cannot remove this career because it is being used by the following other items:\r\n\r\n"
                    + list + "\r\nYou must remove the career reference from those items before this career can be removed", "Can't Remove Career",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return found;
        }
        /// <summary>
        /// A specialization is in use while any career lists its key in Specializations.
        /// </summary>
        private bool CheckForSpecs(string key)
        {
            bool found = false;
            string list = "";
            foreach (Career sp in AllData.Careers)
            {
                List<string> specs = sp.Specializations;
                if (specs.Find(skk => skk == key) != null)
                {
                    found = true;
                    list += "  - Career \"" + sp.Name + "\"\r\n";
                }
            }

            if (found)
            {
                MessageBox.Show("You cannot remove this specialization because it is being used by the following other items:\r\n\r\n"
                    + list + "\r\nYou must remove the specialization reference from those items before this specialization can be removed", "Can't Remove Specialization",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return found;
        }
        /// <summary>
        /// A weapon is in use while any vehicle mounts it. The check runs per mount, so a vehicle
        /// carrying the weapon in two mounts is listed twice.
        /// </summary>
        private bool CheckForWeapons(string key)
        {
            bool found = false;
            string list = "";
            foreach (Vehicle sp in AllData.Vehicles)
            {
                foreach (VehicleWeapon vw in sp.VehicleWeapons)
                {
                    if (vw.WeapKey == key)
                    {
                        found = true;
                        list += "  - Vehicle \"" + sp.Name + "\"\r\n";
                    }
                }
            }

            if (found)
            {
                MessageBox.Show("You cannot remove this weapon because it is being used by the following other items:\r\n\r\n"
                    + list + "\r\nYou must remove the weapon reference from those items before this weapon can be removed", "Can't Remove Weapon",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return found;
        }
        /// <summary>
        /// A specific motivation is in use while any motivation lists it. Exists gives the same
        /// answer as Find(...) != null here.
        /// </summary>
        private bool CheckForSpecificMotivations(string key)
        {
            bool found = false;
            string list = "";
            foreach (Motivation mot in AllData.Motivations)
            {
                List<string> specMots = mot.SpecificMotivations;
                if (specMots.Exists(skk => skk == key))
                {
                    found = true;
                    list += "  - Motivation \"" + mot.Name + "\"\r\n";
                }
            }

            if (found)
            {
                MessageBox.Show("You cannot remove this specific motivation because it is being used by the following other items:\r\n\r\n"
                    + list + "\r\nYou must remove the specific motivation reference from those items before this specific motivation can be removed", "Can't Remove Specific Motivation",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return found;
        }

        /// <summary>
        /// Looks for talent references in species and their options (same rule as skills), in each
        /// specialization talent row, and in item attachment mods. Results are reported in one box
        /// and the method returns true when any are found.
        /// </summary>
        private bool CheckForTalents(string key)
        {
            bool found = false;
            string list = "";
            foreach (Species sp in AllData.Species)
            {
                List<TalentModifier> talents = sp.TalentModifiers;
                if (talents.Find(skk => skk.Key == key) != null)
                {
                    found = true;
                    list += "  - Species \"" + sp.Name + "\"\r\n";
                }
                else
                {
                    foreach (OptionChoice oc in sp.OptionChoices)
                    {
                        foreach (Option op in oc.Options)
                        {
                            List<TalentModifier> opList = op.TalentModifiers;
                            if (opList.Find(skk => skk.Key == key) != null)
                            {
                                found = true;
                                list += "  - Species \"" + sp.Name + "\" - Choice \"" + oc.Name +
                                    "\", Option \"" + op.Name + "\"\r\n";
                            }
                        }
                    }
                }
            }
            foreach (Specialization sp in AllData.Specializations)
            {
                // The test runs per talent row, so a specialization that lists the talent in three
                // rows appears three times in the warning.
                foreach (TalentRow tr in sp.TalentRows)
                {
                    List<string> talents = tr.Talents;
                    if (talents.Find(skk => skk == key) != null)
                    {
                        found = true;
                        list += "  - Specialization \"" + sp.Name + "\"\r\n";
                    }
                }
            }
            foreach (ItemAttachment ia in AllData.ItemAttachments)
            {
                // An attachment mod counts as a talent reference only when MyData also has an item
                // descriptor with that key flagged IsTalent; a plain descriptor sharing the key is
                // not reported.
                foreach (ItemDescInfo iiAdd in ia.AddedMods)
                {
                    if (iiAdd.Key == key)
                    {
                        var descs = MyData.ItemDescriptors;
                        if (descs.Find(ii => ii.Key == key && ii.IsTalent) != null)
                        {
                            found = true;
                            list += "  - Item Attachment \"" + ia.Name + "\" (Added Mod)\r\n";
                        }
                    }
                }
                foreach (ItemDescInfo iiBase in ia.BaseMods)
                {
                    if (iiBase.Key == key)
                    {
                        var descs = MyData.ItemDescriptors;
                        if (descs.Find(ii => ii.Key == key && ii.IsTalent) != null)
                        {
                            found = true;
                            list += "  - Item Attachment \"" + ia.Name + "\" (Base Mod)\r\n";
                        }
                    }
                }
            }

            if (found)
            {
                MessageBox.Show("You cannot remove this talent because it is being used by the following other items:\r\n\r\n"
                    + list + "\r\nYou must remove the talent reference from those items before this talent can be removed", "Can't Remove Talent",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return found;
        }
        /// <summary>
        /// A base focus is in use while any base of operation lists it in Foci.
        /// </summary>
        private bool CheckForBaseFoci(string key)
        {
            bool found = false;
            string list = "";
            foreach (BaseOfOperation sp in AllData.BaseOfOperations)
            {
                List<string> foci = sp.Foci;
                if (foci.Exists(skk => skk == key))
                {
                    found = true;
                    list += "  - Base of Operation \"" + sp.Name + "\"\r\n";
                }
            }

            if (found)
            {
                MessageBox.Show("You cannot remove this base focus because it is being used by the following other items:\r\n\r\n"
                    + list + "\r\nYou must remove the base focus reference from those items before this base focus can be removed", "Can't Remove Base Focus",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return found;
        }
        /// <summary>
        /// A base upgrade is in use while any base of operation lists it in AvailableUpgrades.
        /// </summary>
        private bool CheckForBaseUpgrades(string key)
        {
            bool found = false;
            string list = "";
            foreach (BaseOfOperation sp in AllData.BaseOfOperations)
            {
                List<string> upgrades = sp.AvailableUpgrades;
                if (upgrades.Exists(skk => skk == key))
                {
                    found = true;
                    list += "  - Base of Operation \"" + sp.Name + "\"\r\n";
                }
            }

            if (found)
            {
                MessageBox.Show("You cannot remove this base upgrade because it is being used by the following other items:\r\n\r\n"
                    + list + "\r\nYou must remove the base upgrade reference from those items before this base upgrade can be removed", "Can't Remove Base Upgrade",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return found;
        }
        /// <summary>
        /// A signature ability node is in use while any row of any signature ability lists it. One
        /// line is added per matching row, so repeats are possible.
        /// </summary>
        private bool CheckForSigAbilityNodes(string key)
        {
            bool found = false;
            string list = "";
            foreach (SigAbility sp in AllData.SigAbilities)
            {
                foreach (AbilityRow ab in sp.AbilityRows)
                {
                    List<string> nodeList = ab.Abilities;
                    if (nodeList.Find(skk => skk == key) != null)
                    {
                        found = true;
                        list += "  - Signature Ability \"" + sp.Name + "\"\r\n";
                    }
                }
            }

            if (found)
            {
                MessageBox.Show("You cannot remove this signature ability node because it is being used by the following other items:\r\n\r\n"
                    + list + "\r\nYou must remove the signature ability node reference from those items before this signature ability node can be removed", "Can't Remove Signature Ability Node",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return found;
        }
        /// <summary>
        /// A force ability is in use while any row of any force power lists it. One line is added
        /// per matching row.
        /// </summary>
        private bool CheckForForceAbilities(string key)
        {
            bool found = false;
            string list = "";
            foreach (ForcePower fp in AllData.ForcePowers)
            {
                foreach (AbilityRow ab in fp.AbilityRows)
                {
                    List<string> nodeList = ab.Abilities;
                    if (nodeList.Find(skk => skk == key) != null)
                    {
                        found = true;
                        list += "  - Force Power \"" + fp.Name + "\"\r\n";
                    }
                }
            }

            if (found)
            {
                MessageBox.Show("You cannot remove this force ability because it is being used by the following other items:\r\n\r\n"
                    + list + "\r\nYou must remove the force ability reference from those items before this force ability can be removed", "Can't Remove Force Ability",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return found;
        }
        /// <summary>
        /// Gives each option of up a key. When item is an earlier BaseUpgrade holding an option
        /// with the same Name, that option's key is reused so references to it survive an edit.
        /// Otherwise the key is built from the upgrade key plus a 1-based position: for upgrade key
        /// "BUP", a new third option becomes "BUPOP3". When item is null or not a BaseUpgrade,
        /// every option gets a position key.
        /// </summary>
        private void CreateBaseUpgradeOptionKeys(BaseUpgrade up, DataItem item = null)
        {
            BaseUpgrade parUp = item as BaseUpgrade;
            for (int i = 0; i < up.Options.Count; i++)
            {
                BaseUpgradeOption newOption = null;
                var op = up.Options[i];
                if (parUp != null)
                {
                    newOption = parUp.Options.Find(oo => oo.Name == op.Name);
                    if (newOption != null)
                    {
                        op.Key = newOption.Key;
                    }
                    else
                    {
                        op.Key = up.Key + "OP" + (i + 1).ToString();
                    }
                }
                else
                {
                    op.Key = up.Key + "OP" + (i + 1).ToString();
                }
            }
        }
        /// <summary>
        /// Gives keys to a species' option choices, their options and its subspecies, reusing keys
        /// from the earlier version item by Name wherever one matches. New keys are built by
        /// position: for species "SPX", a new second choice gets "SPXCH2" and its first option
        /// "SPXCH2OP1". The first subspecies gets "SPXSUB1", and its own choices get "SPXSUB1CH1"
        /// and so on.
        /// </summary>
        private void CreateSpeciesOptionKeys(Species sp, DataItem item = null)
        {
            Species parSp = item as Species;
            for (int i = 0; i < sp.OptionChoices.Count; i++)
            {
                OptionChoice newOC = null;
                var oc = sp.OptionChoices[i];
                if (parSp != null)
                {
                    newOC = parSp.OptionChoices.Find(oo => oo.Name == oc.Name);
                    if (newOC != null)
                    {
                        oc.Key = newOC.Key;
                    }
                    else
                    {
                        oc.Key = sp.Key + "CH" + (i + 1).ToString();
                    }
                }
                else
                {
                    oc.Key = sp.Key + "CH" + (i + 1).ToString();
                }
                for (int j = 0; j < oc.Options.Count; j++)
                {
                    Option newOp = null;
                    var op = oc.Options[j];
                    // Options are matched only inside a choice that was itself matched by name.
                    // Under a new or renamed choice, every option gets a fresh position key even
                    // if its name is unchanged.
                    if (newOC != null)
                    {
                        newOp = newOC.Options.Find(oo => oo.Name == op.Name);
                        if (newOp != null)
                        {
                            op.Key = newOp.Key;
                        }
                        else
                        {
                            op.Key = oc.Key + "OP" + (j + 1).ToString();
                        }
                    }
                    else
                    {
                        op.Key = oc.Key + "OP" + (j + 1).ToString();
                    }
                }
            }
            for (int i = 0; i < sp.SubSpeciesList.Count; i++)
            {
                SubSpecies newSub = null;
                var sub = sp.SubSpeciesList[i];
                if (parSp != null)
                {
                    newSub = parSp.SubSpeciesList.Find(ss => ss.Name == sub.Name);
                    if (newSub != null)
                    {
                        sub.Key = newSub.Key;
                    }
                    else
                    {
                        sub.Key = sp.Key + "SUB" + (i + 1).ToString();
                    }
                }
                else
                {
                    sub.Key = sp.Key + "SUB" + (i + 1).ToString();
                }
                // Each subspecies is handled as a species in its own right, paired with its
                // matched earlier subspecies or null. The recursion stops at subspecies whose
                // SubSpeciesList is empty.
                CreateSpeciesOptionKeys(sub, newSub);
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // With nothing unsaved, dirty is false and the && skips the question, so the button
            // does nothing. With unsaved changes, only a Yes answer goes on.
            if (dirty && MessageBox.Show("Data has changed.  If you reset now, you'll loose EVERYTHING.  Are you sure?", "Data has Changed", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // Every view is loaded again from disk, as when a data set is chosen, so the
                // unsaved changes are gone from what is shown and from what Save would write.
                dirty = false;
                // CustDataAll and AllData are built new here; the data-set handler is then called
                // directly, as if the combo selection had changed.
                CustDataAll = new CharData(CharData.LoadBehavior.LoadAllCustom);
                AllData = new CharData();
                cmbDataSet_SelectedIndexChanged(cmbDataSet, new EventArgs());
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only CustData is written; dirty is cleared afterward so the buttons reflect the
            // saved state.
            CustData.Save(false);
            dirty = false;
            CheckButtons();
        }
        /// <summary>
        /// Makes a deep copy by writing the item to XML and reading it back. The runtime type is
        /// used so fields of the derived class are kept. Members XmlSerializer does not handle,
        /// such as non-public ones, do not reach the copy.
        /// </summary>
        private DataItem CloneItem(DataItem item)
        {
            StringWriter sw = new StringWriter();
            XmlSerializer xser = new XmlSerializer(item.GetType());
            xser.Serialize(sw, item);
            StringReader sr = new StringReader(sw.ToString());
            DataItem rv = xser.Deserialize(sr) as DataItem;
            return rv;
        }
        /// <summary>
        /// Re-stamps every checked grid row whose item is custom (not Default) and belongs to
        /// another data set so that it belongs to the current DataSet. The old set name is kept in
        /// Tag and the change is pushed into all four stores. With move set, the item is also
        /// removed from its old set and every affected set is saved at once; without it, the change
        /// only marks the data dirty.
        /// </summary>
        private void ConvertAllToCurrent(bool move = false)
        {
            List<CharData> dataList = new List<CharData>();
            if (move == true)
            {
                // Moving writes files, so the user must agree first; answering No leaves every row
                // and its checkbox untouched.
                if (MessageBox.Show("Moving items from one custom data set to another will require performing a save on "
                    + "the data sets involved.  Are you sure you want to do this?", "Moving Items",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    return;
            }
            CharData dat;
            // Default items and items already in this data set are skipped, but their checkboxes
            // are still cleared below.
            foreach (DataGridViewRow r in dvgItems.Rows)
            {
                if ((bool)r.Cells["itSel"].Value == true)
                {
                    DataItem item = r.Tag as DataItem;
                    if (item.Custom != DataItem.CustomType.Default && item.DataSet != DataSet)
                    {
                        string oldDS = item.DataSet;
                        item.Tag = oldDS;
                        item.DataSet = DataSet;
                        r.Cells["itCustom"].Value = item.Custom.ToString();
                        r.Cells["itDS"].Value = item.DataSet;
                        // Do some bookkeeping to make sure everything's up to date
                        UpdateWithDataSet(CustData, item);
                        UpdateWithDataSet(MyData, item);
                        UpdateWithDataSet(CustDataAll, item);
                        UpdateWithDataSet(AllData, item);

                        if (move)
                        {
                            // Old data sets are loaded once each and kept in dataList. Several
                            // items moving out of the same set share one CharData and one save.
                            dat = dataList.Find(ss => ss.DataSets.Exists(s => s == oldDS));
                            if (dat == null)
                            {
                                dat = new CharData(CharData.LoadBehavior.MergeCustomOnly, oldDS);
                                dataList.Add(dat);
                            }
                            var collData = GetCollection(dat);
                            var collMain = collData.ToList<DataItem>();
                            var oldItem = collMain.Find(aa => aa.Key == item.Key);
                            if (oldItem != null)
                            {
                                // Removal uses the same run-time lookup as Add because the list's
                                // concrete type is not known here.
                                var method = collData.GetType().GetMethod("Remove");
                                method.Invoke(collData, new object[] { oldItem });
                            }
                        }
                        // Set for each converted item; a move clears it again after the saves,
                        // while a plain convert leaves it set until the user saves.
                        dirty = true;
                    }
                    r.Cells["itSel"].Value = false;
                }
            }
            if (move == true)
            {
                // The current set is saved before the old sets it took items from, so the moved
                // items exist in their new set by the time they leave the old ones.
                CustData.Save(true);
                foreach (CharData data in dataList)
                {
                    data.Save(true);
                }
                dirty = false;
            }
            CheckButtons();
            // The grid is rebuilt last so it shows the re-stamped data sets and any removed items.
            NewTable();
        }
        /// <summary>
        /// Each keystroke in the description box edits the selected item and copies the text into
        /// every store. Each store's copy comes from UpdateWithDataSet, which returns that store's
        /// own object. A matched object needs Description and the Modified flag set explicitly,
        /// while a newly added clone already carries them because it is cloned after the item was
        /// updated.
        /// </summary>
        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            if (dvgItems.SelectedRows.Count > 0)
            {
                DataGridViewRow dr = dvgItems.SelectedRows[0];
                DataItem item = dr.Tag as DataItem;
                DataItem changed = null;
                // Only Default items are promoted to Modified; any other custom type is left as it
                // is.
                if (item.Custom == DataItem.CustomType.Default)
                    item.Custom = DataItem.CustomType.Modified;
                item.DataSet = DataSet;
                item.Description = txtDescription.Text;
                dr.Cells["itCustom"].Value = item.Custom.ToString();
                dr.Cells["itDS"].Value = item.DataSet;
                changed = UpdateWithDataSet(CustData, item);
                changed.Description = item.Description;
                if (changed.Custom == DataItem.CustomType.Default)
                    changed.Custom = DataItem.CustomType.Modified;
                changed = UpdateWithDataSet(MyData, item);
                changed.Description = item.Description;
                if (changed.Custom == DataItem.CustomType.Default)
                    changed.Custom = DataItem.CustomType.Modified;
                changed = UpdateWithDataSet(CustDataAll, item);
                changed.Description = item.Description;
                if (changed.Custom == DataItem.CustomType.Default)
                    changed.Custom = DataItem.CustomType.Modified;
                changed = UpdateWithDataSet(AllData, item);
                changed.Description = item.Description;
                if (changed.Custom == DataItem.CustomType.Default)
                    changed.Custom = DataItem.CustomType.Modified;
                // The preview shows the new text at once, and both dirty flags are raised so Save
                // becomes available.
                webPreview.DisplayText = txtDescription.Text;
                SetDirty(true);
                dirty = true;
                CheckButtons();
            }
            else
            {
                // With no row selected the text is not stored anywhere; only the preview is
                // cleared.
                webPreview.DisplayText = "";
            }
            // Focus goes back to the text box in both cases so typing can carry on.
            txtDescription.Focus();
        }


        /// <summary>
        /// Returns the first main button that is pushed down, or null when none is. The loop casts
        /// every control in layMainButtons to ImageButton, so that panel must hold only
        /// ImageButtons.
        /// </summary>
        private ImageButton GetCurrentButton()
        {
            foreach (ImageButton pb in layMainButtons.Controls)
            {
                if (pb.PushedDown == true)
                {
                    return pb;
                }
            }
            return null;
        }
        /// <summary>
        /// Picks the store for the current category: CustData when saving, otherwise AllData when
        /// "all data sets" is checked, else MyData. The list inside that store is then chosen by
        /// the pushed button. Returns null when no button is pushed down.
        /// </summary>
        private IEnumerable<DataItem> GetCurrentList(bool forSave = false)
        {
            ImageButton button = GetCurrentButton();
            if (button == null)
            {
                return null;
            }
            CharData data = null;
            if (forSave)
            {
                data = CustData;
            }
            else
            {
                if (chkDSAll.Checked)
                {
                    data = AllData;
                }
                else
                {
                    data = MyData;
                }
            }
            return GetCollection(data);
        }

        /// <summary>
        /// Maps the pushed button's Name to the matching list in data. An unknown or renamed
        /// button, or no pushed button, gives null. The button is read again on each call, so the
        /// same data yields a different list once the user switches category.
        /// </summary>
        private IEnumerable<DataItem> GetCollection(CharData data)
        {
            ImageButton button = GetCurrentButton();
            if (button == null)
            {
                return null;
            }
            switch (button.Name)
            {
                case "btnMainArmor":
                    return data.Armor;
                case "btnMainAttach":
                    return data.ItemAttachments;
                case "btnMainCareers":
                    return data.Careers;
                case "btnMainCharacteristics":
                    return data.Characteristics;
                case "btnMainClasses":
                    return data.Classes;
                case "btnMainForceAbilities":
                    return data.ForceAbilities;
                case "btnMainForcePowers":
                    return data.ForcePowers;
                case "btnMainGear":
                    return data.Gear;
                case "btnMainHooks":
                    return data.Hooks;
                case "btnMainAttitudes":
                    return data.Attitudes;
                case "btnMainMotivations":
                    return data.Motivations;
                case "btnMainSpecMot":
                    return data.SpecificMotivations;
                case "btnMainObligations":
                    return data.Obligations;
                case "btnMainDuty":
                    return data.Duties;
                case "btnMainSkills":
                    return data.Skills;
                case "btnMainSpecializations":
                    return data.Specializations;
                case "btnMainSpecies":
                    return data.Species;
                case "btnMainTalents":
                    return data.Talents;
                case "btnMainWeapons":
                    return data.Weapons;
                case "btnMainVehicles":
                    return data.Vehicles;
                case "btnMainAction":
                    return data.VehActions;
                case "btnMainPositions":
                    return data.VehPositions;
                case "btnMainSigAb":
                    return data.SigAbilities;
                case "btnMainSigAbNode":
                    return data.SigAbilityNodes;
                case "btnMainMorality":
                    return data.Moralities;
                case "btnMainBase":
                    return data.BaseOfOperations;
                case "btnMainBaseFoci":
                    return data.BaseFoci;
                case "btnMainBaseUpgrade":
                    return data.BaseUpgrades;
                default:
                    return null;
            }
        }


    }
}
