using System.Collections.Generic;
using System.IO;
using System.Linq;
using SWCharGenLib;
using Xunit;

namespace SWCharGen.Tests
{
    public class CharDataTests : TestData
    {
        /// <summary>
        /// Saves one custom skill in the base custom data and one talent in data set "Extra".
        /// </summary>
        private void SaveCustom()
        {
            CharData cust = new CharData(CharData.LoadBehavior.LoadCustomOnly);
            cust.Skills.Add(new Skill { Key = "USERSKILL1", Name = "Slicing", Type = "General", CharKey = "INT", Custom = DataItem.CustomType.Custom });
            cust.Save(false);
            Directory.CreateDirectory(Path.Combine("DataCustom", "DataSet_Extra"));
            CharData set = new CharData(CharData.LoadBehavior.LoadCustomOnly, "Extra");
            set.Talents.Add(new Talent { Key = "USERTALENT1", Name = "Lucky", Custom = DataItem.CustomType.Custom });
            set.Save(false);
        }

        [Fact]
        public void LoadsBuiltInCustomAndDataSets()
        {
            SaveCustom();
            CharData all = new CharData();
            Assert.Equal(6, all.Characteristics.Count);
            Assert.Equal(DataItem.CustomType.NotCustom, all.Skills.FindByKey("ATHL").Custom);
            Assert.Equal("", all.Skills.FindByKey("USERSKILL1").DataSet);
            Assert.Equal("Extra", all.Talents.FindByKey("USERTALENT1").DataSet);
            Assert.Equal(new List<string> { "Extra" }, all.DataSets);

            CharData stock = new CharData(CharData.LoadBehavior.LoadNoCustom);
            Assert.Null(stock.Skills.FindByKey("USERSKILL1"));
            Assert.All(stock.Skills, ss => Assert.Equal(DataItem.CustomType.Default, ss.Custom));
        }

        [Fact]
        public void SaveThenReloadGivesTheSameItems()
        {
            CharData set = new CharData(CharData.LoadBehavior.LoadCustomOnly, "Mine");
            Species sp = new Species { Key = "USERSPECIES1", Name = "Twi", Description = "[H3]Twi[h3]\r\nLine", Custom = DataItem.CustomType.Custom };
            sp.OptionChoices.Add(new OptionChoice { Key = "USERSPECIES1CH1", Name = "Pick" });
            sp.OptionChoices[0].Options.Add(new Option { Key = "USERSPECIES1CH1OP1", Name = "Brawl" });
            sp.OptionChoices[0].Options[0].SkillModifiers.Add(new SkillModifier { Key = "BRAWL" });
            sp.SubSpeciesList.Add(new SubSpecies { Key = "USERSPECIES1SUB1", Name = "Lethan" });
            set.Species.Add(sp);
            set.Save(false);

            CharData again = new CharData(CharData.LoadBehavior.LoadCustomOnly, "Mine");
            Species back = again.Species.FindByKey("USERSPECIES1");
            Assert.Equal("Mine", back.DataSet);
            Assert.Equal(DataItem.CustomType.Custom, back.Custom);
            Assert.Equal("BRAWL", back.OptionChoices[0].Options[0].SkillModifiers[0].Key);
            Assert.Equal("Lethan", back.SubSpeciesList[0].Name);
            Assert.Equal("[H3]Twi[h3]\r\nLine", back.Description);
            Assert.Equal(back.Description, back.Clone().Description);
            Assert.Contains("Mine", again.DataSets);

            // Removing the last item removes the category's file.
            again.Species.Remove(back);
            again.Save(false);
            Assert.Equal(0, new CharData(CharData.LoadBehavior.LoadCustomOnly, "Mine").Species.Count);
        }

        [Fact]
        public void CustomItemTakesThePlaceOfBuiltInOneOnMerge()
        {
            CharData cust = new CharData(CharData.LoadBehavior.LoadCustomOnly);
            Skill changed = (Skill)new CharData(CharData.LoadBehavior.LoadNoCustom).Skills.FindByKey("MECH").Clone();
            changed.Description = "Fixed";
            changed.Custom = DataItem.CustomType.Modified;
            cust.Skills.Add(changed);
            cust.Skills.Add(new Skill { Key = "MECH2", Name = "Other", Custom = DataItem.CustomType.Custom });
            cust.Save(false);

            CharData my = new CharData(CharData.LoadBehavior.LoadNoCustom);
            int count = my.Skills.Count;
            my.Merge(new CharData(CharData.LoadBehavior.LoadCustomOnly));
            Assert.Equal(count + 1, my.Skills.Count);
            Assert.Equal("Fixed", my.Skills.FindByKey("MECH").Description);
            Assert.Equal(DataItem.CustomType.Modified, my.Skills.FindByKey("MECH").Custom);
        }

        [Fact]
        public void AddedItemOnStockKeyBecomesMergedCustomAndBaseKeepsOnlyItsDescription()
        {
            CharData cust = new CharData(CharData.LoadBehavior.LoadCustomOnly);
            cust.Talents.Add(new Talent { Key = "GRIT", Name = "Not Grit", Custom = DataItem.CustomType.Custom });
            cust.Armor.Add(new Armor { Key = "PADDED", Name = "Other", Description = "Mine", Custom = DataItem.CustomType.Base });

            CharData my = new CharData(CharData.LoadBehavior.LoadNoCustom);
            my.Merge(cust);
            Assert.Equal(DataItem.CustomType.MergedCustom, my.Talents.FindByKey("GRIT").Custom);
            Armor armor = my.Armor.FindByKey("PADDED");
            Assert.Equal("Padded Armor", armor.Name);
            Assert.Equal("Mine", armor.Description);
            Assert.Equal(DataItem.CustomType.Base, armor.Custom);
        }

        [Fact]
        public void MergeOneShowsBuiltInItemAgainAfterItsCustomOneIsRemoved()
        {
            Directory.CreateDirectory(Path.Combine("DataCustom", "DataSet_Other"));
            CharData other = new CharData(CharData.LoadBehavior.LoadCustomOnly, "Other");
            other.Gear.Add(new Gear { Key = "USERGEAR1", Name = "Elsewhere", Custom = DataItem.CustomType.Custom });
            other.Save(false);
            CharData cust = new CharData(CharData.LoadBehavior.LoadCustomOnly, "Mine");
            Gear medpac = (Gear)new CharData(CharData.LoadBehavior.LoadNoCustom).Gear.FindByKey("MEDPAC").Clone();
            medpac.Name = "Better Medpac";
            medpac.Custom = DataItem.CustomType.Extension;
            medpac.DataSet = "Mine";
            cust.Gear.Add(medpac);

            CharData all = new CharData();
            all.Merge(cust);
            Assert.Equal("Better Medpac", all.Gear.FindByKey("MEDPAC").Name);

            cust.Gear.Remove(medpac);
            all.MergeOne(cust.Gear, true);
            Assert.Equal("Medpac", all.Gear.FindByKey("MEDPAC").Name);
            Assert.Equal(DataItem.CustomType.NotCustom, all.Gear.FindByKey("MEDPAC").Custom);
            // Custom items of other data sets stay.
            Assert.NotNull(all.Gear.FindByKey("USERGEAR1"));
        }

        [Fact]
        public void SaveWritesOnlyChangedListsUnlessAll()
        {
            CharData cust = new CharData(CharData.LoadBehavior.LoadCustomOnly);
            cust.Hooks.Add(new Hook { Key = "USERHOOK1", Name = "Hook", Custom = DataItem.CustomType.Custom });
            cust.Save(false);
            cust.Hooks.FindByKey("USERHOOK1").Name = "Renamed";
            cust.Save(false);
            Assert.Equal("Hook", new CharData(CharData.LoadBehavior.LoadCustomOnly).Hooks.FindByKey("USERHOOK1").Name);
            cust.Save(true);
            Assert.Equal("Renamed", new CharData(CharData.LoadBehavior.LoadCustomOnly).Hooks.FindByKey("USERHOOK1").Name);
        }

        [Fact]
        public void MergeCustomOnlyLoadsOneSetAndSavesIntoIt()
        {
            Directory.CreateDirectory(Path.Combine("DataCustom", "DataSet_A"));
            Directory.CreateDirectory(Path.Combine("DataCustom", "DataSet_B"));
            CharData a = new CharData(CharData.LoadBehavior.MergeCustomOnly, "A");
            Assert.Equal(new List<string> { "A" }, a.DataSets);
            a.Duties.Add(new Duty { Key = "USERDUTY1", Name = "Duty", Custom = DataItem.CustomType.Custom });
            a.Save(true);
            Assert.NotNull(new CharData(CharData.LoadBehavior.LoadCustomOnly, "A").Duties.FindByKey("USERDUTY1"));
            Assert.Null(new CharData(CharData.LoadBehavior.LoadCustomOnly, "B").Duties.FindByKey("USERDUTY1"));
        }

        [Fact]
        public void LoadsASetFromAFolderPath()
        {
            string dir = Path.Combine(Folder, "unpacked", "DataSet_Import");
            CharData set = new CharData(CharData.LoadBehavior.LoadCustomOnly, dir);
            set.Classes.Add(new Class { Key = "USERCLASS1", Name = "Class", Custom = DataItem.CustomType.Custom });
            set.Save(false);
            CharData back = new CharData(CharData.LoadBehavior.LoadCustomOnly, Folder + "\\unpacked\\DataSet_Import");
            Assert.Equal("Import", back.Classes.FindByKey("USERCLASS1").DataSet);
        }

        [Fact]
        public void ValidateDataReportsDanglingReferences()
        {
            CharData data = new CharData(CharData.LoadBehavior.LoadNoCustom);
            List<string> problems = new List<string>();
            Assert.True(data.ValidateData(problems));
            Assert.Empty(problems);

            Career career = new Career { Key = "USERCAREER1", Name = "Slicer", DataSet = "Extra" };
            career.CareerSkills.Add("GONE");
            data.Careers.Add(career);
            data.Moralities.Remove(data.Moralities.FindByKey("COWARD"));
            Assert.False(data.ValidateData(problems));
            Assert.Equal(2, problems.Count);
            Assert.Contains(problems, pp => pp.Contains("\"GONE\"") && pp.Contains("Slicer") && pp.Contains("'Extra'"));
            Assert.Contains(problems, pp => pp.Contains("\"COWARD\"") && pp.Contains("<Default>"));
        }

        [Fact]
        public void AddReplacesTheItemWithTheSameKey()
        {
            CharData data = new CharData(CharData.LoadBehavior.LoadNoCustom);
            int count = data.Talents.Count;
            data.Talents.Add(new Talent { Key = "GRIT", Name = "New Grit" });
            Assert.Equal(count, data.Talents.Count);
            Assert.Equal("New Grit", data.Talents.FindByKey("GRIT").Name);
            Assert.True(data.Talents.Dirty);
        }
    }
}
