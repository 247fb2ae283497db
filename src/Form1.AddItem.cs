/*
 * Lets the user create one new custom data item for the category shown by the currently selected
 * main button. AddNewItem reads the current button once and runs the matching block. Each block
 * builds a starting key with CreateUniqueKey, shows that category's add dialog, and checks the
 * returned key with CheckForKey against that category's AllData and CustData lists. On a key clash
 * it shows an error and reopens the dialog with the rejected key; when the key passes, it adds the
 * object to MyData, CustData, CustDataAll and AllData, marks it Custom, stores it in newItem,
 * refreshes through MainButtonClick, sets dirty and calls CheckButtons. A null result from a
 * dialog ends that block's loop without adding anything.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ionic.Zip;
using SWCharGenLib;
using SWCharGenCtlLib;



namespace SWCharGen
{
    public partial class Form1 : Form
    {
#region Events

        /// <summary>
        /// The optional item is handed to the dialog as a starting point. Each block hard-casts it
        /// to its own category type, so item must be null or of the type that matches the current
        /// button; any other DataItem subtype throws InvalidCastException at the cast. A null item
        /// casts to null in every block.
        /// </summary>
        private void AddNewItem(DataItem item = null)
        {
            // Cleared first so that when the dialog is cancelled, or no block matches the button,
            // newItem stays null instead of still pointing at an item from an earlier add.
            newItem = null;
            // Read once into a local. Every later comparison uses this value, so even if
            // MainButtonClick changes which button is current, the remaining if blocks still test
            // the button that started this call.
            ImageButton btn = GetCurrentButton();

            // The blocks are separate ifs, not an else-if chain; each compares btn with a
            // different button field. If btn matches none of them, the method does nothing except
            // the final MyGlobals.Collect call.
            if (btn == btnMainBase)
            {
                // The using statement disposes the dialog when the block ends, including when an
                // exception leaves it. The same dialog instance is shown again on every retry of
                // the loop below.
                using (frmAddBaseOfOperations dlg = new frmAddBaseOfOperations())
                {
                    // The skin colours are applied once, before the first showing; retries reuse
                    // the already coloured dialog.
                    Skins.SetControlColor(dlg);

                    // dlgdone becomes true only on a successful add or on a null result from the
                    // dialog. A duplicate key leaves it false, so the do loop shows the dialog
                    // again.
                    bool dlgdone = false;
                    // The starting key is computed once, from a throwaway new instance, before the
                    // loop. Retries replace it with the user's rejected key instead of generating
                    // a fresh one.
                    string key = CreateUniqueKey(new BaseOfOperation());
                    do
                    {
                        // The dialog receives the full data set, this form, the proposed key and
                        // the typed item. On a retry the same item is passed again; only key has
                        // changed since the previous pass.
                        BaseOfOperation obj = dlg.GetBase(AllData, this, key, (BaseOfOperation)item);
                        // A null object is taken as the user closing the dialog without a result
                        // and goes to the else branch that ends the loop.
                        if (obj != null)
                        {
                            // A true result is treated as "key is free". Only this category's
                            // AllData and CustData lists are passed, so a key that is used in a
                            // different category is not checked here.
                            if (CheckForKey(obj.Key, AllData.BaseOfOperations, CustData.BaseOfOperations))
                            {
                                // Set before the adds, so the loop exits after this pass even
                                // though the remaining statements of the branch still run.
                                dlgdone = true;
                                // DataSet is stamped from the form before the object is put into
                                // any collection, so it already carries that value when it is
                                // stored.
                                obj.DataSet = DataSet;
                                // The object is added to four collections in this order. A later
                                // add of the same category checks AllData and CustData, which now
                                // contain this key, so the same key is rejected on the next
                                // attempt.
                                MyData.BaseOfOperations.Add(obj);
                                CustData.BaseOfOperations.Add(obj);
                                CustDataAll.BaseOfOperations.Add(obj);
                                AllData.BaseOfOperations.Add(obj);
                                // Custom is assigned after the four Add calls; any collection that
                                // keeps the reference passed to Add sees the flag.
                                obj.Custom = DataItem.CustomType.Custom;
                                // Assigned before MainButtonClick, so the refresh that runs next
                                // can read the item that was just added from newItem.
                                newItem = obj;
                                // Re-runs the click handler for the same button with empty
                                // EventArgs so that the view for this category is rebuilt after
                                // the add.
                                MainButtonClick(btn, new EventArgs());
                                // dirty is raised after the refresh and before CheckButtons, so
                                // CheckButtons runs with dirty already true.
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                // Duplicate key path: the message box is modal and nothing is
                                // added to any collection.
                                MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // The next pass opens the dialog with the key the user chose. For
                                // example, if the starting key was A and the user entered an
                                // existing key B, the dialog comes back showing B, so the user can
                                // edit it instead of typing it again.
                                key = obj.Key;
                            }
                        }
                        else
                        {
                            // Cancel path: nothing is added, newItem stays null and dirty is left
                            // unchanged.
                            dlgdone = true;
                        }
                    } while (!dlgdone);
                }

                // This call runs inside the block and again at the end of the method. For this
                // block and the next two, which also use using, it therefore runs twice.
                MyGlobals.Collect();
            }

            // Base upgrades follow the same loop, with one extra step once the key is accepted.
            if (btn == btnMainBaseUpgrade)
            {
                using (frmAddBaseUpgrade dlg = new frmAddBaseUpgrade())
                {
                    Skins.SetControlColor(dlg);

                    bool dlgdone = false;
                    // A fresh BaseUpgrade instance is used only to produce the starting key.
                    string key = CreateUniqueKey(new BaseUpgrade());
                    do
                    {
                        // The item is cast to BaseUpgrade. If item is a DataItem of a different
                        // category, the cast throws before the dialog opens.
                        BaseUpgrade obj = dlg.GetBaseUpgrade(AllData, this, key, (BaseUpgrade)item);
                        if (obj != null)
                        {
                            // Only the upgrade's own Key is checked for uniqueness; the keys that
                            // CreateBaseUpgradeOptionKeys produces below are not passed to
                            // CheckForKey.
                            if (CheckForKey(obj.Key, AllData.BaseUpgrades, CustData.BaseUpgrades))
                            {
                                dlgdone = true;
                                // Runs only after the top-level key is accepted and before any
                                // Add, so the options have keys before the upgrade reaches a
                                // collection. A rejected or cancelled upgrade never gets option
                                // keys created.
                                CreateBaseUpgradeOptionKeys(obj);
                                obj.DataSet = DataSet;
                                MyData.BaseUpgrades.Add(obj);
                                CustData.BaseUpgrades.Add(obj);
                                CustDataAll.BaseUpgrades.Add(obj);
                                AllData.BaseUpgrades.Add(obj);
                                obj.Custom = DataItem.CustomType.Custom;
                                newItem = obj;
                                MainButtonClick(btn, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Returns to the dialog with the clashing key; option keys are
                                // still not created until a later pass succeeds.
                                key = obj.Key;
                            }
                        }
                        else
                        {
                            dlgdone = true;
                        }
                    } while (!dlgdone);
                }

                // This is the second of the three in-block Collect calls; the call at the end of
                // the method follows it.
                MyGlobals.Collect();
            }

            // Base foci reuse the pattern of the base-of-operations block: a using-scoped dialog
            // and no extra key step.
            if (btn == btnMainBaseFoci)
            {
                using (frmAddBaseFocus dlg = new frmAddBaseFocus())
                {
                    Skins.SetControlColor(dlg);

                    bool dlgdone = false;
                    // A throwaway BaseFocus instance is used to produce the starting key.
                    string key = CreateUniqueKey(new BaseFocus());
                    do
                    {
                        // The dialog method here is GetFocus; the item is cast to BaseFocus.
                        BaseFocus obj = dlg.GetFocus(AllData, this, key, (BaseFocus)item);
                        if (obj != null)
                        {
                            // Uniqueness is checked against the AllData and CustData BaseFoci
                            // lists.
                            if (CheckForKey(obj.Key, AllData.BaseFoci, CustData.BaseFoci))
                            {
                                dlgdone = true;
                                obj.DataSet = DataSet;
                                MyData.BaseFoci.Add(obj);
                                CustData.BaseFoci.Add(obj);
                                CustDataAll.BaseFoci.Add(obj);
                                AllData.BaseFoci.Add(obj);
                                obj.Custom = DataItem.CustomType.Custom;
                                newItem = obj;
                                MainButtonClick(btn, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Retry with the rejected key, as in the other blocks.
                                key = obj.Key;
                            }
                        }
                        else
                        {
                            dlgdone = true;
                        }
                    } while (!dlgdone);
                }

                // This is the last of the in-block Collect calls; the blocks below rely only on
                // the final call.
                MyGlobals.Collect();
            }

            // From here on the blocks create the dialog with new and call Dispose explicitly after
            // the loop instead of using a using statement. The dialog is still reused across
            // retries and disposed once the loop ends.
            if (btn == btnMainMorality)
            {
                frmAddMorality dlg = new frmAddMorality();
                Skins.SetControlColor(dlg);
                bool dlgdone = false;
                // The starting key comes from a new Morality instance.
                string key = CreateUniqueKey(new Morality());
                do
                {
                    // The item is cast to Morality and passed to GetMorality together with the
                    // current key.
                    Morality obj = dlg.GetMorality(AllData, this, key, (Morality)item);
                    if (obj != null)
                    {
                        // A true result means the key is free in both Morality lists, and the add
                        // path runs.
                        if (CheckForKey(obj.Key, AllData.Moralities, CustData.Moralities))
                        {
                            dlgdone = true;
                            obj.DataSet = DataSet;
                            MyData.Moralities.Add(obj);
                            CustData.Moralities.Add(obj);
                            CustDataAll.Moralities.Add(obj);
                            AllData.Moralities.Add(obj);
                            obj.Custom = DataItem.CustomType.Custom;
                            newItem = obj;
                            MainButtonClick(btn, new EventArgs());
                            dirty = true;
                            CheckButtons();
                        }
                        else
                        {
                            MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // On a clash the loop repeats with the rejected key.
                            key = obj.Key;
                        }
                    }
                    else
                    {
                        dlgdone = true;
                    }
                } while (!dlgdone);

                // Disposed once the loop has finished. No Collect call here; only the one at the
                // end of the method runs for this block.
                dlg.Dispose();
            }

            // Vehicle actions use the local name act instead of obj, but the steps are the same.
            if (btn == btnMainAction)
            {
                frmAddAction dlg = new frmAddAction();
                Skins.SetControlColor(dlg);
                bool dlgdone = false;
                // The starting key comes from a new VehAction instance.
                string key = CreateUniqueKey(new VehAction());
                do
                {
                    // The item must be null or a VehAction for this cast.
                    VehAction act = dlg.GetAction(AllData, this, key, (VehAction)item);
                    if (act != null)
                    {
                        // The key is checked against the VehActions lists of AllData and CustData.
                        if (CheckForKey(act.Key, AllData.VehActions, CustData.VehActions))
                        {
                            dlgdone = true;
                            act.DataSet = DataSet;
                            MyData.VehActions.Add(act);
                            CustData.VehActions.Add(act);
                            CustDataAll.VehActions.Add(act);
                            AllData.VehActions.Add(act);
                            act.Custom = DataItem.CustomType.Custom;
                            newItem = act;
                            MainButtonClick(btn, new EventArgs());
                            dirty = true;
                            CheckButtons();
                        }
                        else
                        {
                            MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // The rejected key is kept for the next pass.
                            key = act.Key;
                        }
                    }
                    else
                    {
                        dlgdone = true;
                    }
                } while (!dlgdone);

                dlg.Dispose();
            }

            // Item attachments go through frmAddItemAttachment, with the same add and retry steps.
            if (btn == btnMainAttach)
            {
                frmAddItemAttachment dlg = new frmAddItemAttachment();
                Skins.SetControlColor(dlg);
                bool dlgdone = false;
                // The starting key comes from a new ItemAttachment instance.
                string key = CreateUniqueKey(new ItemAttachment());
                do
                {
                    ItemAttachment obj = dlg.GetItemAttachment(AllData, this, key, (ItemAttachment)item);
                    if (obj != null)
                    {
                        // Uniqueness is checked in the ItemAttachments lists.
                        if (CheckForKey(obj.Key, AllData.ItemAttachments, CustData.ItemAttachments))
                        {
                            dlgdone = true;
                            obj.DataSet = DataSet;
                            MyData.ItemAttachments.Add(obj);
                            CustData.ItemAttachments.Add(obj);
                            CustDataAll.ItemAttachments.Add(obj);
                            AllData.ItemAttachments.Add(obj);
                            obj.Custom = DataItem.CustomType.Custom;
                            newItem = obj;
                            MainButtonClick(btn, new EventArgs());
                            dirty = true;
                            CheckButtons();
                        }
                        else
                        {
                            MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            key = obj.Key;
                        }
                    }
                    else
                    {
                        dlgdone = true;
                    }
                } while (!dlgdone);

                dlg.Dispose();
            }

            // Vehicle positions go through frmAddPosition.
            if (btn == btnMainPositions)
            {
                frmAddPosition dlg = new frmAddPosition();
                Skins.SetControlColor(dlg);
                
                bool dlgdone = false;
                // The starting key comes from a new VehPosition instance.
                string key = CreateUniqueKey(new VehPosition());
                do
                {
                    // The item is cast to VehPosition; GetPosition returns null on cancel.
                    VehPosition obj = dlg.GetPosition(AllData, this, key, (VehPosition)item);
                    if (obj != null)
                    {
                        // The key is checked against the VehPositions lists.
                        if (CheckForKey(obj.Key, AllData.VehPositions, CustData.VehPositions))
                        {
                            dlgdone = true;
                            obj.DataSet = DataSet;
                            MyData.VehPositions.Add(obj);
                            CustData.VehPositions.Add(obj);
                            CustDataAll.VehPositions.Add(obj);
                            AllData.VehPositions.Add(obj);
                            obj.Custom = DataItem.CustomType.Custom;
                            newItem = obj;
                            MainButtonClick(btn, new EventArgs());
                            dirty = true;
                            CheckButtons();
                        }
                        else
                        {
                            MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            key = obj.Key;
                        }
                    }
                    else
                    {
                        dlgdone = true;
                    }
                } while (!dlgdone);

                dlg.Dispose();
            }

            // This block opens frmAddForceAbility, the same dialog class used for force abilities
            // below, but calls its GetSigAbilityNode method, so the result is a SigAbilityNode.
            if (btn == btnMainSigAbNode)
            {
                frmAddForceAbility dlg = new frmAddForceAbility();
                Skins.SetControlColor(dlg);
                
                bool dlgdone = false;
                // The starting key comes from a new SigAbilityNode instance, not a ForceAbility.
                string key = CreateUniqueKey(new SigAbilityNode());
                do
                {
                    SigAbilityNode obj = dlg.GetSigAbilityNode(AllData, this, key, (SigAbilityNode)item);
                    if (obj != null)
                    {
                        // The key is checked against the SigAbilityNodes lists, not the
                        // ForceAbilities lists, even though the dialog class is shared.
                        if (CheckForKey(obj.Key, AllData.SigAbilityNodes, CustData.SigAbilityNodes))
                        {
                            dlgdone = true;
                            obj.DataSet = DataSet;
                            MyData.SigAbilityNodes.Add(obj);
                            CustData.SigAbilityNodes.Add(obj);
                            CustDataAll.SigAbilityNodes.Add(obj);
                            AllData.SigAbilityNodes.Add(obj);
                            obj.Custom = DataItem.CustomType.Custom;
                            newItem = obj;
                            MainButtonClick(btn, new EventArgs());
                            dirty = true;
                            CheckButtons();
                        }
                        else
                        {
                            MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            key = obj.Key;
                        }
                    }
                    else
                    {
                        dlgdone = true;
                    }
                } while (!dlgdone);

                dlg.Dispose();
            }

            // Signature abilities use their own dialog class, frmAddSigAbility.
            if (btn == btnMainSigAb)
            {
                frmAddSigAbility dlg = new frmAddSigAbility();
                Skins.SetControlColor(dlg);
                
                bool dlgdone = false;
                // The starting key comes from a new SigAbility instance.
                string key = CreateUniqueKey(new SigAbility());
                do
                {
                    SigAbility obj = dlg.GetSigAbility(AllData, this, key, (SigAbility)item);
                    if (obj != null)
                    {
                        // Uniqueness is checked in the SigAbilities lists of AllData and CustData.
                        if (CheckForKey(obj.Key, AllData.SigAbilities, CustData.SigAbilities))
                        {
                            dlgdone = true;
                            obj.DataSet = DataSet;
                            MyData.SigAbilities.Add(obj);
                            CustData.SigAbilities.Add(obj);
                            CustDataAll.SigAbilities.Add(obj);
                            AllData.SigAbilities.Add(obj);
                            obj.Custom = DataItem.CustomType.Custom;
                            newItem = obj;
                            MainButtonClick(btn, new EventArgs());
                            dirty = true;
                            CheckButtons();
                        }
                        else
                        {
                            MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            key = obj.Key;
                        }
                    }
                    else
                    {
                        dlgdone = true;
                    }
                } while (!dlgdone);

                dlg.Dispose();
            }

            // frmAddForceAbility is used again, this time through GetForceAbility.
            if (btn == btnMainForceAbilities)
            {
                frmAddForceAbility dlg = new frmAddForceAbility();
                Skins.SetControlColor(dlg);
                bool dlgdone = false;
                // The starting key comes from a new ForceAbility instance.
                string key = CreateUniqueKey(new ForceAbility());
                do
                {
                    ForceAbility obj = dlg.GetForceAbility(AllData, this, key, (ForceAbility)item);
                    if (obj != null)
                    {
                        // Only the ForceAbilities lists are checked here, so a key held by a
                        // SigAbilityNode from the same dialog class is not compared.
                        if (CheckForKey(obj.Key, AllData.ForceAbilities, CustData.ForceAbilities))
                        {
                            dlgdone = true;
                            obj.DataSet = DataSet;
                            MyData.ForceAbilities.Add(obj);
                            CustData.ForceAbilities.Add(obj);
                            CustDataAll.ForceAbilities.Add(obj);
                            AllData.ForceAbilities.Add(obj);
                            obj.Custom = DataItem.CustomType.Custom;
                            newItem = obj;
                            MainButtonClick(btn, new EventArgs());
                            dirty = true;
                            CheckButtons();
                        }
                        else
                        {
                            MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            key = obj.Key;
                        }
                    }
                    else
                    {
                        dlgdone = true;
                    }
                } while (!dlgdone);

                dlg.Dispose();
            }

            // Force powers use frmAddForcePower with the same add and retry steps.
            if (btn == btnMainForcePowers)
            {
                frmAddForcePower dlg = new frmAddForcePower();
                Skins.SetControlColor(dlg);
                bool dlgdone = false;
                // The starting key comes from a new ForcePower instance.
                string key = CreateUniqueKey(new ForcePower());
                do
                {
                    ForcePower obj = dlg.GetForcePower(AllData, this, key, (ForcePower)item);
                    if (obj != null)
                    {
                        // The key is checked against the ForcePowers lists.
                        if (CheckForKey(obj.Key, AllData.ForcePowers, CustData.ForcePowers))
                        {
                            dlgdone = true;
                            obj.DataSet = DataSet;
                            MyData.ForcePowers.Add(obj);
                            CustData.ForcePowers.Add(obj);
                            CustDataAll.ForcePowers.Add(obj);
                            AllData.ForcePowers.Add(obj);
                            obj.Custom = DataItem.CustomType.Custom;
                            newItem = obj;
                            MainButtonClick(btn, new EventArgs());
                            dirty = true;
                            CheckButtons();
                        }
                        else
                        {
                            MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            key = obj.Key;
                        }
                    }
                    else
                    {
                        dlgdone = true;
                    }
                } while (!dlgdone);

                dlg.Dispose();
            }

            // Vehicles use frmAddVehicle.
            if (btn == btnMainVehicles)
            {
                frmAddVehicle dlg = new frmAddVehicle();
                Skins.SetControlColor(dlg);
                bool dlgdone = false;
                // The starting key comes from a new Vehicle instance.
                string key = CreateUniqueKey(new Vehicle());
                do
                {
                    Vehicle obj = dlg.GetVehicle(AllData, this, key, (Vehicle)item);
                    if (obj != null)
                    {
                        // The key is checked against the Vehicles lists; the separate VehActions
                        // and VehPositions lists are not consulted.
                        if (CheckForKey(obj.Key, AllData.Vehicles, CustData.Vehicles))
                        {
                            dlgdone = true;
                            obj.DataSet = DataSet;
                            MyData.Vehicles.Add(obj);
                            CustData.Vehicles.Add(obj);
                            CustDataAll.Vehicles.Add(obj);
                            AllData.Vehicles.Add(obj);
                            obj.Custom = DataItem.CustomType.Custom;
                            newItem = obj;
                            MainButtonClick(btn, new EventArgs());
                            dirty = true;
                            CheckButtons();
                        }
                        else
                        {
                            MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            key = obj.Key;
                        }
                    }
                    else
                    {
                        dlgdone = true;
                    }
                } while (!dlgdone);

                dlg.Dispose();
            }

            // Weapons use frmAddWeapon.
            if (btn == btnMainWeapons)
            {
                frmAddWeapon dlg = new frmAddWeapon();
                Skins.SetControlColor(dlg);
                bool dlgdone = false;
                // The starting key comes from a new Weapon instance.
                string key = CreateUniqueKey(new Weapon());
                do
                {
                    Weapon obj = dlg.GetWeapon(AllData, this, key, (Weapon)item);
                    if (obj != null)
                    {
                        // Uniqueness is checked in the Weapons lists only, so a weapon key may
                        // match an armor or gear key without being rejected here.
                        if (CheckForKey(obj.Key, AllData.Weapons, CustData.Weapons))
                        {
                            dlgdone = true;
                            obj.DataSet = DataSet;
                            MyData.Weapons.Add(obj);
                            CustData.Weapons.Add(obj);
                            CustDataAll.Weapons.Add(obj);
                            AllData.Weapons.Add(obj);
                            obj.Custom = DataItem.CustomType.Custom;
                            newItem = obj;
                            MainButtonClick(btn, new EventArgs());
                            dirty = true;
                            CheckButtons();
                        }
                        else
                        {
                            MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            key = obj.Key;
                        }
                    }
                    else
                    {
                        dlgdone = true;
                    }
                } while (!dlgdone);

                dlg.Dispose();
            }

            // Armor uses frmAddArmor; in all four data sets the collection is named Armor.
            if (btn == btnMainArmor)
            {
                frmAddArmor dlg = new frmAddArmor();
                Skins.SetControlColor(dlg);
                bool dlgdone = false;
                // The starting key comes from a new Armor instance.
                string key = CreateUniqueKey(new Armor());
                do
                {
                    Armor obj = dlg.GetArmor(AllData, this, key, (Armor)item);
                    if (obj != null)
                    {
                        // The key is checked against the Armor lists of AllData and CustData.
                        if (CheckForKey(obj.Key, AllData.Armor, CustData.Armor))
                        {
                            dlgdone = true;
                            obj.DataSet = DataSet;
                            MyData.Armor.Add(obj);
                            CustData.Armor.Add(obj);
                            CustDataAll.Armor.Add(obj);
                            AllData.Armor.Add(obj);
                            obj.Custom = DataItem.CustomType.Custom;
                            newItem = obj;
                            MainButtonClick(btn, new EventArgs());
                            dirty = true;
                            CheckButtons();
                        }
                        else
                        {
                            MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            key = obj.Key;
                        }
                    }
                    else
                    {
                        dlgdone = true;
                    }
                } while (!dlgdone);

                dlg.Dispose();
            }

            // Gear uses frmAddGear, and its collection is likewise named Gear in all four data
            // sets.
            if (btn == btnMainGear)
            {
                frmAddGear dlg = new frmAddGear();
                Skins.SetControlColor(dlg);
                bool dlgdone = false;
                // The starting key comes from a new Gear instance.
                string key = CreateUniqueKey(new Gear());
                do
                {
                    Gear obj = dlg.GetGear(AllData, this, key, (Gear)item);
                    if (obj != null)
                    {
                        // The key is checked against the Gear lists.
                        if (CheckForKey(obj.Key, AllData.Gear, CustData.Gear))
                        {
                            dlgdone = true;
                            obj.DataSet = DataSet;
                            MyData.Gear.Add(obj);
                            CustData.Gear.Add(obj);
                            CustDataAll.Gear.Add(obj);
                            AllData.Gear.Add(obj);
                            obj.Custom = DataItem.CustomType.Custom;
                            newItem = obj;
                            MainButtonClick(btn, new EventArgs());
                            dirty = true;
                            CheckButtons();
                        }
                        else
                        {
                            MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            key = obj.Key;
                        }
                    }
                    else
                    {
                        dlgdone = true;
                    }
                } while (!dlgdone);

                dlg.Dispose();
            }

            // Skills use frmAddSkill; the do-while here is written with while on its own line,
            // with no change in behaviour.
            if (btn == btnMainSkills)
            {
                frmAddSkill dlg = new frmAddSkill();
                Skins.SetControlColor(dlg);
                bool dlgdone = false;
                // The starting key comes from a new Skill instance.
                string key = CreateUniqueKey(new Skill());
                do
                {
                    Skill obj = dlg.GetSkill(AllData, this, key, (Skill)item);
                    if (obj != null)
                    {
                        // Uniqueness is checked in the Skills lists.
                        if (CheckForKey(obj.Key, AllData.Skills, CustData.Skills))
                        {
                            dlgdone = true;
                            obj.DataSet = DataSet;
                            MyData.Skills.Add(obj);
                            CustData.Skills.Add(obj);
                            CustDataAll.Skills.Add(obj);
                            AllData.Skills.Add(obj);
                            obj.Custom = DataItem.CustomType.Custom;
                            newItem = obj;
                            MainButtonClick(btn, new EventArgs());
                            dirty = true;
                            CheckButtons();
                        }
                        else
                        {
                            MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            key = obj.Key;
                        }
                    }
                    else
                    {
                        dlgdone = true;
                    }
                }
                while (!dlgdone);

                dlg.Dispose();
            }

            // Species follow the same loop, plus a second key-creation step after acceptance.
            if (btn == btnMainSpecies)
            {
                frmAddSpecies dlg = new frmAddSpecies();
                Skins.SetControlColor(dlg);
                bool dlgdone = false;
                // The starting key comes from a new Species instance.
                string key = CreateUniqueKey(new Species());
                do
                {
                    Species obj = dlg.GetSpecies(AllData, this, key, (Species)item);
                    if (obj != null)
                    {
                        // Only the species' own Key is checked; the option keys that are created
                        // next are not passed to CheckForKey.
                        if (CheckForKey(obj.Key, AllData.Species, CustData.Species))
                        {
                            dlgdone = true;
                            // Runs after the key is accepted and before the adds, so the species'
                            // options have keys before the species is stored. A cancelled or
                            // rejected species gets none.
                            CreateSpeciesOptionKeys(obj);
                            obj.DataSet = DataSet;
                            MyData.Species.Add(obj);
                            CustData.Species.Add(obj);
                            CustDataAll.Species.Add(obj);
                            AllData.Species.Add(obj);
                            obj.Custom = DataItem.CustomType.Custom;
                            newItem = obj;
                            MainButtonClick(btn, new EventArgs());
                            dirty = true;
                            CheckButtons();
                        }
                        else
                        {
                            MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            key = obj.Key;
                        }
                    }
                    else
                    {
                        dlgdone = true;
                    }
                }
                while (!dlgdone);

                dlg.Dispose();
            }

            // Obligations open frmAddObligation. The next four blocks create the same dialog class
            // and call a different Get method on it.
            if (btn == btnMainObligations)
            {
                frmAddObligation dlg = new frmAddObligation();
                Skins.SetControlColor(dlg);
                bool dlgdone = false;
                // The starting key comes from a new Obligation instance.
                string key = CreateUniqueKey(new Obligation());
                do
                {
                    Obligation obj = dlg.GetObligation(AllData, this, key, (Obligation)item);
                    if (obj != null)
                    {
                        // The key is checked against the Obligations lists.
                        if (CheckForKey(obj.Key, AllData.Obligations, CustData.Obligations))
                        {
                            dlgdone = true;
                            obj.DataSet = DataSet;
                            MyData.Obligations.Add(obj);
                            CustData.Obligations.Add(obj);
                            CustDataAll.Obligations.Add(obj);
                            AllData.Obligations.Add(obj);
                            obj.Custom = DataItem.CustomType.Custom;
                            newItem = obj;
                            MainButtonClick(btn, new EventArgs());
                            dirty = true;
                            CheckButtons();
                        }
                        else
                        {
                            MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            key = obj.Key;
                        }
                    }
                    else
                    {
                        dlgdone = true;
                    }
                }
                while (!dlgdone);

                dlg.Dispose();
            }

            // Duties reuse frmAddObligation through GetDuty.
            if (btn == btnMainDuty)
            {
                frmAddObligation dlg = new frmAddObligation();
                Skins.SetControlColor(dlg);
                bool dlgdone = false;
                // The starting key comes from a new Duty instance.
                string key = CreateUniqueKey(new Duty());
                do
                {
                    Duty obj = dlg.GetDuty(AllData, this, key, (Duty)item);
                    if (obj != null)
                    {
                        // Duties are checked only against the Duties lists, so a duty key may
                        // equal an obligation key without being rejected here.
                        if (CheckForKey(obj.Key, AllData.Duties, CustData.Duties))
                        {
                            dlgdone = true;
                            obj.DataSet = DataSet;
                            MyData.Duties.Add(obj);
                            CustData.Duties.Add(obj);
                            CustDataAll.Duties.Add(obj);
                            AllData.Duties.Add(obj);
                            obj.Custom = DataItem.CustomType.Custom;
                            newItem = obj;
                            MainButtonClick(btn, new EventArgs());
                            dirty = true;
                            CheckButtons();
                        }
                        else
                        {
                            MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            key = obj.Key;
                        }
                    }
                    else
                    {
                        dlgdone = true;
                    }
                }
                while (!dlgdone);

                dlg.Dispose();
            }

            // Classes reuse frmAddObligation through GetClass.
            if (btn == btnMainClasses)
            {
                frmAddObligation dlg = new frmAddObligation();
                Skins.SetControlColor(dlg);
                bool dlgdone = false;
                // The starting key comes from a new Class instance.
                string key = CreateUniqueKey(new Class());
                do
                {
                    Class obj = dlg.GetClass(AllData, this, key, (Class)item);
                    if (obj != null)
                    {
                        // The key is checked against the Classes lists.
                        if (CheckForKey(obj.Key, AllData.Classes, CustData.Classes))
                        {
                            dlgdone = true;
                            obj.DataSet = DataSet;
                            MyData.Classes.Add(obj);
                            CustData.Classes.Add(obj);
                            CustDataAll.Classes.Add(obj);
                            AllData.Classes.Add(obj);
                            obj.Custom = DataItem.CustomType.Custom;
                            newItem = obj;
                            MainButtonClick(btn, new EventArgs());
                            dirty = true;
                            CheckButtons();
                        }
                        else
                        {
                            MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            key = obj.Key;
                        }
                    }
                    else
                    {
                        dlgdone = true;
                    }
                }
                while (!dlgdone);

                dlg.Dispose();
            }

            // Hooks reuse frmAddObligation through GetHook.
            if (btn == btnMainHooks)
            {
                frmAddObligation dlg = new frmAddObligation();
                Skins.SetControlColor(dlg);
                bool dlgdone = false;
                // The starting key comes from a new Hook instance.
                string key = CreateUniqueKey(new Hook());
                do
                {
                    Hook obj = dlg.GetHook(AllData, this, key, (Hook)item);
                    if (obj != null)
                    {
                        // The key is checked against the Hooks lists.
                        if (CheckForKey(obj.Key, AllData.Hooks, CustData.Hooks))
                        {
                            dlgdone = true;
                            obj.DataSet = DataSet;
                            MyData.Hooks.Add(obj);
                            CustData.Hooks.Add(obj);
                            CustDataAll.Hooks.Add(obj);
                            AllData.Hooks.Add(obj);
                            obj.Custom = DataItem.CustomType.Custom;
                            newItem = obj;
                            MainButtonClick(btn, new EventArgs());
                            dirty = true;
                            CheckButtons();
                        }
                        else
                        {
                            MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            key = obj.Key;
                        }
                    }
                    else
                    {
                        dlgdone = true;
                    }
                }
                while (!dlgdone);

                dlg.Dispose();
            }

            // Attitudes reuse frmAddObligation through GetAttitude.
            if (btn == btnMainAttitudes)
            {
                frmAddObligation dlg = new frmAddObligation();
                Skins.SetControlColor(dlg);
                bool dlgdone = false;
                // The starting key comes from a new Attitude instance.
                string key = CreateUniqueKey(new Attitude());
                do
                {
                    Attitude obj = dlg.GetAttitude(AllData, this, key, (Attitude)item);
                    if (obj != null)
                    {
                        // The key is checked against the Attitudes lists.
                        if (CheckForKey(obj.Key, AllData.Attitudes, CustData.Attitudes))
                        {
                            dlgdone = true;
                            obj.DataSet = DataSet;
                            MyData.Attitudes.Add(obj);
                            CustData.Attitudes.Add(obj);
                            CustDataAll.Attitudes.Add(obj);
                            AllData.Attitudes.Add(obj);
                            obj.Custom = DataItem.CustomType.Custom;
                            newItem = obj;
                            MainButtonClick(btn, new EventArgs());
                            dirty = true;
                            CheckButtons();
                        }
                        else
                        {
                            MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            key = obj.Key;
                        }
                    }
                    else
                    {
                        dlgdone = true;
                    }
                }
                while (!dlgdone);

                dlg.Dispose();
            }

            // Specializations use frmAddSpecialization.
            if (btn == btnMainSpecializations)
            {
                frmAddSpecialization dlg = new frmAddSpecialization();
                Skins.SetControlColor(dlg);
                bool dlgdone = false;
                // The starting key comes from a new Specialization instance.
                string key = CreateUniqueKey(new Specialization());
                do
                {
                    Specialization obj = dlg.GetSpecialization(AllData, this, key, (Specialization)item);
                    if (obj != null)
                    {
                        // The key is checked against the Specializations lists.
                        if (CheckForKey(obj.Key, AllData.Specializations, CustData.Specializations))
                        {
                            dlgdone = true;
                            obj.DataSet = DataSet;
                            MyData.Specializations.Add(obj);
                            CustData.Specializations.Add(obj);
                            CustDataAll.Specializations.Add(obj);
                            AllData.Specializations.Add(obj);
                            obj.Custom = DataItem.CustomType.Custom;
                            newItem = obj;
                            MainButtonClick(btn, new EventArgs());
                            dirty = true;
                            CheckButtons();
                        }
                        else
                        {
                            MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            key = obj.Key;
                        }
                    }
                    else
                    {
                        dlgdone = true;
                    }
                }
                while (!dlgdone);

                dlg.Dispose();
            }

            // Careers use frmAddCareer.
            if (btn == btnMainCareers)
            {
                frmAddCareer dlg = new frmAddCareer();
                Skins.SetControlColor(dlg);
                bool dlgdone = false;
                // The starting key comes from a new Career instance.
                string key = CreateUniqueKey(new Career());
                do
                {
                    Career obj = dlg.GetCareer(AllData, this, key, (Career)item);
                    if (obj != null)
                    {
                        // The key is checked against the Careers lists.
                        if (CheckForKey(obj.Key, AllData.Careers, CustData.Careers))
                        {
                            dlgdone = true;
                            obj.DataSet = DataSet;
                            MyData.Careers.Add(obj);
                            CustData.Careers.Add(obj);
                            CustDataAll.Careers.Add(obj);
                            AllData.Careers.Add(obj);
                            obj.Custom = DataItem.CustomType.Custom;
                            newItem = obj;
                            MainButtonClick(btn, new EventArgs());
                            dirty = true;
                            CheckButtons();
                        }
                        else
                        {
                            MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            key = obj.Key;
                        }
                    }
                    else
                    {
                        dlgdone = true;
                    }
                }
                while (!dlgdone);

                dlg.Dispose();
            }

            // Talents use frmAddTalent.
            if (btn == btnMainTalents)
            {
                frmAddTalent dlg = new frmAddTalent();
                Skins.SetControlColor(dlg);
                bool dlgdone = false;
                // The starting key comes from a new Talent instance.
                string key = CreateUniqueKey(new Talent());
                do
                {
                    Talent obj = dlg.GetTalent(AllData, this, key, (Talent)item);
                    if (obj != null)
                    {
                        // The key is checked against the Talents lists.
                        if (CheckForKey(obj.Key, AllData.Talents, CustData.Talents))
                        {
                            dlgdone = true;
                            obj.DataSet = DataSet;
                            MyData.Talents.Add(obj);
                            CustData.Talents.Add(obj);
                            CustDataAll.Talents.Add(obj);
                            AllData.Talents.Add(obj);
                            obj.Custom = DataItem.CustomType.Custom;
                            newItem = obj;
                            MainButtonClick(btn, new EventArgs());
                            dirty = true;
                            CheckButtons();
                        }
                        else
                        {
                            MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            key = obj.Key;
                        }
                    }
                    else
                    {
                        dlgdone = true;
                    }
                }
                while (!dlgdone);

                dlg.Dispose();
            }

            // Motivations use frmAddMotivation.
            if (btn == btnMainMotivations)
            {
                frmAddMotivation dlg = new frmAddMotivation();
                Skins.SetControlColor(dlg);
                bool dlgdone = false;
                // The starting key comes from a new Motivation instance.
                string key = CreateUniqueKey(new Motivation());
                do
                {
                    Motivation obj = dlg.GetMotivation(AllData, this, key, (Motivation)item);
                    if (obj != null)
                    {
                        // General motivations are checked only against the Motivations lists;
                        // specific motivations have their own lists in the next block.
                        if (CheckForKey(obj.Key, AllData.Motivations, CustData.Motivations))
                        {
                            dlgdone = true;
                            obj.DataSet = DataSet;
                            MyData.Motivations.Add(obj);
                            CustData.Motivations.Add(obj);
                            CustDataAll.Motivations.Add(obj);
                            AllData.Motivations.Add(obj);
                            obj.Custom = DataItem.CustomType.Custom;
                            newItem = obj;
                            MainButtonClick(btn, new EventArgs());
                            dirty = true;
                            CheckButtons();
                        }
                        else
                        {
                            MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            key = obj.Key;
                        }
                    }
                    else
                    {
                        dlgdone = true;
                    }
                }
                while (!dlgdone);

                dlg.Dispose();
            }

            // Specific motivations use frmAddSpecificMot with the same add and retry steps.
            if (btn == btnMainSpecMot)
            {
                frmAddSpecificMot dlg = new frmAddSpecificMot();
                Skins.SetControlColor(dlg);
                bool dlgdone = false;
                // The starting key comes from a new SpecificMotivation instance.
                string key = CreateUniqueKey(new SpecificMotivation());
                do
                {
                    SpecificMotivation obj = dlg.GetSpecificMotivation(AllData, this, key, (SpecificMotivation)item);
                    if (obj != null)
                    {
                        // The key is checked against the SpecificMotivations lists.
                        if (CheckForKey(obj.Key, AllData.SpecificMotivations, CustData.SpecificMotivations))
                        {
                            dlgdone = true;
                            obj.DataSet = DataSet;
                            MyData.SpecificMotivations.Add(obj);
                            CustData.SpecificMotivations.Add(obj);
                            CustDataAll.SpecificMotivations.Add(obj);
                            AllData.SpecificMotivations.Add(obj);
                            obj.Custom = DataItem.CustomType.Custom;
                            newItem = obj;
                            MainButtonClick(btn, new EventArgs());
                            dirty = true;
                            CheckButtons();
                        }
                        else
                        {
                            MessageBox.Show("The key for this item is not unique.  Please change the key.", "Key Already Exists",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            key = obj.Key;
                        }
                    }
                    else
                    {
                        dlgdone = true;
                    }
                } while (!dlgdone);

                dlg.Dispose();
            }

            // Runs whichever block ran, including after a cancel and when btn matched no block.
            // For the first three blocks it follows their own Collect call.
            MyGlobals.Collect();
        }
#endregion
    }
}
