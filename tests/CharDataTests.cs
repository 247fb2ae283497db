/*
 * Runs CharData against the files it reads and writes. Each test builds a store with
 * LoadCustomOnly or LoadNoCustom, changes it, and then reads the result back through a fresh
 * store, so every round trip passes through the folder prepared by TestData. Merge is checked for
 * how a custom item on a stock key replaces, extends or only redescribes the stock one. Save is
 * checked for which lists it writes, and ValidateData for the wording of its problem reports.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SWCharGenLib;
using Xunit;

namespace SWCharGen.Tests
{
    public class CharDataTests : TestData
    {
        [Fact]
        public void SaveThenReloadGivesTheSameItems()
        {
            CharData set = new CharData(CharData.LoadBehavior.LoadCustomOnly, "Mine");
            // Every nested list of a species gets one entry, and the description carries a CRLF,
            // so the reload checks that nesting and line breaks survive the file.
            Species sp = new Species { Key = "USERSPECIES1", Name = "Twi", Description = "[H3]Twi[h3]\r\nLine", Custom = DataItem.CustomType.Custom };
            sp.OptionChoices.Add(new OptionChoice { Key = "USERSPECIES1CH1", Name = "Pick" });
            sp.OptionChoices[0].Options.Add(new Option { Key = "USERSPECIES1CH1OP1", Name = "Brawl" });
            sp.OptionChoices[0].Options[0].SkillModifiers.Add(new SkillModifier { Key = "BRAWL" });
            sp.SubSpeciesList.Add(new SubSpecies { Key = "USERSPECIES1SUB1", Name = "Lethan" });
            set.Species.Add(sp);
            // Save(false) writes only lists marked dirty; Add is what marks one, as the last test
            // in this class shows.
            set.Save(false);

            // A second store reads the files afresh, so the asserts test what was written rather
            // than the objects still in memory.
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
            // With the category's file gone, the reload gives an empty Species list rather than
            // failing.
            Assert.Empty(new CharData(CharData.LoadBehavior.LoadCustomOnly, "Mine").Species);
        }

        [Fact]
        public void CustomItemTakesThePlaceOfBuiltInOneOnMerge()
        {
            CharData cust = new CharData(CharData.LoadBehavior.LoadCustomOnly);
            // Starts from the stock MECH skill, cloned and marked Modified, and adds a new key
            // MECH2 beside it.
            Skill changed = (Skill)new CharData(CharData.LoadBehavior.LoadNoCustom).Skills.FindByKey("MECH").Clone();
            changed.Description = "Fixed";
            changed.Custom = DataItem.CustomType.Modified;
            cust.Skills.Add(changed);
            cust.Skills.Add(new Skill { Key = "MECH2", Name = "Other", Custom = DataItem.CustomType.Custom });
            cust.Save(false);

            CharData my = new CharData(CharData.LoadBehavior.LoadNoCustom);
            int count = my.Skills.Count();
            // Merge adds MECH2 and puts the custom MECH in place of the stock one, so with N stock
            // skills the count becomes N + 1, not N + 2.
            my.Merge(new CharData(CharData.LoadBehavior.LoadCustomOnly));
            Assert.Equal(count + 1, my.Skills.Count());
            Assert.Equal("Fixed", my.Skills.FindByKey("MECH").Description);
            Assert.Equal(DataItem.CustomType.Modified, my.Skills.FindByKey("MECH").Custom);
        }

        [Fact]
        public void AddedItemOnStockKeyBecomesMergedCustomAndBaseKeepsOnlyItsDescription()
        {
            CharData cust = new CharData(CharData.LoadBehavior.LoadCustomOnly);
            // GRIT is a stock key, so an item marked Custom on it comes out of Merge as
            // MergedCustom; this custom set is never saved, so Merge works from memory.
            cust.Talents.Add(new Talent { Key = "GRIT", Name = "Not Grit", Custom = DataItem.CustomType.Custom });
            // Marked Base, this item on the stock key PADDED contributes only its Description: the
            // stock name stays and Custom stays Base.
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
        public void SaveWritesOnlyChangedListsUnlessAll()
        {
            CharData cust = new CharData(CharData.LoadBehavior.LoadCustomOnly);
            cust.Hooks.Add(new Hook { Key = "USERHOOK1", Name = "Hook", Custom = DataItem.CustomType.Custom });
            cust.Save(false);
            // Renaming through FindByKey does not mark Hooks dirty, so the next Save(false) skips
            // the list and the reload still reads "Hook"; Save(true) then writes every list.
            cust.Hooks.FindByKey("USERHOOK1").Name = "Renamed";
            cust.Save(false);
            Assert.Equal("Hook", new CharData(CharData.LoadBehavior.LoadCustomOnly).Hooks.FindByKey("USERHOOK1").Name);
            cust.Save(true);
            Assert.Equal("Renamed", new CharData(CharData.LoadBehavior.LoadCustomOnly).Hooks.FindByKey("USERHOOK1").Name);
        }

        [Fact]
        public void LoadsASetFromAFolderPath()
        {
            string dir = Path.Combine(Folder, "unpacked", "DataSet_Import");
            CharData set = new CharData(CharData.LoadBehavior.LoadCustomOnly, dir);
            set.Classes.Add(new Class { Key = "USERCLASS1", Name = "Class", Custom = DataItem.CustomType.Custom });
            set.Save(false);
            // The same folder spelled with a backslash string; the set takes its name from the
            // folder without the DataSet_ prefix, so DataSet_Import gives "Import".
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

            // Two faults are made: a career in set "Extra" names a skill key that does not exist,
            // and the stock COWARD morality is removed while stock data still refers to it.
            Career career = new Career { Key = "USERCAREER1", Name = "Slicer", DataSet = "Extra" };
            career.CareerSkills.Add("GONE");
            data.Careers.Add(career);
            data.Moralities.Remove(data.Moralities.FindByKey("COWARD"));
            Assert.False(data.ValidateData(problems));
            // One message per fault, each holding the missing key in double quotes, the referring
            // item's name, and its set in single quotes or <Default> for stock data.
            Assert.Equal(2, problems.Count);
            Assert.Contains(problems, pp => pp.Contains("\"GONE\"") && pp.Contains("Slicer") && pp.Contains("'Extra'"));
            Assert.Contains(problems, pp => pp.Contains("\"COWARD\"") && pp.Contains("<Default>"));
        }

        [Fact]
        public void AddReplacesTheItemWithTheSameKey()
        {
            CharData data = new CharData(CharData.LoadBehavior.LoadNoCustom);
            int count = data.Talents.Count();
            // GRIT already exists, so Add replaces it: the count stays the same, the new name is
            // found by key, and the list is marked dirty.
            data.Talents.Add(new Talent { Key = "GRIT", Name = "New Grit" });
            Assert.Equal(count, data.Talents.Count());
            Assert.Equal("New Grit", data.Talents.FindByKey("GRIT").Name);
            Assert.True(data.Talents.Dirty);
        }
    }
}
