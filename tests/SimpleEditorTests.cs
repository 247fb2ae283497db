/*
 * Drives each editor dialog as a user would. Each test queues form steps with Ui.On, and Ui.Answer
 * for message boxes, then Ui.Run calls the editor's Get method, which shows the dialog while those
 * steps fill fields and click buttons. Steps must be queued in the order the forms will appear.
 * The returned item is checked against the built-in entry read into data, and that entry is
 * checked to be left as it was. Each test loads its own CharData from the copy that TestData
 * places in a fresh current folder.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SWCharGenLib;
using Xunit;

namespace SWCharGen.Tests
{
    /// <summary>
    /// The editors built on frmAddTalent, each driven through its dialog as Form1 opens it.
    /// </summary>
    public class SimpleEditorTests : TestData
    {
        /// <summary>
        /// A new CharData for every test, since xUnit builds a new instance of the class for each
        /// test.
        /// </summary>
        private readonly CharData data;

        public SimpleEditorTests()
        {
            // Loaded here, after TestData has made this test's own folder the current one.
            data = new CharData();
        }

        [Fact]
        public void TalentEditorUpdatesATalentThenRefusesAnEmptyKeyOnTheSameForm()
        {
            // One form instance serves both calls, so the second call runs on whatever state the
            // first left behind.
            frmAddTalent form = new frmAddTalent();
            Talent grit = data.Talents.FindByKey("GRIT");
            Ui.On<frmAddTalent>(ff =>
            {
                // Given an existing talent, the form locks the key and shows Update instead of
                // Add.
                Assert.True(Ui.Field<TextBox>(ff, "txtKey").ReadOnly);
                Assert.Equal("Update", Ui.Field<ImageButton>(ff, "btnAdd").Text);
                Ui.Field<TextBox>(ff, "txtName").Text = "True Grit";
                Ui.Click(ff, "btnAdd");
            });
            // Passing grit makes this an update: the result has the typed name but keeps grit's
            // key, source and description.
            Talent updated = Ui.Run(() => form.GetTalent(data, null, "", grit));

            Assert.Equal(new[] { "GRIT", "True Grit", "Core Rulebook", grit.Description }, new[] { updated.Key, updated.Name, updated.Source, updated.Description });
            // grit still has its old name, so GetTalent returns a separate object rather than
            // editing grit.
            Assert.Equal("Grit", grit.Name);

            // Form1 calls again on the same form when a key is taken: one click, one message.
            Ui.On<frmAddTalent>(ff =>
            {
                Assert.False(Ui.Field<TextBox>(ff, "txtKey").ReadOnly);
                Assert.Equal("Add", Ui.Field<ImageButton>(ff, "btnAdd").Text);
                // An empty key should make Add show one message, which the Answer step below then
                // closes.
                Ui.Type(ff, "Lucky", "");
                Ui.Click(ff, "btnAdd");
            });
            // Closes the message box with OK and records its caption in Ui.LastMessage for the
            // check after Run.
            Ui.Answer(DialogResult.OK);
            Ui.On<frmAddTalent>(ff =>
            {
                // A second message would mean that the click ran the Add handler twice; it is
                // closed so that the test fails instead of waiting for an answer.
                Form second = Application.OpenForms.Cast<Form>().FirstOrDefault(oo => oo.GetType().Name == "MessageBoxForm");
                second?.Close();
                Assert.Null(second);
                // The form stays open after the refusal, so a second click with key LUCKY
                // completes the add.
                Ui.Field<TextBox>(ff, "txtKey").Text = "LUCKY";
                Ui.Click(ff, "btnAdd");
            });
            Talent added = Ui.Run(() => form.GetTalent(data, null, "USERTALENT1"));

            Assert.Equal("No Key", Ui.LastMessage);
            // A new talent gets source User Data and a description built from its name,
            // "[H4]Lucky[h4]\r\n" for Lucky.
            Assert.Equal(new[] { "LUCKY", "User Data", "[H4]Lucky[h4]\r\n" }, new[] { added.Key, added.Source, added.Description });
        }

        [Fact]
        public void MoralityEditorPairsAStrengthWithAWeaknessAndUpdatesAWeakness()
        {
            frmAddMorality form = new frmAddMorality();
            Ui.On<frmAddMorality>(ff =>
            {
                // A new strength is paired with the weakness picked in cmbWeak, so its WeakKey
                // becomes COWARD.
                Ui.Type(ff, "Loyal", "LOYAL");
                Ui.Pick(Ui.Field<ComboBox>(ff, "cmbWeak"), "Coward");
                Ui.Click(ff, "btnAdd");
            });
            Morality strength = Ui.Run(() => form.GetMorality(data, null, "USERMOR1"));
            Ui.On<frmAddMorality>(ff =>
            {
                // Opened on COWARD, the form shows the Weakness type and disables cmbWeak, so the
                // result has an empty WeakKey.
                Assert.Equal("Weakness", Ui.Field<ComboBox>(ff, "cmbType").Text);
                Assert.False(Ui.Field<ComboBox>(ff, "cmbWeak").Enabled);
                Ui.Click(ff, "btnAdd");
            });
            Morality weakness = Ui.Run(() => form.GetMorality(data, null, "", data.Moralities.FindByKey("COWARD")));

            Assert.Equal(Morality.MoralityType.Strength, strength.Type);
            Assert.Equal("COWARD", strength.WeakKey);
            Assert.Equal(Morality.MoralityType.Weakness, weakness.Type);
            Assert.Equal("", weakness.WeakKey);
        }

        [Fact]
        public void MotivationEditorUnchecksASpecificMotivation()
        {
            Motivation ambition = data.Motivations.FindByKey("AMBITION");
            Ui.On<frmAddMotivation>(ff =>
            {
                // Each row's Tag holds its DataItem and cell 0 holds the check box; AMBITION
                // starts with FAME and WEALTH checked.
                Assert.Equal(new List<string> { "FAME", "WEALTH" }, Ui.Field<DataGridView>(ff, "dvgSpecific").Rows.Cast<DataGridViewRow>()
                    .Where(rr => (bool)rr.Cells[0].Value).Select(rr => ((DataItem)rr.Tag).Key));
                // Ui.Check sets exactly the listed keys, so WEALTH is unchecked and only FAME
                // stays checked.
                Ui.Check(ff, "dvgSpecific", "FAME");
                Ui.Click(ff, "btnAdd");
            });
            Motivation mot = Ui.Run(() => new frmAddMotivation().GetMotivation(data, null, "", ambition));

            Assert.Equal(new List<string> { "FAME" }, mot.SpecificMotivations);
            Assert.Equal(2, ambition.SpecificMotivations.Count);
        }

        [Fact]
        public void BaseUpgradeEditorRemovesAndAddsOptionsKeepingOldKeys()
        {
            BaseUpgrade security = data.BaseUpgrades.FindByKey("SECURITY");
            Ui.On<frmAddBaseUpgrade>(ff =>
            {
                ListBox options = Ui.Field<ListBox>(ff, "lstOptions");
                // Removes the first option, then adds Vault through txtOption.
                options.SelectedIndex = 0;
                Ui.Click(ff, "btnRemoveOption");
                Ui.Field<TextBox>(ff, "txtOption").Text = "Vault";
                Ui.Click(ff, "btnAddOption");
                Ui.Click(ff, "btnAdd");
            });
            BaseUpgrade up = Ui.Run(() => new frmAddBaseUpgrade().GetBaseUpgrade(data, null, "", security));

            // The option that remains keeps its key SECURITYOP2, while the new option Vault has an
            // empty key.
            Assert.Equal(new[] { "SECURITYOP2:Alarms", ":Vault" }, up.Options.Select(oo => oo.Key + ":" + oo.Name));
            Assert.Equal(2, security.Options.Count);
        }

        [Fact]
        public void BaseEditorAddsABaseWithFociAndUpgrades()
        {
            Ui.On<frmAddBaseOfOperations>(ff =>
            {
                Ui.Type(ff, "Hideout", "HIDEOUT");
                // Each Check call leaves only the named row checked in that grid.
                Ui.Check(ff, "dvgFoci", "MEDFOCUS");
                Ui.Check(ff, "dvgUpgrades", "SECURITY");
                Ui.Click(ff, "btnAdd");
            });
            BaseOfOperation bo = Ui.Run(() => new frmAddBaseOfOperations().GetBase(data, null, "USERBASE1"));

            Assert.Equal(new List<string> { "MEDFOCUS" }, bo.Foci);
            Assert.Equal(new List<string> { "SECURITY" }, bo.AvailableUpgrades);
        }

        [Fact]
        public void PositionEditorCopiesAPositionWithItsActions()
        {
            // Only Add is clicked, so the copy keeps PILOT's actions under the key USERPOS1 passed
            // to GetPosition.
            Ui.On<frmAddPosition>(ff => Ui.Click(ff, "btnAdd"));
            VehPosition pos = Ui.Run(() => new frmAddPosition().GetPosition(data, null, "USERPOS1", data.VehPositions.FindByKey("PILOT")));

            Assert.Equal("USERPOS1", pos.Key);
            Assert.Equal(new List<string> { "EVADE" }, pos.Actions);
        }
    }
}
