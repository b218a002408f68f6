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
            // Boolean elements are compared ordinally against the exact text "true". So "True",
            // "TRUE", "1", " true" and an empty element all read as false and never throw; only a
            // missing or misnamed element fails. A value written with bool.ToString() comes out as
            // "True" and reads back as false here. XmlConvert.ToString(bool) writes the lowercase
            // form this expects.
            _Event00CanBeAcknowledged = reader.ReadElementContentAsString("Event00CanBeAcknowledged", "") == "true";
            _Event00CanBeLatched = reader.ReadElementContentAsString("Event00CanBeLatched", "") == "true";
            // The acknowledge and popup flags are stored exactly as read. Nothing here ties them
            // to CanBeAcknowledged or CanBeLatched, so a true AcknowledgeSound is kept even when
            // CanBeAcknowledged is false.
            _Event00AcknowledgeVibration = reader.ReadElementContentAsString("Event00AcknowledgeVibration", "") == "true";
            _Event00AcknowledgeSound = reader.ReadElementContentAsString("Event00AcknowledgeSound", "") == "true";
            _Event00AcknowledgeLed = reader.ReadElementContentAsString("Event00AcknowledgeLed", "") == "true";
            _Event00AcknowledgeWithPopup = reader.ReadElementContentAsString("Event00AcknowledgeWithPopup", "") == "true";
            _Event00LatchPopup = reader.ReadElementContentAsString("Event00LatchPopup", "") == "true";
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
            _Event00VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event00VibrationMode", ""));
            _Event00SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event00SoundType", ""));
            // ContinuousSound closes each block. The element after it must be the next index's
            // Category, or the closing tag after index 22.
            _Event00ContinuousSound = reader.ReadElementContentAsString("Event00ContinuousSound", "") == "true";
            // Event 01 repeats the layout of event 00, with the two-digit index inside every
            // element name, so "Event1Category" does not match. Event n starts at child element
            // 16n + 1, which puts this block at children 17 to 32.
            _Event01Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event01Category", ""));
            _Event01Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event01Type", ""));
            _Event01RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event01RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event01Priority = byte.Parse(reader.ReadElementContentAsString("Event01Priority", ""), CultureInfo.InvariantCulture);
            _Event01CanBeAcknowledged = reader.ReadElementContentAsString("Event01CanBeAcknowledged", "") == "true";
            _Event01CanBeLatched = reader.ReadElementContentAsString("Event01CanBeLatched", "") == "true";
            _Event01AcknowledgeVibration = reader.ReadElementContentAsString("Event01AcknowledgeVibration", "") == "true";
            _Event01AcknowledgeSound = reader.ReadElementContentAsString("Event01AcknowledgeSound", "") == "true";
            _Event01AcknowledgeLed = reader.ReadElementContentAsString("Event01AcknowledgeLed", "") == "true";
            _Event01AcknowledgeWithPopup = reader.ReadElementContentAsString("Event01AcknowledgeWithPopup", "") == "true";
            _Event01LatchPopup = reader.ReadElementContentAsString("Event01LatchPopup", "") == "true";
            _Reserved01 = uint.Parse(reader.ReadElementContentAsString("Reserved01", ""), CultureInfo.InvariantCulture);
            _Event01LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event01LedColor", ""));
            _Event01VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event01VibrationMode", ""));
            _Event01SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event01SoundType", ""));
            _Event01ContinuousSound = reader.ReadElementContentAsString("Event01ContinuousSound", "") == "true";
            _Event02Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event02Category", ""));
            _Event02Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event02Type", ""));
            _Event02RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event02RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event02Priority = byte.Parse(reader.ReadElementContentAsString("Event02Priority", ""), CultureInfo.InvariantCulture);
            _Event02CanBeAcknowledged = reader.ReadElementContentAsString("Event02CanBeAcknowledged", "") == "true";
            _Event02CanBeLatched = reader.ReadElementContentAsString("Event02CanBeLatched", "") == "true";
            _Event02AcknowledgeVibration = reader.ReadElementContentAsString("Event02AcknowledgeVibration", "") == "true";
            _Event02AcknowledgeSound = reader.ReadElementContentAsString("Event02AcknowledgeSound", "") == "true";
            _Event02AcknowledgeLed = reader.ReadElementContentAsString("Event02AcknowledgeLed", "") == "true";
            _Event02AcknowledgeWithPopup = reader.ReadElementContentAsString("Event02AcknowledgeWithPopup", "") == "true";
            _Event02LatchPopup = reader.ReadElementContentAsString("Event02LatchPopup", "") == "true";
            _Reserved02 = uint.Parse(reader.ReadElementContentAsString("Reserved02", ""), CultureInfo.InvariantCulture);
            _Event02LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event02LedColor", ""));
            _Event02VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event02VibrationMode", ""));
            _Event02SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event02SoundType", ""));
            _Event02ContinuousSound = reader.ReadElementContentAsString("Event02ContinuousSound", "") == "true";
            _Event03Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event03Category", ""));
            _Event03Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event03Type", ""));
            _Event03RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event03RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event03Priority = byte.Parse(reader.ReadElementContentAsString("Event03Priority", ""), CultureInfo.InvariantCulture);
            _Event03CanBeAcknowledged = reader.ReadElementContentAsString("Event03CanBeAcknowledged", "") == "true";
            _Event03CanBeLatched = reader.ReadElementContentAsString("Event03CanBeLatched", "") == "true";
            _Event03AcknowledgeVibration = reader.ReadElementContentAsString("Event03AcknowledgeVibration", "") == "true";
            _Event03AcknowledgeSound = reader.ReadElementContentAsString("Event03AcknowledgeSound", "") == "true";
            _Event03AcknowledgeLed = reader.ReadElementContentAsString("Event03AcknowledgeLed", "") == "true";
            _Event03AcknowledgeWithPopup = reader.ReadElementContentAsString("Event03AcknowledgeWithPopup", "") == "true";
            _Event03LatchPopup = reader.ReadElementContentAsString("Event03LatchPopup", "") == "true";
            _Reserved03 = uint.Parse(reader.ReadElementContentAsString("Reserved03", ""), CultureInfo.InvariantCulture);
            _Event03LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event03LedColor", ""));
            _Event03VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event03VibrationMode", ""));
            _Event03SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event03SoundType", ""));
            _Event03ContinuousSound = reader.ReadElementContentAsString("Event03ContinuousSound", "") == "true";
            _Event04Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event04Category", ""));
            _Event04Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event04Type", ""));
            _Event04RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event04RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event04Priority = byte.Parse(reader.ReadElementContentAsString("Event04Priority", ""), CultureInfo.InvariantCulture);
            _Event04CanBeAcknowledged = reader.ReadElementContentAsString("Event04CanBeAcknowledged", "") == "true";
            _Event04CanBeLatched = reader.ReadElementContentAsString("Event04CanBeLatched", "") == "true";
            _Event04AcknowledgeVibration = reader.ReadElementContentAsString("Event04AcknowledgeVibration", "") == "true";
            _Event04AcknowledgeSound = reader.ReadElementContentAsString("Event04AcknowledgeSound", "") == "true";
            _Event04AcknowledgeLed = reader.ReadElementContentAsString("Event04AcknowledgeLed", "") == "true";
            _Event04AcknowledgeWithPopup = reader.ReadElementContentAsString("Event04AcknowledgeWithPopup", "") == "true";
            _Event04LatchPopup = reader.ReadElementContentAsString("Event04LatchPopup", "") == "true";
            _Reserved04 = uint.Parse(reader.ReadElementContentAsString("Reserved04", ""), CultureInfo.InvariantCulture);
            _Event04LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event04LedColor", ""));
            _Event04VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event04VibrationMode", ""));
            _Event04SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event04SoundType", ""));
            _Event04ContinuousSound = reader.ReadElementContentAsString("Event04ContinuousSound", "") == "true";
            _Event05Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event05Category", ""));
            _Event05Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event05Type", ""));
            _Event05RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event05RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event05Priority = byte.Parse(reader.ReadElementContentAsString("Event05Priority", ""), CultureInfo.InvariantCulture);
            _Event05CanBeAcknowledged = reader.ReadElementContentAsString("Event05CanBeAcknowledged", "") == "true";
            _Event05CanBeLatched = reader.ReadElementContentAsString("Event05CanBeLatched", "") == "true";
            _Event05AcknowledgeVibration = reader.ReadElementContentAsString("Event05AcknowledgeVibration", "") == "true";
            _Event05AcknowledgeSound = reader.ReadElementContentAsString("Event05AcknowledgeSound", "") == "true";
            _Event05AcknowledgeLed = reader.ReadElementContentAsString("Event05AcknowledgeLed", "") == "true";
            _Event05AcknowledgeWithPopup = reader.ReadElementContentAsString("Event05AcknowledgeWithPopup", "") == "true";
            _Event05LatchPopup = reader.ReadElementContentAsString("Event05LatchPopup", "") == "true";
            _Reserved05 = uint.Parse(reader.ReadElementContentAsString("Reserved05", ""), CultureInfo.InvariantCulture);
            _Event05LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event05LedColor", ""));
            _Event05VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event05VibrationMode", ""));
            _Event05SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event05SoundType", ""));
            _Event05ContinuousSound = reader.ReadElementContentAsString("Event05ContinuousSound", "") == "true";
            _Event06Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event06Category", ""));
            _Event06Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event06Type", ""));
            _Event06RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event06RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event06Priority = byte.Parse(reader.ReadElementContentAsString("Event06Priority", ""), CultureInfo.InvariantCulture);
            _Event06CanBeAcknowledged = reader.ReadElementContentAsString("Event06CanBeAcknowledged", "") == "true";
            _Event06CanBeLatched = reader.ReadElementContentAsString("Event06CanBeLatched", "") == "true";
            _Event06AcknowledgeVibration = reader.ReadElementContentAsString("Event06AcknowledgeVibration", "") == "true";
            _Event06AcknowledgeSound = reader.ReadElementContentAsString("Event06AcknowledgeSound", "") == "true";
            _Event06AcknowledgeLed = reader.ReadElementContentAsString("Event06AcknowledgeLed", "") == "true";
            _Event06AcknowledgeWithPopup = reader.ReadElementContentAsString("Event06AcknowledgeWithPopup", "") == "true";
            _Event06LatchPopup = reader.ReadElementContentAsString("Event06LatchPopup", "") == "true";
            _Reserved06 = uint.Parse(reader.ReadElementContentAsString("Reserved06", ""), CultureInfo.InvariantCulture);
            _Event06LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event06LedColor", ""));
            _Event06VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event06VibrationMode", ""));
            _Event06SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event06SoundType", ""));
            _Event06ContinuousSound = reader.ReadElementContentAsString("Event06ContinuousSound", "") == "true";
            _Event07Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event07Category", ""));
            _Event07Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event07Type", ""));
            _Event07RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event07RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event07Priority = byte.Parse(reader.ReadElementContentAsString("Event07Priority", ""), CultureInfo.InvariantCulture);
            _Event07CanBeAcknowledged = reader.ReadElementContentAsString("Event07CanBeAcknowledged", "") == "true";
            _Event07CanBeLatched = reader.ReadElementContentAsString("Event07CanBeLatched", "") == "true";
            _Event07AcknowledgeVibration = reader.ReadElementContentAsString("Event07AcknowledgeVibration", "") == "true";
            _Event07AcknowledgeSound = reader.ReadElementContentAsString("Event07AcknowledgeSound", "") == "true";
            _Event07AcknowledgeLed = reader.ReadElementContentAsString("Event07AcknowledgeLed", "") == "true";
            _Event07AcknowledgeWithPopup = reader.ReadElementContentAsString("Event07AcknowledgeWithPopup", "") == "true";
            _Event07LatchPopup = reader.ReadElementContentAsString("Event07LatchPopup", "") == "true";
            _Reserved07 = uint.Parse(reader.ReadElementContentAsString("Reserved07", ""), CultureInfo.InvariantCulture);
            _Event07LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event07LedColor", ""));
            _Event07VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event07VibrationMode", ""));
            _Event07SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event07SoundType", ""));
            _Event07ContinuousSound = reader.ReadElementContentAsString("Event07ContinuousSound", "") == "true";
            _Event08Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event08Category", ""));
            _Event08Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event08Type", ""));
            _Event08RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event08RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event08Priority = byte.Parse(reader.ReadElementContentAsString("Event08Priority", ""), CultureInfo.InvariantCulture);
            _Event08CanBeAcknowledged = reader.ReadElementContentAsString("Event08CanBeAcknowledged", "") == "true";
            _Event08CanBeLatched = reader.ReadElementContentAsString("Event08CanBeLatched", "") == "true";
            _Event08AcknowledgeVibration = reader.ReadElementContentAsString("Event08AcknowledgeVibration", "") == "true";
            _Event08AcknowledgeSound = reader.ReadElementContentAsString("Event08AcknowledgeSound", "") == "true";
            _Event08AcknowledgeLed = reader.ReadElementContentAsString("Event08AcknowledgeLed", "") == "true";
            _Event08AcknowledgeWithPopup = reader.ReadElementContentAsString("Event08AcknowledgeWithPopup", "") == "true";
            _Event08LatchPopup = reader.ReadElementContentAsString("Event08LatchPopup", "") == "true";
            _Reserved08 = uint.Parse(reader.ReadElementContentAsString("Reserved08", ""), CultureInfo.InvariantCulture);
            _Event08LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event08LedColor", ""));
            _Event08VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event08VibrationMode", ""));
            _Event08SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event08SoundType", ""));
            _Event08ContinuousSound = reader.ReadElementContentAsString("Event08ContinuousSound", "") == "true";
            _Event09Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event09Category", ""));
            _Event09Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event09Type", ""));
            _Event09RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event09RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event09Priority = byte.Parse(reader.ReadElementContentAsString("Event09Priority", ""), CultureInfo.InvariantCulture);
            _Event09CanBeAcknowledged = reader.ReadElementContentAsString("Event09CanBeAcknowledged", "") == "true";
            _Event09CanBeLatched = reader.ReadElementContentAsString("Event09CanBeLatched", "") == "true";
            _Event09AcknowledgeVibration = reader.ReadElementContentAsString("Event09AcknowledgeVibration", "") == "true";
            _Event09AcknowledgeSound = reader.ReadElementContentAsString("Event09AcknowledgeSound", "") == "true";
            _Event09AcknowledgeLed = reader.ReadElementContentAsString("Event09AcknowledgeLed", "") == "true";
            _Event09AcknowledgeWithPopup = reader.ReadElementContentAsString("Event09AcknowledgeWithPopup", "") == "true";
            _Event09LatchPopup = reader.ReadElementContentAsString("Event09LatchPopup", "") == "true";
            _Reserved09 = uint.Parse(reader.ReadElementContentAsString("Reserved09", ""), CultureInfo.InvariantCulture);
            _Event09LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event09LedColor", ""));
            _Event09VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event09VibrationMode", ""));
            _Event09SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event09SoundType", ""));
            _Event09ContinuousSound = reader.ReadElementContentAsString("Event09ContinuousSound", "") == "true";
            _Event10Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event10Category", ""));
            _Event10Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event10Type", ""));
            _Event10RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event10RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event10Priority = byte.Parse(reader.ReadElementContentAsString("Event10Priority", ""), CultureInfo.InvariantCulture);
            _Event10CanBeAcknowledged = reader.ReadElementContentAsString("Event10CanBeAcknowledged", "") == "true";
            _Event10CanBeLatched = reader.ReadElementContentAsString("Event10CanBeLatched", "") == "true";
            _Event10AcknowledgeVibration = reader.ReadElementContentAsString("Event10AcknowledgeVibration", "") == "true";
            _Event10AcknowledgeSound = reader.ReadElementContentAsString("Event10AcknowledgeSound", "") == "true";
            _Event10AcknowledgeLed = reader.ReadElementContentAsString("Event10AcknowledgeLed", "") == "true";
            _Event10AcknowledgeWithPopup = reader.ReadElementContentAsString("Event10AcknowledgeWithPopup", "") == "true";
            _Event10LatchPopup = reader.ReadElementContentAsString("Event10LatchPopup", "") == "true";
            _Reserved10 = uint.Parse(reader.ReadElementContentAsString("Reserved10", ""), CultureInfo.InvariantCulture);
            _Event10LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event10LedColor", ""));
            _Event10VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event10VibrationMode", ""));
            _Event10SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event10SoundType", ""));
            _Event10ContinuousSound = reader.ReadElementContentAsString("Event10ContinuousSound", "") == "true";
            _Event11Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event11Category", ""));
            _Event11Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event11Type", ""));
            _Event11RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event11RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event11Priority = byte.Parse(reader.ReadElementContentAsString("Event11Priority", ""), CultureInfo.InvariantCulture);
            _Event11CanBeAcknowledged = reader.ReadElementContentAsString("Event11CanBeAcknowledged", "") == "true";
            _Event11CanBeLatched = reader.ReadElementContentAsString("Event11CanBeLatched", "") == "true";
            _Event11AcknowledgeVibration = reader.ReadElementContentAsString("Event11AcknowledgeVibration", "") == "true";
            _Event11AcknowledgeSound = reader.ReadElementContentAsString("Event11AcknowledgeSound", "") == "true";
            _Event11AcknowledgeLed = reader.ReadElementContentAsString("Event11AcknowledgeLed", "") == "true";
            _Event11AcknowledgeWithPopup = reader.ReadElementContentAsString("Event11AcknowledgeWithPopup", "") == "true";
            _Event11LatchPopup = reader.ReadElementContentAsString("Event11LatchPopup", "") == "true";
            _Reserved11 = uint.Parse(reader.ReadElementContentAsString("Reserved11", ""), CultureInfo.InvariantCulture);
            _Event11LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event11LedColor", ""));
            _Event11VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event11VibrationMode", ""));
            _Event11SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event11SoundType", ""));
            _Event11ContinuousSound = reader.ReadElementContentAsString("Event11ContinuousSound", "") == "true";
            _Event12Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event12Category", ""));
            _Event12Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event12Type", ""));
            _Event12RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event12RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event12Priority = byte.Parse(reader.ReadElementContentAsString("Event12Priority", ""), CultureInfo.InvariantCulture);
            _Event12CanBeAcknowledged = reader.ReadElementContentAsString("Event12CanBeAcknowledged", "") == "true";
            _Event12CanBeLatched = reader.ReadElementContentAsString("Event12CanBeLatched", "") == "true";
            _Event12AcknowledgeVibration = reader.ReadElementContentAsString("Event12AcknowledgeVibration", "") == "true";
            _Event12AcknowledgeSound = reader.ReadElementContentAsString("Event12AcknowledgeSound", "") == "true";
            _Event12AcknowledgeLed = reader.ReadElementContentAsString("Event12AcknowledgeLed", "") == "true";
            _Event12AcknowledgeWithPopup = reader.ReadElementContentAsString("Event12AcknowledgeWithPopup", "") == "true";
            _Event12LatchPopup = reader.ReadElementContentAsString("Event12LatchPopup", "") == "true";
            _Reserved12 = uint.Parse(reader.ReadElementContentAsString("Reserved12", ""), CultureInfo.InvariantCulture);
            _Event12LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event12LedColor", ""));
            _Event12VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event12VibrationMode", ""));
            _Event12SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event12SoundType", ""));
            _Event12ContinuousSound = reader.ReadElementContentAsString("Event12ContinuousSound", "") == "true";
            _Event13Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event13Category", ""));
            _Event13Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event13Type", ""));
            _Event13RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event13RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event13Priority = byte.Parse(reader.ReadElementContentAsString("Event13Priority", ""), CultureInfo.InvariantCulture);
            _Event13CanBeAcknowledged = reader.ReadElementContentAsString("Event13CanBeAcknowledged", "") == "true";
            _Event13CanBeLatched = reader.ReadElementContentAsString("Event13CanBeLatched", "") == "true";
            _Event13AcknowledgeVibration = reader.ReadElementContentAsString("Event13AcknowledgeVibration", "") == "true";
            _Event13AcknowledgeSound = reader.ReadElementContentAsString("Event13AcknowledgeSound", "") == "true";
            _Event13AcknowledgeLed = reader.ReadElementContentAsString("Event13AcknowledgeLed", "") == "true";
            _Event13AcknowledgeWithPopup = reader.ReadElementContentAsString("Event13AcknowledgeWithPopup", "") == "true";
            _Event13LatchPopup = reader.ReadElementContentAsString("Event13LatchPopup", "") == "true";
            _Reserved13 = uint.Parse(reader.ReadElementContentAsString("Reserved13", ""), CultureInfo.InvariantCulture);
            _Event13LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event13LedColor", ""));
            _Event13VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event13VibrationMode", ""));
            _Event13SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event13SoundType", ""));
            _Event13ContinuousSound = reader.ReadElementContentAsString("Event13ContinuousSound", "") == "true";
            _Event14Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event14Category", ""));
            _Event14Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event14Type", ""));
            _Event14RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event14RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event14Priority = byte.Parse(reader.ReadElementContentAsString("Event14Priority", ""), CultureInfo.InvariantCulture);
            _Event14CanBeAcknowledged = reader.ReadElementContentAsString("Event14CanBeAcknowledged", "") == "true";
            _Event14CanBeLatched = reader.ReadElementContentAsString("Event14CanBeLatched", "") == "true";
            _Event14AcknowledgeVibration = reader.ReadElementContentAsString("Event14AcknowledgeVibration", "") == "true";
            _Event14AcknowledgeSound = reader.ReadElementContentAsString("Event14AcknowledgeSound", "") == "true";
            _Event14AcknowledgeLed = reader.ReadElementContentAsString("Event14AcknowledgeLed", "") == "true";
            _Event14AcknowledgeWithPopup = reader.ReadElementContentAsString("Event14AcknowledgeWithPopup", "") == "true";
            _Event14LatchPopup = reader.ReadElementContentAsString("Event14LatchPopup", "") == "true";
            _Reserved14 = uint.Parse(reader.ReadElementContentAsString("Reserved14", ""), CultureInfo.InvariantCulture);
            _Event14LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event14LedColor", ""));
            _Event14VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event14VibrationMode", ""));
            _Event14SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event14SoundType", ""));
            _Event14ContinuousSound = reader.ReadElementContentAsString("Event14ContinuousSound", "") == "true";
            _Event15Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event15Category", ""));
            _Event15Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event15Type", ""));
            _Event15RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event15RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event15Priority = byte.Parse(reader.ReadElementContentAsString("Event15Priority", ""), CultureInfo.InvariantCulture);
            _Event15CanBeAcknowledged = reader.ReadElementContentAsString("Event15CanBeAcknowledged", "") == "true";
            _Event15CanBeLatched = reader.ReadElementContentAsString("Event15CanBeLatched", "") == "true";
            _Event15AcknowledgeVibration = reader.ReadElementContentAsString("Event15AcknowledgeVibration", "") == "true";
            _Event15AcknowledgeSound = reader.ReadElementContentAsString("Event15AcknowledgeSound", "") == "true";
            _Event15AcknowledgeLed = reader.ReadElementContentAsString("Event15AcknowledgeLed", "") == "true";
            _Event15AcknowledgeWithPopup = reader.ReadElementContentAsString("Event15AcknowledgeWithPopup", "") == "true";
            _Event15LatchPopup = reader.ReadElementContentAsString("Event15LatchPopup", "") == "true";
            _Reserved15 = uint.Parse(reader.ReadElementContentAsString("Reserved15", ""), CultureInfo.InvariantCulture);
            _Event15LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event15LedColor", ""));
            _Event15VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event15VibrationMode", ""));
            _Event15SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event15SoundType", ""));
            _Event15ContinuousSound = reader.ReadElementContentAsString("Event15ContinuousSound", "") == "true";
            _Event16Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event16Category", ""));
            _Event16Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event16Type", ""));
            _Event16RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event16RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event16Priority = byte.Parse(reader.ReadElementContentAsString("Event16Priority", ""), CultureInfo.InvariantCulture);
            _Event16CanBeAcknowledged = reader.ReadElementContentAsString("Event16CanBeAcknowledged", "") == "true";
            _Event16CanBeLatched = reader.ReadElementContentAsString("Event16CanBeLatched", "") == "true";
            _Event16AcknowledgeVibration = reader.ReadElementContentAsString("Event16AcknowledgeVibration", "") == "true";
            _Event16AcknowledgeSound = reader.ReadElementContentAsString("Event16AcknowledgeSound", "") == "true";
            _Event16AcknowledgeLed = reader.ReadElementContentAsString("Event16AcknowledgeLed", "") == "true";
            _Event16AcknowledgeWithPopup = reader.ReadElementContentAsString("Event16AcknowledgeWithPopup", "") == "true";
            _Event16LatchPopup = reader.ReadElementContentAsString("Event16LatchPopup", "") == "true";
            _Reserved16 = uint.Parse(reader.ReadElementContentAsString("Reserved16", ""), CultureInfo.InvariantCulture);
            _Event16LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event16LedColor", ""));
            _Event16VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event16VibrationMode", ""));
            _Event16SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event16SoundType", ""));
            _Event16ContinuousSound = reader.ReadElementContentAsString("Event16ContinuousSound", "") == "true";
            _Event17Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event17Category", ""));
            _Event17Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event17Type", ""));
            _Event17RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event17RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event17Priority = byte.Parse(reader.ReadElementContentAsString("Event17Priority", ""), CultureInfo.InvariantCulture);
            _Event17CanBeAcknowledged = reader.ReadElementContentAsString("Event17CanBeAcknowledged", "") == "true";
            _Event17CanBeLatched = reader.ReadElementContentAsString("Event17CanBeLatched", "") == "true";
            _Event17AcknowledgeVibration = reader.ReadElementContentAsString("Event17AcknowledgeVibration", "") == "true";
            _Event17AcknowledgeSound = reader.ReadElementContentAsString("Event17AcknowledgeSound", "") == "true";
            _Event17AcknowledgeLed = reader.ReadElementContentAsString("Event17AcknowledgeLed", "") == "true";
            _Event17AcknowledgeWithPopup = reader.ReadElementContentAsString("Event17AcknowledgeWithPopup", "") == "true";
            _Event17LatchPopup = reader.ReadElementContentAsString("Event17LatchPopup", "") == "true";
            _Reserved17 = uint.Parse(reader.ReadElementContentAsString("Reserved17", ""), CultureInfo.InvariantCulture);
            _Event17LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event17LedColor", ""));
            _Event17VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event17VibrationMode", ""));
            _Event17SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event17SoundType", ""));
            _Event17ContinuousSound = reader.ReadElementContentAsString("Event17ContinuousSound", "") == "true";
            _Event18Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event18Category", ""));
            _Event18Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event18Type", ""));
            _Event18RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event18RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event18Priority = byte.Parse(reader.ReadElementContentAsString("Event18Priority", ""), CultureInfo.InvariantCulture);
            _Event18CanBeAcknowledged = reader.ReadElementContentAsString("Event18CanBeAcknowledged", "") == "true";
            _Event18CanBeLatched = reader.ReadElementContentAsString("Event18CanBeLatched", "") == "true";
            _Event18AcknowledgeVibration = reader.ReadElementContentAsString("Event18AcknowledgeVibration", "") == "true";
            _Event18AcknowledgeSound = reader.ReadElementContentAsString("Event18AcknowledgeSound", "") == "true";
            _Event18AcknowledgeLed = reader.ReadElementContentAsString("Event18AcknowledgeLed", "") == "true";
            _Event18AcknowledgeWithPopup = reader.ReadElementContentAsString("Event18AcknowledgeWithPopup", "") == "true";
            _Event18LatchPopup = reader.ReadElementContentAsString("Event18LatchPopup", "") == "true";
            _Reserved18 = uint.Parse(reader.ReadElementContentAsString("Reserved18", ""), CultureInfo.InvariantCulture);
            _Event18LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event18LedColor", ""));
            _Event18VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event18VibrationMode", ""));
            _Event18SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event18SoundType", ""));
            _Event18ContinuousSound = reader.ReadElementContentAsString("Event18ContinuousSound", "") == "true";
            _Event19Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event19Category", ""));
            _Event19Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event19Type", ""));
            _Event19RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event19RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event19Priority = byte.Parse(reader.ReadElementContentAsString("Event19Priority", ""), CultureInfo.InvariantCulture);
            _Event19CanBeAcknowledged = reader.ReadElementContentAsString("Event19CanBeAcknowledged", "") == "true";
            _Event19CanBeLatched = reader.ReadElementContentAsString("Event19CanBeLatched", "") == "true";
            _Event19AcknowledgeVibration = reader.ReadElementContentAsString("Event19AcknowledgeVibration", "") == "true";
            _Event19AcknowledgeSound = reader.ReadElementContentAsString("Event19AcknowledgeSound", "") == "true";
            _Event19AcknowledgeLed = reader.ReadElementContentAsString("Event19AcknowledgeLed", "") == "true";
            _Event19AcknowledgeWithPopup = reader.ReadElementContentAsString("Event19AcknowledgeWithPopup", "") == "true";
            _Event19LatchPopup = reader.ReadElementContentAsString("Event19LatchPopup", "") == "true";
            _Reserved19 = uint.Parse(reader.ReadElementContentAsString("Reserved19", ""), CultureInfo.InvariantCulture);
            _Event19LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event19LedColor", ""));
            _Event19VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event19VibrationMode", ""));
            _Event19SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event19SoundType", ""));
            _Event19ContinuousSound = reader.ReadElementContentAsString("Event19ContinuousSound", "") == "true";
            _Event20Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event20Category", ""));
            _Event20Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event20Type", ""));
            _Event20RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event20RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event20Priority = byte.Parse(reader.ReadElementContentAsString("Event20Priority", ""), CultureInfo.InvariantCulture);
            _Event20CanBeAcknowledged = reader.ReadElementContentAsString("Event20CanBeAcknowledged", "") == "true";
            _Event20CanBeLatched = reader.ReadElementContentAsString("Event20CanBeLatched", "") == "true";
            _Event20AcknowledgeVibration = reader.ReadElementContentAsString("Event20AcknowledgeVibration", "") == "true";
            _Event20AcknowledgeSound = reader.ReadElementContentAsString("Event20AcknowledgeSound", "") == "true";
            _Event20AcknowledgeLed = reader.ReadElementContentAsString("Event20AcknowledgeLed", "") == "true";
            _Event20AcknowledgeWithPopup = reader.ReadElementContentAsString("Event20AcknowledgeWithPopup", "") == "true";
            _Event20LatchPopup = reader.ReadElementContentAsString("Event20LatchPopup", "") == "true";
            _Reserved20 = uint.Parse(reader.ReadElementContentAsString("Reserved20", ""), CultureInfo.InvariantCulture);
            _Event20LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event20LedColor", ""));
            _Event20VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event20VibrationMode", ""));
            _Event20SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event20SoundType", ""));
            _Event20ContinuousSound = reader.ReadElementContentAsString("Event20ContinuousSound", "") == "true";
            _Event21Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event21Category", ""));
            _Event21Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event21Type", ""));
            _Event21RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event21RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event21Priority = byte.Parse(reader.ReadElementContentAsString("Event21Priority", ""), CultureInfo.InvariantCulture);
            _Event21CanBeAcknowledged = reader.ReadElementContentAsString("Event21CanBeAcknowledged", "") == "true";
            _Event21CanBeLatched = reader.ReadElementContentAsString("Event21CanBeLatched", "") == "true";
            _Event21AcknowledgeVibration = reader.ReadElementContentAsString("Event21AcknowledgeVibration", "") == "true";
            _Event21AcknowledgeSound = reader.ReadElementContentAsString("Event21AcknowledgeSound", "") == "true";
            _Event21AcknowledgeLed = reader.ReadElementContentAsString("Event21AcknowledgeLed", "") == "true";
            _Event21AcknowledgeWithPopup = reader.ReadElementContentAsString("Event21AcknowledgeWithPopup", "") == "true";
            _Event21LatchPopup = reader.ReadElementContentAsString("Event21LatchPopup", "") == "true";
            _Reserved21 = uint.Parse(reader.ReadElementContentAsString("Reserved21", ""), CultureInfo.InvariantCulture);
            _Event21LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event21LedColor", ""));
            _Event21VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event21VibrationMode", ""));
            _Event21SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event21SoundType", ""));
            _Event21ContinuousSound = reader.ReadElementContentAsString("Event21ContinuousSound", "") == "true";
            // Index 22 is the last of the 23 blocks, occupying children 353 to 368. A document
            // with fewer blocks fails at the first missing Category, where the read meets the
            // closing tag instead.
            _Event22Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Event22Category", ""));
            _Event22Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString("Event22Type", ""));
            _Event22RepeatPeriod = uint.Parse(reader.ReadElementContentAsString("Event22RepeatPeriod", ""), CultureInfo.InvariantCulture);
            _Event22Priority = byte.Parse(reader.ReadElementContentAsString("Event22Priority", ""), CultureInfo.InvariantCulture);
            _Event22CanBeAcknowledged = reader.ReadElementContentAsString("Event22CanBeAcknowledged", "") == "true";
            _Event22CanBeLatched = reader.ReadElementContentAsString("Event22CanBeLatched", "") == "true";
            _Event22AcknowledgeVibration = reader.ReadElementContentAsString("Event22AcknowledgeVibration", "") == "true";
            _Event22AcknowledgeSound = reader.ReadElementContentAsString("Event22AcknowledgeSound", "") == "true";
            _Event22AcknowledgeLed = reader.ReadElementContentAsString("Event22AcknowledgeLed", "") == "true";
            _Event22AcknowledgeWithPopup = reader.ReadElementContentAsString("Event22AcknowledgeWithPopup", "") == "true";
            _Event22LatchPopup = reader.ReadElementContentAsString("Event22LatchPopup", "") == "true";
            _Reserved22 = uint.Parse(reader.ReadElementContentAsString("Reserved22", ""), CultureInfo.InvariantCulture);
            _Event22LedColor = (LedColor)Enum.Parse(typeof(LedColor), reader.ReadElementContentAsString("Event22LedColor", ""));
            _Event22VibrationMode = (VibrationMode)Enum.Parse(typeof(VibrationMode), reader.ReadElementContentAsString("Event22VibrationMode", ""));
            _Event22SoundType = (SoundType)Enum.Parse(typeof(SoundType), reader.ReadElementContentAsString("Event22SoundType", ""));
            _Event22ContinuousSound = reader.ReadElementContentAsString("Event22ContinuousSound", "") == "true";
            // ReadEndElement requires the closing EventsFeedbackSettings tag next, skipping only
            // whitespace, comments and processing instructions. An extra child, such as a 24th
            // block, throws XmlException here after all 23 events have already been assigned, so
            // the object keeps the new values even though the call fails.
            reader.ReadEndElement();
        }
    }
}
