using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace SWCharGenLib
{
    /// <summary>
    /// All the data of the generator, one list per category. Built-in items come from "Data",
    /// custom items from "DataCustom" (the base custom data) and "DataCustom/DataSet_name" (the
    /// named data sets), each category in its own XML file. Paths are relative to the current
    /// directory, which Form1 sets to MyGlobals.DataFolder().
    /// </summary>
    public class CharData
    {
        public enum LoadBehavior { LoadAllCustom, LoadNoCustom, LoadCustomOnly, MergeCustomOnly }

        public const string StockFolder = "Data";
        public const string CustomFolder = "DataCustom";
        public const string SetPrefix = "DataSet_";

        public DataList<Armor> Armor { get; } = new DataList<Armor>();
        public DataList<ItemAttachment> ItemAttachments { get; } = new DataList<ItemAttachment>();
        public DataList<Career> Careers { get; } = new DataList<Career>();
        public DataList<Characteristic> Characteristics { get; } = new DataList<Characteristic>();
        public DataList<Class> Classes { get; } = new DataList<Class>();
        public DataList<ForceAbility> ForceAbilities { get; } = new DataList<ForceAbility>();
        public DataList<ForcePower> ForcePowers { get; } = new DataList<ForcePower>();
        public DataList<Gear> Gear { get; } = new DataList<Gear>();
        public DataList<Hook> Hooks { get; } = new DataList<Hook>();
        public DataList<Attitude> Attitudes { get; } = new DataList<Attitude>();
        public DataList<Motivation> Motivations { get; } = new DataList<Motivation>();
        public DataList<SpecificMotivation> SpecificMotivations { get; } = new DataList<SpecificMotivation>();
        public DataList<Obligation> Obligations { get; } = new DataList<Obligation>();
        public DataList<Duty> Duties { get; } = new DataList<Duty>();
        public DataList<Skill> Skills { get; } = new DataList<Skill>();
        public DataList<Specialization> Specializations { get; } = new DataList<Specialization>();
        public DataList<Species> Species { get; } = new DataList<Species>();
        public DataList<Talent> Talents { get; } = new DataList<Talent>();
        public DataList<Weapon> Weapons { get; } = new DataList<Weapon>();
        public DataList<Vehicle> Vehicles { get; } = new DataList<Vehicle>();
        public DataList<VehAction> VehActions { get; } = new DataList<VehAction>();
        public DataList<VehPosition> VehPositions { get; } = new DataList<VehPosition>();
        public DataList<SigAbility> SigAbilities { get; } = new DataList<SigAbility>();
        public DataList<SigAbilityNode> SigAbilityNodes { get; } = new DataList<SigAbilityNode>();
        public DataList<Morality> Moralities { get; } = new DataList<Morality>();
        public DataList<BaseOfOperation> BaseOfOperations { get; } = new DataList<BaseOfOperation>();
        public DataList<BaseFocus> BaseFoci { get; } = new DataList<BaseFocus>();
        public DataList<BaseUpgrade> BaseUpgrades { get; } = new DataList<BaseUpgrade>();

        /// <summary>
        /// The kinds of mods attachments can give; built-in only.
        /// </summary>
        public List<ItemDescriptor> ItemDescriptors { get; } = new List<ItemDescriptor>();

        /// <summary>
        /// The names of the data sets on disk as they are when it is read, or for MergeCustomOnly
        /// the one set loaded.
        /// </summary>
        public List<string> DataSets
        {
            get { return mergedSet == null ? ReadDataSets() : new List<string> { mergedSet }; }
        }

        /// <summary>
        /// The one data set of MergeCustomOnly data; null in other data.
        /// </summary>
        private readonly string mergedSet;

        private readonly IDataList[] lists;
        private readonly DataItem.CustomType stockType = DataItem.CustomType.NotCustom;

        /// <summary>
        /// Where Save writes: set only for custom-only data.
        /// </summary>
        private readonly string saveFolder;

        public CharData() : this(LoadBehavior.LoadAllCustom)
        {
        }

        public CharData(LoadBehavior behavior) : this(behavior, "")
        {
        }

        /// <summary>
        /// dataSet names a data set, "" for the base custom data, or is the path of a
        /// "DataSet_name" folder elsewhere; it is read only for custom-only loads.
        /// </summary>
        public CharData(LoadBehavior behavior, string dataSet)
        {
            lists = new IDataList[] { Armor, ItemAttachments, Careers, Characteristics, Classes, ForceAbilities,
                ForcePowers, Gear, Hooks, Attitudes, Motivations, SpecificMotivations, Obligations, Duties, Skills,
                Specializations, Species, Talents, Weapons, Vehicles, VehActions, VehPositions, SigAbilities,
                SigAbilityNodes, Moralities, BaseOfOperations, BaseFoci, BaseUpgrades };
            Armor.FileName = "Armor.xml";
            ItemAttachments.FileName = "ItemAttachments.xml";
            Careers.FileName = "Careers.xml";
            Characteristics.FileName = "Characteristics.xml";
            Classes.FileName = "Classes.xml";
            ForceAbilities.FileName = "ForceAbilities.xml";
            ForcePowers.FileName = "ForcePowers.xml";
            Gear.FileName = "Gear.xml";
            Hooks.FileName = "Hooks.xml";
            Attitudes.FileName = "Attitudes.xml";
            Motivations.FileName = "Motivations.xml";
            SpecificMotivations.FileName = "SpecificMotivations.xml";
            Obligations.FileName = "Obligations.xml";
            Duties.FileName = "Duties.xml";
            Skills.FileName = "Skills.xml";
            Specializations.FileName = "Specializations.xml";
            Species.FileName = "Species.xml";
            Talents.FileName = "Talents.xml";
            Weapons.FileName = "Weapons.xml";
            Vehicles.FileName = "Vehicles.xml";
            VehActions.FileName = "VehActions.xml";
            VehPositions.FileName = "VehPositions.xml";
            SigAbilities.FileName = "SigAbilities.xml";
            SigAbilityNodes.FileName = "SigAbilityNodes.xml";
            Moralities.FileName = "Moralities.xml";
            BaseOfOperations.FileName = "BaseOfOperations.xml";
            BaseFoci.FileName = "BaseFoci.xml";
            BaseUpgrades.FileName = "BaseUpgrades.xml";

            switch (behavior)
            {
                case LoadBehavior.LoadNoCustom:
                    stockType = DataItem.CustomType.Default;
                    LoadStock();
                    break;

                case LoadBehavior.LoadAllCustom:
                    LoadStock();
                    LoadCustom(CustomFolder, "");
                    foreach (string ds in DataSets)
                    {
                        LoadCustom(Path.Combine(CustomFolder, SetPrefix + ds), ds);
                    }
                    break;

                default:
                    string name = dataSet;
                    saveFolder = CustomFolder;
                    if (dataSet.IndexOf('\\') >= 0 || dataSet.IndexOf('/') >= 0)
                    {
                        saveFolder = dataSet.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
                        name = Path.GetFileName(saveFolder.TrimEnd(Path.DirectorySeparatorChar)).Substring(SetPrefix.Length);
                    }
                    else if (dataSet.Length > 0)
                    {
                        saveFolder = Path.Combine(CustomFolder, SetPrefix + dataSet);
                    }
                    foreach (IDataList list in lists)
                    {
                        list.SetName = name;
                    }
                    LoadCustom(saveFolder, name);
                    if (behavior == LoadBehavior.MergeCustomOnly)
                        mergedSet = name;
                    break;
            }
        }

        private static List<string> ReadDataSets()
        {
            List<string> sets = new List<string>();
            if (Directory.Exists(CustomFolder))
            {
                foreach (string dir in Directory.GetDirectories(CustomFolder, SetPrefix + "*"))
                {
                    sets.Add(Path.GetFileName(dir).Substring(SetPrefix.Length));
                }
            }
            return sets;
        }

        private void LoadStock()
        {
            foreach (IDataList list in lists)
            {
                foreach (DataItem item in list.Read(StockFolder, "", stockType))
                {
                    list.Put(item);
                }
            }
            string path = Path.Combine(StockFolder, "ItemDescriptors.xml");
            if (File.Exists(path))
            {
                using (StreamReader sr = new StreamReader(path))
                {
                    ItemDescriptors.AddRange((List<ItemDescriptor>)new XmlSerializer(typeof(List<ItemDescriptor>)).Deserialize(sr));
                }
            }
        }

        private void LoadCustom(string folder, string dataSet)
        {
            foreach (IDataList list in lists)
            {
                foreach (DataItem item in list.Read(folder, dataSet, null))
                {
                    MergeItem(list, item);
                }
            }
        }

        private static bool IsStock(DataItem item)
        {
            return item.Custom == DataItem.CustomType.NotCustom || item.Custom == DataItem.CustomType.Default;
        }

        /// <summary>
        /// The built-in item with this key, read afresh and marked as this data marks stock
        /// items, or null.
        /// </summary>
        private DataItem StockItem(IDataList list, string key)
        {
            return list.Read(StockFolder, "", stockType).FirstOrDefault(ii => ii.Key == key);
        }

        /// <summary>
        /// Puts a custom item in the list in place of the one with its key. A Base item stands
        /// for the built-in item with only its description kept, and an added (Custom) item that
        /// lands on a stock key becomes MergedCustom.
        /// </summary>
        private void MergeItem(IDataList list, DataItem item)
        {
            DataItem existing = list.FindByKey(item.Key);
            if (item.Custom == DataItem.CustomType.Base)
            {
                DataItem stock = StockItem(list, item.Key);
                if (stock != null)
                {
                    stock.Description = item.Description;
                    stock.Custom = DataItem.CustomType.Base;
                    stock.DataSet = item.DataSet;
                    item = stock;
                }
            }
            else if (existing != null && existing != item && IsStock(existing) && item.Custom == DataItem.CustomType.Custom)
            {
                item.Custom = DataItem.CustomType.MergedCustom;
            }
            list.Put(item);
        }

        /// <summary>
        /// Lays the items of other over these: each takes the place of the item with its key, or
        /// is added.
        /// </summary>
        public void Merge(CharData other)
        {
            for (int i = 0; i < lists.Length; i++)
            {
                foreach (DataItem item in other.lists[i].Items)
                {
                    MergeItem(lists[i], item);
                }
            }
        }

        /// <summary>
        /// Lays one category of custom data (a list of a custom-only CharData) over the same
        /// category here. With removeMissing, items of that list's data set that it no longer
        /// holds are taken out, and a built-in item they stood on is shown again.
        /// </summary>
        public void MergeOne(IEnumerable<DataItem> items, bool removeMissing)
        {
            IDataList target = lists.FirstOrDefault(ll => ll.GetType() == items.GetType());
            if (target == null)
                return;
            IDataList source = (IDataList)items;
            // The list has just been changed by the caller, so it is saved with its data set.
            source.Dirty = true;
            if (removeMissing)
            {
                foreach (DataItem item in target.Items)
                {
                    if (!IsStock(item) && (source.SetName == null || item.DataSet == source.SetName)
                        && source.FindByKey(item.Key) == null)
                    {
                        target.RemoveKey(item.Key);
                        DataItem stock = StockItem(target, item.Key);
                        if (stock != null)
                            target.Put(stock);
                    }
                }
            }
            foreach (DataItem item in source.Items)
            {
                MergeItem(target, item);
            }
        }

        /// <summary>
        /// Writes the custom data to its own folder: every category when all is set, otherwise
        /// the Dirty ones. Data that isn't custom-only is never written.
        /// </summary>
        public void Save(bool all)
        {
            if (saveFolder == null)
                return;
            foreach (IDataList list in lists)
            {
                if (all || list.Dirty)
                    list.Write(saveFolder);
            }
        }

        /// <summary>
        /// Adds to problems every reference that no longer resolves, with the item and data set
        /// holding it, following the same references that Form1 checks before removing an item.
        /// Returns true when there are none.
        /// </summary>
        public bool ValidateData(List<string> problems)
        {
            int before = problems.Count;
            foreach (Specialization sp in Specializations)
            {
                CheckKeys(problems, Skills, "Skill", sp.CareerSkills, "Specialization", sp);
                foreach (TalentRow tr in sp.TalentRows)
                    CheckKeys(problems, Talents, "Talent", tr.Talents, "Specialization", sp);
            }
            foreach (Species sp in Species)
            {
                CheckKeys(problems, Skills, "Skill", sp.SkillModifiers.Select(mm => mm.Key), "Species", sp);
                CheckKeys(problems, Talents, "Talent", sp.TalentModifiers.Select(mm => mm.Key), "Species", sp);
                foreach (Option op in sp.OptionChoices.SelectMany(oc => oc.Options))
                {
                    CheckKeys(problems, Skills, "Skill", op.SkillModifiers.Select(mm => mm.Key), "Species", sp);
                    CheckKeys(problems, Talents, "Talent", op.TalentModifiers.Select(mm => mm.Key), "Species", sp);
                }
            }
            foreach (Weapon we in Weapons)
                CheckKeys(problems, Skills, "Skill", new[] { we.SkillKey }, "Weapon", we);
            foreach (Career car in Careers)
            {
                CheckKeys(problems, Skills, "Skill", car.CareerSkills, "Career", car);
                CheckKeys(problems, Specializations, "Specialization", car.Specializations, "Career", car);
            }
            foreach (VehAction va in VehActions)
                CheckKeys(problems, Skills, "Skill", va.Skills, "Vehicle Action", va);
            foreach (Morality mor in Moralities.FindAll(mm => mm.Type == Morality.MoralityType.Strength))
                CheckKeys(problems, Moralities, "Morality", new[] { mor.WeakKey }, "Morality", mor);
            foreach (VehPosition vp in VehPositions)
                CheckKeys(problems, VehActions, "Vehicle Action", vp.Actions, "Vehicle Position", vp);
            foreach (SigAbility sa in SigAbilities)
            {
                CheckKeys(problems, Careers, "Career", sa.Careers, "Signature Ability", sa);
                CheckKeys(problems, SigAbilityNodes, "Signature Ability Node", sa.AbilityRows.SelectMany(ar => ar.Abilities), "Signature Ability", sa);
            }
            foreach (ForcePower fp in ForcePowers)
                CheckKeys(problems, ForceAbilities, "Force Ability", fp.AbilityRows.SelectMany(ar => ar.Abilities), "Force Power", fp);
            foreach (Vehicle ve in Vehicles)
                CheckKeys(problems, Weapons, "Weapon", ve.VehicleWeapons.Select(vw => vw.WeapKey), "Vehicle", ve);
            foreach (Motivation mot in Motivations)
                CheckKeys(problems, SpecificMotivations, "Specific Motivation", mot.SpecificMotivations, "Motivation", mot);
            foreach (BaseOfOperation bo in BaseOfOperations)
            {
                CheckKeys(problems, BaseFoci, "Base Focus", bo.Foci, "Base of Operation", bo);
                CheckKeys(problems, BaseUpgrades, "Base Upgrade", bo.AvailableUpgrades, "Base of Operation", bo);
            }
            foreach (ItemAttachment ia in ItemAttachments)
            {
                // Only mods whose descriptor is a talent name a talent by their key.
                IEnumerable<string> talentMods = ia.AddedMods.Concat(ia.BaseMods).Select(mm => mm.Key)
                    .Where(kk => ItemDescriptors.Exists(dd => dd.Key == kk && dd.IsTalent));
                CheckKeys(problems, Talents, "Talent", talentMods, "Item Attachment", ia);
            }
            return problems.Count == before;
        }

        private static void CheckKeys<T>(List<string> problems, DataList<T> targets, string targetKind, IEnumerable<string> keys,
            string userKind, DataItem user) where T : DataItem
        {
            foreach (string key in keys.Where(kk => kk.Length > 0).Distinct())
            {
                if (targets.FindByKey(key) == null)
                {
                    problems.Add(targetKind + " \"" + key + "\", used by " + userKind + " \"" + user.Name + "\" in data set "
                        + (user.DataSet.Length > 0 ? "'" + user.DataSet + "'" : "<Default>"));
                }
            }
        }
    }
}
