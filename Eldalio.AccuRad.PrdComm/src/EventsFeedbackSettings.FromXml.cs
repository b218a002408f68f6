/*
 * Loads the per-event feedback settings from XML by walking the children of one
 * EventsFeedbackSettings element in a single hard-coded sequence, with one statement per child and
 * no loop, lookup table or intermediate object. Each statement reads the next child's text and
 * converts it by one of four rules. Enum.Parse handles categories, types, LED colors, vibration
 * modes and sound types; uint.Parse handles repeat periods and reserved words; byte.Parse handles
 * priorities; and every flag is a case-insensitive match against "true". The converted value goes
 * straight into its backing field, so the statement order is the only schema this method enforces.
 */
using System;
using System.Globalization;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm {
    public partial class EventsFeedbackSettings : ProtocolData {

        /// <summary>
        /// Reads one EventsFeedbackSettings element whose children are 23 event blocks, indices 00
        /// to 22, each made of 16 elements in a fixed order, 368 children in all. The reader must
        /// be on the start tag, or on whitespace, comments or processing instructions before it; on
        /// return it sits just past the matching end tag. Every field is assigned as soon as its
        /// element is read, and nothing is reset or buffered first. When a read or parse throws,
        /// the events before the failing element already hold the new values, and the failing field
        /// and everything after it keep what they held before the call. The reader is then left
        /// inside the element. To get all-or-nothing behaviour, load into a separate instance and
        /// use it only after this returns.
        /// </summary>
        public override void FromXml(XmlReader reader) {
            // The one-argument ReadStartElement matches on the qualified name, so a root written
            // with a prefix fails here. A root carrying a default xmlns passes here but fails at
            // the first child, because every child read below demands an empty namespace. A
            // self-closing root also passes this call, and the first child read then throws.
            reader.ReadStartElement("EventsFeedbackSettings");
            // Each ReadElementContentAsString call requires the current element to have exactly
            // this local name and no namespace, and throws XmlException otherwise. There is no
            // lookup by name, so elements cannot be omitted, reordered, repeated or added to; the
            // document order must match the order of these calls exactly. An element that holds
            // child elements also throws. Enum.Parse matches member names case-sensitively and
            // throws ArgumentException for an empty string or an unknown name. It also accepts a
            // plain number even when no member has that value, and it combines a comma-separated
            // list of names with bitwise OR. So a successful parse does not prove the value is a
            // defined member.
            _Event00Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event00Category", ""));
            // Category and Type are parsed independently, and nothing here checks that the pair
            // belongs together.
            _Event00Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event00Type", ""));
            // uint.Parse with the invariant culture and the default integer style takes decimal
            // digits, optional surrounding whitespace and an optional sign. "+5" reads as 5, while
            // "1,000", "0x10" and "1.5" throw FormatException, as does an empty element. "-1" and
            // "4294967296" throw OverflowException. The invariant culture keeps the result
            // independent of the machine's regional settings.
            _Event00RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event00RepeatPeriod", ""), CultureInfo.InvariantCulture);
            // Priority is a single byte, so only 0 to 255 are accepted. "256" or "-1" throw
            // OverflowException rather than wrapping, and an empty element throws FormatException.
            _Event00Priority = byte.Parse(reader.ReadElementContentAsString("Event00Priority", ""), CultureInfo.InvariantCulture);
            // Boolean elements are compared with the text "true" in any letter case, so the "True"
            // that ToXml writes reads back as true. "1", " true" and an empty element all read as
            // false and never throw; only a missing or misnamed element fails.
            _Event00CanBeAcknowledged = string.Equals(reader.ReadElementContentAsString("Event00CanBeAcknowledged", ""), "true", StringComparison.OrdinalIgnoreCase);
            // CanBeLatched is child 6. A mistyped flag such as "ture" or "yes" stores false
            // without an exception and the walk carries on to child 7, so a typo in a flag is
            // never reported here.
            _Event00CanBeLatched = string.Equals(reader.ReadElementContentAsString("Event00CanBeLatched", ""), "true", StringComparison.OrdinalIgnoreCase);
            // The acknowledge and popup flags are stored exactly as read. Nothing here ties them
            // to CanBeAcknowledged or CanBeLatched, so a true AcknowledgeSound is kept even when
            // CanBeAcknowledged is false.
            _Event00AcknowledgeVibration = string.Equals(reader.ReadElementContentAsString("Event00AcknowledgeVibration", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event00AcknowledgeSound = string.Equals(reader.ReadElementContentAsString("Event00AcknowledgeSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event00AcknowledgeLed = string.Equals(reader.ReadElementContentAsString("Event00AcknowledgeLed", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event00AcknowledgeWithPopup = string.Equals(reader.ReadElementContentAsString("Event00AcknowledgeWithPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            // LatchPopup is child 11. The element's text is read as a whole, with comments and
            // processing instructions inside it skipped, so "tr<!--x-->ue" still reads as "true".
            _Event00LatchPopup = string.Equals(reader.ReadElementContentAsString("Event00LatchPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Although named reserved, this element must be present and must hold a valid unsigned
            // decimal number under the same rules as RepeatPeriod; an empty Reserved element
            // throws FormatException. Its slot between LatchPopup and LedColor is fixed. Removing
            // this read while documents still contain the element would make the LedColor read
            // meet Reserved and throw.
            _Reserved00 = uint.Parse(reader.ReadElementContentAsString("Reserved00", ""), CultureInfo.InvariantCulture);
            // Each of the last three enum reads uses its own enum type with the Enum.Parse rules
            // above. A name valid for one of LedColor, VibrationMode or SoundType is rejected by
            // another unless that type has a member of the same name.
            _Event00LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event00LedColor", ""));
            // VibrationMode is child 14. Attributes on the element are never looked at; only its
            // text content reaches Enum.Parse, so adding an attribute changes nothing.
            _Event00VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event00VibrationMode", ""));
            // SoundType is child 15. Text inside a CDATA section is joined to the content like
            // ordinary characters, so a name wrapped in CDATA parses the same as one written
            // plainly.
            _Event00SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event00SoundType", ""));
            // ContinuousSound closes each block. The element after it must be the next index's
            // Category, or the closing tag after index 22.
            _Event00ContinuousSound = string.Equals(reader.ReadElementContentAsString("Event00ContinuousSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Event 01 repeats the layout of event 00, with the two-digit index inside every
            // element name, so "Event1Category" does not match. Event n starts at child element
            // 16n + 1, which puts this block at children 17 to 32.
            _Event01Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event01Category", ""));
            // Type is child 18. Element names match case-sensitively, so "Event01type" throws
            // XmlException; at that point Category 01 already holds its new value and Type does
            // not.
            _Event01Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event01Type", ""));
            // RepeatPeriod is child 19. Leading zeros are accepted, so "0030" stores 30. "30.0"
            // throws FormatException, with Category and Type of event 01 already updated.
            _Event01RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event01RepeatPeriod", ""), CultureInfo.InvariantCulture);
            // Priority is child 20. The default integer style allows surrounding whitespace, so "
            // 12 " stores 12 and "007" stores 7.
            _Event01Priority = byte.Parse(reader.ReadElementContentAsString("Event01Priority", ""), CultureInfo.InvariantCulture);
            _Event01CanBeAcknowledged = string.Equals(reader.ReadElementContentAsString("Event01CanBeAcknowledged", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event01CanBeLatched = string.Equals(reader.ReadElementContentAsString("Event01CanBeLatched", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event01AcknowledgeVibration = string.Equals(reader.ReadElementContentAsString("Event01AcknowledgeVibration", ""), "true", StringComparison.OrdinalIgnoreCase);
            // AcknowledgeSound is child 24. Character references are resolved before the
            // comparison, so "&#116;rue" reads as true.
            _Event01AcknowledgeSound = string.Equals(reader.ReadElementContentAsString("Event01AcknowledgeSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event01AcknowledgeLed = string.Equals(reader.ReadElementContentAsString("Event01AcknowledgeLed", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event01AcknowledgeWithPopup = string.Equals(reader.ReadElementContentAsString("Event01AcknowledgeWithPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event01LatchPopup = string.Equals(reader.ReadElementContentAsString("Event01LatchPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Reserved01 is child 28, that is 16 × 1 + 12. Whatever number it holds, from 0 to
            // 4294967295, is stored as read; nothing here requires it to be zero or to match the
            // other reserved fields.
            _Reserved01 = uint.Parse(reader.ReadElementContentAsString("Reserved01", ""), CultureInfo.InvariantCulture);
            _Event01LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event01LedColor", ""));
            _Event01VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event01VibrationMode", ""));
            _Event01SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event01SoundType", ""));
            // ContinuousSound is child 32, the end of block 01; the next read expects
            // Event02Category as child 33.
            _Event01ContinuousSound = string.Equals(reader.ReadElementContentAsString("Event01ContinuousSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Block 02 spans children 33 to 48. If Event02Category holds a name EventCategory does
            // not define, the ArgumentException leaves events 00 and 01 fully updated and every
            // field of event 02 with its earlier value.
            _Event02Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event02Category", ""));
            _Event02Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event02Type", ""));
            _Event02RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event02RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event02Priority = byte.Parse(reader.ReadElementContentAsString("Event02Priority", ""), CultureInfo.InvariantCulture);
            _Event02CanBeAcknowledged = string.Equals(reader.ReadElementContentAsString("Event02CanBeAcknowledged", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event02CanBeLatched = string.Equals(reader.ReadElementContentAsString("Event02CanBeLatched", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event02AcknowledgeVibration = string.Equals(reader.ReadElementContentAsString("Event02AcknowledgeVibration", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event02AcknowledgeSound = string.Equals(reader.ReadElementContentAsString("Event02AcknowledgeSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event02AcknowledgeLed = string.Equals(reader.ReadElementContentAsString("Event02AcknowledgeLed", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event02AcknowledgeWithPopup = string.Equals(reader.ReadElementContentAsString("Event02AcknowledgeWithPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event02LatchPopup = string.Equals(reader.ReadElementContentAsString("Event02LatchPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Reserved02 is child 44. A sign is allowed on an unsigned value when the number is
            // zero, so "-0" stores 0, while "-1" throws OverflowException.
            _Reserved02 = uint.Parse(reader.ReadElementContentAsString("Reserved02", ""), CultureInfo.InvariantCulture);
            _Event02LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event02LedColor", ""));
            _Event02VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event02VibrationMode", ""));
            _Event02SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event02SoundType", ""));
            _Event02ContinuousSound = string.Equals(reader.ReadElementContentAsString("Event02ContinuousSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Block 03 spans children 49 to 64. A prefixed element such as x:Event03Category fails
            // even though its local name matches, because the prefix binds it to a non-empty
            // namespace.
            _Event03Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event03Category", ""));
            _Event03Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event03Type", ""));
            _Event03RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event03RepeatPeriod", ""), CultureInfo.InvariantCulture);
            // Priority is child 52. "255" stores the largest byte. A larger value throws
            // OverflowException, with Category, Type and RepeatPeriod of event 03 already replaced
            // and Priority onward unchanged.
            _Event03Priority = byte.Parse(reader.ReadElementContentAsString("Event03Priority", ""), CultureInfo.InvariantCulture);
            _Event03CanBeAcknowledged = string.Equals(reader.ReadElementContentAsString("Event03CanBeAcknowledged", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event03CanBeLatched = string.Equals(reader.ReadElementContentAsString("Event03CanBeLatched", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event03AcknowledgeVibration = string.Equals(reader.ReadElementContentAsString("Event03AcknowledgeVibration", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event03AcknowledgeSound = string.Equals(reader.ReadElementContentAsString("Event03AcknowledgeSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event03AcknowledgeLed = string.Equals(reader.ReadElementContentAsString("Event03AcknowledgeLed", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event03AcknowledgeWithPopup = string.Equals(reader.ReadElementContentAsString("Event03AcknowledgeWithPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event03LatchPopup = string.Equals(reader.ReadElementContentAsString("Event03LatchPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Reserved03 = uint.Parse(reader.ReadElementContentAsString("Reserved03", ""), CultureInfo.InvariantCulture);
            _Event03LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event03LedColor", ""));
            _Event03VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event03VibrationMode", ""));
            _Event03SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event03SoundType", ""));
            _Event03ContinuousSound = string.Equals(reader.ReadElementContentAsString("Event03ContinuousSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Block 04 spans children 65 to 80. Each block is parsed on its own, so two events may
            // carry the same Category and Type; nothing here rejects or merges such duplicates.
            _Event04Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event04Category", ""));
            _Event04Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event04Type", ""));
            // RepeatPeriod is child 67. Zero is accepted, since the only bounds checked are those
            // of uint, 0 to 4294967295.
            _Event04RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event04RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event04Priority = byte.Parse(reader.ReadElementContentAsString("Event04Priority", ""), CultureInfo.InvariantCulture);
            _Event04CanBeAcknowledged = string.Equals(reader.ReadElementContentAsString("Event04CanBeAcknowledged", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event04CanBeLatched = string.Equals(reader.ReadElementContentAsString("Event04CanBeLatched", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event04AcknowledgeVibration = string.Equals(reader.ReadElementContentAsString("Event04AcknowledgeVibration", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event04AcknowledgeSound = string.Equals(reader.ReadElementContentAsString("Event04AcknowledgeSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event04AcknowledgeLed = string.Equals(reader.ReadElementContentAsString("Event04AcknowledgeLed", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event04AcknowledgeWithPopup = string.Equals(reader.ReadElementContentAsString("Event04AcknowledgeWithPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event04LatchPopup = string.Equals(reader.ReadElementContentAsString("Event04LatchPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Reserved04 = uint.Parse(reader.ReadElementContentAsString("Reserved04", ""), CultureInfo.InvariantCulture);
            _Event04LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event04LedColor", ""));
            _Event04VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event04VibrationMode", ""));
            _Event04SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event04SoundType", ""));
            _Event04ContinuousSound = string.Equals(reader.ReadElementContentAsString("Event04ContinuousSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Block 05 spans children 81 to 96. Blocks cannot be swapped: a document that puts
            // block 06 first fails at child 81, where Event05Category is expected and
            // Event06Category is found.
            _Event05Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event05Category", ""));
            _Event05Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event05Type", ""));
            _Event05RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event05RepeatPeriod", ""), CultureInfo.InvariantCulture);
            // Priority is child 84. Exponent and decimal forms fall outside the default integer
            // style, so "1e2" and "5.0" both throw FormatException rather than storing 100 or 5.
            _Event05Priority = byte.Parse(reader.ReadElementContentAsString("Event05Priority", ""), CultureInfo.InvariantCulture);
            _Event05CanBeAcknowledged = string.Equals(reader.ReadElementContentAsString("Event05CanBeAcknowledged", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event05CanBeLatched = string.Equals(reader.ReadElementContentAsString("Event05CanBeLatched", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event05AcknowledgeVibration = string.Equals(reader.ReadElementContentAsString("Event05AcknowledgeVibration", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event05AcknowledgeSound = string.Equals(reader.ReadElementContentAsString("Event05AcknowledgeSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event05AcknowledgeLed = string.Equals(reader.ReadElementContentAsString("Event05AcknowledgeLed", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event05AcknowledgeWithPopup = string.Equals(reader.ReadElementContentAsString("Event05AcknowledgeWithPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event05LatchPopup = string.Equals(reader.ReadElementContentAsString("Event05LatchPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Reserved05 = uint.Parse(reader.ReadElementContentAsString("Reserved05", ""), CultureInfo.InvariantCulture);
            _Event05LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event05LedColor", ""));
            _Event05VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event05VibrationMode", ""));
            _Event05SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event05SoundType", ""));
            _Event05ContinuousSound = string.Equals(reader.ReadElementContentAsString("Event05ContinuousSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Block 06 spans children 97 to 112. A repeated element is not overwritten in place.
            // If Event06Type appears twice, the second copy is met where Event06RepeatPeriod is
            // expected, and the XmlException leaves Type holding the first copy's value.
            _Event06Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event06Category", ""));
            _Event06Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event06Type", ""));
            _Event06RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event06RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event06Priority = byte.Parse(reader.ReadElementContentAsString("Event06Priority", ""), CultureInfo.InvariantCulture);
            _Event06CanBeAcknowledged = string.Equals(reader.ReadElementContentAsString("Event06CanBeAcknowledged", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event06CanBeLatched = string.Equals(reader.ReadElementContentAsString("Event06CanBeLatched", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event06AcknowledgeVibration = string.Equals(reader.ReadElementContentAsString("Event06AcknowledgeVibration", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event06AcknowledgeSound = string.Equals(reader.ReadElementContentAsString("Event06AcknowledgeSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event06AcknowledgeLed = string.Equals(reader.ReadElementContentAsString("Event06AcknowledgeLed", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event06AcknowledgeWithPopup = string.Equals(reader.ReadElementContentAsString("Event06AcknowledgeWithPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            // LatchPopup is child 107. Flag text is compared without trimming, so a pretty-printed
            // value with the word on its own indented line reads as false.
            _Event06LatchPopup = string.Equals(reader.ReadElementContentAsString("Event06LatchPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Reserved06 = uint.Parse(reader.ReadElementContentAsString("Reserved06", ""), CultureInfo.InvariantCulture);
            _Event06LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event06LedColor", ""));
            _Event06VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event06VibrationMode", ""));
            _Event06SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event06SoundType", ""));
            _Event06ContinuousSound = string.Equals(reader.ReadElementContentAsString("Event06ContinuousSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Block 07 spans children 113 to 128. A numeric Category too large for any enum type,
            // such as a 25-digit number, makes Enum.Parse throw OverflowException instead of
            // ArgumentException.
            _Event07Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event07Category", ""));
            _Event07Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event07Type", ""));
            // RepeatPeriod is child 115. Unlike a flag, a number survives pretty printing, because
            // surrounding whitespace, line breaks included, is allowed; a 60 on its own indented
            // line stores 60.
            _Event07RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event07RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event07Priority = byte.Parse(reader.ReadElementContentAsString("Event07Priority", ""), CultureInfo.InvariantCulture);
            _Event07CanBeAcknowledged = string.Equals(reader.ReadElementContentAsString("Event07CanBeAcknowledged", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event07CanBeLatched = string.Equals(reader.ReadElementContentAsString("Event07CanBeLatched", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event07AcknowledgeVibration = string.Equals(reader.ReadElementContentAsString("Event07AcknowledgeVibration", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event07AcknowledgeSound = string.Equals(reader.ReadElementContentAsString("Event07AcknowledgeSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event07AcknowledgeLed = string.Equals(reader.ReadElementContentAsString("Event07AcknowledgeLed", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event07AcknowledgeWithPopup = string.Equals(reader.ReadElementContentAsString("Event07AcknowledgeWithPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event07LatchPopup = string.Equals(reader.ReadElementContentAsString("Event07LatchPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Reserved07 = uint.Parse(reader.ReadElementContentAsString("Reserved07", ""), CultureInfo.InvariantCulture);
            _Event07LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event07LedColor", ""));
            _Event07VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event07VibrationMode", ""));
            _Event07SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event07SoundType", ""));
            _Event07ContinuousSound = string.Equals(reader.ReadElementContentAsString("Event07ContinuousSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Block 08 spans children 129 to 144. A failure anywhere in this block leaves the
            // first 128 children, events 00 to 07, fully applied.
            _Event08Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event08Category", ""));
            _Event08Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event08Type", ""));
            _Event08RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event08RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event08Priority = byte.Parse(reader.ReadElementContentAsString("Event08Priority", ""), CultureInfo.InvariantCulture);
            _Event08CanBeAcknowledged = string.Equals(reader.ReadElementContentAsString("Event08CanBeAcknowledged", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event08CanBeLatched = string.Equals(reader.ReadElementContentAsString("Event08CanBeLatched", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event08AcknowledgeVibration = string.Equals(reader.ReadElementContentAsString("Event08AcknowledgeVibration", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event08AcknowledgeSound = string.Equals(reader.ReadElementContentAsString("Event08AcknowledgeSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event08AcknowledgeLed = string.Equals(reader.ReadElementContentAsString("Event08AcknowledgeLed", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event08AcknowledgeWithPopup = string.Equals(reader.ReadElementContentAsString("Event08AcknowledgeWithPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event08LatchPopup = string.Equals(reader.ReadElementContentAsString("Event08LatchPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Reserved08 is child 140. Character references are expanded before parsing, so
            // "&#52;&#50;" stores 42.
            _Reserved08 = uint.Parse(reader.ReadElementContentAsString("Reserved08", ""), CultureInfo.InvariantCulture);
            _Event08LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event08LedColor", ""));
            _Event08VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event08VibrationMode", ""));
            _Event08SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event08SoundType", ""));
            _Event08ContinuousSound = string.Equals(reader.ReadElementContentAsString("Event08ContinuousSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Block 09 spans children 145 to 160. Order within a block is as strict as order
            // between blocks: swapping LedColor and VibrationMode makes the LedColor read at child
            // 157 meet VibrationMode and throw.
            _Event09Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event09Category", ""));
            _Event09Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event09Type", ""));
            _Event09RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event09RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event09Priority = byte.Parse(reader.ReadElementContentAsString("Event09Priority", ""), CultureInfo.InvariantCulture);
            _Event09CanBeAcknowledged = string.Equals(reader.ReadElementContentAsString("Event09CanBeAcknowledged", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event09CanBeLatched = string.Equals(reader.ReadElementContentAsString("Event09CanBeLatched", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event09AcknowledgeVibration = string.Equals(reader.ReadElementContentAsString("Event09AcknowledgeVibration", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event09AcknowledgeSound = string.Equals(reader.ReadElementContentAsString("Event09AcknowledgeSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event09AcknowledgeLed = string.Equals(reader.ReadElementContentAsString("Event09AcknowledgeLed", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event09AcknowledgeWithPopup = string.Equals(reader.ReadElementContentAsString("Event09AcknowledgeWithPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event09LatchPopup = string.Equals(reader.ReadElementContentAsString("Event09LatchPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Reserved09 = uint.Parse(reader.ReadElementContentAsString("Reserved09", ""), CultureInfo.InvariantCulture);
            // LedColor is child 157. When that swap occurs, Reserved09 and everything before it
            // are already stored, and LedColor, VibrationMode, SoundType and ContinuousSound of
            // event 09 keep their old values.
            _Event09LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event09LedColor", ""));
            _Event09VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event09VibrationMode", ""));
            _Event09SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event09SoundType", ""));
            _Event09ContinuousSound = string.Equals(reader.ReadElementContentAsString("Event09ContinuousSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Block 10 spans children 161 to 176. From here on the two-digit index needs no
            // leading zero, so the element names run from Event10 to Event22.
            _Event10Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event10Category", ""));
            _Event10Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event10Type", ""));
            _Event10RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event10RepeatPeriod", ""), CultureInfo.InvariantCulture);
            // Priority is child 164. An element holding only whitespace contains no digits, so
            // byte.Parse throws FormatException, where a flag in the same state would simply read
            // false.
            _Event10Priority = byte.Parse(reader.ReadElementContentAsString("Event10Priority", ""), CultureInfo.InvariantCulture);
            _Event10CanBeAcknowledged = string.Equals(reader.ReadElementContentAsString("Event10CanBeAcknowledged", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event10CanBeLatched = string.Equals(reader.ReadElementContentAsString("Event10CanBeLatched", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event10AcknowledgeVibration = string.Equals(reader.ReadElementContentAsString("Event10AcknowledgeVibration", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event10AcknowledgeSound = string.Equals(reader.ReadElementContentAsString("Event10AcknowledgeSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event10AcknowledgeLed = string.Equals(reader.ReadElementContentAsString("Event10AcknowledgeLed", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event10AcknowledgeWithPopup = string.Equals(reader.ReadElementContentAsString("Event10AcknowledgeWithPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event10LatchPopup = string.Equals(reader.ReadElementContentAsString("Event10LatchPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Reserved10 = uint.Parse(reader.ReadElementContentAsString("Reserved10", ""), CultureInfo.InvariantCulture);
            _Event10LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event10LedColor", ""));
            _Event10VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event10VibrationMode", ""));
            _Event10SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event10SoundType", ""));
            _Event10ContinuousSound = string.Equals(reader.ReadElementContentAsString("Event10ContinuousSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Block 11 spans children 177 to 192. Events 00 to 10, 176 children in all, are
            // complete when this read starts.
            _Event11Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event11Category", ""));
            _Event11Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event11Type", ""));
            _Event11RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event11RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event11Priority = byte.Parse(reader.ReadElementContentAsString("Event11Priority", ""), CultureInfo.InvariantCulture);
            _Event11CanBeAcknowledged = string.Equals(reader.ReadElementContentAsString("Event11CanBeAcknowledged", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event11CanBeLatched = string.Equals(reader.ReadElementContentAsString("Event11CanBeLatched", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event11AcknowledgeVibration = string.Equals(reader.ReadElementContentAsString("Event11AcknowledgeVibration", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event11AcknowledgeSound = string.Equals(reader.ReadElementContentAsString("Event11AcknowledgeSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event11AcknowledgeLed = string.Equals(reader.ReadElementContentAsString("Event11AcknowledgeLed", ""), "true", StringComparison.OrdinalIgnoreCase);
            // AcknowledgeWithPopup is child 186. Only text content counts, so
            // <Event11AcknowledgeWithPopup value="true"/> stores false: the attribute is ignored
            // and the empty content does not match.
            _Event11AcknowledgeWithPopup = string.Equals(reader.ReadElementContentAsString("Event11AcknowledgeWithPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event11LatchPopup = string.Equals(reader.ReadElementContentAsString("Event11LatchPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Reserved11 = uint.Parse(reader.ReadElementContentAsString("Reserved11", ""), CultureInfo.InvariantCulture);
            _Event11LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event11LedColor", ""));
            _Event11VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event11VibrationMode", ""));
            _Event11SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event11SoundType", ""));
            _Event11ContinuousSound = string.Equals(reader.ReadElementContentAsString("Event11ContinuousSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Block 12 spans children 193 to 208. The index is always exactly two digits, so
            // neither "Event012Category" nor a name without the index matches.
            _Event12Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event12Category", ""));
            _Event12Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event12Type", ""));
            // RepeatPeriod is child 195. "4294967295" is the largest value accepted and stores
            // uint.MaxValue.
            _Event12RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event12RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event12Priority = byte.Parse(reader.ReadElementContentAsString("Event12Priority", ""), CultureInfo.InvariantCulture);
            _Event12CanBeAcknowledged = string.Equals(reader.ReadElementContentAsString("Event12CanBeAcknowledged", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event12CanBeLatched = string.Equals(reader.ReadElementContentAsString("Event12CanBeLatched", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event12AcknowledgeVibration = string.Equals(reader.ReadElementContentAsString("Event12AcknowledgeVibration", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event12AcknowledgeSound = string.Equals(reader.ReadElementContentAsString("Event12AcknowledgeSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event12AcknowledgeLed = string.Equals(reader.ReadElementContentAsString("Event12AcknowledgeLed", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event12AcknowledgeWithPopup = string.Equals(reader.ReadElementContentAsString("Event12AcknowledgeWithPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event12LatchPopup = string.Equals(reader.ReadElementContentAsString("Event12LatchPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Reserved12 = uint.Parse(reader.ReadElementContentAsString("Reserved12", ""), CultureInfo.InvariantCulture);
            _Event12LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event12LedColor", ""));
            _Event12VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event12VibrationMode", ""));
            _Event12SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event12SoundType", ""));
            _Event12ContinuousSound = string.Equals(reader.ReadElementContentAsString("Event12ContinuousSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Block 13 spans children 209 to 224. Each of its 16 reads advances exactly one child,
            // so after ContinuousSound the walk has consumed 224 of the 368 children.
            _Event13Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event13Category", ""));
            _Event13Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event13Type", ""));
            _Event13RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event13RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event13Priority = byte.Parse(reader.ReadElementContentAsString("Event13Priority", ""), CultureInfo.InvariantCulture);
            _Event13CanBeAcknowledged = string.Equals(reader.ReadElementContentAsString("Event13CanBeAcknowledged", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event13CanBeLatched = string.Equals(reader.ReadElementContentAsString("Event13CanBeLatched", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event13AcknowledgeVibration = string.Equals(reader.ReadElementContentAsString("Event13AcknowledgeVibration", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event13AcknowledgeSound = string.Equals(reader.ReadElementContentAsString("Event13AcknowledgeSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event13AcknowledgeLed = string.Equals(reader.ReadElementContentAsString("Event13AcknowledgeLed", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event13AcknowledgeWithPopup = string.Equals(reader.ReadElementContentAsString("Event13AcknowledgeWithPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event13LatchPopup = string.Equals(reader.ReadElementContentAsString("Event13LatchPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Reserved13 = uint.Parse(reader.ReadElementContentAsString("Reserved13", ""), CultureInfo.InvariantCulture);
            _Event13LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event13LedColor", ""));
            _Event13VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event13VibrationMode", ""));
            _Event13SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event13SoundType", ""));
            // ContinuousSound is child 224. A CDATA section such as <![CDATA[TRUE]]> reads as
            // true, since CDATA counts as text and the match ignores case.
            _Event13ContinuousSound = string.Equals(reader.ReadElementContentAsString("Event13ContinuousSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Block 14 spans children 225 to 240. Like every block, it has no element of its own:
            // its 16 children sit directly under EventsFeedbackSettings, side by side with those
            // of the other events.
            _Event14Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event14Category", ""));
            _Event14Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event14Type", ""));
            _Event14RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event14RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event14Priority = byte.Parse(reader.ReadElementContentAsString("Event14Priority", ""), CultureInfo.InvariantCulture);
            _Event14CanBeAcknowledged = string.Equals(reader.ReadElementContentAsString("Event14CanBeAcknowledged", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event14CanBeLatched = string.Equals(reader.ReadElementContentAsString("Event14CanBeLatched", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event14AcknowledgeVibration = string.Equals(reader.ReadElementContentAsString("Event14AcknowledgeVibration", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event14AcknowledgeSound = string.Equals(reader.ReadElementContentAsString("Event14AcknowledgeSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event14AcknowledgeLed = string.Equals(reader.ReadElementContentAsString("Event14AcknowledgeLed", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event14AcknowledgeWithPopup = string.Equals(reader.ReadElementContentAsString("Event14AcknowledgeWithPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event14LatchPopup = string.Equals(reader.ReadElementContentAsString("Event14LatchPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Reserved14 is child 236. If this element were absent, the read would meet
            // Event14LedColor and throw XmlException. LatchPopup and the earlier fields of event
            // 14 would be updated, while Reserved14, LedColor, VibrationMode, SoundType and
            // ContinuousSound would stay unchanged.
            _Reserved14 = uint.Parse(reader.ReadElementContentAsString("Reserved14", ""), CultureInfo.InvariantCulture);
            _Event14LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event14LedColor", ""));
            _Event14VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event14VibrationMode", ""));
            _Event14SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event14SoundType", ""));
            _Event14ContinuousSound = string.Equals(reader.ReadElementContentAsString("Event14ContinuousSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Block 15 spans children 241 to 256. A Category holding only whitespace makes
            // Enum.Parse throw ArgumentException, just as an empty one does.
            _Event15Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event15Category", ""));
            // Type is child 242, read right after Category. A failure here is the one point at
            // which an event ends up with a new Category beside its old Type.
            _Event15Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event15Type", ""));
            _Event15RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event15RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event15Priority = byte.Parse(reader.ReadElementContentAsString("Event15Priority", ""), CultureInfo.InvariantCulture);
            _Event15CanBeAcknowledged = string.Equals(reader.ReadElementContentAsString("Event15CanBeAcknowledged", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event15CanBeLatched = string.Equals(reader.ReadElementContentAsString("Event15CanBeLatched", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event15AcknowledgeVibration = string.Equals(reader.ReadElementContentAsString("Event15AcknowledgeVibration", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event15AcknowledgeSound = string.Equals(reader.ReadElementContentAsString("Event15AcknowledgeSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event15AcknowledgeLed = string.Equals(reader.ReadElementContentAsString("Event15AcknowledgeLed", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event15AcknowledgeWithPopup = string.Equals(reader.ReadElementContentAsString("Event15AcknowledgeWithPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event15LatchPopup = string.Equals(reader.ReadElementContentAsString("Event15LatchPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Reserved15 = uint.Parse(reader.ReadElementContentAsString("Reserved15", ""), CultureInfo.InvariantCulture);
            _Event15LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event15LedColor", ""));
            _Event15VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event15VibrationMode", ""));
            _Event15SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event15SoundType", ""));
            _Event15ContinuousSound = string.Equals(reader.ReadElementContentAsString("Event15ContinuousSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Block 16 spans children 257 to 272. Events 00 to 15 hold new values from here on, so
            // any later failure splits the object after 256 children.
            _Event16Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event16Category", ""));
            _Event16Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event16Type", ""));
            _Event16RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event16RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event16Priority = byte.Parse(reader.ReadElementContentAsString("Event16Priority", ""), CultureInfo.InvariantCulture);
            _Event16CanBeAcknowledged = string.Equals(reader.ReadElementContentAsString("Event16CanBeAcknowledged", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event16CanBeLatched = string.Equals(reader.ReadElementContentAsString("Event16CanBeLatched", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event16AcknowledgeVibration = string.Equals(reader.ReadElementContentAsString("Event16AcknowledgeVibration", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event16AcknowledgeSound = string.Equals(reader.ReadElementContentAsString("Event16AcknowledgeSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event16AcknowledgeLed = string.Equals(reader.ReadElementContentAsString("Event16AcknowledgeLed", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event16AcknowledgeWithPopup = string.Equals(reader.ReadElementContentAsString("Event16AcknowledgeWithPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event16LatchPopup = string.Equals(reader.ReadElementContentAsString("Event16LatchPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Reserved16 = uint.Parse(reader.ReadElementContentAsString("Reserved16", ""), CultureInfo.InvariantCulture);
            _Event16LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event16LedColor", ""));
            _Event16VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event16VibrationMode", ""));
            // SoundType is child 271. A failure here leaves event 16's LedColor and VibrationMode
            // already replaced, while SoundType and ContinuousSound keep their earlier values.
            _Event16SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event16SoundType", ""));
            _Event16ContinuousSound = string.Equals(reader.ReadElementContentAsString("Event16ContinuousSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Block 17 spans children 273 to 288. An empty Category behaves the same whether
            // written as <Event17Category/> or as a start and end tag around nothing: both give
            // the empty string and the same ArgumentException.
            _Event17Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event17Category", ""));
            _Event17Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event17Type", ""));
            _Event17RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event17RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event17Priority = byte.Parse(reader.ReadElementContentAsString("Event17Priority", ""), CultureInfo.InvariantCulture);
            _Event17CanBeAcknowledged = string.Equals(reader.ReadElementContentAsString("Event17CanBeAcknowledged", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event17CanBeLatched = string.Equals(reader.ReadElementContentAsString("Event17CanBeLatched", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event17AcknowledgeVibration = string.Equals(reader.ReadElementContentAsString("Event17AcknowledgeVibration", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event17AcknowledgeSound = string.Equals(reader.ReadElementContentAsString("Event17AcknowledgeSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event17AcknowledgeLed = string.Equals(reader.ReadElementContentAsString("Event17AcknowledgeLed", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event17AcknowledgeWithPopup = string.Equals(reader.ReadElementContentAsString("Event17AcknowledgeWithPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            // LatchPopup is child 283. A processing instruction inside the element is skipped like
            // a comment, so only the surrounding text is compared with "true".
            _Event17LatchPopup = string.Equals(reader.ReadElementContentAsString("Event17LatchPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Reserved17 = uint.Parse(reader.ReadElementContentAsString("Reserved17", ""), CultureInfo.InvariantCulture);
            _Event17LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event17LedColor", ""));
            _Event17VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event17VibrationMode", ""));
            _Event17SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event17SoundType", ""));
            _Event17ContinuousSound = string.Equals(reader.ReadElementContentAsString("Event17ContinuousSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Block 18 spans children 289 to 304, leaving four more blocks after this one.
            _Event18Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event18Category", ""));
            _Event18Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event18Type", ""));
            _Event18RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event18RepeatPeriod", ""), CultureInfo.InvariantCulture);
            // Priority is child 292. Nothing here compares priorities across events, so several
            // events may share one value, such as 5, and each is stored as read.
            _Event18Priority = byte.Parse(reader.ReadElementContentAsString("Event18Priority", ""), CultureInfo.InvariantCulture);
            _Event18CanBeAcknowledged = string.Equals(reader.ReadElementContentAsString("Event18CanBeAcknowledged", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event18CanBeLatched = string.Equals(reader.ReadElementContentAsString("Event18CanBeLatched", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event18AcknowledgeVibration = string.Equals(reader.ReadElementContentAsString("Event18AcknowledgeVibration", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event18AcknowledgeSound = string.Equals(reader.ReadElementContentAsString("Event18AcknowledgeSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event18AcknowledgeLed = string.Equals(reader.ReadElementContentAsString("Event18AcknowledgeLed", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event18AcknowledgeWithPopup = string.Equals(reader.ReadElementContentAsString("Event18AcknowledgeWithPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event18LatchPopup = string.Equals(reader.ReadElementContentAsString("Event18LatchPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Reserved18 = uint.Parse(reader.ReadElementContentAsString("Reserved18", ""), CultureInfo.InvariantCulture);
            _Event18LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event18LedColor", ""));
            _Event18VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event18VibrationMode", ""));
            _Event18SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event18SoundType", ""));
            _Event18ContinuousSound = string.Equals(reader.ReadElementContentAsString("Event18ContinuousSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Block 19 spans children 305 to 320. Its Category and Type need not name members that
            // other blocks use, since each parse looks only at its own text.
            _Event19Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event19Category", ""));
            _Event19Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event19Type", ""));
            _Event19RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event19RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event19Priority = byte.Parse(reader.ReadElementContentAsString("Event19Priority", ""), CultureInfo.InvariantCulture);
            _Event19CanBeAcknowledged = string.Equals(reader.ReadElementContentAsString("Event19CanBeAcknowledged", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event19CanBeLatched = string.Equals(reader.ReadElementContentAsString("Event19CanBeLatched", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event19AcknowledgeVibration = string.Equals(reader.ReadElementContentAsString("Event19AcknowledgeVibration", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event19AcknowledgeSound = string.Equals(reader.ReadElementContentAsString("Event19AcknowledgeSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event19AcknowledgeLed = string.Equals(reader.ReadElementContentAsString("Event19AcknowledgeLed", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event19AcknowledgeWithPopup = string.Equals(reader.ReadElementContentAsString("Event19AcknowledgeWithPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event19LatchPopup = string.Equals(reader.ReadElementContentAsString("Event19LatchPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Reserved19 is child 316. " 0 " stores 0 because the surrounding spaces fall within
            // the default integer style, but "0 0" throws FormatException.
            _Reserved19 = uint.Parse(reader.ReadElementContentAsString("Reserved19", ""), CultureInfo.InvariantCulture);
            _Event19LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event19LedColor", ""));
            _Event19VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event19VibrationMode", ""));
            _Event19SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event19SoundType", ""));
            _Event19ContinuousSound = string.Equals(reader.ReadElementContentAsString("Event19ContinuousSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Block 20 spans children 321 to 336.
            _Event20Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event20Category", ""));
            _Event20Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event20Type", ""));
            // RepeatPeriod is child 323. "4294967296" overflows uint and throws OverflowException,
            // at which point events 00 to 19 and event 20's Category and Type are already stored.
            _Event20RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event20RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event20Priority = byte.Parse(reader.ReadElementContentAsString("Event20Priority", ""), CultureInfo.InvariantCulture);
            _Event20CanBeAcknowledged = string.Equals(reader.ReadElementContentAsString("Event20CanBeAcknowledged", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event20CanBeLatched = string.Equals(reader.ReadElementContentAsString("Event20CanBeLatched", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event20AcknowledgeVibration = string.Equals(reader.ReadElementContentAsString("Event20AcknowledgeVibration", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event20AcknowledgeSound = string.Equals(reader.ReadElementContentAsString("Event20AcknowledgeSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event20AcknowledgeLed = string.Equals(reader.ReadElementContentAsString("Event20AcknowledgeLed", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event20AcknowledgeWithPopup = string.Equals(reader.ReadElementContentAsString("Event20AcknowledgeWithPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event20LatchPopup = string.Equals(reader.ReadElementContentAsString("Event20LatchPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Reserved20 = uint.Parse(reader.ReadElementContentAsString("Reserved20", ""), CultureInfo.InvariantCulture);
            _Event20LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event20LedColor", ""));
            _Event20VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event20VibrationMode", ""));
            _Event20SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event20SoundType", ""));
            _Event20ContinuousSound = string.Equals(reader.ReadElementContentAsString("Event20ContinuousSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Block 21 spans children 337 to 352, the second-to-last block.
            _Event21Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event21Category", ""));
            _Event21Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event21Type", ""));
            _Event21RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event21RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event21Priority = byte.Parse(reader.ReadElementContentAsString("Event21Priority", ""), CultureInfo.InvariantCulture);
            _Event21CanBeAcknowledged = string.Equals(reader.ReadElementContentAsString("Event21CanBeAcknowledged", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event21CanBeLatched = string.Equals(reader.ReadElementContentAsString("Event21CanBeLatched", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event21AcknowledgeVibration = string.Equals(reader.ReadElementContentAsString("Event21AcknowledgeVibration", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event21AcknowledgeSound = string.Equals(reader.ReadElementContentAsString("Event21AcknowledgeSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event21AcknowledgeLed = string.Equals(reader.ReadElementContentAsString("Event21AcknowledgeLed", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event21AcknowledgeWithPopup = string.Equals(reader.ReadElementContentAsString("Event21AcknowledgeWithPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event21LatchPopup = string.Equals(reader.ReadElementContentAsString("Event21LatchPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Reserved21 = uint.Parse(reader.ReadElementContentAsString("Reserved21", ""), CultureInfo.InvariantCulture);
            _Event21LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event21LedColor", ""));
            _Event21VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event21VibrationMode", ""));
            _Event21SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event21SoundType", ""));
            // ContinuousSound is child 352, after which the next read expects Event22Category as
            // child 353. A document that stops after block 21 therefore fails there with all of
            // events 00 to 21 stored.
            _Event21ContinuousSound = string.Equals(reader.ReadElementContentAsString("Event21ContinuousSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Index 22 is the last of the 23 blocks, occupying children 353 to 368. A document
            // with fewer blocks fails at the first missing Category, where the read meets the
            // closing tag instead.
            _Event22Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event22Category", ""));
            // Type is child 354. A failure here leaves Event22Category as the only changed field
            // of the last event.
            _Event22Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event22Type", ""));
            _Event22RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event22RepeatPeriod", ""), CultureInfo.InvariantCulture);
            // Priority is child 356, the last byte-sized value in the walk.
            _Event22Priority = byte.Parse(reader.ReadElementContentAsString("Event22Priority", ""), CultureInfo.InvariantCulture);
            _Event22CanBeAcknowledged = string.Equals(reader.ReadElementContentAsString("Event22CanBeAcknowledged", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event22CanBeLatched = string.Equals(reader.ReadElementContentAsString("Event22CanBeLatched", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event22AcknowledgeVibration = string.Equals(reader.ReadElementContentAsString("Event22AcknowledgeVibration", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event22AcknowledgeSound = string.Equals(reader.ReadElementContentAsString("Event22AcknowledgeSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event22AcknowledgeLed = string.Equals(reader.ReadElementContentAsString("Event22AcknowledgeLed", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event22AcknowledgeWithPopup = string.Equals(reader.ReadElementContentAsString("Event22AcknowledgeWithPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Event22LatchPopup = string.Equals(reader.ReadElementContentAsString("Event22LatchPopup", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Reserved22 is child 364, the last of the 23 reserved fields.
            _Reserved22 = uint.Parse(reader.ReadElementContentAsString("Reserved22", ""), CultureInfo.InvariantCulture);
            _Event22LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event22LedColor", ""));
            _Event22VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event22VibrationMode", ""));
            _Event22SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event22SoundType", ""));
            // ContinuousSound is child 368, the final field. The call completes only when this
            // read and the closing tag read after it both succeed.
            _Event22ContinuousSound = string.Equals(reader.ReadElementContentAsString("Event22ContinuousSound", ""), "true", StringComparison.OrdinalIgnoreCase);
            // ReadEndElement requires the closing EventsFeedbackSettings tag next, skipping only
            // whitespace, comments and processing instructions. An extra child, such as a 24th
            // block, throws XmlException here after all 23 events have already been assigned, so
            // the object keeps the new values even though the call fails.
            reader.ReadEndElement();
        }
    }
}
