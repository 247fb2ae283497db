/*
 * Replaces an existing data item with an edited copy, across every collection that holds it. The
 * modify button reads the DataItem tagged on the first selected grid row and passes it to
 * ModifyItem. ModifyItem compares the active main button against each category button and opens
 * that category's edit dialog with AllData, this form, an empty string and the old item. When the
 * dialog returns an object, the old one is removed from MyData, CustData, CustDataAll and AllData.
 * The new one takes the old Key and a derived custom type, is added to all four, the category view
 * is replayed and the form is marked dirty. After all checks, CustDataAll merges CustData and
 * MyGlobals.Collect runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ionic.Zip;
using SWCharGenCtlLib;
using SWCharGenLib;

namespace SWCharGen
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handler for the modify button. It needs at least one selected row in dvgItems: with
        /// none, indexing SelectedRows[0] throws an ArgumentOutOfRangeException before ModifyItem
        /// is reached.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            // The as cast gives null when the row's Tag is not a DataItem, and ModifyItem then
            // throws on its first read of item.Custom, so each row shown in the grid must carry
            // its DataItem in Tag.
            DataItem item = dvgItems.SelectedRows[0].Tag as DataItem;
            this.ModifyItem(item);
        }

        /// <summary>
        /// Opens the edit dialog for the active category and, on a non-null result, swaps the old
        /// object for the new one in MyData, CustData, CustDataAll and AllData. The runtime type of
        /// item must match the category of the current main button, because each block casts it
        /// directly and a mismatched cast throws InvalidCastException.
        /// </summary>
        private void ModifyItem(DataItem item)
        {
            // Read once, so every comparison below tests the same reference, and the same button
            // is later replayed through MainButtonClick.
            ImageButton mainButton = this.GetCurrentButton();
            // Derived from the old item before any dialog opens, so whatever Custom value the
            // dialog puts on the new object is overwritten later.
            DataItem.CustomType cType;
            // Replacement stays Replacement and every other value becomes Extension. Example:
            // editing an item whose Custom is Replacement gives a Replacement; editing an item
            // with any other Custom value gives an Extension.
            if (item.Custom == DataItem.CustomType.Replacement) cType = DataItem.CustomType.Replacement;
            else cType = DataItem.CustomType.Extension;

            // The category tests are separate ifs, not else-if, so every comparison is evaluated.
            // A button with no block here changes no collection, but the merge and collect at the
            // end still run.
            if (mainButton == btnMainBase)
            {
                // The using statement disposes the dialog when the block ends, including when
                // GetBase throws.
                using (frmAddBaseOfOperations f = new frmAddBaseOfOperations())
                {
                    // Skin colors are applied to the dialog before its getter is called.
                    Skins.SetControlColor(f);
                    // While the dialog runs, the old item is still inside AllData, because removal
                    // happens only after a result comes back. A null result skips the whole
                    // replacement: nothing is removed, added or marked dirty. Any Key the dialog
                    // sets on the result is discarded further down.
                    BaseOfOperation b = f.GetBase(this.AllData, this, "", (BaseOfOperation)item);
                    if (b != null)
                    {
                        // The new object takes the form's current DataSet before it enters any
                        // collection.
                        b.DataSet = this.DataSet;
                        // Removal uses the old object reference and covers all four collections
                        // before any Add, so no collection holds the old and new entries at once.
                        // The order is MyData, CustData, CustDataAll, AllData, and the adds follow
                        // the same order.
                        this.MyData.BaseOfOperations.Remove((BaseOfOperation)item);
                        this.CustData.BaseOfOperations.Remove((BaseOfOperation)item);
                        this.CustDataAll.BaseOfOperations.Remove((BaseOfOperation)item);
                        this.AllData.BaseOfOperations.Remove((BaseOfOperation)item);
                        b.Key = item.Key;         // We are replacing so make sure the name is unchanged
                        // Set after Key, so both values are final before the new object goes into
                        // the collections.
                        b.Custom = cType;
                        this.MyData.BaseOfOperations.Add(b);
                        this.CustData.BaseOfOperations.Add(b);
                        this.CustDataAll.BaseOfOperations.Add(b);
                        this.AllData.BaseOfOperations.Add(b);
                        // Replays the click of the active main button with fresh EventArgs, so
                        // that button's handler runs again only after all four collections hold
                        // the new object.
                        this.MainButtonClick(mainButton, new EventArgs());
                        // Set only when a replacement happened; a null dialog result leaves the
                        // flag as it was.
                        this.dirty = true;
                        // Runs after dirty is set, so it sees the flag already raised.
                        this.CheckButtons();
                    }
                }
                // Runs after the dialog is disposed, whether the dialog returned an object or
                // null.
                MyGlobals.Collect();
            }
            // Base upgrades follow the same flow as bases, with one extra step between copying the
            // key and adding.
            if (mainButton == btnMainBaseUpgrade)
            {
                using (frmAddBaseUpgrade f = new frmAddBaseUpgrade())
                {
                    Skins.SetControlColor(f);
                    // GetBaseUpgrade receives the old item cast to BaseUpgrade, and that same cast
                    // is reused for removal and for building option keys.
                    BaseUpgrade b = f.GetBaseUpgrade(this.AllData, this, "", (BaseUpgrade)item);
                    if (b != null)
                    {
                        b.DataSet = this.DataSet;
                        this.MyData.BaseUpgrades.Remove((BaseUpgrade)item);
                        this.CustData.BaseUpgrades.Remove((BaseUpgrade)item);
                        this.CustDataAll.BaseUpgrades.Remove((BaseUpgrade)item);
                        this.AllData.BaseUpgrades.Remove((BaseUpgrade)item);
                        b.Key = item.Key;         // We are replacing so make sure the name is unchanged
                        b.Custom = cType;
                        // Called with the new and the old upgrade after Key and Custom are set and
                        // before any Add. At that point the new upgrade already carries its final
                        // key, and the old one is already out of all four collections.
                        CreateBaseUpgradeOptionKeys(b, (BaseUpgrade)item);
                        this.MyData.BaseUpgrades.Add(b);
                        this.CustData.BaseUpgrades.Add(b);
                        this.CustDataAll.BaseUpgrades.Add(b);
                        this.AllData.BaseUpgrades.Add(b);
                        this.MainButtonClick(mainButton, new EventArgs());
                        this.dirty = true;
                        this.CheckButtons();
                    }
                }
                MyGlobals.Collect();
            }
            // Base foci use the plain replace steps with no extra work; as with the other two base
            // categories, the dialog is disposed through using and Collect follows.
            if (mainButton == btnMainBaseFoci)
            {
                using (frmAddBaseFocus f = new frmAddBaseFocus())
                {
                    Skins.SetControlColor(f);
                    // GetFocus gets the old object as a BaseFocus.
                    BaseFocus b = f.GetFocus(this.AllData, this, "", (BaseFocus)item);
                    if (b != null)
                    {
                        b.DataSet = this.DataSet;
                        this.MyData.BaseFoci.Remove((BaseFocus)item);
                        this.CustData.BaseFoci.Remove((BaseFocus)item);
                        this.CustDataAll.BaseFoci.Remove((BaseFocus)item);
                        this.AllData.BaseFoci.Remove((BaseFocus)item);
                        b.Key = item.Key;         // We are replacing so make sure the name is unchanged
                        b.Custom = cType;
                        this.MyData.BaseFoci.Add(b);
                        this.CustData.BaseFoci.Add(b);
                        this.CustDataAll.BaseFoci.Add(b);
                        this.AllData.BaseFoci.Add(b);
                        this.MainButtonClick(mainButton, new EventArgs());
                        this.dirty = true;
                        this.CheckButtons();
                    }
                }
                MyGlobals.Collect();
            }
            // From this block on, each dialog is created without using and released by the
            // explicit Dispose call at the end of the block.
            if (mainButton == btnMainMorality)
            {
                frmAddMorality f = new frmAddMorality();
                Skins.SetControlColor(f);
                // GetMorality receives the old Morality, and null means no change to any
                // collection.
                Morality m = f.GetMorality(this.AllData, this, "", (Morality)item);
                if (m != null)
                {
                    m.DataSet = this.DataSet;
                    this.MyData.Moralities.Remove((Morality)item);
                    this.CustData.Moralities.Remove((Morality)item);
                    this.CustDataAll.Moralities.Remove((Morality)item);
                    this.AllData.Moralities.Remove((Morality)item);
                    m.Key = item.Key;         // We are replacing so make sure the name is unchanged
                    m.Custom = cType;
                    this.MyData.Moralities.Add(m);
                    this.CustData.Moralities.Add(m);
                    this.CustDataAll.Moralities.Add(m);
                    this.AllData.Moralities.Add(m);
                    this.MainButtonClick(mainButton, new EventArgs());
                    this.dirty = true;
                    this.CheckButtons();
                }
                // Sits outside the null check, so the dialog is disposed whether or not a morality
                // came back.
                f.Dispose();
            }
            // Item attachments: same replace steps applied to the ItemAttachments collections.
            if (mainButton == btnMainAttach)
            {
                frmAddItemAttachment f = new frmAddItemAttachment();
                Skins.SetControlColor(f);
                // The dialog gets the old object cast to ItemAttachment; the result becomes the
                // new entry.
                ItemAttachment a = f.GetItemAttachment(this.AllData, this, "", (ItemAttachment)item);
                if (a != null)
                {
                    a.DataSet = this.DataSet;
                    this.MyData.ItemAttachments.Remove((ItemAttachment)item);
                    this.CustData.ItemAttachments.Remove((ItemAttachment)item);
                    this.CustDataAll.ItemAttachments.Remove((ItemAttachment)item);
                    this.AllData.ItemAttachments.Remove((ItemAttachment)item);
                    a.Key = item.Key;         // We are replacing so make sure the name is unchanged
                    a.Custom = cType;
                    this.MyData.ItemAttachments.Add(a);
                    this.CustData.ItemAttachments.Add(a);
                    this.CustDataAll.ItemAttachments.Add(a);
                    this.AllData.ItemAttachments.Add(a);
                    this.MainButtonClick(mainButton, new EventArgs());
                    this.dirty = true;
                    this.CheckButtons();
                }
                f.Dispose();
            }
            // Signature ability nodes are edited with a frmAddForceAbility instance, through its
            // GetSigAbilityNode getter; the result goes into SigAbilityNodes.
            if (mainButton == btnMainSigAbNode)
            {
                frmAddForceAbility f = new frmAddForceAbility();
                Skins.SetControlColor(f);
                // A null return leaves SigAbilityNodes unchanged; Dispose below still runs.
                SigAbilityNode itm = f.GetSigAbilityNode(this.AllData, this, "", (SigAbilityNode)item);
                if (itm != null)
                {
                    itm.DataSet = this.DataSet;
                    this.MyData.SigAbilityNodes.Remove((SigAbilityNode)item);
                    this.CustData.SigAbilityNodes.Remove((SigAbilityNode)item);
                    this.CustDataAll.SigAbilityNodes.Remove((SigAbilityNode)item);
                    this.AllData.SigAbilityNodes.Remove((SigAbilityNode)item);
                    itm.Key = item.Key;         // We are replacing so make sure the name is unchanged
                    itm.Custom = cType;
                    this.MyData.SigAbilityNodes.Add(itm);
                    this.CustData.SigAbilityNodes.Add(itm);
                    this.CustDataAll.SigAbilityNodes.Add(itm);
                    this.AllData.SigAbilityNodes.Add(itm);
                    this.MainButtonClick(mainButton, new EventArgs());
                    this.dirty = true;
                    this.CheckButtons();
                }
                f.Dispose();
            }
            // Signature abilities use their own dialog type, frmAddSigAbility, and the
            // SigAbilities collections.
            if (mainButton == btnMainSigAb)
            {
                frmAddSigAbility f = new frmAddSigAbility();
                Skins.SetControlColor(f);
                SigAbility itm = f.GetSigAbility(this.AllData, this, "", (SigAbility)item);
                if (itm != null)
                {
                    itm.DataSet = this.DataSet;
                    this.MyData.SigAbilities.Remove((SigAbility)item);
                    this.CustData.SigAbilities.Remove((SigAbility)item);
                    this.CustDataAll.SigAbilities.Remove((SigAbility)item);
                    this.AllData.SigAbilities.Remove((SigAbility)item);
                    itm.Key = item.Key;         // We are replacing so make sure the name is unchanged
                    itm.Custom = cType;
                    this.MyData.SigAbilities.Add(itm);
                    this.CustData.SigAbilities.Add(itm);
                    this.CustDataAll.SigAbilities.Add(itm);
                    this.AllData.SigAbilities.Add(itm);
                    this.MainButtonClick(mainButton, new EventArgs());
                    this.dirty = true;
                    this.CheckButtons();
                }
                f.Dispose();
            }
            // Force powers: result stored in ForcePowers through the same remove, copy key, add
            // sequence.
            if (mainButton == btnMainForcePowers)
            {
                frmAddForcePower f = new frmAddForcePower();
                Skins.SetControlColor(f);
                // The old ForcePower is passed so the dialog can start from its values.
                ForcePower fPower = f.GetForcePower(this.AllData, this, "", (ForcePower)item);
                if (fPower != null)
                {
                    fPower.DataSet = this.DataSet;
                    this.MyData.ForcePowers.Remove((ForcePower)item);
                    this.CustData.ForcePowers.Remove((ForcePower)item);
                    this.CustDataAll.ForcePowers.Remove((ForcePower)item);
                    this.AllData.ForcePowers.Remove((ForcePower)item);
                    fPower.Key = item.Key;         // We are replacing so make sure the name is unchanged
                    fPower.Custom = cType;
                    this.MyData.ForcePowers.Add(fPower);
                    this.CustData.ForcePowers.Add(fPower);
                    this.CustDataAll.ForcePowers.Add(fPower);
                    this.AllData.ForcePowers.Add(fPower);
                    this.MainButtonClick(mainButton, new EventArgs());
                    this.dirty = true;
                    this.CheckButtons();
                }
                f.Dispose();
            }
            // Vehicle positions pass AllData without the this qualifier; it is the same member
            // used by the other blocks.
            if (mainButton == btnMainPositions)
            {
                frmAddPosition f = new frmAddPosition();
                Skins.SetControlColor(f);
                // GetPosition returns a VehPosition or null; only a non-null result touches
                // VehPositions.
                VehPosition vp = f.GetPosition(AllData, this, "", (VehPosition)item);
                if (vp != null)
                {
                    vp.DataSet = this.DataSet;
                    this.MyData.VehPositions.Remove((VehPosition)item);
                    this.CustData.VehPositions.Remove((VehPosition)item);
                    this.CustDataAll.VehPositions.Remove((VehPosition)item);
                    this.AllData.VehPositions.Remove((VehPosition)item);
                    vp.Key = item.Key;         // We are replacing so make sure the name is unchanged
                    vp.Custom = cType;
                    this.MyData.VehPositions.Add(vp);
                    this.CustData.VehPositions.Add(vp);
                    this.CustDataAll.VehPositions.Add(vp);
                    this.AllData.VehPositions.Add(vp);
                    this.MainButtonClick(mainButton, new EventArgs());
                    this.dirty = true;
                    this.CheckButtons();
                }
                f.Dispose();
            }
            // Vehicle actions: the result replaces the old entry in VehActions.
            if (mainButton == btnMainAction)
            {
                frmAddAction f = new frmAddAction();
                Skins.SetControlColor(f);
                VehAction va = f.GetAction(AllData, this, "", (VehAction)item);
                if (va != null)
                {
                    va.DataSet = this.DataSet;
                    this.MyData.VehActions.Remove((VehAction)item);
                    this.CustData.VehActions.Remove((VehAction)item);
                    this.CustDataAll.VehActions.Remove((VehAction)item);
                    this.AllData.VehActions.Remove((VehAction)item);
                    va.Key = item.Key;         // We are replacing so make sure the name is unchanged
                    va.Custom = cType;
                    this.MyData.VehActions.Add(va);
                    this.CustData.VehActions.Add(va);
                    this.CustDataAll.VehActions.Add(va);
                    this.AllData.VehActions.Add(va);
                    this.MainButtonClick(mainButton, new EventArgs());
                    this.dirty = true;
                    this.CheckButtons();
                }
                f.Dispose();
            }
            // Force abilities use a new frmAddForceAbility instance, the same dialog type as the
            // signature ability node block, but through GetForceAbility and stored in
            // ForceAbilities.
            if (mainButton == btnMainForceAbilities)
            {
                frmAddForceAbility f = new frmAddForceAbility();
                Skins.SetControlColor(f);
                ForceAbility ability = f.GetForceAbility(this.AllData, this, "", (ForceAbility)item);
                if (ability != null)
                {
                    ability.DataSet = this.DataSet;
                    this.MyData.ForceAbilities.Remove((ForceAbility)item);
                    this.CustData.ForceAbilities.Remove((ForceAbility)item);
                    this.CustDataAll.ForceAbilities.Remove((ForceAbility)item);
                    this.AllData.ForceAbilities.Remove((ForceAbility)item);
                    ability.Key = item.Key;         // We are replacing so make sure the name is unchanged
                    ability.Custom = cType;
                    this.MyData.ForceAbilities.Add(ability);
                    this.CustData.ForceAbilities.Add(ability);
                    this.CustDataAll.ForceAbilities.Add(ability);
                    this.AllData.ForceAbilities.Add(ability);
                    this.MainButtonClick(mainButton, new EventArgs());
                    this.dirty = true;
                    this.CheckButtons();
                }
                f.Dispose();
            }

            // Vehicles: the Vehicles collections of all four data sets are updated.
            if (mainButton == btnMainVehicles)
            {
                frmAddVehicle f = new frmAddVehicle();
                Skins.SetControlColor(f);
                // The old Vehicle is passed to GetVehicle and is still present in AllData while
                // the dialog is open.
                Vehicle v = f.GetVehicle(AllData, this, "", (Vehicle)item);
                if (v != null)
                {
                    v.DataSet = this.DataSet;
                    this.MyData.Vehicles.Remove((Vehicle)item);
                    this.CustData.Vehicles.Remove((Vehicle)item);
                    this.CustDataAll.Vehicles.Remove((Vehicle)item);
                    this.AllData.Vehicles.Remove((Vehicle)item);
                    v.Key = item.Key;         // We are replacing so make sure the name is unchanged
                    v.Custom = cType;
                    this.MyData.Vehicles.Add(v);
                    this.CustData.Vehicles.Add(v);
                    this.CustDataAll.Vehicles.Add(v);
                    this.AllData.Vehicles.Add(v);
                    this.MainButtonClick(mainButton, new EventArgs());
                    this.dirty = true;
                    this.CheckButtons();
                }
                f.Dispose();
            }

            // Weapons follow the plain pattern. Example: editing a Weapon whose Key is K and whose
            // Custom is not Replacement removes it from all four sets, gives the returned Weapon
            // Key K and Custom Extension, and adds it to all four.
            if (mainButton == btnMainWeapons)
            {
                frmAddWeapon f = new frmAddWeapon();
                Skins.SetControlColor(f);
                // A null result from GetWeapon leaves all Weapons collections as they were.
                Weapon w = f.GetWeapon(AllData, this, "", (Weapon)item);
                if (w != null)
                {
                    w.DataSet = this.DataSet;
                    this.MyData.Weapons.Remove((Weapon)item);
                    this.CustData.Weapons.Remove((Weapon)item);
                    this.CustDataAll.Weapons.Remove((Weapon)item);
                    this.AllData.Weapons.Remove((Weapon)item);
                    w.Key = item.Key;         // We are replacing so make sure the name is unchanged
                    w.Custom = cType;
                    this.MyData.Weapons.Add(w);
                    this.CustData.Weapons.Add(w);
                    this.CustDataAll.Weapons.Add(w);
                    this.AllData.Weapons.Add(w);
                    this.MainButtonClick(mainButton, new EventArgs());
                    this.dirty = true;
                    this.CheckButtons();
                }
                f.Dispose();
            }

            // Armor: the collection member has the same name as the item type.
            if (mainButton == btnMainArmor)
            {
                frmAddArmor f = new frmAddArmor();
                Skins.SetControlColor(f);
                Armor a = f.GetArmor(AllData, this, "", (Armor)item);
                if (a != null)
                {
                    a.DataSet = this.DataSet;
                    this.MyData.Armor.Remove((Armor)item);
                    this.CustData.Armor.Remove((Armor)item);
                    this.CustDataAll.Armor.Remove((Armor)item);
                    this.AllData.Armor.Remove((Armor)item);
                    a.Key = item.Key;         // We are replacing so make sure the name is unchanged
                    a.Custom = cType;
                    this.MyData.Armor.Add(a);
                    this.CustData.Armor.Add(a);
                    this.CustDataAll.Armor.Add(a);
                    this.AllData.Armor.Add(a);
                    this.MainButtonClick(mainButton, new EventArgs());
                    this.dirty = true;
                    this.CheckButtons();
                }
                f.Dispose();
            }
            // Gear: as with Armor, the collection member shares the type's name.
            if (mainButton == btnMainGear)
            {
                frmAddGear f = new frmAddGear();
                Skins.SetControlColor(f);
                Gear g = f.GetGear(AllData, this, "", (Gear)item);
                if (g != null)
                {
                    g.DataSet = this.DataSet;
                    this.MyData.Gear.Remove((Gear)item);
                    this.CustData.Gear.Remove((Gear)item);
                    this.CustDataAll.Gear.Remove((Gear)item);
                    this.AllData.Gear.Remove((Gear)item);
                    g.Key = item.Key;         // We are replacing so make sure the name is unchanged
                    g.Custom = cType;
                    this.MyData.Gear.Add(g);
                    this.CustData.Gear.Add(g);
                    this.CustDataAll.Gear.Add(g);
                    this.AllData.Gear.Add(g);
                    this.MainButtonClick(mainButton, new EventArgs());
                    this.dirty = true;
                    this.CheckButtons();
                }
                f.Dispose();
            }

            // Skills: the result replaces the old Skill in all four Skills collections.
            if (mainButton == btnMainSkills)
            {
                frmAddSkill f = new frmAddSkill();
                Skins.SetControlColor(f);
                Skill s = f.GetSkill(AllData, this, "", (Skill)item);
                if (s != null)
                {
                    s.DataSet = this.DataSet;
                    this.MyData.Skills.Remove((Skill)item);
                    this.CustData.Skills.Remove((Skill)item);
                    this.CustDataAll.Skills.Remove((Skill)item);
                    this.AllData.Skills.Remove((Skill)item);
                    s.Key = item.Key;         // We are replacing so make sure the name is unchanged
                    s.Custom = cType;
                    this.MyData.Skills.Add(s);
                    this.CustData.Skills.Add(s);
                    this.CustDataAll.Skills.Add(s);
                    this.AllData.Skills.Add(s);
                    this.MainButtonClick(mainButton, new EventArgs());
                    this.dirty = true;
                    this.CheckButtons();
                }
                f.Dispose();
            }
            // Species differ in two ways: the getter takes a fifth argument, false, and option
            // keys are built before the new species is added.
            if (mainButton == btnMainSpecies)
            {
                frmAddSpecies f = new frmAddSpecies();
                Skins.SetControlColor(f);
                // The extra false argument is passed on to GetSpecies unchanged.
                Species newitem = f.GetSpecies(AllData, this, "", (Species)item, false);
                if (newitem != null)
                {
                    newitem.DataSet = this.DataSet;
                    this.MyData.Species.Remove((Species)item);
                    this.CustData.Species.Remove((Species)item);
                    this.CustDataAll.Species.Remove((Species)item);
                    this.AllData.Species.Remove((Species)item);
                    newitem.Key = item.Key;         // We are replacing so make sure the name is unchanged
                    newitem.Custom = cType;
                    // Like the base upgrade step, this is called with the new and old species
                    // after the key and custom type are set and before any Add, when the old
                    // species is already out of all four collections.
                    CreateSpeciesOptionKeys(newitem, (Species)item);
                    this.MyData.Species.Add(newitem);
                    this.CustData.Species.Add(newitem);
                    this.CustDataAll.Species.Add(newitem);
                    this.AllData.Species.Add(newitem);
                    this.MainButtonClick(mainButton, new EventArgs());
                    this.dirty = true;
                    this.CheckButtons();
                }
                f.Dispose();
            }
            // Obligations are edited with frmAddObligation through GetObligation.
            if (mainButton == btnMainObligations)
            {
                frmAddObligation f = new frmAddObligation();
                Skins.SetControlColor(f);
                Obligation ob = f.GetObligation(this.AllData, this, "", (Obligation)item);
                if (ob != null)
                {
                    ob.DataSet = this.DataSet;
                    this.MyData.Obligations.Remove((Obligation)item);
                    this.CustData.Obligations.Remove((Obligation)item);
                    this.CustDataAll.Obligations.Remove((Obligation)item);
                    this.AllData.Obligations.Remove((Obligation)item);
                    ob.Key = item.Key;         // We are replacing so make sure the name is unchanged
                    ob.Custom = cType;
                    this.MyData.Obligations.Add(ob);
                    this.CustData.Obligations.Add(ob);
                    this.CustDataAll.Obligations.Add(ob);
                    this.AllData.Obligations.Add(ob);
                    this.MainButtonClick(mainButton, new EventArgs());
                    this.dirty = true;
                    this.CheckButtons();
                }
                f.Dispose();
            }
            // Duties reuse the frmAddObligation dialog type but call GetDuty; the result lands in
            // Duties.
            if (mainButton == btnMainDuty)
            {
                frmAddObligation f = new frmAddObligation();
                Skins.SetControlColor(f);
                Duty ob = f.GetDuty(this.AllData, this, "", (Duty)item);
                if (ob != null)
                {
                    ob.DataSet = this.DataSet;
                    this.MyData.Duties.Remove((Duty)item);
                    this.CustData.Duties.Remove((Duty)item);
                    this.CustDataAll.Duties.Remove((Duty)item);
                    this.AllData.Duties.Remove((Duty)item);
                    ob.Key = item.Key;         // We are replacing so make sure the name is unchanged
                    ob.Custom = cType;
                    this.MyData.Duties.Add(ob);
                    this.CustData.Duties.Add(ob);
                    this.CustDataAll.Duties.Add(ob);
                    this.AllData.Duties.Add(ob);
                    this.MainButtonClick(mainButton, new EventArgs());
                    this.dirty = true;
                    this.CheckButtons();
                }
                f.Dispose();
            }
            // Specializations: the result replaces the old entry in all four Specializations
            // collections.
            if (mainButton == btnMainSpecializations)
            {
                frmAddSpecialization f = new frmAddSpecialization();
                Skins.SetControlColor(f);
                Specialization s = f.GetSpecialization(this.AllData, this, "", (Specialization)item);
                if (s != null)
                {
                    s.DataSet = this.DataSet;
                    this.MyData.Specializations.Remove((Specialization)item);
                    this.CustData.Specializations.Remove((Specialization)item);
                    this.CustDataAll.Specializations.Remove((Specialization)item);
                    this.AllData.Specializations.Remove((Specialization)item);
                    s.Key = item.Key;         // We are replacing so make sure the name is unchanged
                    s.Custom = cType;
                    this.MyData.Specializations.Add(s);
                    this.CustData.Specializations.Add(s);
                    this.CustDataAll.Specializations.Add(s);
                    this.AllData.Specializations.Add(s);
                    this.MainButtonClick(mainButton, new EventArgs());
                    this.dirty = true;
                    this.CheckButtons();
                }
                f.Dispose();
            }
            // Classes also go through a frmAddObligation instance, via GetClass, and are stored in
            // Classes.
            if (mainButton == btnMainClasses)
            {
                frmAddObligation f = new frmAddObligation();
                Skins.SetControlColor(f);
                // The old item must be a Class here; any other runtime type makes this cast throw.
                Class cl = f.GetClass(this.AllData, this, "", (Class)item);
                if (cl != null)
                {
                    cl.DataSet = this.DataSet;
                    this.MyData.Classes.Remove((Class)item);
                    this.CustData.Classes.Remove((Class)item);
                    this.CustDataAll.Classes.Remove((Class)item);
                    this.AllData.Classes.Remove((Class)item);
                    cl.Key = item.Key;         // We are replacing so make sure the name is unchanged
                    cl.Custom = cType;
                    this.MyData.Classes.Add(cl);
                    this.CustData.Classes.Add(cl);
                    this.CustDataAll.Classes.Add(cl);
                    this.AllData.Classes.Add(cl);
                    this.MainButtonClick(mainButton, new EventArgs());
                    this.dirty = true;
                    this.CheckButtons();
                }
                f.Dispose();
            }
            // Hooks reuse frmAddObligation too, through GetHook, and are stored in Hooks.
            if (mainButton == btnMainHooks)
            {
                frmAddObligation f = new frmAddObligation();
                Skins.SetControlColor(f);
                Hook ho = f.GetHook(this.AllData, this, "", (Hook)item);
                if (ho != null)
                {
                    ho.DataSet = this.DataSet;
                    this.MyData.Hooks.Remove((Hook)item);
                    this.CustData.Hooks.Remove((Hook)item);
                    this.CustDataAll.Hooks.Remove((Hook)item);
                    this.AllData.Hooks.Remove((Hook)item);
                    ho.Key = item.Key;         // We are replacing so make sure the name is unchanged
                    ho.Custom = cType;
                    this.MyData.Hooks.Add(ho);
                    this.CustData.Hooks.Add(ho);
                    this.CustDataAll.Hooks.Add(ho);
                    this.AllData.Hooks.Add(ho);
                    this.MainButtonClick(mainButton, new EventArgs());
                    this.dirty = true;
                    this.CheckButtons();
                }
                f.Dispose();
            }
            // Attitudes are the fourth category edited through frmAddObligation, here via
            // GetAttitude.
            if (mainButton == btnMainAttitudes)
            {
                frmAddObligation f = new frmAddObligation();
                Skins.SetControlColor(f);
                Attitude a = f.GetAttitude(this.AllData, this, "", (Attitude)item);
                if (a != null)
                {
                    a.DataSet = this.DataSet;
                    this.MyData.Attitudes.Remove((Attitude)item);
                    this.CustData.Attitudes.Remove((Attitude)item);
                    this.CustDataAll.Attitudes.Remove((Attitude)item);
                    this.AllData.Attitudes.Remove((Attitude)item);
                    a.Key = item.Key;         // We are replacing so make sure the name is unchanged
                    a.Custom = cType;
                    this.MyData.Attitudes.Add(a);
                    this.CustData.Attitudes.Add(a);
                    this.CustDataAll.Attitudes.Add(a);
                    this.AllData.Attitudes.Add(a);
                    this.MainButtonClick(mainButton, new EventArgs());
                    this.dirty = true;
                    this.CheckButtons();
                }
                f.Dispose();
            }
            // Careers: the result replaces the old Career in all four Careers collections.
            if (mainButton == btnMainCareers)
            {
                frmAddCareer f = new frmAddCareer();
                Skins.SetControlColor(f);
                Career c = f.GetCareer(AllData, this, "", (Career)item);
                if (c != null)
                {
                    c.DataSet = this.DataSet;
                    this.MyData.Careers.Remove((Career)item);
                    this.CustData.Careers.Remove((Career)item);
                    this.CustDataAll.Careers.Remove((Career)item);
                    this.AllData.Careers.Remove((Career)item);
                    c.Key = item.Key;         // We are replacing so make sure the name is unchanged
                    c.Custom = cType;
                    this.MyData.Careers.Add(c);
                    this.CustData.Careers.Add(c);
                    this.CustDataAll.Careers.Add(c);
                    this.AllData.Careers.Add(c);
                    this.MainButtonClick(mainButton, new EventArgs());
                    this.dirty = true;
                    this.CheckButtons();
                }
                f.Dispose();
            }
            // Talents: the result replaces the old Talent in all four Talents collections.
            if (mainButton == btnMainTalents)
            {
                frmAddTalent f = new frmAddTalent();
                Skins.SetControlColor(f);
                Talent t = f.GetTalent(AllData, this, "", (Talent)item);
                if (t != null)
                {
                    t.DataSet = this.DataSet;
                    this.MyData.Talents.Remove((Talent)item);
                    this.CustData.Talents.Remove((Talent)item);
                    this.CustDataAll.Talents.Remove((Talent)item);
                    this.AllData.Talents.Remove((Talent)item);
                    t.Key = item.Key;         // We are replacing so make sure the name is unchanged
                    t.Custom = cType;
                    this.MyData.Talents.Add(t);
                    this.CustData.Talents.Add(t);
                    this.CustDataAll.Talents.Add(t);
                    this.AllData.Talents.Add(t);
                    this.MainButtonClick(mainButton, new EventArgs());
                    this.dirty = true;
                    this.CheckButtons();
                }
                f.Dispose();
            }
            // Motivations use frmAddMotivation and the Motivations collections.
            if (mainButton == btnMainMotivations)
            {
                frmAddMotivation f = new frmAddMotivation();
                Skins.SetControlColor(f);
                Motivation m = f.GetMotivation(AllData, this, "", (Motivation)item);
                if (m != null)
                {
                    m.DataSet = this.DataSet;
                    this.MyData.Motivations.Remove((Motivation)item);
                    this.CustData.Motivations.Remove((Motivation)item);
                    this.CustDataAll.Motivations.Remove((Motivation)item);
                    this.AllData.Motivations.Remove((Motivation)item);
                    m.Key = item.Key;         // We are replacing so make sure the name is unchanged
                    m.Custom = cType;
                    this.MyData.Motivations.Add(m);
                    this.CustData.Motivations.Add(m);
                    this.CustDataAll.Motivations.Add(m);
                    this.AllData.Motivations.Add(m);
                    this.MainButtonClick(mainButton, new EventArgs());
                    this.dirty = true;
                    this.CheckButtons();
                }
                f.Dispose();
            }
            // Specific motivations use frmAddSpecificMot and are stored in SpecificMotivations.
            if (mainButton == btnMainSpecMot)
            {
                frmAddSpecificMot f = new frmAddSpecificMot();
                Skins.SetControlColor(f);
                // The old SpecificMotivation is passed to the dialog, and a null result means no
                // change.
                SpecificMotivation m = f.GetSpecificMotivation(AllData, this, "", (SpecificMotivation)item);
                if (m != null)
                {
                    m.DataSet = this.DataSet;
                    this.MyData.SpecificMotivations.Remove((SpecificMotivation)item);
                    this.CustData.SpecificMotivations.Remove((SpecificMotivation)item);
                    this.CustDataAll.SpecificMotivations.Remove((SpecificMotivation)item);
                    this.AllData.SpecificMotivations.Remove((SpecificMotivation)item);
                    m.Key = item.Key;         // We are replacing so make sure the name is unchanged
                    m.Custom = cType;
                    this.MyData.SpecificMotivations.Add(m);
                    this.CustData.SpecificMotivations.Add(m);
                    this.CustDataAll.SpecificMotivations.Add(m);
                    this.AllData.SpecificMotivations.Add(m);
                    this.MainButtonClick(mainButton, new EventArgs());
                    this.dirty = true;
                    this.CheckButtons();
                }
                f.Dispose();
            }
            // Runs once after every category check, even when no block matched or the dialog
            // returned null, so CustData is merged into CustDataAll on each call to ModifyItem.
            this.CustDataAll.Merge(this.CustData);
            // The three base categories already called Collect inside their blocks, so for those
            // it runs twice in one call.
            MyGlobals.Collect();
        }
    }
}
