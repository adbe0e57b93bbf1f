/*
 * Holds a flat set of string values, one per group and slot pair, with no logic of its own. Every
 * member is an auto-implemented string property, so it stores exactly what was last assigned and
 * returns it unchanged. Nothing checks, trims or relates one value to another, so callers may set
 * any subset in any order and read back whatever they wrote. A new instance starts with every slot
 * null, and null and empty strings are accepted as ordinary values. Six of the properties are
 * virtual; all the others are not.
 */
namespace Solritix.Api
{
    /// <summary>
    /// The class is tagged with DspIndex set to 1 and derives from BaseModel, and it adds no
    /// constructor, methods or fields beyond the properties below. Anything that depends on the
    /// attribute or the base class sees only these public string properties. Each name is built
    /// from a group number from 7 to 37 and a slot number from the set 3, 4, 7 and 8. Not every
    /// group has all four slots, so code that builds names by looping over groups and slots must
    /// allow for the gaps noted further down.
    /// </summary>
    [DspIndex(1)]
    public class PostPayload : BaseModel
    {
        /// <summary>
        /// As with every property here, the backing field is created by the compiler and starts as
        /// null. A consumer that needs a non-null string has to supply its own default, because the
        /// class never substitutes one.
        /// </summary>
        public string Group7Slot3
        {
            get;
            set;
        }

        public string Group7Slot4
        {
            get;
            set;
        }

        public string Group7Slot7
        {
            get;
            set;
        }

        public string Group7Slot8
        {
            get;
            set;
        }

        public string Group8Slot3
        {
            get;
            set;
        }

        public string Group8Slot4
        {
            get;
            set;
        }

        public string Group8Slot7
        {
            get;
            set;
        }

        public string Group8Slot8
        {
            get;
            set;
        }

        public string Group9Slot3
        {
            get;
            set;
        }

        public string Group9Slot4
        {
            get;
            set;
        }

        public string Group9Slot7
        {
            get;
            set;
        }

        public string Group9Slot8
        {
            get;
            set;
        }

        public string Group10Slot3
        {
            get;
            set;
        }

        public string Group10Slot4
        {
            get;
            set;
        }

        public string Group10Slot7
        {
            get;
            set;
        }

        public string Group10Slot8
        {
            get;
            set;
        }

        public string Group11Slot3
        {
            get;
            set;
        }

        public string Group11Slot4
        {
            get;
            set;
        }

        public string Group11Slot7
        {
            get;
            set;
        }

        public string Group11Slot8
        {
            get;
            set;
        }

        public string Group12Slot3
        {
            get;
            set;
        }

        public string Group12Slot4
        {
            get;
            set;
        }

        /// <summary>
        /// Group12Slot7 and Group12Slot8 are virtual, unlike slots 3 and 4 of the same group. A
        /// derived class may override them, so a read through a PostPayload reference can run
        /// derived code. For example, an override could return a computed value, while Group12Slot3
        /// always returns what was last assigned.
        /// </summary>
        public virtual string Group12Slot7
        {
            get;
            set;
        }

        public virtual string Group12Slot8
        {
            get;
            set;
        }

        public string Group13Slot3
        {
            get;
            set;
        }

        public string Group13Slot4
        {
            get;
            set;
        }

        public string Group13Slot7
        {
            get;
            set;
        }

        public string Group13Slot8
        {
            get;
            set;
        }

        public string Group14Slot3
        {
            get;
            set;
        }

        public string Group14Slot4
        {
            get;
            set;
        }

        public string Group14Slot7
        {
            get;
            set;
        }

        public string Group14Slot8
        {
            get;
            set;
        }

        public string Group15Slot3
        {
            get;
            set;
        }

        public string Group15Slot4
        {
            get;
            set;
        }

        public string Group15Slot7
        {
            get;
            set;
        }

        public string Group15Slot8
        {
            get;
            set;
        }

        public string Group16Slot3
        {
            get;
            set;
        }

        public string Group16Slot4
        {
            get;
            set;
        }

        public string Group16Slot7
        {
            get;
            set;
        }

        public string Group16Slot8
        {
            get;
            set;
        }

        public string Group17Slot3
        {
            get;
            set;
        }

        public string Group17Slot4
        {
            get;
            set;
        }

        public string Group17Slot7
        {
            get;
            set;
        }

        public string Group17Slot8
        {
            get;
            set;
        }

        /// <summary>
        /// Group 18 declares only slot 3 and slot 4. A lookup of Group18Slot7 or Group18Slot8 by
        /// name finds no such property on this type.
        /// </summary>
        public string Group18Slot3
        {
            get;
            set;
        }

        public string Group18Slot4
        {
            get;
            set;
        }

        public string Group19Slot3
        {
            get;
            set;
        }

        public string Group19Slot4
        {
            get;
            set;
        }

        public string Group19Slot7
        {
            get;
            set;
        }

        public string Group19Slot8
        {
            get;
            set;
        }

        public string Group20Slot3
        {
            get;
            set;
        }

        public string Group20Slot4
        {
            get;
            set;
        }

        public string Group20Slot7
        {
            get;
            set;
        }

        public string Group20Slot8
        {
            get;
            set;
        }

        public string Group21Slot3
        {
            get;
            set;
        }

        public string Group21Slot4
        {
            get;
            set;
        }

        public string Group21Slot7
        {
            get;
            set;
        }

        public string Group21Slot8
        {
            get;
            set;
        }

        /// <summary>
        /// Group 22 is the reverse case: it declares only slot 7 and slot 8, with no Group22Slot3
        /// or Group22Slot4.
        /// </summary>
        public string Group22Slot7
        {
            get;
            set;
        }

        public string Group22Slot8
        {
            get;
            set;
        }

        public string Group23Slot3
        {
            get;
            set;
        }

        public string Group23Slot4
        {
            get;
            set;
        }

        /// <summary>
        /// Group23Slot7 and Group23Slot8 are virtual, following the same pattern as group 12.
        /// Because an override may change what a read returns, do not assume that setting one of
        /// them and reading it back yields the same string.
        /// </summary>
        public virtual string Group23Slot7
        {
            get;
            set;
        }

        public virtual string Group23Slot8
        {
            get;
            set;
        }

        public string Group24Slot3
        {
            get;
            set;
        }

        public string Group24Slot4
        {
            get;
            set;
        }

        public string Group24Slot7
        {
            get;
            set;
        }

        public string Group24Slot8
        {
            get;
            set;
        }

        /// <summary>
        /// Groups 25 through 31 each declare only slots 3 and 4, so seven groups in a row have no
        /// slot 7 or slot 8.
        /// </summary>
        public string Group25Slot3
        {
            get;
            set;
        }

        public string Group25Slot4
        {
            get;
            set;
        }

        public string Group26Slot3
        {
            get;
            set;
        }

        public string Group26Slot4
        {
            get;
            set;
        }

        public string Group27Slot3
        {
            get;
            set;
        }

        public string Group27Slot4
        {
            get;
            set;
        }

        public string Group28Slot3
        {
            get;
            set;
        }

        public string Group28Slot4
        {
            get;
            set;
        }

        public string Group29Slot3
        {
            get;
            set;
        }

        public string Group29Slot4
        {
            get;
            set;
        }

        public string Group30Slot3
        {
            get;
            set;
        }

        public string Group30Slot4
        {
            get;
            set;
        }

        public string Group31Slot3
        {
            get;
            set;
        }

        public string Group31Slot4
        {
            get;
            set;
        }

        public string Group32Slot3
        {
            get;
            set;
        }

        public string Group32Slot4
        {
            get;
            set;
        }

        /// <summary>
        /// Group 32 begins a run, lasting through group 37, in which every group again declares all
        /// four slots.
        /// </summary>
        public string Group32Slot7
        {
            get;
            set;
        }

        public string Group32Slot8
        {
            get;
            set;
        }

        public string Group33Slot3
        {
            get;
            set;
        }

        public string Group33Slot4
        {
            get;
            set;
        }

        public string Group33Slot7
        {
            get;
            set;
        }

        public string Group33Slot8
        {
            get;
            set;
        }

        public string Group34Slot3
        {
            get;
            set;
        }

        public string Group34Slot4
        {
            get;
            set;
        }

        public string Group34Slot7
        {
            get;
            set;
        }

        public string Group34Slot8
        {
            get;
            set;
        }

        public string Group35Slot3
        {
            get;
            set;
        }

        public string Group35Slot4
        {
            get;
            set;
        }

        public string Group35Slot7
        {
            get;
            set;
        }

        public string Group35Slot8
        {
            get;
            set;
        }

        /// <summary>
        /// In group 36 the virtual pair is slots 3 and 4, while slots 7 and 8 are plain. This is
        /// the opposite of groups 12 and 23, so check each property's declaration rather than
        /// assuming which slots can be overridden.
        /// </summary>
        public virtual string Group36Slot3
        {
            get;
            set;
        }

        public virtual string Group36Slot4
        {
            get;
            set;
        }

        public string Group36Slot7
        {
            get;
            set;
        }

        public string Group36Slot8
        {
            get;
            set;
        }

        public string Group37Slot3
        {
            get;
            set;
        }

        public string Group37Slot4
        {
            get;
            set;
        }

        public string Group37Slot7
        {
            get;
            set;
        }

        /// <summary>
        /// Group37Slot8 is the last property declared. Adding another group or slot here is only a
        /// new auto-property, because nothing in this class enumerates or counts the members.
        /// </summary>
        public string Group37Slot8
        {
            get;
            set;
        }
    }
}
