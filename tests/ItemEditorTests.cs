/*
 * Drives the armor, weapon, vehicle and item attachment editors and checks both the item returned
 * and the stock item it started from. Two tests reuse one form object for two Get calls, so values
 * from the first call must not appear in the second. The edits of stock items check that the
 * result is a separate object and that the stock item keeps its values. Nested mod dialogs are
 * driven by steps queued after the outer form's.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SWCharGenLib;
using SWCharGenCtlLib;
using Xunit;

namespace SWCharGen.Tests
{
    /// <summary>
    /// The armor, weapon, vehicle and item attachment editors, driven through their dialogs.
    /// </summary>
    public class ItemEditorTests : TestData
    {
        private readonly CharData data;

        public ItemEditorTests()
        {
            // Loaded here, after TestData has made this test's own folder the current one.
            data = new CharData();
        }

        /// <summary>
        /// Picks a category by its listed text and adds it to the control's list.
        /// </summary>
        private static void AddCategory(ctlCategories cats, string text)
        {
            Ui.Pick(Ui.Field<ComboBox>(cats, "cmbCat"), text);
            Ui.Click(cats, "btnAdd");
        }

        [Fact]
        public void ArmorEditorRefusesAnEmptyNameAddsArmorThenUpdatesOneOnTheSameForm()
        {
            // One form object serves both calls, so the second call must show only the second
            // item's values; PADDED comes back with just "Light" and none of the first call's
            // Civilian.
            frmAddArmor form = new frmAddArmor();
            Ui.On<frmAddArmor>(ff =>
            {
                // Add with no name is refused and the dialog stays open; the OK queued below
                // closes the "No Name" box.
                Ui.Click(ff, "btnAdd");
                Assert.True(ff.Visible);
                Ui.Field<TextBox>(ff, "txtName").Text = "Battle Armor";
                Ui.Field<ComboBox>(ff, "cmbType").Text = "Powered";
                AddCategory(Ui.Field<ctlCategories>(ff, "catCats"), "Civilian");
                Ui.Click(ff, "btnAdd");
            });
            Ui.Answer(DialogResult.OK);
            Armor armor = Ui.Run(() => form.GetArmor(data, null, "USERARMOR1"));

            Assert.Equal("No Name", Ui.LastMessage);
            Assert.Equal(new[] { "USERARMOR1", "User Data", "Powered", "[H3]Battle Armor[h3]\r\n" },
                new[] { armor.Key, armor.Source, armor.Type, armor.Description });
            Assert.Equal(new List<string> { "Civilian" }, armor.Categories);

            Armor padded = data.Armor.FindByKey("PADDED");
            Ui.On<frmAddArmor>(ff =>
            {
                Assert.True(Ui.Field<TextBox>(ff, "txtKey").ReadOnly);
                Assert.Equal("Update", Ui.Field<ImageButton>(ff, "btnAdd").Text);
                // The stock item's type is shown in place of the Powered typed during the first
                // call.
                Assert.Equal("Armor", Ui.Field<ComboBox>(ff, "cmbType").Text);
                Ui.Click(ff, "btnAdd");
            });
            armor = Ui.Run(() => form.GetArmor(data, null, "", padded));

            // The result is a new object, not the stock PADDED.
            Assert.NotSame(padded, armor);
            Assert.Equal(new[] { "PADDED", "Padded Armor", "Core Rulebook", padded.Description },
                new[] { armor.Key, armor.Name, armor.Source, armor.Description });
            Assert.Equal(new List<string> { "Light" }, armor.Categories);
        }

        [Fact]
        public void WeaponEditorCopiesAWeaponWithAnotherSkill()
        {
            Weapon knuckles = data.Weapons.FindByKey("KNUCKLES");
            Ui.On<frmAddWeapon>(ff =>
            {
                // Given the key USERWEAP1 together with KNUCKLES, the form stays editable and
                // starts from the knuckles' values, Brawl included.
                Assert.False(Ui.Field<TextBox>(ff, "txtKey").ReadOnly);
                ComboBox skill = Ui.Field<ComboBox>(ff, "cmbSkill");
                Assert.Equal("Brawl", skill.Text);
                Ui.Pick(skill, "Ranged (Light)");
                Ui.Click(ff, "btnAdd");
            });
            Weapon weapon = Ui.Run(() => new frmAddWeapon().GetWeapon(data, null, "USERWEAP1", knuckles));

            // The copy takes the new key and the User Data source, while its name, type and
            // categories come from the knuckles.
            Assert.Equal(new[] { "USERWEAP1", "Brass Knuckles", "User Data", "Brawl Weapon", "RANGLT" },
                new[] { weapon.Key, weapon.Name, weapon.Source, weapon.Type, weapon.SkillKey });
            Assert.Equal(new List<string> { "Melee" }, weapon.Categories);
            // Changing the copy's skill left the stock weapon at BRAWL.
            Assert.Equal("BRAWL", knuckles.SkillKey);
        }

        [Fact]
        public void VehicleEditorUpdatesAVehicleWithAnAddedWeapon()
        {
            Vehicle fighter = data.Vehicles.FindByKey("FIGHTER");
            Ui.On<frmAddVehicle>(ff =>
            {
                Assert.Equal("Update", Ui.Field<ImageButton>(ff, "btnAdd").Text);
                ctlInnateWeapons weapons = Ui.Field<ctlInnateWeapons>(ff, "ctlWeapons");
                // The fighter's own weapon is listed first, so the added pistol is appended after
                // LASERLT.
                Assert.Equal("Light Laser Cannon", Ui.Field<ListBox>(weapons, "lstItems").Items[0].ToString());
                Ui.Pick(Ui.Field<ComboBox>(weapons, "cmbItem"), "Blaster Pistol");
                Ui.Click(weapons, "btnAdd");
                Ui.Click(ff, "btnAdd");
            });
            Vehicle vehicle = Ui.Run(() => new frmAddVehicle().GetVehicle(data, null, "", fighter));

            Assert.Equal("FIGHTER", vehicle.Key);
            Assert.Equal(new[] { "LASERLT", "BLASTPIST" }, vehicle.VehicleWeapons.Select(vw => vw.WeapKey));
            // The stock fighter still has its one weapon; only the returned vehicle gained the
            // pistol.
            Assert.Single(fighter.VehicleWeapons);
        }

        [Fact]
        public void AttachmentEditorAddsAWeaponAttachmentThenShowsAnExistingOneOnTheSameForm()
        {
            frmAddItemAttachment form = new frmAddItemAttachment();
            Ui.On<frmAddItemAttachment>(ff =>
            {
                Ui.Field<TextBox>(ff, "txtName").Text = "Grip";
                // Armor first: picking Weapon must offer weapon categories and weapon mods.
                Ui.Pick(Ui.Field<ComboBox>(ff, "cmbType"), "Weapon");
                AddCategory(Ui.Field<ctlCategories>(ff, "catCatLimit"), "Pistol");
                // Adding to modAdded opens frmAddAttachmentMod, driven by the step queued next;
                // the mod lands in AddedMods and BaseMods stays empty.
                Ui.Click(Ui.Field<ctlMods>(ff, "modAdded"), "btnAdd");
                Ui.Click(ff, "btnAdd");
            });
            Ui.On<frmAddAttachmentMod>(ff =>
            {
                Ui.Pick(Ui.Field<ComboBox>(ff, "cmbMods"), "Damage +1");
                Ui.Click(ff, "btnAdd");
            });
            ItemAttachment grip = Ui.Run(() => form.GetItemAttachment(data, null, "USERATTACH1"));

            Assert.Equal(new[] { "USERATTACH1", "Weapon", "[H3]Grip[h3]\r\n" }, new[] { grip.Key, grip.Type, grip.Description });
            Assert.Equal("DAMADD", Assert.Single(grip.AddedMods).Key);
            Assert.Empty(grip.BaseMods);
            Assert.Equal(new List<string> { "Pistol" }, grip.CategoryLimit);

            ItemAttachment scope = data.ItemAttachments.FindByKey("SCOPE");
            Ui.On<frmAddItemAttachment>(ff =>
            {
                // On its second call with an empty key and SCOPE, the same form locks the key it
                // left editable for the first call.
                Assert.True(Ui.Field<TextBox>(ff, "txtKey").ReadOnly);
                Ui.Click(ff, "btnAdd");
            });
            ItemAttachment copy = Ui.Run(() => form.GetItemAttachment(data, null, "", scope));

            // Concatenating each pair of lists checks the keys and also their order within each
            // list.
            Assert.Equal(new[] { "ACCURATE", "DAMADD" }, copy.BaseMods.Concat(copy.AddedMods).Select(mm => mm.Key));
            Assert.Equal(new[] { "Pistol", "RANGLT" }, copy.CategoryLimit.Concat(copy.SkillLimit));
            Assert.Equal(scope.Description, copy.Description);
        }
    }
}
