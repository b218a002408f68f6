/*
 * Serializes a fixed table of twenty-three event feedback entries, numbered 00 through 22, into a
 * BinaryWriter as one flat run of values, with no header, count, tags or length prefixes. Each
 * entry is written as the same nine items in the same order: category, type, repeat period,
 * priority, a packed flag byte, LED colour, vibration mode, sound type and continuous sound. The
 * seven acknowledge and latch booleans and the low bit of the matching Reserved value are folded
 * into that single flag byte. Since only position identifies each value, any parser of this output
 * must read the entries in exactly this order.
 */
namespace Eldalio.AccuRad.PrdComm
{
    public partial class EventsFeedbackSettings : ProtocolData
    {
        /// <summary>
        /// Overrides the ProtocolData serialization hook and writes straight into the caller's
        /// writer, starting at its current position. It neither flushes nor closes the writer, so
        /// the caller keeps ownership of the writer and its stream. A null writer throws a
        /// NullReferenceException on the first Write. If the stream throws partway through, the
        /// bytes already written are not rolled back, so the output can stop in the middle of an
        /// entry.
        /// </summary>
        public override void ToBinary(System.IO.BinaryWriter writer)
        {
            // Category and type are each cast to one byte, so only their low eight bits reach the
            // stream. In an unchecked context, which is the C# default, a wider source value of
            // 300 would be written as 44 (300 - 256).
            writer.Write((byte)_Event00Category);
            writer.Write((byte)_Event00Type);
            // RepeatPeriod is written without a cast, so the BinaryWriter overload, and therefore
            // the byte count, follows the field's declared type. Multi-byte numbers are written
            // little-endian. Changing this field's type changes the entry size and shifts every
            // later value.
            writer.Write(_Event00RepeatPeriod);
            // Priority is also written at its own declared width, between repeat period and the
            // flag byte. Moving it would misalign every value after it for a reader that decodes
            // by position.
            writer.Write(_Event00Priority);
            // Packs seven booleans and one reserved bit into a byte: bit 0 CanBeAcknowledged, bit
            // 1 CanBeLatched, bit 2 AcknowledgeVibration, bit 3 AcknowledgeSound, bit 4
            // AcknowledgeLed, bit 5 AcknowledgeWithPopup, bit 6 LatchPopup, bit 7 the lowest bit
            // of Reserved00. Masking with 0x01 stops the reserved value from spilling past bit 7.
            // The terms never overlap, so the OR stays within 0xFF and the cast loses nothing.
            // Example: CanBeAcknowledged, AcknowledgeSound and LatchPopup true with Reserved00 = 0
            // gives 1 | 8 | 64 = 73 (0x49).
            writer.Write((byte)(
                ((Event00CanBeAcknowledged ? 1 : 0))
                | ((Event00CanBeLatched ? 1 : 0) << 1)
                | ((Event00AcknowledgeVibration ? 1 : 0) << 2)
                | ((Event00AcknowledgeSound ? 1 : 0) << 3)
                | ((Event00AcknowledgeLed ? 1 : 0) << 4)
                | ((Event00AcknowledgeWithPopup ? 1 : 0) << 5)
                | ((Event00LatchPopup ? 1 : 0) << 6)
                | ((Reserved00 & 0x01) << 7)
                ));
            // LED colour, vibration mode and sound type follow the flag byte, one truncated byte
            // each, in that order.
            writer.Write((byte)_Event00LedColor);
            writer.Write((byte)_Event00VibrationMode);
            writer.Write((byte)_Event00SoundType);
            // ContinuousSound ends the entry and, like repeat period, is written at the width of
            // its declared type. The next write starts entry 01 immediately, with no separator or
            // padding.
            writer.Write(_Event00ContinuousSound);
            // Entry 01 repeats the entry 00 layout item for item. Entries therefore have equal
            // sizes only if their corresponding fields share types, and in that case entry n
            // starts n entry-lengths after the point where this method began writing.
            writer.Write((byte)_Event01Category);
            writer.Write((byte)_Event01Type);
            writer.Write(_Event01RepeatPeriod);
            writer.Write(_Event01Priority);
            // Flag byte for entry 01, with the same bit layout as entry 00. For example,
            // CanBeLatched and AcknowledgeLed true, the rest false and Reserved01 even give 2 | 16
            // = 18 (0x12).
            writer.Write((byte)(
                ((Event01CanBeAcknowledged ? 1 : 0))
                | ((Event01CanBeLatched ? 1 : 0) << 1)
                | ((Event01AcknowledgeVibration ? 1 : 0) << 2)
                | ((Event01AcknowledgeSound ? 1 : 0) << 3)
                | ((Event01AcknowledgeLed ? 1 : 0) << 4)
                | ((Event01AcknowledgeWithPopup ? 1 : 0) << 5)
                | ((Event01LatchPopup ? 1 : 0) << 6)
                | ((Reserved01 & 0x01) << 7)
                ));
            writer.Write((byte)_Event01LedColor);
            writer.Write((byte)_Event01VibrationMode);
            writer.Write((byte)_Event01SoundType);
            writer.Write(_Event01ContinuousSound);
            // Entry 02 begins. Only the numeric suffix changes between entries, so a wrong suffix
            // would write another entry's value at this position without any error.
            writer.Write((byte)_Event02Category);
            writer.Write((byte)_Event02Type);
            writer.Write(_Event02RepeatPeriod);
            writer.Write(_Event02Priority);
            // Reserved02 contributes only its parity. A value of 1 or 3 sets bit 7 (0x80), while 0
            // or 2 leaves it clear. With all seven booleans false, the byte is therefore 0x80 or
            // 0x00.
            writer.Write((byte)(
                ((Event02CanBeAcknowledged ? 1 : 0))
                | ((Event02CanBeLatched ? 1 : 0) << 1)
                | ((Event02AcknowledgeVibration ? 1 : 0) << 2)
                | ((Event02AcknowledgeSound ? 1 : 0) << 3)
                | ((Event02AcknowledgeLed ? 1 : 0) << 4)
                | ((Event02AcknowledgeWithPopup ? 1 : 0) << 5)
                | ((Event02LatchPopup ? 1 : 0) << 6)
                | ((Reserved02 & 0x01) << 7)
                ));
            writer.Write((byte)_Event02LedColor);
            writer.Write((byte)_Event02VibrationMode);
            writer.Write((byte)_Event02SoundType);
            writer.Write(_Event02ContinuousSound);
            writer.Write((byte)_Event03Category);
            writer.Write((byte)_Event03Type);
            writer.Write(_Event03RepeatPeriod);
            writer.Write(_Event03Priority);
            // With every boolean true and an odd Reserved03, all eight terms are set and the byte
            // is 1+2+4+8+16+32+64+128 = 255 (0xFF). This is the largest value the expression can
            // produce.
            writer.Write((byte)(
                ((Event03CanBeAcknowledged ? 1 : 0))
                | ((Event03CanBeLatched ? 1 : 0) << 1)
                | ((Event03AcknowledgeVibration ? 1 : 0) << 2)
                | ((Event03AcknowledgeSound ? 1 : 0) << 3)
                | ((Event03AcknowledgeLed ? 1 : 0) << 4)
                | ((Event03AcknowledgeWithPopup ? 1 : 0) << 5)
                | ((Event03LatchPopup ? 1 : 0) << 6)
                | ((Reserved03 & 0x01) << 7)
                ));
            writer.Write((byte)_Event03LedColor);
            writer.Write((byte)_Event03VibrationMode);
            writer.Write((byte)_Event03SoundType);
            writer.Write(_Event03ContinuousSound);
            writer.Write((byte)_Event04Category);
            writer.Write((byte)_Event04Type);
            writer.Write(_Event04RepeatPeriod);
            writer.Write(_Event04Priority);
            // With every boolean false and an even Reserved04, the byte is 0x00. A zero flag byte
            // therefore does not show whether Reserved04 was 0 or some other even value.
            writer.Write((byte)(
                ((Event04CanBeAcknowledged ? 1 : 0))
                | ((Event04CanBeLatched ? 1 : 0) << 1)
                | ((Event04AcknowledgeVibration ? 1 : 0) << 2)
                | ((Event04AcknowledgeSound ? 1 : 0) << 3)
                | ((Event04AcknowledgeLed ? 1 : 0) << 4)
                | ((Event04AcknowledgeWithPopup ? 1 : 0) << 5)
                | ((Event04LatchPopup ? 1 : 0) << 6)
                | ((Reserved04 & 0x01) << 7)
                ));
            writer.Write((byte)_Event04LedColor);
            writer.Write((byte)_Event04VibrationMode);
            writer.Write((byte)_Event04SoundType);
            writer.Write(_Event04ContinuousSound);
            writer.Write((byte)_Event05Category);
            writer.Write((byte)_Event05Type);
            writer.Write(_Event05RepeatPeriod);
            writer.Write(_Event05Priority);
            // Bit 7 follows the low bit of the two's-complement value. If Reserved05 is a signed
            // type holding -1, the mask yields 1 and bit 7 is set.
            writer.Write((byte)(
                ((Event05CanBeAcknowledged ? 1 : 0))
                | ((Event05CanBeLatched ? 1 : 0) << 1)
                | ((Event05AcknowledgeVibration ? 1 : 0) << 2)
                | ((Event05AcknowledgeSound ? 1 : 0) << 3)
                | ((Event05AcknowledgeLed ? 1 : 0) << 4)
                | ((Event05AcknowledgeWithPopup ? 1 : 0) << 5)
                | ((Event05LatchPopup ? 1 : 0) << 6)
                | ((Reserved05 & 0x01) << 7)
                ));
            writer.Write((byte)_Event05LedColor);
            writer.Write((byte)_Event05VibrationMode);
            writer.Write((byte)_Event05SoundType);
            writer.Write(_Event05ContinuousSound);
            writer.Write((byte)_Event06Category);
            writer.Write((byte)_Event06Type);
            writer.Write(_Event06RepeatPeriod);
            writer.Write(_Event06Priority);
            // The booleans are read through the Event06 properties, while the other entry values
            // come from underscore-prefixed fields. Whatever those property getters return is what
            // lands in this byte.
            writer.Write((byte)(
                ((Event06CanBeAcknowledged ? 1 : 0))
                | ((Event06CanBeLatched ? 1 : 0) << 1)
                | ((Event06AcknowledgeVibration ? 1 : 0) << 2)
                | ((Event06AcknowledgeSound ? 1 : 0) << 3)
                | ((Event06AcknowledgeLed ? 1 : 0) << 4)
                | ((Event06AcknowledgeWithPopup ? 1 : 0) << 5)
                | ((Event06LatchPopup ? 1 : 0) << 6)
                | ((Reserved06 & 0x01) << 7)
                ));
            writer.Write((byte)_Event06LedColor);
            writer.Write((byte)_Event06VibrationMode);
            writer.Write((byte)_Event06SoundType);
            writer.Write(_Event06ContinuousSound);
            writer.Write((byte)_Event07Category);
            writer.Write((byte)_Event07Type);
            writer.Write(_Event07RepeatPeriod);
            writer.Write(_Event07Priority);
            // Each bit is packed on its own, with no consistency check. LatchPopup true with
            // CanBeLatched false still writes bit 6 alone, giving 0x40.
            writer.Write((byte)(
                ((Event07CanBeAcknowledged ? 1 : 0))
                | ((Event07CanBeLatched ? 1 : 0) << 1)
                | ((Event07AcknowledgeVibration ? 1 : 0) << 2)
                | ((Event07AcknowledgeSound ? 1 : 0) << 3)
                | ((Event07AcknowledgeLed ? 1 : 0) << 4)
                | ((Event07AcknowledgeWithPopup ? 1 : 0) << 5)
                | ((Event07LatchPopup ? 1 : 0) << 6)
                | ((Reserved07 & 0x01) << 7)
                ));
            writer.Write((byte)_Event07LedColor);
            writer.Write((byte)_Event07VibrationMode);
            writer.Write((byte)_Event07SoundType);
            writer.Write(_Event07ContinuousSound);
            writer.Write((byte)_Event08Category);
            writer.Write((byte)_Event08Type);
            writer.Write(_Event08RepeatPeriod);
            writer.Write(_Event08Priority);
            // Likewise, the acknowledge feedback bits are written even when CanBeAcknowledged is
            // false. AcknowledgeVibration alone for entry 08 gives 0x04.
            writer.Write((byte)(
                ((Event08CanBeAcknowledged ? 1 : 0))
                | ((Event08CanBeLatched ? 1 : 0) << 1)
                | ((Event08AcknowledgeVibration ? 1 : 0) << 2)
                | ((Event08AcknowledgeSound ? 1 : 0) << 3)
                | ((Event08AcknowledgeLed ? 1 : 0) << 4)
                | ((Event08AcknowledgeWithPopup ? 1 : 0) << 5)
                | ((Event08LatchPopup ? 1 : 0) << 6)
                | ((Reserved08 & 0x01) << 7)
                ));
            writer.Write((byte)_Event08LedColor);
            writer.Write((byte)_Event08VibrationMode);
            writer.Write((byte)_Event08SoundType);
            writer.Write(_Event08ContinuousSound);
            writer.Write((byte)_Event09Category);
            writer.Write((byte)_Event09Type);
            writer.Write(_Event09RepeatPeriod);
            writer.Write(_Event09Priority);
            writer.Write((byte)(
                ((Event09CanBeAcknowledged ? 1 : 0))
                | ((Event09CanBeLatched ? 1 : 0) << 1)
                | ((Event09AcknowledgeVibration ? 1 : 0) << 2)
                | ((Event09AcknowledgeSound ? 1 : 0) << 3)
                | ((Event09AcknowledgeLed ? 1 : 0) << 4)
                | ((Event09AcknowledgeWithPopup ? 1 : 0) << 5)
                | ((Event09LatchPopup ? 1 : 0) << 6)
                | ((Reserved09 & 0x01) << 7)
                ));
            // LED colour, vibration mode and sound type are narrowed to one byte each, like
            // category and type, so on the wire each carries only the 0 to 255 range.
            writer.Write((byte)_Event09LedColor);
            writer.Write((byte)_Event09VibrationMode);
            writer.Write((byte)_Event09SoundType);
            writer.Write(_Event09ContinuousSound);
            writer.Write((byte)_Event10Category);
            writer.Write((byte)_Event10Type);
            writer.Write(_Event10RepeatPeriod);
            writer.Write(_Event10Priority);
            // For entry 10, AcknowledgeWithPopup and AcknowledgeSound true with an odd Reserved10
            // give 32 | 8 | 128 = 168 (0xA8).
            writer.Write((byte)(
                ((Event10CanBeAcknowledged ? 1 : 0))
                | ((Event10CanBeLatched ? 1 : 0) << 1)
                | ((Event10AcknowledgeVibration ? 1 : 0) << 2)
                | ((Event10AcknowledgeSound ? 1 : 0) << 3)
                | ((Event10AcknowledgeLed ? 1 : 0) << 4)
                | ((Event10AcknowledgeWithPopup ? 1 : 0) << 5)
                | ((Event10LatchPopup ? 1 : 0) << 6)
                | ((Reserved10 & 0x01) << 7)
                ));
            writer.Write((byte)_Event10LedColor);
            writer.Write((byte)_Event10VibrationMode);
            writer.Write((byte)_Event10SoundType);
            writer.Write(_Event10ContinuousSound);
            // Entry 11 begins exactly where entry 10's ContinuousSound ended. There is no padding
            // or alignment between entries.
            writer.Write((byte)_Event11Category);
            writer.Write((byte)_Event11Type);
            writer.Write(_Event11RepeatPeriod);
            writer.Write(_Event11Priority);
            writer.Write((byte)(
                ((Event11CanBeAcknowledged ? 1 : 0))
                | ((Event11CanBeLatched ? 1 : 0) << 1)
                | ((Event11AcknowledgeVibration ? 1 : 0) << 2)
                | ((Event11AcknowledgeSound ? 1 : 0) << 3)
                | ((Event11AcknowledgeLed ? 1 : 0) << 4)
                | ((Event11AcknowledgeWithPopup ? 1 : 0) << 5)
                | ((Event11LatchPopup ? 1 : 0) << 6)
                | ((Reserved11 & 0x01) << 7)
                ));
            writer.Write((byte)_Event11LedColor);
            writer.Write((byte)_Event11VibrationMode);
            writer.Write((byte)_Event11SoundType);
            writer.Write(_Event11ContinuousSound);
            writer.Write((byte)_Event12Category);
            writer.Write((byte)_Event12Type);
            writer.Write(_Event12RepeatPeriod);
            writer.Write(_Event12Priority);
            // For entry 12, CanBeAcknowledged and CanBeLatched true, the rest false and Reserved12
            // even give 1 | 2 = 3 (0x03).
            writer.Write((byte)(
                ((Event12CanBeAcknowledged ? 1 : 0))
                | ((Event12CanBeLatched ? 1 : 0) << 1)
                | ((Event12AcknowledgeVibration ? 1 : 0) << 2)
                | ((Event12AcknowledgeSound ? 1 : 0) << 3)
                | ((Event12AcknowledgeLed ? 1 : 0) << 4)
                | ((Event12AcknowledgeWithPopup ? 1 : 0) << 5)
                | ((Event12LatchPopup ? 1 : 0) << 6)
                | ((Reserved12 & 0x01) << 7)
                ));
            writer.Write((byte)_Event12LedColor);
            writer.Write((byte)_Event12VibrationMode);
            writer.Write((byte)_Event12SoundType);
            writer.Write(_Event12ContinuousSound);
            writer.Write((byte)_Event13Category);
            writer.Write((byte)_Event13Type);
            writer.Write(_Event13RepeatPeriod);
            writer.Write(_Event13Priority);
            writer.Write((byte)(
                ((Event13CanBeAcknowledged ? 1 : 0))
                | ((Event13CanBeLatched ? 1 : 0) << 1)
                | ((Event13AcknowledgeVibration ? 1 : 0) << 2)
                | ((Event13AcknowledgeSound ? 1 : 0) << 3)
                | ((Event13AcknowledgeLed ? 1 : 0) << 4)
                | ((Event13AcknowledgeWithPopup ? 1 : 0) << 5)
                | ((Event13LatchPopup ? 1 : 0) << 6)
                | ((Reserved13 & 0x01) << 7)
                ));
            writer.Write((byte)_Event13LedColor);
            writer.Write((byte)_Event13VibrationMode);
            writer.Write((byte)_Event13SoundType);
            writer.Write(_Event13ContinuousSound);
            // Entry 14 begins. Its values follow the exact order of entry 00, which lets a parser
            // run the same per-entry read sequence twenty-three times.
            writer.Write((byte)_Event14Category);
            writer.Write((byte)_Event14Type);
            writer.Write(_Event14RepeatPeriod);
            writer.Write(_Event14Priority);
            writer.Write((byte)(
                ((Event14CanBeAcknowledged ? 1 : 0))
                | ((Event14CanBeLatched ? 1 : 0) << 1)
                | ((Event14AcknowledgeVibration ? 1 : 0) << 2)
                | ((Event14AcknowledgeSound ? 1 : 0) << 3)
                | ((Event14AcknowledgeLed ? 1 : 0) << 4)
                | ((Event14AcknowledgeWithPopup ? 1 : 0) << 5)
                | ((Event14LatchPopup ? 1 : 0) << 6)
                | ((Reserved14 & 0x01) << 7)
                ));
            writer.Write((byte)_Event14LedColor);
            writer.Write((byte)_Event14VibrationMode);
            writer.Write((byte)_Event14SoundType);
            writer.Write(_Event14ContinuousSound);
            writer.Write((byte)_Event15Category);
            writer.Write((byte)_Event15Type);
            writer.Write(_Event15RepeatPeriod);
            writer.Write(_Event15Priority);
            // The bit order matches every other entry. Changing a shift here alone would make
            // entry 15 disagree with any parser that decodes all flag bytes the same way.
            writer.Write((byte)(
                ((Event15CanBeAcknowledged ? 1 : 0))
                | ((Event15CanBeLatched ? 1 : 0) << 1)
                | ((Event15AcknowledgeVibration ? 1 : 0) << 2)
                | ((Event15AcknowledgeSound ? 1 : 0) << 3)
                | ((Event15AcknowledgeLed ? 1 : 0) << 4)
                | ((Event15AcknowledgeWithPopup ? 1 : 0) << 5)
                | ((Event15LatchPopup ? 1 : 0) << 6)
                | ((Reserved15 & 0x01) << 7)
                ));
            writer.Write((byte)_Event15LedColor);
            writer.Write((byte)_Event15VibrationMode);
            writer.Write((byte)_Event15SoundType);
            writer.Write(_Event15ContinuousSound);
            writer.Write((byte)_Event16Category);
            writer.Write((byte)_Event16Type);
            writer.Write(_Event16RepeatPeriod);
            writer.Write(_Event16Priority);
            writer.Write((byte)(
                ((Event16CanBeAcknowledged ? 1 : 0))
                | ((Event16CanBeLatched ? 1 : 0) << 1)
                | ((Event16AcknowledgeVibration ? 1 : 0) << 2)
                | ((Event16AcknowledgeSound ? 1 : 0) << 3)
                | ((Event16AcknowledgeLed ? 1 : 0) << 4)
                | ((Event16AcknowledgeWithPopup ? 1 : 0) << 5)
                | ((Event16LatchPopup ? 1 : 0) << 6)
                | ((Reserved16 & 0x01) << 7)
                ));
            writer.Write((byte)_Event16LedColor);
            writer.Write((byte)_Event16VibrationMode);
            writer.Write((byte)_Event16SoundType);
            writer.Write(_Event16ContinuousSound);
            writer.Write((byte)_Event17Category);
            writer.Write((byte)_Event17Type);
            writer.Write(_Event17RepeatPeriod);
            writer.Write(_Event17Priority);
            // For entry 17, AcknowledgeLed and AcknowledgeWithPopup true, the rest false and
            // Reserved17 even give 16 | 32 = 48 (0x30).
            writer.Write((byte)(
                ((Event17CanBeAcknowledged ? 1 : 0))
                | ((Event17CanBeLatched ? 1 : 0) << 1)
                | ((Event17AcknowledgeVibration ? 1 : 0) << 2)
                | ((Event17AcknowledgeSound ? 1 : 0) << 3)
                | ((Event17AcknowledgeLed ? 1 : 0) << 4)
                | ((Event17AcknowledgeWithPopup ? 1 : 0) << 5)
                | ((Event17LatchPopup ? 1 : 0) << 6)
                | ((Reserved17 & 0x01) << 7)
                ));
            writer.Write((byte)_Event17LedColor);
            writer.Write((byte)_Event17VibrationMode);
            writer.Write((byte)_Event17SoundType);
            writer.Write(_Event17ContinuousSound);
            writer.Write((byte)_Event18Category);
            writer.Write((byte)_Event18Type);
            writer.Write(_Event18RepeatPeriod);
            writer.Write(_Event18Priority);
            writer.Write((byte)(
                ((Event18CanBeAcknowledged ? 1 : 0))
                | ((Event18CanBeLatched ? 1 : 0) << 1)
                | ((Event18AcknowledgeVibration ? 1 : 0) << 2)
                | ((Event18AcknowledgeSound ? 1 : 0) << 3)
                | ((Event18AcknowledgeLed ? 1 : 0) << 4)
                | ((Event18AcknowledgeWithPopup ? 1 : 0) << 5)
                | ((Event18LatchPopup ? 1 : 0) << 6)
                | ((Reserved18 & 0x01) << 7)
                ));
            writer.Write((byte)_Event18LedColor);
            writer.Write((byte)_Event18VibrationMode);
            writer.Write((byte)_Event18SoundType);
            writer.Write(_Event18ContinuousSound);
            writer.Write((byte)_Event19Category);
            writer.Write((byte)_Event19Type);
            writer.Write(_Event19RepeatPeriod);
            writer.Write(_Event19Priority);
            writer.Write((byte)(
                ((Event19CanBeAcknowledged ? 1 : 0))
                | ((Event19CanBeLatched ? 1 : 0) << 1)
                | ((Event19AcknowledgeVibration ? 1 : 0) << 2)
                | ((Event19AcknowledgeSound ? 1 : 0) << 3)
                | ((Event19AcknowledgeLed ? 1 : 0) << 4)
                | ((Event19AcknowledgeWithPopup ? 1 : 0) << 5)
                | ((Event19LatchPopup ? 1 : 0) << 6)
                | ((Reserved19 & 0x01) << 7)
                ));
            writer.Write((byte)_Event19LedColor);
            writer.Write((byte)_Event19VibrationMode);
            writer.Write((byte)_Event19SoundType);
            writer.Write(_Event19ContinuousSound);
            // Entry 20 begins. Every entry is written unconditionally, so an entry whose values
            // are all zero still takes up its full slot in the output.
            writer.Write((byte)_Event20Category);
            writer.Write((byte)_Event20Type);
            writer.Write(_Event20RepeatPeriod);
            writer.Write(_Event20Priority);
            writer.Write((byte)(
                ((Event20CanBeAcknowledged ? 1 : 0))
                | ((Event20CanBeLatched ? 1 : 0) << 1)
                | ((Event20AcknowledgeVibration ? 1 : 0) << 2)
                | ((Event20AcknowledgeSound ? 1 : 0) << 3)
                | ((Event20AcknowledgeLed ? 1 : 0) << 4)
                | ((Event20AcknowledgeWithPopup ? 1 : 0) << 5)
                | ((Event20LatchPopup ? 1 : 0) << 6)
                | ((Reserved20 & 0x01) << 7)
                ));
            writer.Write((byte)_Event20LedColor);
            writer.Write((byte)_Event20VibrationMode);
            writer.Write((byte)_Event20SoundType);
            writer.Write(_Event20ContinuousSound);
            writer.Write((byte)_Event21Category);
            writer.Write((byte)_Event21Type);
            writer.Write(_Event21RepeatPeriod);
            writer.Write(_Event21Priority);
            // For entry 21, every boolean true but Reserved21 even gives 127 (0x7F). That is one
            // short of the all-set value because bit 7 stays clear.
            writer.Write((byte)(
                ((Event21CanBeAcknowledged ? 1 : 0))
                | ((Event21CanBeLatched ? 1 : 0) << 1)
                | ((Event21AcknowledgeVibration ? 1 : 0) << 2)
                | ((Event21AcknowledgeSound ? 1 : 0) << 3)
                | ((Event21AcknowledgeLed ? 1 : 0) << 4)
                | ((Event21AcknowledgeWithPopup ? 1 : 0) << 5)
                | ((Event21LatchPopup ? 1 : 0) << 6)
                | ((Reserved21 & 0x01) << 7)
                ));
            writer.Write((byte)_Event21LedColor);
            writer.Write((byte)_Event21VibrationMode);
            writer.Write((byte)_Event21SoundType);
            writer.Write(_Event21ContinuousSound);
            // Entry 22 is the last entry written, so the table ends after its nine items.
            writer.Write((byte)_Event22Category);
            writer.Write((byte)_Event22Type);
            writer.Write(_Event22RepeatPeriod);
            writer.Write(_Event22Priority);
            writer.Write((byte)(
                ((Event22CanBeAcknowledged ? 1 : 0))
                | ((Event22CanBeLatched ? 1 : 0) << 1)
                | ((Event22AcknowledgeVibration ? 1 : 0) << 2)
                | ((Event22AcknowledgeSound ? 1 : 0) << 3)
                | ((Event22AcknowledgeLed ? 1 : 0) << 4)
                | ((Event22AcknowledgeWithPopup ? 1 : 0) << 5)
                | ((Event22LatchPopup ? 1 : 0) << 6)
                | ((Reserved22 & 0x01) << 7)
                ));
            writer.Write((byte)_Event22LedColor);
            writer.Write((byte)_Event22VibrationMode);
            writer.Write((byte)_Event22SoundType);
            // Last write of the table. Afterwards the writer sits just past entry 22, and the
            // method returns without writing any terminator, count or checksum.
            writer.Write(_Event22ContinuousSound);
        }
    }
}
