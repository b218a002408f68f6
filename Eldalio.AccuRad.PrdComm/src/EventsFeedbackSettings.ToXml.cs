/*
 * Serializes the events feedback settings into one XML element. ToXml opens an
 * EventsFeedbackSettings element, writes 23 event groups numbered 00 through 22 as flat child
 * elements, and then closes the element. Each group has the same 16 fields in the same order, so
 * the element has 368 children, and each child's text is its field value turned into a string. In
 * each group, eleven fields are formatted with the invariant culture and five with their
 * parameterless ToString. The method writes one element and no document declaration, so the caller
 * owns the writer and decides where the element lands.
 */
using System.Xml;
using System.Globalization;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Stores events feedback settings
    /// </summary>
    public partial class EventsFeedbackSettings : ProtocolData
    {
        /// <summary>
        /// Writes data to XML file
        /// </summary>
        /// <param name="writer">XML writer</param>
        public override void ToXml(XmlWriter writer)
        {
            // Opens the root element that all 368 field elements nest inside. No namespace or
            // prefix is passed, and nothing else is written around the element, so its position in
            // a larger document depends entirely on what the caller has already written. If writer
            // is null, this first call throws NullReferenceException before any output is
            // produced.
            writer.WriteStartElement("EventsFeedbackSettings");
            // Group 00 starts here and fills children 1 to 16. Category is formatted with its
            // parameterless ToString, so its text is whatever that type's own formatting produces,
            // not a culture-pinned form. Code that reads this XML back must accept that same text.
            writer.WriteElementString("Event00Category", _Event00Category.ToString());
            // Type is formatted the same way as Category, without a format provider. If its type's
            // ToString depends on the current culture, the same value can be written differently
            // on differently configured machines.
            writer.WriteElementString("Event00Type", _Event00Type.ToString());
            // The invariant culture fixes the formatting regardless of the thread's culture. For
            // example, a value of 1.5 would be written "1.5" even where the local decimal
            // separator is a comma, which would otherwise give "1,5".
            writer.WriteElementString("Event00RepeatPeriod", _Event00RepeatPeriod.ToString(CultureInfo.InvariantCulture));
            // Priority is also formatted with the invariant culture, so a stored priority produces
            // the same text on any machine whatever its regional settings.
            writer.WriteElementString("Event00Priority", _Event00Priority.ToString(CultureInfo.InvariantCulture));
            // CanBeAcknowledged and CanBeLatched on the next line are separate elements. Nothing
            // here checks them against the acknowledge and latch fields that follow, so any
            // combination is written exactly as stored.
            writer.WriteElementString("Event00CanBeAcknowledged", _Event00CanBeAcknowledged.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event00CanBeLatched", _Event00CanBeLatched.ToString(CultureInfo.InvariantCulture));
            // These four acknowledge fields are written one after another in vibration, sound,
            // LED, popup order. That line order is also their element order in the output, within
            // this group and in every later group.
            writer.WriteElementString("Event00AcknowledgeVibration", _Event00AcknowledgeVibration.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event00AcknowledgeSound", _Event00AcknowledgeSound.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event00AcknowledgeLed", _Event00AcknowledgeLed.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event00AcknowledgeWithPopup", _Event00AcknowledgeWithPopup.ToString(CultureInfo.InvariantCulture));
            // LatchPopup is the eleventh field of the group and the last one before the reserved
            // slot. It uses the same invariant formatting as the flags before it.
            writer.WriteElementString("Event00LatchPopup", _Event00LatchPopup.ToString(CultureInfo.InvariantCulture));
            // Reserved00 is written like any other field, with the invariant culture. It keeps
            // each group at 16 elements and holds the twelfth position. Removing it would shift
            // LedColor and every later field of the group one place earlier.
            writer.WriteElementString("Reserved00", _Reserved00.ToString(CultureInfo.InvariantCulture));
            // LedColor, VibrationMode and SoundType return to the parameterless ToString. Together
            // with Category and Type, they make five fields per group whose text may follow the
            // type's default formatting rather than the invariant culture.
            writer.WriteElementString("Event00LedColor", _Event00LedColor.ToString());
            writer.WriteElementString("Event00VibrationMode", _Event00VibrationMode.ToString());
            writer.WriteElementString("Event00SoundType", _Event00SoundType.ToString());
            // ContinuousSound ends group 00. The next line starts group 01 with no wrapper element
            // between them, so groups are told apart only by the number embedded in each element
            // name.
            writer.WriteElementString("Event00ContinuousSound", _Event00ContinuousSound.ToString(CultureInfo.InvariantCulture));
            // Group 01 covers children 17 to 32. The event number is part of each literal name, so
            // a wrong digit in one of these strings would write an element for a different event
            // number, and the compiler cannot catch it.
            writer.WriteElementString("Event01Category", _Event01Category.ToString());
            writer.WriteElementString("Event01Type", _Event01Type.ToString());
            writer.WriteElementString("Event01RepeatPeriod", _Event01RepeatPeriod.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event01Priority", _Event01Priority.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event01CanBeAcknowledged", _Event01CanBeAcknowledged.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event01CanBeLatched", _Event01CanBeLatched.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event01AcknowledgeVibration", _Event01AcknowledgeVibration.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event01AcknowledgeSound", _Event01AcknowledgeSound.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event01AcknowledgeLed", _Event01AcknowledgeLed.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event01AcknowledgeWithPopup", _Event01AcknowledgeWithPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event01LatchPopup", _Event01LatchPopup.ToString(CultureInfo.InvariantCulture));
            // Element names are literal strings, not derived from the field names. Renaming
            // _Reserved01 leaves the XML unchanged, while editing the string changes the output
            // without touching the field.
            writer.WriteElementString("Reserved01", _Reserved01.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event01LedColor", _Event01LedColor.ToString());
            writer.WriteElementString("Event01VibrationMode", _Event01VibrationMode.ToString());
            writer.WriteElementString("Event01SoundType", _Event01SoundType.ToString());
            writer.WriteElementString("Event01ContinuousSound", _Event01ContinuousSound.ToString(CultureInfo.InvariantCulture));
            // Group 02 covers children 33 to 48. Each WriteElementString writes a start tag, the
            // text and an end tag in one call, so no line in the method leaves an element open.
            // Only the root stays open until the final WriteEndElement.
            writer.WriteElementString("Event02Category", _Event02Category.ToString());
            writer.WriteElementString("Event02Type", _Event02Type.ToString());
            writer.WriteElementString("Event02RepeatPeriod", _Event02RepeatPeriod.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event02Priority", _Event02Priority.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event02CanBeAcknowledged", _Event02CanBeAcknowledged.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event02CanBeLatched", _Event02CanBeLatched.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event02AcknowledgeVibration", _Event02AcknowledgeVibration.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event02AcknowledgeSound", _Event02AcknowledgeSound.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event02AcknowledgeLed", _Event02AcknowledgeLed.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event02AcknowledgeWithPopup", _Event02AcknowledgeWithPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event02LatchPopup", _Event02LatchPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Reserved02", _Reserved02.ToString(CultureInfo.InvariantCulture));
            // The writer escapes characters such as < and & in the text it receives. Whatever a
            // parameterless ToString returns is therefore stored as element content, not
            // interpreted as markup.
            writer.WriteElementString("Event02LedColor", _Event02LedColor.ToString());
            writer.WriteElementString("Event02VibrationMode", _Event02VibrationMode.ToString());
            writer.WriteElementString("Event02SoundType", _Event02SoundType.ToString());
            writer.WriteElementString("Event02ContinuousSound", _Event02ContinuousSound.ToString(CultureInfo.InvariantCulture));
            // Group 03 covers children 49 to 64. Its field order matches group 00 line for line.
            // Any consumer that maps these elements by position rather than by name relies on that
            // sameness across all 23 groups.
            writer.WriteElementString("Event03Category", _Event03Category.ToString());
            writer.WriteElementString("Event03Type", _Event03Type.ToString());
            writer.WriteElementString("Event03RepeatPeriod", _Event03RepeatPeriod.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event03Priority", _Event03Priority.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event03CanBeAcknowledged", _Event03CanBeAcknowledged.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event03CanBeLatched", _Event03CanBeLatched.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event03AcknowledgeVibration", _Event03AcknowledgeVibration.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event03AcknowledgeSound", _Event03AcknowledgeSound.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event03AcknowledgeLed", _Event03AcknowledgeLed.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event03AcknowledgeWithPopup", _Event03AcknowledgeWithPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event03LatchPopup", _Event03LatchPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Reserved03", _Reserved03.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event03LedColor", _Event03LedColor.ToString());
            writer.WriteElementString("Event03VibrationMode", _Event03VibrationMode.ToString());
            writer.WriteElementString("Event03SoundType", _Event03SoundType.ToString());
            writer.WriteElementString("Event03ContinuousSound", _Event03ContinuousSound.ToString(CultureInfo.InvariantCulture));
            // Group 04 covers children 65 to 80. Names follow "Event", then the index as two
            // digits, then the field name, so index 4 is written as Event04Category rather than
            // Event4Category.
            writer.WriteElementString("Event04Category", _Event04Category.ToString());
            writer.WriteElementString("Event04Type", _Event04Type.ToString());
            writer.WriteElementString("Event04RepeatPeriod", _Event04RepeatPeriod.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event04Priority", _Event04Priority.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event04CanBeAcknowledged", _Event04CanBeAcknowledged.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event04CanBeLatched", _Event04CanBeLatched.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event04AcknowledgeVibration", _Event04AcknowledgeVibration.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event04AcknowledgeSound", _Event04AcknowledgeSound.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event04AcknowledgeLed", _Event04AcknowledgeLed.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event04AcknowledgeWithPopup", _Event04AcknowledgeWithPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event04LatchPopup", _Event04LatchPopup.ToString(CultureInfo.InvariantCulture));
            // Reserved04 holds the same twelfth slot as in every group. Because nothing loops over
            // the events, a new per-event field needs one line added in each of the 23 groups at
            // the same offset. A group that is missed simply lacks that element.
            writer.WriteElementString("Reserved04", _Reserved04.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event04LedColor", _Event04LedColor.ToString());
            writer.WriteElementString("Event04VibrationMode", _Event04VibrationMode.ToString());
            writer.WriteElementString("Event04SoundType", _Event04SoundType.ToString());
            writer.WriteElementString("Event04ContinuousSound", _Event04ContinuousSound.ToString(CultureInfo.InvariantCulture));
            // Group 05 covers children 81 to 96. Child positions follow from the group index:
            // group k starts at child 16k + 1, so for k = 5 the first child is 16 × 5 + 1 = 81.
            writer.WriteElementString("Event05Category", _Event05Category.ToString());
            writer.WriteElementString("Event05Type", _Event05Type.ToString());
            writer.WriteElementString("Event05RepeatPeriod", _Event05RepeatPeriod.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event05Priority", _Event05Priority.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event05CanBeAcknowledged", _Event05CanBeAcknowledged.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event05CanBeLatched", _Event05CanBeLatched.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event05AcknowledgeVibration", _Event05AcknowledgeVibration.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event05AcknowledgeSound", _Event05AcknowledgeSound.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event05AcknowledgeLed", _Event05AcknowledgeLed.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event05AcknowledgeWithPopup", _Event05AcknowledgeWithPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event05LatchPopup", _Event05LatchPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Reserved05", _Reserved05.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event05LedColor", _Event05LedColor.ToString());
            writer.WriteElementString("Event05VibrationMode", _Event05VibrationMode.ToString());
            writer.WriteElementString("Event05SoundType", _Event05SoundType.ToString());
            writer.WriteElementString("Event05ContinuousSound", _Event05ContinuousSound.ToString(CultureInfo.InvariantCulture));
            // Group 06 covers children 97 to 112. If a ToString or the writer throws partway
            // through, the earlier groups have already gone to the writer and the root element
            // stays open. The method does no cleanup of its own.
            writer.WriteElementString("Event06Category", _Event06Category.ToString());
            writer.WriteElementString("Event06Type", _Event06Type.ToString());
            writer.WriteElementString("Event06RepeatPeriod", _Event06RepeatPeriod.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event06Priority", _Event06Priority.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event06CanBeAcknowledged", _Event06CanBeAcknowledged.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event06CanBeLatched", _Event06CanBeLatched.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event06AcknowledgeVibration", _Event06AcknowledgeVibration.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event06AcknowledgeSound", _Event06AcknowledgeSound.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event06AcknowledgeLed", _Event06AcknowledgeLed.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event06AcknowledgeWithPopup", _Event06AcknowledgeWithPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event06LatchPopup", _Event06LatchPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Reserved06", _Reserved06.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event06LedColor", _Event06LedColor.ToString());
            writer.WriteElementString("Event06VibrationMode", _Event06VibrationMode.ToString());
            writer.WriteElementString("Event06SoundType", _Event06SoundType.ToString());
            writer.WriteElementString("Event06ContinuousSound", _Event06ContinuousSound.ToString(CultureInfo.InvariantCulture));
            // Group 07 covers children 113 to 128. Eleven of the sixteen fields here ignore the
            // thread culture, so changing CultureInfo.CurrentCulture before the call can reach
            // only the five parameterless fields of each group.
            writer.WriteElementString("Event07Category", _Event07Category.ToString());
            writer.WriteElementString("Event07Type", _Event07Type.ToString());
            writer.WriteElementString("Event07RepeatPeriod", _Event07RepeatPeriod.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event07Priority", _Event07Priority.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event07CanBeAcknowledged", _Event07CanBeAcknowledged.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event07CanBeLatched", _Event07CanBeLatched.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event07AcknowledgeVibration", _Event07AcknowledgeVibration.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event07AcknowledgeSound", _Event07AcknowledgeSound.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event07AcknowledgeLed", _Event07AcknowledgeLed.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event07AcknowledgeWithPopup", _Event07AcknowledgeWithPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event07LatchPopup", _Event07LatchPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Reserved07", _Reserved07.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event07LedColor", _Event07LedColor.ToString());
            writer.WriteElementString("Event07VibrationMode", _Event07VibrationMode.ToString());
            writer.WriteElementString("Event07SoundType", _Event07SoundType.ToString());
            writer.WriteElementString("Event07ContinuousSound", _Event07ContinuousSound.ToString(CultureInfo.InvariantCulture));
            // Group 08 covers children 129 to 144. No field is skipped because it holds a default
            // value, so a field that was never set still produces an element containing its
            // default's text.
            writer.WriteElementString("Event08Category", _Event08Category.ToString());
            writer.WriteElementString("Event08Type", _Event08Type.ToString());
            writer.WriteElementString("Event08RepeatPeriod", _Event08RepeatPeriod.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event08Priority", _Event08Priority.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event08CanBeAcknowledged", _Event08CanBeAcknowledged.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event08CanBeLatched", _Event08CanBeLatched.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event08AcknowledgeVibration", _Event08AcknowledgeVibration.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event08AcknowledgeSound", _Event08AcknowledgeSound.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event08AcknowledgeLed", _Event08AcknowledgeLed.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event08AcknowledgeWithPopup", _Event08AcknowledgeWithPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event08LatchPopup", _Event08LatchPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Reserved08", _Reserved08.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event08LedColor", _Event08LedColor.ToString());
            writer.WriteElementString("Event08VibrationMode", _Event08VibrationMode.ToString());
            writer.WriteElementString("Event08SoundType", _Event08SoundType.ToString());
            writer.WriteElementString("Event08ContinuousSound", _Event08ContinuousSound.ToString(CultureInfo.InvariantCulture));
            // Group 09 covers children 145 to 160. Nothing written records how many groups there
            // are. A reader learns the count only from the element names present, and here they
            // run from Event00 to Event22.
            writer.WriteElementString("Event09Category", _Event09Category.ToString());
            writer.WriteElementString("Event09Type", _Event09Type.ToString());
            writer.WriteElementString("Event09RepeatPeriod", _Event09RepeatPeriod.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event09Priority", _Event09Priority.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event09CanBeAcknowledged", _Event09CanBeAcknowledged.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event09CanBeLatched", _Event09CanBeLatched.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event09AcknowledgeVibration", _Event09AcknowledgeVibration.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event09AcknowledgeSound", _Event09AcknowledgeSound.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event09AcknowledgeLed", _Event09AcknowledgeLed.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event09AcknowledgeWithPopup", _Event09AcknowledgeWithPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event09LatchPopup", _Event09LatchPopup.ToString(CultureInfo.InvariantCulture));
            // Reserved09 follows the same rule as the other reserved slots. The method reads it
            // and passes its text through unchanged, assigning no field anywhere, so repeated
            // calls on an unchanged object write the same element values.
            writer.WriteElementString("Reserved09", _Reserved09.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event09LedColor", _Event09LedColor.ToString());
            writer.WriteElementString("Event09VibrationMode", _Event09VibrationMode.ToString());
            writer.WriteElementString("Event09SoundType", _Event09SoundType.ToString());
            writer.WriteElementString("Event09ContinuousSound", _Event09ContinuousSound.ToString(CultureInfo.InvariantCulture));
            // Group 10 covers children 161 to 176. It is the first group whose two-digit index has
            // no leading zero, so its names start with Event10, with neither padding to three
            // digits nor dropping to one.
            writer.WriteElementString("Event10Category", _Event10Category.ToString());
            writer.WriteElementString("Event10Type", _Event10Type.ToString());
            writer.WriteElementString("Event10RepeatPeriod", _Event10RepeatPeriod.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event10Priority", _Event10Priority.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event10CanBeAcknowledged", _Event10CanBeAcknowledged.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event10CanBeLatched", _Event10CanBeLatched.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event10AcknowledgeVibration", _Event10AcknowledgeVibration.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event10AcknowledgeSound", _Event10AcknowledgeSound.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event10AcknowledgeLed", _Event10AcknowledgeLed.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event10AcknowledgeWithPopup", _Event10AcknowledgeWithPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event10LatchPopup", _Event10LatchPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Reserved10", _Reserved10.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event10LedColor", _Event10LedColor.ToString());
            writer.WriteElementString("Event10VibrationMode", _Event10VibrationMode.ToString());
            writer.WriteElementString("Event10SoundType", _Event10SoundType.ToString());
            writer.WriteElementString("Event10ContinuousSound", _Event10ContinuousSound.ToString(CultureInfo.InvariantCulture));
            // Group 11 covers children 177 to 192. The first half of the 368 children ends inside
            // this group: child 184 is Event11AcknowledgeSound, the eighth field of the group,
            // because 177 + 7 = 184.
            writer.WriteElementString("Event11Category", _Event11Category.ToString());
            writer.WriteElementString("Event11Type", _Event11Type.ToString());
            writer.WriteElementString("Event11RepeatPeriod", _Event11RepeatPeriod.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event11Priority", _Event11Priority.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event11CanBeAcknowledged", _Event11CanBeAcknowledged.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event11CanBeLatched", _Event11CanBeLatched.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event11AcknowledgeVibration", _Event11AcknowledgeVibration.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event11AcknowledgeSound", _Event11AcknowledgeSound.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event11AcknowledgeLed", _Event11AcknowledgeLed.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event11AcknowledgeWithPopup", _Event11AcknowledgeWithPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event11LatchPopup", _Event11LatchPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Reserved11", _Reserved11.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event11LedColor", _Event11LedColor.ToString());
            writer.WriteElementString("Event11VibrationMode", _Event11VibrationMode.ToString());
            writer.WriteElementString("Event11SoundType", _Event11SoundType.ToString());
            writer.WriteElementString("Event11ContinuousSound", _Event11ContinuousSound.ToString(CultureInfo.InvariantCulture));
            // Group 12 covers children 193 to 208. Indentation, encoding and similar layout come
            // from how the caller created the writer, since this method sets none of them. The
            // same data can therefore appear with different whitespace.
            writer.WriteElementString("Event12Category", _Event12Category.ToString());
            writer.WriteElementString("Event12Type", _Event12Type.ToString());
            writer.WriteElementString("Event12RepeatPeriod", _Event12RepeatPeriod.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event12Priority", _Event12Priority.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event12CanBeAcknowledged", _Event12CanBeAcknowledged.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event12CanBeLatched", _Event12CanBeLatched.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event12AcknowledgeVibration", _Event12AcknowledgeVibration.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event12AcknowledgeSound", _Event12AcknowledgeSound.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event12AcknowledgeLed", _Event12AcknowledgeLed.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event12AcknowledgeWithPopup", _Event12AcknowledgeWithPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event12LatchPopup", _Event12LatchPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Reserved12", _Reserved12.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event12LedColor", _Event12LedColor.ToString());
            writer.WriteElementString("Event12VibrationMode", _Event12VibrationMode.ToString());
            writer.WriteElementString("Event12SoundType", _Event12SoundType.ToString());
            writer.WriteElementString("Event12ContinuousSound", _Event12ContinuousSound.ToString(CultureInfo.InvariantCulture));
            // Group 13 covers children 209 to 224. No value is range-checked or validated before
            // it is written, so an out-of-range priority, period or selection reaches the XML
            // exactly as stored.
            writer.WriteElementString("Event13Category", _Event13Category.ToString());
            writer.WriteElementString("Event13Type", _Event13Type.ToString());
            writer.WriteElementString("Event13RepeatPeriod", _Event13RepeatPeriod.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event13Priority", _Event13Priority.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event13CanBeAcknowledged", _Event13CanBeAcknowledged.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event13CanBeLatched", _Event13CanBeLatched.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event13AcknowledgeVibration", _Event13AcknowledgeVibration.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event13AcknowledgeSound", _Event13AcknowledgeSound.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event13AcknowledgeLed", _Event13AcknowledgeLed.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event13AcknowledgeWithPopup", _Event13AcknowledgeWithPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event13LatchPopup", _Event13LatchPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Reserved13", _Reserved13.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event13LedColor", _Event13LedColor.ToString());
            writer.WriteElementString("Event13VibrationMode", _Event13VibrationMode.ToString());
            writer.WriteElementString("Event13SoundType", _Event13SoundType.ToString());
            writer.WriteElementString("Event13ContinuousSound", _Event13ContinuousSound.ToString(CultureInfo.InvariantCulture));
            // Group 14 covers children 225 to 240. This method never calls Flush, so whether these
            // elements have reached the underlying stream when it returns depends on the writer
            // and on what the caller does next.
            writer.WriteElementString("Event14Category", _Event14Category.ToString());
            writer.WriteElementString("Event14Type", _Event14Type.ToString());
            writer.WriteElementString("Event14RepeatPeriod", _Event14RepeatPeriod.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event14Priority", _Event14Priority.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event14CanBeAcknowledged", _Event14CanBeAcknowledged.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event14CanBeLatched", _Event14CanBeLatched.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event14AcknowledgeVibration", _Event14AcknowledgeVibration.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event14AcknowledgeSound", _Event14AcknowledgeSound.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event14AcknowledgeLed", _Event14AcknowledgeLed.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event14AcknowledgeWithPopup", _Event14AcknowledgeWithPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event14LatchPopup", _Event14LatchPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Reserved14", _Reserved14.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event14LedColor", _Event14LedColor.ToString());
            writer.WriteElementString("Event14VibrationMode", _Event14VibrationMode.ToString());
            writer.WriteElementString("Event14SoundType", _Event14SoundType.ToString());
            writer.WriteElementString("Event14ContinuousSound", _Event14ContinuousSound.ToString(CultureInfo.InvariantCulture));
            // Group 15 covers children 241 to 256. Each element name repeats the spelling of its
            // field without the underscore. Only the field side is checked by the compiler, so
            // keeping the two aligned is a manual task.
            writer.WriteElementString("Event15Category", _Event15Category.ToString());
            writer.WriteElementString("Event15Type", _Event15Type.ToString());
            writer.WriteElementString("Event15RepeatPeriod", _Event15RepeatPeriod.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event15Priority", _Event15Priority.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event15CanBeAcknowledged", _Event15CanBeAcknowledged.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event15CanBeLatched", _Event15CanBeLatched.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event15AcknowledgeVibration", _Event15AcknowledgeVibration.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event15AcknowledgeSound", _Event15AcknowledgeSound.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event15AcknowledgeLed", _Event15AcknowledgeLed.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event15AcknowledgeWithPopup", _Event15AcknowledgeWithPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event15LatchPopup", _Event15LatchPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Reserved15", _Reserved15.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event15LedColor", _Event15LedColor.ToString());
            writer.WriteElementString("Event15VibrationMode", _Event15VibrationMode.ToString());
            writer.WriteElementString("Event15SoundType", _Event15SoundType.ToString());
            writer.WriteElementString("Event15ContinuousSound", _Event15ContinuousSound.ToString(CultureInfo.InvariantCulture));
            // Group 16 covers children 257 to 272. Within the root, each name occurs once, because
            // the number differs between groups and the field part differs within a group. A
            // lookup by element name therefore finds one match per field.
            writer.WriteElementString("Event16Category", _Event16Category.ToString());
            writer.WriteElementString("Event16Type", _Event16Type.ToString());
            writer.WriteElementString("Event16RepeatPeriod", _Event16RepeatPeriod.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event16Priority", _Event16Priority.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event16CanBeAcknowledged", _Event16CanBeAcknowledged.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event16CanBeLatched", _Event16CanBeLatched.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event16AcknowledgeVibration", _Event16AcknowledgeVibration.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event16AcknowledgeSound", _Event16AcknowledgeSound.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event16AcknowledgeLed", _Event16AcknowledgeLed.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event16AcknowledgeWithPopup", _Event16AcknowledgeWithPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event16LatchPopup", _Event16LatchPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Reserved16", _Reserved16.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event16LedColor", _Event16LedColor.ToString());
            writer.WriteElementString("Event16VibrationMode", _Event16VibrationMode.ToString());
            writer.WriteElementString("Event16SoundType", _Event16SoundType.ToString());
            writer.WriteElementString("Event16ContinuousSound", _Event16ContinuousSound.ToString(CultureInfo.InvariantCulture));
            // Group 17 covers children 273 to 288. The fields are read one by one in the listed
            // order while the output is produced, so the values written reflect the object's state
            // at the moment each line runs.
            writer.WriteElementString("Event17Category", _Event17Category.ToString());
            writer.WriteElementString("Event17Type", _Event17Type.ToString());
            writer.WriteElementString("Event17RepeatPeriod", _Event17RepeatPeriod.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event17Priority", _Event17Priority.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event17CanBeAcknowledged", _Event17CanBeAcknowledged.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event17CanBeLatched", _Event17CanBeLatched.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event17AcknowledgeVibration", _Event17AcknowledgeVibration.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event17AcknowledgeSound", _Event17AcknowledgeSound.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event17AcknowledgeLed", _Event17AcknowledgeLed.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event17AcknowledgeWithPopup", _Event17AcknowledgeWithPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event17LatchPopup", _Event17LatchPopup.ToString(CultureInfo.InvariantCulture));
            // Reserved17 sits at child 273 + 11 = 284, the twelfth element of this group. The same
            // offset holds in every group because the field order never varies.
            writer.WriteElementString("Reserved17", _Reserved17.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event17LedColor", _Event17LedColor.ToString());
            writer.WriteElementString("Event17VibrationMode", _Event17VibrationMode.ToString());
            writer.WriteElementString("Event17SoundType", _Event17SoundType.ToString());
            writer.WriteElementString("Event17ContinuousSound", _Event17ContinuousSound.ToString(CultureInfo.InvariantCulture));
            // Group 18 covers children 289 to 304. By the end of this group, 19 × 11 = 209
            // invariant-formatted values and 19 × 5 = 95 values formatted with a parameterless
            // ToString have been written.
            writer.WriteElementString("Event18Category", _Event18Category.ToString());
            writer.WriteElementString("Event18Type", _Event18Type.ToString());
            writer.WriteElementString("Event18RepeatPeriod", _Event18RepeatPeriod.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event18Priority", _Event18Priority.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event18CanBeAcknowledged", _Event18CanBeAcknowledged.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event18CanBeLatched", _Event18CanBeLatched.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event18AcknowledgeVibration", _Event18AcknowledgeVibration.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event18AcknowledgeSound", _Event18AcknowledgeSound.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event18AcknowledgeLed", _Event18AcknowledgeLed.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event18AcknowledgeWithPopup", _Event18AcknowledgeWithPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event18LatchPopup", _Event18LatchPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Reserved18", _Reserved18.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event18LedColor", _Event18LedColor.ToString());
            writer.WriteElementString("Event18VibrationMode", _Event18VibrationMode.ToString());
            writer.WriteElementString("Event18SoundType", _Event18SoundType.ToString());
            writer.WriteElementString("Event18ContinuousSound", _Event18ContinuousSound.ToString(CultureInfo.InvariantCulture));
            // Group 19 covers children 305 to 320, since 16 × 19 + 1 = 305. Its lines differ from
            // the other groups only in the two-digit number inside each element name and each
            // field name.
            writer.WriteElementString("Event19Category", _Event19Category.ToString());
            writer.WriteElementString("Event19Type", _Event19Type.ToString());
            writer.WriteElementString("Event19RepeatPeriod", _Event19RepeatPeriod.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event19Priority", _Event19Priority.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event19CanBeAcknowledged", _Event19CanBeAcknowledged.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event19CanBeLatched", _Event19CanBeLatched.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event19AcknowledgeVibration", _Event19AcknowledgeVibration.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event19AcknowledgeSound", _Event19AcknowledgeSound.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event19AcknowledgeLed", _Event19AcknowledgeLed.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event19AcknowledgeWithPopup", _Event19AcknowledgeWithPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event19LatchPopup", _Event19LatchPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Reserved19", _Reserved19.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event19LedColor", _Event19LedColor.ToString());
            writer.WriteElementString("Event19VibrationMode", _Event19VibrationMode.ToString());
            writer.WriteElementString("Event19SoundType", _Event19SoundType.ToString());
            writer.WriteElementString("Event19ContinuousSound", _Event19ContinuousSound.ToString(CultureInfo.InvariantCulture));
            // Group 20 covers children 321 to 336. The five parameterless fields here are again
            // Category, Type, LedColor, VibrationMode and SoundType, in the same positions as in
            // group 00.
            writer.WriteElementString("Event20Category", _Event20Category.ToString());
            writer.WriteElementString("Event20Type", _Event20Type.ToString());
            writer.WriteElementString("Event20RepeatPeriod", _Event20RepeatPeriod.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event20Priority", _Event20Priority.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event20CanBeAcknowledged", _Event20CanBeAcknowledged.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event20CanBeLatched", _Event20CanBeLatched.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event20AcknowledgeVibration", _Event20AcknowledgeVibration.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event20AcknowledgeSound", _Event20AcknowledgeSound.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event20AcknowledgeLed", _Event20AcknowledgeLed.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event20AcknowledgeWithPopup", _Event20AcknowledgeWithPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event20LatchPopup", _Event20LatchPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Reserved20", _Reserved20.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event20LedColor", _Event20LedColor.ToString());
            writer.WriteElementString("Event20VibrationMode", _Event20VibrationMode.ToString());
            writer.WriteElementString("Event20SoundType", _Event20SoundType.ToString());
            writer.WriteElementString("Event20ContinuousSound", _Event20ContinuousSound.ToString(CultureInfo.InvariantCulture));
            // Group 21 covers children 337 to 352. It is the second-to-last group, and the next 16
            // lines complete the fixed set of 23 events.
            writer.WriteElementString("Event21Category", _Event21Category.ToString());
            writer.WriteElementString("Event21Type", _Event21Type.ToString());
            writer.WriteElementString("Event21RepeatPeriod", _Event21RepeatPeriod.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event21Priority", _Event21Priority.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event21CanBeAcknowledged", _Event21CanBeAcknowledged.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event21CanBeLatched", _Event21CanBeLatched.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event21AcknowledgeVibration", _Event21AcknowledgeVibration.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event21AcknowledgeSound", _Event21AcknowledgeSound.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event21AcknowledgeLed", _Event21AcknowledgeLed.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event21AcknowledgeWithPopup", _Event21AcknowledgeWithPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event21LatchPopup", _Event21LatchPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Reserved21", _Reserved21.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event21LedColor", _Event21LedColor.ToString());
            writer.WriteElementString("Event21VibrationMode", _Event21VibrationMode.ToString());
            writer.WriteElementString("Event21SoundType", _Event21SoundType.ToString());
            writer.WriteElementString("Event21ContinuousSound", _Event21ContinuousSound.ToString(CultureInfo.InvariantCulture));
            // Group 22 covers children 353 to 368 and is the highest event number written. No
            // element is produced for any index above 22.
            writer.WriteElementString("Event22Category", _Event22Category.ToString());
            writer.WriteElementString("Event22Type", _Event22Type.ToString());
            writer.WriteElementString("Event22RepeatPeriod", _Event22RepeatPeriod.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event22Priority", _Event22Priority.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event22CanBeAcknowledged", _Event22CanBeAcknowledged.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event22CanBeLatched", _Event22CanBeLatched.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event22AcknowledgeVibration", _Event22AcknowledgeVibration.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event22AcknowledgeSound", _Event22AcknowledgeSound.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event22AcknowledgeLed", _Event22AcknowledgeLed.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event22AcknowledgeWithPopup", _Event22AcknowledgeWithPopup.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event22LatchPopup", _Event22LatchPopup.ToString(CultureInfo.InvariantCulture));            
            // Reserved22 is child 364. Totalled over the whole root, the reserved slots account
            // for 23 of the 368 children, one per group.
            writer.WriteElementString("Reserved22", _Reserved22.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Event22LedColor", _Event22LedColor.ToString());
            writer.WriteElementString("Event22VibrationMode", _Event22VibrationMode.ToString());
            writer.WriteElementString("Event22SoundType", _Event22SoundType.ToString());
            // Event22ContinuousSound is child 368, the last field element. In total, 253 values
            // have used the invariant culture and 115 the parameterless ToString.
            writer.WriteElementString("Event22ContinuousSound", _Event22ContinuousSound.ToString(CultureInfo.InvariantCulture));
            // Closes the innermost open element. Every WriteElementString above closed its own
            // element, so that element is the EventsFeedbackSettings root opened at the start. The
            // writer is then positioned after the root's end tag, ready for whatever the caller
            // writes next.
            writer.WriteEndElement();
        }
    }
}
