/*
 * Holds text values for slots 5 through 36, two per slot, as a plain property bag with no logic of
 * its own. Each property is a get/set auto-property, so it accepts null or any string, and nothing
 * here checks a value or ties one slot to another.
 */
namespace Solritix.Api {
    /// <summary>
    /// An attribute only attaches metadata, so the argument 2 changes behavior only where other
    /// code reads it through reflection.
    /// </summary>
    [DspIndex(2)]
    public class LrbPostData : BaseModel {
        /// <summary>
        /// Every slot has a Part4 and a Part3 property, with Part4 declared first. Numbering starts
        /// at 5, so this class has no properties for slots 1 to 4.
        /// </summary>
        public string Slot5Part4 { get; set; }

        public string Slot5Part3 { get; set; }

        public string Slot6Part4 { get; set; }

        public string Slot6Part3 { get; set; }

        public string Slot7Part4 { get; set; }

        public string Slot7Part3 { get; set; }

        public string Slot8Part4 { get; set; }

        public string Slot8Part3 { get; set; }

        public string Slot9Part4 { get; set; }

        public string Slot9Part3 { get; set; }

        public string Slot10Part4 { get; set; }

        public string Slot10Part3 { get; set; }

        public string Slot11Part4 { get; set; }

        public string Slot11Part3 { get; set; }

        public string Slot12Part4 { get; set; }

        public string Slot12Part3 { get; set; }

        public string Slot13Part4 { get; set; }

        public string Slot13Part3 { get; set; }

        public string Slot14Part4 { get; set; }

        public string Slot14Part3 { get; set; }

        public string Slot15Part4 { get; set; }

        public string Slot15Part3 { get; set; }

        public string Slot16Part4 { get; set; }

        public string Slot16Part3 { get; set; }

        public string Slot17Part4 { get; set; }

        public string Slot17Part3 { get; set; }

        public string Slot18Part4 { get; set; }

        public string Slot18Part3 { get; set; }

        public string Slot19Part4 { get; set; }

        public string Slot19Part3 { get; set; }

        public string Slot20Part4 { get; set; }

        public string Slot20Part3 { get; set; }

        /// <summary>
        /// Values are stored as strings even where they may hold numbers, so any parsing or range
        /// checking has to happen outside these setters.
        /// </summary>
        public string Slot21Part4 { get; set; }

        public string Slot21Part3 { get; set; }

        public string Slot22Part4 { get; set; }

        public string Slot22Part3 { get; set; }

        public string Slot23Part4 { get; set; }

        public string Slot23Part3 { get; set; }

        public string Slot24Part4 { get; set; }

        public string Slot24Part3 { get; set; }

        public string Slot25Part4 { get; set; }

        public string Slot25Part3 { get; set; }

        public string Slot26Part4 { get; set; }

        public string Slot26Part3 { get; set; }

        public string Slot27Part4 { get; set; }

        public string Slot27Part3 { get; set; }

        public string Slot28Part4 { get; set; }

        public string Slot28Part3 { get; set; }

        public string Slot29Part4 { get; set; }

        public string Slot29Part3 { get; set; }

        public string Slot30Part4 { get; set; }

        public string Slot30Part3 { get; set; }

        public string Slot31Part4 { get; set; }

        public string Slot31Part3 { get; set; }

        public string Slot32Part4 { get; set; }

        public string Slot32Part3 { get; set; }

        public string Slot33Part4 { get; set; }

        public string Slot33Part3 { get; set; }

        public string Slot34Part4 { get; set; }

        public string Slot34Part3 { get; set; }

        public string Slot35Part4 { get; set; }

        public string Slot35Part3 { get; set; }

        public string Slot36Part4 { get; set; }

        /// <summary>
        /// Slot 36 is the last slot, which makes 64 properties in all: 32 slots with two parts
        /// each.
        /// </summary>
        public string Slot36Part3 { get; set; }
    }
}
