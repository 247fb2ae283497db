/*
 * Drives the other editors one dialog at a time. Ui.On queues what to do once a form of that type
 * is shown, Ui.Answer queues replies to the message boxes it raises, and Ui.Run makes the Get call
 * that shows the dialog and returns the item built. Where an editor opens a nested dialog, that
 * dialog's steps are queued next and run after the outer step clicks the button that opens it.
 * Most asserts check how picked labels turn into stored keys and numbers. One test changes the
 * screen's reported working area to check where the large editors are placed.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using SWCharGenLib;
using SWCharGenCtlLib;
using Xunit;

namespace SWCharGen.Tests
{
    /// <summary>
    /// Each editor driven through its dialog as a user would: fields typed, choices picked,
    /// buttons clicked.
    /// </summary>
    public class EditorTests : TestData
    {
        private readonly CharData data;

        public EditorTests()
        {
            // Loaded here, after TestData has made this test's own folder the current one.
            data = new CharData();
        }

        [Fact]
        public void ObligationEditorRefusesAnEmptyNameThenAddsADuty()
        {
            Ui.On<frmAddObligation>(ff =>
            {
                Ui.Field<TextBox>(ff, "txtKey").Text = "USERDUTY1";
                // With only a key, Add is refused: the dialog stays visible and shows the "No
                // Name" box, which the OK queued below closes.
                Ui.Click(ff, "btnAdd");
                Assert.True(ff.Visible);
                Ui.Field<TextBox>(ff, "txtName").Text = "Space Superiority";
                Ui.Click(ff, "btnAdd");
            });
            // Answers are queued before Ui.Run because the message box opens while the dialog is
            // running.
            Ui.Answer(DialogResult.OK);
            Duty duty = Ui.Run(() => new frmAddObligation().GetDuty(data, null));

            Assert.Equal("No Name", Ui.LastMessage);
            Assert.Equal("USERDUTY1", duty.Key);
            Assert.Equal("User Data", duty.Source);
            // Obligation descriptions use an H4 heading, where armor and species use H3.
            Assert.Equal("[H4]Space Superiority[h4]\r\n", duty.Description);
        }

        [Fact]
        public void SkillEditorAddsASkill()
        {
            Ui.On<frmAddSkill>(ff =>
            {
                Ui.Type(ff, "Slicing", "SLICE");
                Ui.Pick(Ui.Field<ComboBox>(ff, "cmbType"), "Knowledge");
                Ui.Pick(Ui.Field<ComboBox>(ff, "cmbChar"), "Intellect");
                Ui.Click(ff, "btnAdd");
            });
            Skill sk = Ui.Run(() => new frmAddSkill().GetSkill(data, null));

            Assert.Equal("Knowledge", sk.Type);
            // Picking the Intellect name stores the key INT, and the description heading adds that
            // name in parentheses.
            Assert.Equal("INT", sk.CharKey);
            Assert.Equal("[H4]Slicing (Intellect)[h4]\r\n", sk.Description);
        }

        [Fact]
        public void ActionEditorAddsAnActionWithSkillsAndRanges()
        {
            Ui.On<frmAddAction>(ff =>
            {
                Ui.Type(ff, "Gain the Advantage", "GAIN");
                Ui.Check(ff, "dvgSkills", "GUNN");
                Ui.Pick(Ui.Field<ComboBox>(ff, "cmbSilLow"), "Silh 2");
                Ui.Pick(Ui.Field<ComboBox>(ff, "cmbSilHigh"), "Silh 5");
                Ui.Pick(Ui.Field<ComboBox>(ff, "cmbSpeedLow"), "Speed 4");
                Ui.Click(ff, "btnAdd");
            });
            VehAction va = Ui.Run(() => new frmAddAction().GetAction(data, null));

            Assert.Equal(new List<string> { "GUNN" }, va.Skills);
            // Picked labels give plain numbers, so "Silh 2" becomes 2, and the speed bound left
            // unpicked comes back as -1.
            Assert.Equal(new[] { 2, 5, 4, -1 }, new[] { va.SilhLow, va.SilhHigh, va.SpeedLow, va.SpeedHigh });
            // ActionType comes back as "Action" without being set here.
            Assert.Equal("Action", va.ActionType);
        }

        [Fact]
        public void GearEditorAddsGearWithCategoryModAndWeapon()
        {
            Ui.On<frmAddGear>(ff =>
            {
                Ui.Type(ff, "Breath Mask", "BREATHMASK");
                Ui.Field<ComboBox>(ff, "cmbType").Text = "Survival";
                Ui.Field<NumericUpDown>(ff, "nupPrice").Value = 25;
                ctlCategories cats = Ui.Field<ctlCategories>(ff, "catCats");
                Ui.Pick(Ui.Field<ComboBox>(cats, "cmbCat"), "Medical");
                Ui.Click(cats, "btnAdd");
                // Adding a mod opens frmAddAttachmentMod, whose queued step below picks Sealed; it
                // is stored as the base mod SEALED.
                Ui.Click(Ui.Field<ctlMods>(ff, "modMod"), "btnAdd");
                ctlInnateWeapons weapons = Ui.Field<ctlInnateWeapons>(ff, "ctlInnateWeapons1");
                Ui.Pick(Ui.Field<ComboBox>(weapons, "cmbItem"), "Blaster Pistol");
                // The weapon is picked by name and stored by key, so Blaster Pistol becomes
                // BLASTPIST.
                Ui.Click(weapons, "btnAdd");
                Ui.Click(ff, "btnAdd");
            });
            Ui.On<frmAddAttachmentMod>(ff =>
            {
                Ui.Pick(Ui.Field<ComboBox>(ff, "cmbMods"), "Sealed");
                Ui.Click(ff, "btnAdd");
            });
            Gear gear = Ui.Run(() => new frmAddGear().GetGear(data, null));

            Assert.Equal("Survival", gear.Type);
            Assert.Equal(25, gear.Price);
            Assert.Equal(new List<string> { "Medical" }, gear.Categories);
            Assert.Equal("SEALED", Assert.Single(gear.BaseMods).Key);
            Assert.Equal(new List<string> { "BLASTPIST" }, gear.WeaponModifiers);
        }

        [Fact]
        public void ForcePowerEditorAddsAPowerWithAnAbilityAndALink()
        {
            Ui.On<frmAddForcePower>(ff =>
            {
                Ui.Type(ff, "Move", "MOVE");
                // Nodes is indexed [row, column]: [0, 0] feeds column 0 of AbilityRows[0] here,
                // and [1, 1] feeds AbilityRows[1].Costs[1] in the next test.
                PowerNode node = Ui.Field<PowerNode[,]>(ff, "Nodes")[0, 0];
                Ui.Pick(node.cmbAbility, "Sense Control");
                node.nudCost.Value = 10;
                // A right link is stored on both ends, Right on column 0 and Left on column 1, and
                // column 1 gets no Right of its own.
                Ui.Click(node.right);
                Ui.Click(ff, "btnAdd");
            });
            ForcePower fp = Ui.Run(() => new frmAddForcePower().GetForcePower(data, null));

            AbilityRow row = fp.AbilityRows[0];
            // Columns with no ability picked come back as empty strings.
            Assert.Equal(new[] { "SENSECTRL", "", "", "" }, row.Abilities);
            Assert.Equal(10, row.Costs[0]);
            Assert.True(row.Directions[0].Right && row.Directions[1].Left);
            Assert.False(row.Directions[1].Right);
        }

        [Fact]
        public void SigAbilityEditorAddsAnAbilityWithACareerAndALink()
        {
            Ui.On<frmAddSigAbility>(ff =>
            {
                Ui.Type(ff, "Unmatched Pilot", "UNMATCHED");
                // Ticking the first career row gives ACE.
                Ui.Field<DataGridView>(ff, "dvgCareers").Rows[0].Cells[0].Value = true;
                // chkCol2 maps to the second MatchingNodes entry; the other three stay false.
                Ui.Field<CheckBox>(ff, "chkCol2").Checked = true;
                PowerNode node = Ui.Field<PowerNode[,]>(ff, "Nodes")[1, 1];
                node.nudCost.Value = 20;
                // A down link joins row 1 to row 2 in the same column, so Down is set on the upper
                // node and Up on the lower one.
                Ui.Click(node.down);
                Ui.Click(ff, "btnAdd");
            });
            SigAbility sa = Ui.Run(() => new frmAddSigAbility().GetSigAbility(data, null));

            Assert.Equal(new List<string> { "ACE" }, sa.Careers);
            Assert.Equal(new List<bool> { false, true, false, false }, sa.MatchingNodes);
            Assert.Equal(20, sa.AbilityRows[1].Costs[1]);
            Assert.True(sa.AbilityRows[1].Directions[1].Down && sa.AbilityRows[2].Directions[1].Up);
        }

        [Fact]
        public void GearForcePowerAndSigAbilityEditorsShrinkToAWorkingAreaThatDoesNotStartAtZero()
        {
            // As with a taskbar docked at the left and top: the editors are larger than the area.
            Rectangle area = new Rectangle(300, 200, 500, 300);
            // Screen keeps its working area in a private workarea field; overwriting it makes
            // WorkingArea report the rectangle above, and the finally block puts the real one back
            // for later tests.
            FieldInfo workarea = typeof(Screen).GetField("workarea", BindingFlags.Instance | BindingFlags.NonPublic);
            Rectangle old = Screen.PrimaryScreen.WorkingArea;
            workarea.SetValue(Screen.PrimaryScreen, area);
            try
            {
                List<Rectangle> bounds = new List<Rectangle>();
                // Each step records the editor's bounds as shown and then closes it, so only
                // placement is tested.
                Ui.On<frmAddGear>(ff => { bounds.Add(ff.Bounds); ff.Close(); });
                Ui.Run(() => new frmAddGear().GetGear(data, null));
                Ui.On<frmAddForcePower>(ff => { bounds.Add(ff.Bounds); ff.Close(); });
                Ui.Run(() => new frmAddForcePower().GetForcePower(data, null));
                Ui.On<frmAddSigAbility>(ff => { bounds.Add(ff.Bounds); ff.Close(); });
                Ui.Run(() => new frmAddSigAbility().GetSigAbility(data, null));

                // Every editor must fill the area exactly, at its (300, 200) offset and 500 by 300
                // size, not merely fit that size from (0, 0).
                Assert.Equal(new[] { area, area, area }, bounds);
            }
            finally
            {
                workarea.SetValue(Screen.PrimaryScreen, old);
            }
        }

        [Fact]
        public void AttachmentModEditorAddsAModWithDieModifierAndInnateSkill()
        {
            Ui.On<frmAddAttachmentMod>(ff =>
            {
                // The mod is picked by label and stored by key, so Damage +1 becomes DAMADD; the
                // count of 2 is kept.
                Ui.Pick(Ui.Field<ComboBox>(ff, "cmbMods"), "Damage +1");
                Ui.Field<NumericUpDown>(ff, "nudCount").Value = 2;
                ctlDieModifiers dice = Ui.Field<ctlDieModifiers>(ff, "ctlBoost");
                Ui.Pick(Ui.Field<ComboBox>(dice, "cmbSkill"), "Ranged (Light)");
                Ui.Field<NumericUpDown>(dice, "nudBoost").Value = 1;
                // The die modifier is stored with the skill key RANGLT, one boost, and zero
                // setbacks because none was set.
                Ui.Click(dice, "btnAdd");
                ctlInnateSkills skills = Ui.Field<ctlInnateSkills>(ff, "ctlInnateSkills1");
                Ui.Pick(Ui.Field<ComboBox>(skills, "cmbItem"), "Brawl");
                Ui.Click(skills, "btnAdd");
                Ui.Click(ff, "btnAdd");
            });
            // No existing mods are passed, and the item type is Weapon.
            ItemDescInfo mod = Ui.Run(() => new frmAddAttachmentMod().GetAttachmentMod(data, null, new List<ItemDescInfo>(), "Weapon"));

            Assert.Equal("DAMADD", mod.Key);
            Assert.Equal(2, mod.Count);
            DieModifier dm = Assert.Single(mod.DieModifiers);
            Assert.Equal(new object[] { "RANGLT", 1, 0 }, new object[] { dm.SkillKey, dm.BoostCount, dm.SetbackCount });
            Assert.Equal(new List<string> { "BRAWL" }, mod.InnateSkills);
        }
    }
}
