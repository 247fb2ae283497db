using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ionic.Zip;
using SWCharGenCtlLib;
using SWCharGenLib;

namespace SWCharGen
{
	public partial class Form1 : Form
	{
		private void btnRemove_Click( object sender, EventArgs e )
		{
			// Nothing happens when no row is selected; only the first selected row is acted on.
			if (dvgItems.SelectedRows.Count > 0)
			{
				ImageButton mainButton = GetCurrentButton();
				var data = dvgItems.Tag as IEnumerable<DataItem>;
				DataItem item = dvgItems.SelectedRows[0].Tag as DataItem;
				string text = "";
				if (item.Custom == DataItem.CustomType.Custom)
				{
					text = "This will permanently remove this item from your data";
				}
				else
				{
					text = "This will permanently remove the changes you made to this item and revert it to its base values.";
				}
				if (MessageBox.Show(text + "  Are you sure you want to do this?", "Remove Item", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
				{
					if (item.Custom == DataItem.CustomType.Custom)
					{
						// In this case, we need to check to make sure that no member of this type is using this item.  If it
						// is, we will reject the deletion and instead inform the user that they need to either switch out that item,
						// or alternately, revert the item
						if (mainButton == btnMainBaseFoci && CheckForBaseFoci(item.Key))
						{
							return;
						}
						if (mainButton == btnMainBaseUpgrade && CheckForBaseUpgrades(item.Key))
						{
							return;
						}
						if (mainButton == btnMainSigAbNode && CheckForSigAbilityNodes(item.Key))
						{
							return;
						}
						if (mainButton == btnMainCareers && CheckForCareers(item.Key))
						{
							return;
						}
						if (mainButton == btnMainSkills && CheckForSkills(item.Key))
						{
							return;
						}
						if (mainButton == btnMainSpecializations && CheckForSpecs(item.Key))
						{
							return;
						}
						if (mainButton == btnMainTalents && CheckForTalents(item.Key))
						{
							return;
						}
						if (mainButton == btnMainSpecMot && CheckForSpecificMotivations(item.Key))
						{
							return;
						}
						if (mainButton == btnMainWeapons && CheckForWeapons(item.Key))
						{
							return;
						}
						if (mainButton == btnMainForceAbilities && CheckForForceAbilities(item.Key))
						{
							return;
						}
						if (mainButton == btnMainAction && CheckForActions(item.Key))
						{
							return;
						}
						if (mainButton == btnMainMorality && CheckForMorality(item))
						{
							return;
						}
					}
					// Remove the item from the (AllData version of) custom data that is currently displayed
					List<DataItem> removelist = data.ToList();
					// Matching is by Key, not by reference, because the row's Tag may be a
					// different instance from the one held in the displayed data.
					DataItem toremove = removelist.Find(ii => ii.Key == item.Key);
					if (toremove != null)
					{
						if (item.Custom == DataItem.CustomType.MergedCustom)
						{
							// at this point we need to ask the user whether they want just the description, or
							// to remove it entirely.  The Yes = Pay attention to description, no = remove entirely, cancel = cancel opertion
							string message = "Wound you like to just use the description of this custom item, or revert it completely to base? Click Yes to keep description, No to revert, Cancel to cancel operation";
							// The default button is No, so pressing Enter reverts the item fully
							// instead of keeping the description.
							var result = MessageBox.Show(message, "Revert Item", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
							if (result == DialogResult.Cancel)
							{
								// Merely return from the function so that they can cancel out of the operation
								return;
							}
							else if (result == DialogResult.No)
							{
								// The list is reached only as IEnumerable<DataItem>, so Remove is
								// looked up by reflection on its runtime type; it acts on the
								// displayed collection itself, not the copy in removelist.
								MethodInfo rmethod = data.GetType().GetMethod("Remove");
								rmethod.Invoke(data, new object[] { toremove });
							}
							else
							{
								// Yes keeps the entry but marks it Base, so the custom description
								// stays while the merge below treats it as base data.
								toremove.Custom = DataItem.CustomType.Base;
							}
						}
						else
						{
							// remove the item from the data
							MethodInfo rmethod = data.GetType().GetMethod("Remove");
							rmethod.Invoke(data, new object[] { toremove });
						}
					}
					// Now, merge that data back into the CurrentData 
					MyData.MergeOne(data, true);
					CustDataAll.MergeOne(data, true);

					// Re-running the section's button click rebuilds the grid from the changed
					// data.
					MainButtonClick(mainButton, new EventArgs());
					dirty = true;
					CheckButtons();
				}
			}
		}
	}
}
