/*
 * Data classes for every category the editor handles; DataList<T> reads and writes lists of them
 * with XmlSerializer, and DataItem.Clone copies them by an XML round trip. Each class therefore
 * keeps public read-write properties and an implicit parameterless constructor. Every string
 * starts empty and every list starts allocated, so a new or partly filled item never holds null.
 * Items point at one another through key strings, found by lookups such as DataList.FindByKey, not
 * through object references.
 */
using System.Collections.Generic;

namespace SWCharGenLib
{
    /// <summary>
    /// Adds no members; as its own type it can have a DataList&lt;Armor&gt;, and
    /// frmAddArmor.Edit&lt;T&gt; can create it through its new() constraint.
    /// </summary>
    public class Armor : ModdableItem
    {
    }

    public class Weapon : ModdableItem
    {
        /// <summary>
        /// Empty by default, so a weapon with no skill set still reads as "" rather than null.
        /// </summary>
        public string SkillKey { get; set; } = "";
    }

    public class Gear : ModdableItem
    {
        /// <summary>
        /// These numeric fields default to zero and Restricted to false, so stock XML without them
        /// loads as zero and false.
        /// </summary>
        public int Encumbrance { get; set; }
        public int HP { get; set; }
        public int Price { get; set; }
        public int Rarity { get; set; }
        public bool Restricted { get; set; }
        /// <summary>
        /// Uses the same ItemDescInfo as ItemAttachment, so gear and attachments describe their
        /// mods the same way.
        /// </summary>
        public List<ItemDescInfo> BaseMods { get; set; } = new List<ItemDescInfo>();

        /// <summary>
        /// Keys of the weapons built into the item.
        /// </summary>
        public List<string> WeaponModifiers { get; set; } = new List<string>();
    }

    public class Vehicle : ModdableItem
    {
        public List<VehicleWeapon> VehicleWeapons { get; set; } = new List<VehicleWeapon>();
    }

    /// <summary>
    /// Not a DataItem, so it has no key, name, data set or custom state; it exists only inside a
    /// Vehicle and is copied with it when the vehicle is cloned.
    /// </summary>
    public class VehicleWeapon
    {
        public string WeapKey { get; set; } = "";
    }

    /// <summary>
    /// Derives from DataItem directly, not ModdableItem, so an attachment has no Categories; its
    /// Type is its own property.
    /// </summary>
    public class ItemAttachment : DataItem
    {
        /// <summary>
        /// "Armor", "Weapon", "Gear" or "Vehicle": the kind of item the attachment fits.
        /// </summary>
        public string Type { get; set; } = "";
        public List<ItemDescInfo> BaseMods { get; set; } = new List<ItemDescInfo>();
        public List<ItemDescInfo> AddedMods { get; set; } = new List<ItemDescInfo>();
        public List<string> CategoryLimit { get; set; } = new List<string>();
        public List<string> ItemLimit { get; set; } = new List<string>();
        public List<string> SkillLimit { get; set; } = new List<string>();
        public List<string> TypeLimit { get; set; } = new List<string>();
    }

    /// <summary>
    /// One mod on an item or attachment: a descriptor by Key, or ad hoc text in MiscDesc.
    /// </summary>
    public class ItemDescInfo
    {
        public string Key { get; set; } = "";
        public string MiscDesc { get; set; } = "";
        /// <summary>
        /// Zero unless set in the data.
        /// </summary>
        public int Count { get; set; }
        public bool QualReplace { get; set; }
        public bool SkillIsCareer { get; set; }
        public bool SkillIsRanked { get; set; }
        public List<DieModifier> DieModifiers { get; set; } = new List<DieModifier>();

        /// <summary>
        /// Keys of the skills the mod grants.
        /// </summary>
        public List<string> InnateSkills { get; set; } = new List<string>();
    }

    /// <summary>
    /// Extra boost or setback dice on checks with one skill.
    /// </summary>
    public class DieModifier
    {
        public string SkillKey { get; set; } = "";
        public int BoostCount { get; set; }
        public int SetbackCount { get; set; }
    }

    /// <summary>
    /// A kind of mod that attachments can give. Type lists the attachment types it fits, comma
    /// separated; empty means all of them.
    /// </summary>
    public class ItemDescriptor
    {
        /// <summary>
        /// Not a DataItem, so it cannot be held in a DataList&lt;T&gt;, whose T must derive from
        /// DataItem, and it has no Clone.
        /// </summary>
        public string Key { get; set; } = "";
        public string Name { get; set; } = "";
        public string Type { get; set; } = "";
        public bool IsBoolean { get; set; }
        public bool IsQuality { get; set; }
        public bool IsSkill { get; set; }
        public bool IsCharacteristic { get; set; }
        public bool IsTalent { get; set; }

        /// <summary>
        /// Matches DataItem.ToString, so list and combo controls show the descriptor's name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

    public class BaseOfOperation : DataItem
    {
        public List<string> Foci { get; set; } = new List<string>();
        public List<string> AvailableUpgrades { get; set; } = new List<string>();
    }

    public class BaseFocus : DataItem
    {
    }

    public class BaseUpgrade : DataItem
    {
        public List<BaseUpgradeOption> Options { get; set; } = new List<BaseUpgradeOption>();
    }

    public class BaseUpgradeOption
    {
        public string Key { get; set; } = "";
        public string Name { get; set; } = "";
    }

    public class Morality : DataItem
    {
        /// <summary>
        /// Strength is the first member and so the default value, so a new Morality counts as a
        /// strength until Type is set.
        /// </summary>
        public enum MoralityType { Strength, Weakness }

        public MoralityType Type { get; set; }

        /// <summary>
        /// For a strength, the key of the weakness paired with it.
        /// </summary>
        public string WeakKey { get; set; } = "";
    }

    /// <summary>
    /// Careers, AbilityRows and MatchingNodes start empty, so a new signature ability has no
    /// careers and no tree rows.
    /// </summary>
    public class SigAbility : DataItem
    {
        public List<string> Careers { get; set; } = new List<string>();
        public List<AbilityRow> AbilityRows { get; set; } = new List<AbilityRow>();
        public List<bool> MatchingNodes { get; set; } = new List<bool>();
    }

    public class SigAbilityNode : DataItem
    {
    }

    public class ForcePower : DataItem
    {
        /// <summary>
        /// Zero unless the data sets it.
        /// </summary>
        public int MinForceRating { get; set; }
        public List<AbilityRow> AbilityRows { get; set; } = new List<AbilityRow>();
    }

    public class ForceAbility : DataItem
    {
    }

    /// <summary>
    /// One row of an ability tree: the keys of its abilities, how many columns each spans, their
    /// costs, and the links drawn from each column.
    /// </summary>
    public class AbilityRow
    {
        public List<string> Abilities { get; set; } = new List<string>();
        public List<int> AbilitySpan { get; set; } = new List<int>();
        public List<int> Costs { get; set; } = new List<int>();
        public List<Direction> Directions { get; set; } = new List<Direction>();
    }

    /// <summary>
    /// All four flags default to false, so a new Direction draws no links.
    /// </summary>
    public class Direction
    {
        public bool Up { get; set; }
        public bool Down { get; set; }
        public bool Left { get; set; }
        public bool Right { get; set; }
    }

    public class VehPosition : DataItem
    {
        public List<string> Actions { get; set; } = new List<string>();
    }

    public class VehAction : DataItem
    {
        public string ActionType { get; set; } = "";
        public int SilhLow { get; set; }
        public int SilhHigh { get; set; }
        public int SpeedLow { get; set; }
        public int SpeedHigh { get; set; }
        public bool PilotOnly { get; set; }
        public bool Active { get; set; }
        public List<string> Skills { get; set; } = new List<string>();
    }

    public class Skill : DataItem
    {
        public string Type { get; set; } = "";
        public string CharKey { get; set; } = "";
    }

    public class Characteristic : DataItem
    {
    }

    public class Species : DataItem
    {
        public List<SkillModifier> SkillModifiers { get; set; } = new List<SkillModifier>();
        public List<TalentModifier> TalentModifiers { get; set; } = new List<TalentModifier>();
        public List<OptionChoice> OptionChoices { get; set; } = new List<OptionChoice>();
        public List<SubSpecies> SubSpeciesList { get; set; } = new List<SubSpecies>();
    }

    /// <summary>
    /// Derives from Species, so a subspecies has a SubSpeciesList of its own; XmlSerializer writes
    /// such nested lists recursively.
    /// </summary>
    public class SubSpecies : Species
    {
    }

    /// <summary>
    /// A choice a species offers, such as a starting skill, between several options.
    /// </summary>
    public class OptionChoice
    {
        public string Key { get; set; } = "";
        public string Name { get; set; } = "";
        public List<Option> Options { get; set; } = new List<Option>();
    }

    public class Option
    {
        public string Key { get; set; } = "";
        public string Name { get; set; } = "";
        public List<SkillModifier> SkillModifiers { get; set; } = new List<SkillModifier>();
        public List<TalentModifier> TalentModifiers { get; set; } = new List<TalentModifier>();
    }

    public class SkillModifier
    {
        public string Key { get; set; } = "";
    }

    public class TalentModifier
    {
        public string Key { get; set; } = "";
    }

    public class Obligation : DataItem
    {
    }

    public class Duty : DataItem
    {
    }

    /// <summary>
    /// Legal as a type name because C# identifiers are case-sensitive and only the lowercase class
    /// is a keyword.
    /// </summary>
    public class Class : DataItem
    {
    }

    public class Hook : DataItem
    {
    }

    public class Attitude : DataItem
    {
    }

    /// <summary>
    /// TalentRows holds each row's talent keys in order; a new specialization has no rows until
    /// some are added.
    /// </summary>
    public class Specialization : DataItem
    {
        public List<string> CareerSkills { get; set; } = new List<string>();
        public List<TalentRow> TalentRows { get; set; } = new List<TalentRow>();
    }

    public class TalentRow
    {
        public List<string> Talents { get; set; } = new List<string>();
    }

    public class Career : DataItem
    {
        public List<string> CareerSkills { get; set; } = new List<string>();
        public List<string> Specializations { get; set; } = new List<string>();
    }

    public class Talent : DataItem
    {
    }

    public class Motivation : DataItem
    {
        public List<string> SpecificMotivations { get; set; } = new List<string>();
    }

    public class SpecificMotivation : DataItem
    {
    }
}
