/*
 * Drives the species, career and specialization dialogs through the Ui helpers. Ui.On queues the
 * steps to run once a dialog of that type is shown, and Ui.Run then makes the call that shows it
 * and returns what the dialog built. Each test first creates an item under a user key such as
 * USERCAREER1. It then opens the same editor on a stock item, checks that the form is locked, and
 * checks that the returned copy keeps the stock fields. Rows are ticked by key through Ui.Check,
 * and other grid rows are typed straight into the DataGridViews.
 */
using System.Linq;
using System.Windows.Forms;
using SWCharGenLib;
using Xunit;

namespace SWCharGen.Tests
{
    /// <summary>
    /// The species, career and specialization editors, each driven through its dialog for a new
    /// item and for an existing one.
    /// </summary>
    public class CharacterEditorTests : TestData
    {
        private readonly CharData data;

        public CharacterEditorTests()
        {
            // Loaded here, after TestData has made this test's own folder the current one.
            data = new CharData();
        }

        /// <summary>
        /// Making a row current is how a choice or option is picked; rows added to a dependent grid
        /// afterwards belong to that row, as the species test shows.
        /// </summary>
        private static void Select(Form form, string grid, int row)
        {
            DataGridView dvg = Ui.Field<DataGridView>(form, grid);
            dvg.CurrentCell = dvg.Rows[row].Cells[0];
        }

        /// <summary>
        /// Opened on an existing item with an empty key, an editor keeps the key read-only and
        /// labels its Add button Update.
        /// </summary>
        private static void AssertLocked(Form form)
        {
            Assert.True(Ui.Field<TextBox>(form, "txtKey").ReadOnly);
            Assert.Equal("Update", Ui.Field<ImageButton>(form, "btnAdd").Text);
        }

        [Fact]
        public void CareerEditorAddsACareerAndUpdatesAce()
        {
            Ui.On<frmAddCareer>(ff =>
            {
                Ui.Field<TextBox>(ff, "txtName").Text = "Smuggler";
                // Ui.Check ticks rows by key; the career's skills come back as CORE then RANGLT,
                // not in the order they were ticked.
                Ui.Check(ff, "dvgSkills", "RANGLT", "CORE");
                Ui.Check(ff, "dvgSpecs", "PILOTSPEC");
                Ui.Click(ff, "btnAdd");
            });
            Career career = Ui.Run(() => new frmAddCareer().GetCareer(data, null, "USERCAREER1"));

            // A new item gets source "User Data" and a description built from its name:
            // [H3]name[h3] followed by CRLF.
            Assert.Equal(new[] { "USERCAREER1", "User Data", "[H3]Smuggler[h3]\r\n" }, new[] { career.Key, career.Source, career.Description });
            Assert.Equal(new[] { "CORE", "RANGLT" }, career.CareerSkills);
            Assert.Equal(new[] { "PILOTSPEC" }, career.Specializations);

            Career ace = data.Careers.FindByKey("ACE");
            Ui.On<frmAddCareer>(ff =>
            {
                AssertLocked(ff);
                Ui.Click(ff, "btnAdd");
            });
            // An empty key with the stock ACE opens it for update; clicking Update with nothing
            // changed must return the same key, name, source, description and lists.
            career = Ui.Run(() => new frmAddCareer().GetCareer(data, null, "", ace));

            Assert.Equal(new[] { "ACE", "Ace", "Core Rulebook", ace.Description }, new[] { career.Key, career.Name, career.Source, career.Description });
            // Skill keys are compared after sorting, so only membership counts; specializations
            // must also keep their order.
            Assert.Equal(ace.CareerSkills.OrderBy(kk => kk), career.CareerSkills.OrderBy(kk => kk));
            Assert.Equal(ace.Specializations, career.Specializations);
        }

        [Fact]
        public void SpecializationEditorAddsASpecializationWithATalentRowAndUpdatesPilot()
        {
            Ui.On<frmAddSpecialization>(ff =>
            {
                Ui.Field<TextBox>(ff, "txtName").Text = "Gadgeteer";
                Ui.Check(ff, "dvgSkills", "MECH");
                // Talents are typed by name and come back as keys; the repeated Grit stays twice,
                // so a row keeps duplicates.
                Ui.Field<DataGridView>(ff, "dvgTalents").Rows.Add("Toughened", "Grit", "Grit", "Quick Draw");
                Ui.Click(ff, "btnAdd");
            });
            Specialization spec = Ui.Run(() => new frmAddSpecialization().GetSpecialization(data, null, "USERSPEC1"));

            Assert.Equal(new[] { "USERSPEC1", "[H3]Gadgeteer[h3]\r\n" }, new[] { spec.Key, spec.Description });
            Assert.Equal(new[] { "MECH" }, spec.CareerSkills);
            // Assert.Single also checks that exactly one talent row was built.
            Assert.Equal(new[] { "TOUGH", "GRIT", "GRIT", "QUICKDR" }, Assert.Single(spec.TalentRows).Talents);

            Specialization pilot = data.Specializations.FindByKey("PILOTSPEC");
            Ui.On<frmAddSpecialization>(ff =>
            {
                AssertLocked(ff);
                Ui.Click(ff, "btnAdd");
            });
            spec = Ui.Run(() => new frmAddSpecialization().GetSpecialization(data, null, "", pilot));

            Assert.Equal(new[] { "PILOTSPEC", "Pilot", pilot.Description }, new[] { spec.Key, spec.Name, spec.Description });
            Assert.Equal(pilot.CareerSkills.OrderBy(kk => kk), spec.CareerSkills.OrderBy(kk => kk));
            Assert.Equal(pilot.TalentRows[0].Talents, Assert.Single(spec.TalentRows).Talents);
        }

        [Fact]
        public void SpeciesEditorAddsASpeciesWithAChoiceAndASubspeciesAndUpdatesHuman()
        {
            Ui.On<frmAddSpecies>(ff =>
            {
                Ui.Field<TextBox>(ff, "txtName").Text = "Selonian";
                Ui.Check(ff, "dvgTalents", "TOUGH");
                Ui.Field<DataGridView>(ff, "dvgChoices").Rows.Add("Homeworld");
                Select(ff, "dvgChoices", 0);
                Ui.Field<DataGridView>(ff, "dvgOptions").Rows.Add("Corellia");
                Ui.Field<DataGridView>(ff, "dvgOptions").Rows.Add("Coruscant");
                // With option row 1 current and rbOption on, the skill ticks belong to Coruscant,
                // so the species' own SkillModifiers stay empty.
                Select(ff, "dvgOptions", 1);
                Ui.Field<RadioButton>(ff, "rbOption").Checked = true;
                Ui.Check(ff, "dvgSkills", "CORE");
                // btnNewSub opens a second frmAddSpecies for the subspecies, driven by the next
                // queued step, which finds the subspecies panel hidden there.
                Ui.Click(ff, "btnNewSub");
            });
            Ui.On<frmAddSpecies>(ff =>
            {
                Assert.False(Ui.Field<Panel>(ff, "pnlSubSpecies").Visible);
                Ui.Field<TextBox>(ff, "txtName").Text = "Highland Selonian";
                Ui.Click(ff, "btnAdd");
            });
            // This step runs on the outer species form again, once the subspecies dialog has
            // closed.
            Ui.On<frmAddSpecies>(ff => Ui.Click(ff, "btnAdd"));
            Species sp = Ui.Run(() => new frmAddSpecies().GetSpecies(data, null, "USERSPECIES1"));

            Assert.Equal("TOUGH", Assert.Single(sp.TalentModifiers).Key);
            Assert.Empty(sp.SkillModifiers);
            OptionChoice oc = Assert.Single(sp.OptionChoices);
            Assert.Equal("Homeworld", oc.Name);
            Assert.Equal(new[] { "Corellia", "Coruscant" }, oc.Options.Select(op => op.Name));
            Assert.Empty(oc.Options[0].SkillModifiers);
            Assert.Equal("CORE", Assert.Single(oc.Options[1].SkillModifiers).Key);
            SubSpecies sub = Assert.IsType<SubSpecies>(Assert.Single(sp.SubSpeciesList));
            // The subspecies key is the species key followed by SUB1.
            Assert.Equal(new[] { "Highland Selonian", "USERSPECIES1SUB1" }, new[] { sub.Name, sub.Key });

            Species human = data.Species.FindByKey("HUMAN");
            Ui.On<frmAddSpecies>(ff =>
            {
                AssertLocked(ff);
                Select(ff, "dvgOptions", 1);
                Ui.Field<RadioButton>(ff, "rbOption").Checked = true;
                // Ui.Check with no keys unticks every skill row, clearing option 1's skills.
                Ui.Check(ff, "dvgSkills");
                Ui.Click(ff, "btnAdd");
            });
            sp = Ui.Run(() => new frmAddSpecies().GetSpecies(data, null, "", human, false));

            oc = Assert.Single(sp.OptionChoices);
            // The existing choice and option keys are kept as they were.
            Assert.Equal(new[] { "HUMANCH1", "HUMANCH1OP1", "HUMANCH1OP2" }, new[] { oc.Key, oc.Options[0].Key, oc.Options[1].Key });
            Assert.Equal("ATHL", Assert.Single(oc.Options[0].SkillModifiers).Key);
            Assert.Empty(oc.Options[1].SkillModifiers);
            // Only the returned copy lost the skill: the stock HUMAN still has CORE on its second
            // option.
            Assert.Equal("CORE", human.OptionChoices[0].Options[1].SkillModifiers[0].Key);
        }
    }
}
