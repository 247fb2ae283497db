/*
 * Tests whether a library item's Key equals a fixed uppercase prefix for its type followed by the
 * decimal digits of count. Each method compares a different item type against its own prefix. All
 * methods read the shared count field at call time, so changing count changes what every method
 * matches.
 */
using System.Windows.Forms;
using SWCharGenLib;

namespace SWCharGen {
    // ReSharper disable InconsistentNaming

    public partial class Form1 : Form {
        /// <summary>
        /// Holds no state but count, so one instance can test successive numbers by updating count
        /// between calls.
        /// </summary>
        private sealed class UserKeyMatcher {
            /// <summary>
            /// Appended with default int formatting: count 12 gives suffixes like "USERWEAP12", and
            /// count 0 gives "USERWEAP0".
            /// </summary>
            public int count;

            /// <summary>
            /// Uses case-sensitive ordinal string equality, so "userweap3" does not match when
            /// count is 3. A null Key yields false, but a null ww throws on the Key access.
            /// </summary>
            public bool MatchesWeapon(Weapon ww) {
                return ww.Key == "USERWEAP" + this.count;
            }

            public bool MatchesBase(BaseOfOperation ww) {
                return ww.Key == "USERBASE" + this.count;
            }

            public bool MatchesFocus(BaseFocus ww) {
                return ww.Key == "USERFOCUS" + this.count;
            }

            /// <summary>
            /// The "USERBASE" prefix used by MatchesBase is a prefix of "USERBASEUP", but keys
            /// still never collide on a single call because each method requires the full string to
            /// match.
            /// </summary>
            public bool MatchesBaseUpgrade(BaseUpgrade ww) {
                return ww.Key == "USERBASEUP" + this.count;
            }

            public bool MatchesVehicle(Vehicle ww) {
                return ww.Key == "USERVEHICLE" + this.count;
            }

            public bool MatchesArmor(Armor ww) {
                return ww.Key == "USERARMOR" + this.count;
            }

            public bool MatchesSpecies(Species ww) {
                return ww.Key == "USERSPECIES" + this.count;
            }

            public bool MatchesObligation(Obligation ww) {
                return ww.Key == "USEROBLIG" + this.count;
            }

            public bool MatchesDuty(Duty ww) {
                return ww.Key == "USERDUTY" + this.count;
            }

            public bool MatchesSkill(Skill ww) {
                return ww.Key == "USERSKILL" + this.count;
            }

            public bool MatchesClass(Class ww) {
                return ww.Key == "USERCLASS" + this.count;
            }

            public bool MatchesHook(Hook ww) {
                return ww.Key == "USERHOOK" + this.count;
            }

            public bool MatchesAttitude(Attitude ww) {
                return ww.Key == "USERATTITUDE" + this.count;
            }

            public bool MatchesSpecialization(Specialization ww) {
                return ww.Key == "USERSPECIAL" + this.count;
            }

            public bool MatchesCareer(Career ww) {
                return ww.Key == "USERCAREER" + this.count;
            }

            public bool MatchesTalent(Talent ww) {
                return ww.Key == "USERTALENT" + this.count;
            }

            public bool MatchesMotivation(Motivation ww) {
                return ww.Key == "USERMOT" + this.count;
            }

            public bool MatchesForcePower(ForcePower ww) {
                return ww.Key == "USERFP" + this.count;
            }

            public bool MatchesForceAbility(ForceAbility ww) {
                return ww.Key == "USERFA" + this.count;
            }

            public bool MatchesVehicleAction(VehAction ww) {
                return ww.Key == "USERVA" + this.count;
            }

            public bool MatchesVehiclePosition(VehPosition ww) {
                return ww.Key == "USERVP" + this.count;
            }

            public bool MatchesSignatureAbility(SigAbility ww) {
                return ww.Key == "USERSIGAB" + this.count;
            }

            /// <summary>
            /// Example: with count 7 this matches only "USERSIGABNODE7", never the "USERSIGAB7"
            /// that MatchesSignatureAbility checks.
            /// </summary>
            public bool MatchesSignatureAbilityNode(SigAbilityNode ww) {
                return ww.Key == "USERSIGABNODE" + this.count;
            }

            public bool MatchesAttachment(ItemAttachment ww) {
                return ww.Key == "USERATTACH" + this.count;
            }

            /// <summary>
            /// Every method follows the same pattern, so a new item type needs only a new prefix
            /// and signature.
            /// </summary>
            public bool MatchesGear(Gear ww) {
                return ww.Key == "USERGEAR" + this.count;
            }
        }
    }

    // ReSharper restore InconsistentNaming
}
