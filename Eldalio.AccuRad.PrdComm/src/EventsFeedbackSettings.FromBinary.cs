/*
 * Fills 23 event-feedback slots, numbered 0 through 22, from a binary stream by reading one
 * fixed-layout 12-byte record per slot in ascending order, 276 bytes in total. Each record holds a
 * category, a type, a 32-bit repeat period, a priority, and a flags byte split into seven booleans
 * and one reserved bit. It ends with an LED colour, a vibration mode, a sound type and a
 * continuous-sound flag. Values go straight into the backing fields with no range or consistency
 * checks. Because nothing in the stream marks where a field starts, the order of reads is the
 * format itself.
 */
using System.IO;

namespace Eldalio.AccuRad.PrdComm
{
    public partial class EventsFeedbackSettings : ProtocolData
    {
        /// <summary>
        /// Overrides the ProtocolData hook and reads exactly 276 bytes from the reader's current
        /// position, leaving the reader just after event 22. Offsets in the comments below count
        /// from that starting position. If fewer bytes remain, BinaryReader throws
        /// EndOfStreamException partway through. Fields assigned before the failure keep their new
        /// values and later fields keep their old ones, so a failed call can leave a mix of old and
        /// new settings. A null reader throws NullReferenceException on the first read, before any
        /// field changes.
        /// </summary>
        public override void FromBinary(BinaryReader reader)
        {
            // 0
            _Event00Category = (EventCategory)reader.ReadByte();
            // The category byte read just above is at offset 0 and this type byte is at offset 1.
            // C# enum casts do not validate, so a byte with no named member is stored as that raw
            // number rather than rejected.
            _Event00Type = (EventType)reader.ReadByte();
            // The repeat period is four bytes at offsets 2 to 5. BinaryReader decodes them
            // little-endian on any host, so the bytes 10 27 00 00 give 0x00002710, which is 10000.
            // The full range 0 to 4294967295 is accepted unchanged.
            _Event00RepeatPeriod = reader.ReadUInt32();
            // The priority at offset 6 is kept as a plain byte, 0 to 255, with no cast, clamp or
            // mapping.
            _Event00Priority = reader.ReadByte();
            // The byte at offset 7 packs eight flags. Bit n is isolated by shifting right n places
            // and masking with 1, so each test ignores the other seven bits. For example, 0x29
            // (binary 00101001) sets bits 0, 3 and 5. That makes CanBeAcknowledged,
            // AcknowledgeSound and AcknowledgeWithPopup true, leaves the other four flags false,
            // and stores 0 in the reserved field.
            byte bits0 = reader.ReadByte();
            // Bit 0 needs no shift: the mask alone yields 0 or 1, and comparing with zero turns
            // that into a bool.
            _Event00CanBeAcknowledged       = (bits0 & 1) != 0;
            // Bit 1, so a flags byte of 0x02 sets only this flag. Each flag is decoded on its own,
            // so combinations such as LatchPopup set with CanBeLatched clear are stored exactly as
            // read.
            _Event00CanBeLatched            = ((bits0>>1) & 1) != 0;
            _Event00AcknowledgeVibration    = ((bits0>>2) & 1) != 0;
            _Event00AcknowledgeSound        = ((bits0>>3) & 1) != 0;
            _Event00AcknowledgeLed          = ((bits0>>4) & 1) != 0;
            _Event00AcknowledgeWithPopup    = ((bits0>>5) & 1) != 0;
            // Bit 6, so 0x40 sets only this flag; shifting by 6 leaves bit 7 in position 1, which
            // the mask with 1 discards.
            _Event00LatchPopup              = ((bits0>>6) & 1) != 0;
            // The top bit is kept as a number rather than a bool, so it holds 0 or 1. A flags byte
            // of 0x80 therefore clears all seven flags above and stores 1 here, and the bit as
            // read stays available.
            _Reserved00                     = (uint)((bits0>>7) & 1);
            // The bytes at offsets 8, 9 and 10 are cast to LedColor, VibrationMode and SoundType
            // without validation, the same as the category and type.
            _Event00LedColor = (LedColor)reader.ReadByte();
            _Event00VibrationMode = (VibrationMode)reader.ReadByte();
            _Event00SoundType = (SoundType)reader.ReadByte();
            // ReadBoolean consumes the byte at offset 11 and yields true for any nonzero value, so
            // 0x01 and 0xFF both read as true. This closes the first 12-byte record, and the next
            // read starts event 1 at offset 12.
            _Event00ContinuousSound = reader.ReadBoolean();
            // 1
            _Event01Category = (EventCategory)reader.ReadByte();
            // Event 1 repeats the event 0 layout shifted by 12 bytes: its category was at offset
            // 12 and this type byte is at 13. Record n starts at offset 12 × n.
            _Event01Type = (EventType)reader.ReadByte();
            // Event 1's repeat period occupies offsets 14 to 17, little-endian like event 0's.
            _Event01RepeatPeriod = reader.ReadUInt32();
            _Event01Priority = reader.ReadByte();
            // Event 1's flags byte is at offset 19, which is 12 + 7. Each record needs its own
            // bits local because all 23 share one method scope. The bit positions are written out
            // separately in every record, so changing one means editing all 23 blocks alike.
            byte bits1 = reader.ReadByte();
            _Event01CanBeAcknowledged       = (bits1 & 1) != 0;
            _Event01CanBeLatched            = ((bits1>>1) & 1) != 0;
            _Event01AcknowledgeVibration    = ((bits1>>2) & 1) != 0;
            _Event01AcknowledgeSound        = ((bits1>>3) & 1) != 0;
            _Event01AcknowledgeLed          = ((bits1>>4) & 1) != 0;
            _Event01AcknowledgeWithPopup    = ((bits1>>5) & 1) != 0;
            _Event01LatchPopup              = ((bits1>>6) & 1) != 0;
            _Reserved01                     = (uint)((bits1>>7) & 1);
            _Event01LedColor = (LedColor)reader.ReadByte();
            _Event01VibrationMode = (VibrationMode)reader.ReadByte();
            _Event01SoundType = (SoundType)reader.ReadByte();
            // Offset 23 ends event 1, so 24 bytes have been consumed at this point.
            _Event01ContinuousSound = reader.ReadBoolean();
            // 2
            _Event02Category = (EventCategory)reader.ReadByte();
            // Event 2 starts at offset 24; this type byte is at 25.
            _Event02Type = (EventType)reader.ReadByte();
            _Event02RepeatPeriod = reader.ReadUInt32();
            _Event02Priority = reader.ReadByte();
            // Event 2's flags are at offset 31 and use the same bit positions, 0 for
            // CanBeAcknowledged through 7 for the reserved bit.
            byte bits2 = reader.ReadByte();
            _Event02CanBeAcknowledged       = (bits2 & 1) != 0;
            _Event02CanBeLatched            = ((bits2>>1) & 1) != 0;
            _Event02AcknowledgeVibration    = ((bits2>>2) & 1) != 0;
            _Event02AcknowledgeSound        = ((bits2>>3) & 1) != 0;
            _Event02AcknowledgeLed          = ((bits2>>4) & 1) != 0;
            _Event02AcknowledgeWithPopup    = ((bits2>>5) & 1) != 0;
            _Event02LatchPopup              = ((bits2>>6) & 1) != 0;
            _Reserved02                     = (uint)((bits2>>7) & 1);
            _Event02LedColor = (LedColor)reader.ReadByte();
            _Event02VibrationMode = (VibrationMode)reader.ReadByte();
            _Event02SoundType = (SoundType)reader.ReadByte();
            _Event02ContinuousSound = reader.ReadBoolean();
            // 3
            _Event03Category = (EventCategory)reader.ReadByte();
            // Event 3 starts at offset 36, so its repeat period, read next, spans offsets 38 to
            // 41.
            _Event03Type = (EventType)reader.ReadByte();
            _Event03RepeatPeriod = reader.ReadUInt32();
            _Event03Priority = reader.ReadByte();
            byte bits3 = reader.ReadByte();
            _Event03CanBeAcknowledged       = (bits3 & 1) != 0;
            _Event03CanBeLatched            = ((bits3>>1) & 1) != 0;
            _Event03AcknowledgeVibration    = ((bits3>>2) & 1) != 0;
            _Event03AcknowledgeSound        = ((bits3>>3) & 1) != 0;
            _Event03AcknowledgeLed          = ((bits3>>4) & 1) != 0;
            _Event03AcknowledgeWithPopup    = ((bits3>>5) & 1) != 0;
            _Event03LatchPopup              = ((bits3>>6) & 1) != 0;
            _Reserved03                     = (uint)((bits3>>7) & 1);
            _Event03LedColor = (LedColor)reader.ReadByte();
            _Event03VibrationMode = (VibrationMode)reader.ReadByte();
            _Event03SoundType = (SoundType)reader.ReadByte();
            _Event03ContinuousSound = reader.ReadBoolean();
            // 4
            _Event04Category = (EventCategory)reader.ReadByte();
            _Event04Type = (EventType)reader.ReadByte();
            _Event04RepeatPeriod = reader.ReadUInt32();
            _Event04Priority = reader.ReadByte();
            // Event 4's record spans offsets 48 to 59, which puts its flags at 55.
            byte bits4 = reader.ReadByte();
            _Event04CanBeAcknowledged       = (bits4 & 1) != 0;
            _Event04CanBeLatched            = ((bits4>>1) & 1) != 0;
            _Event04AcknowledgeVibration    = ((bits4>>2) & 1) != 0;
            _Event04AcknowledgeSound        = ((bits4>>3) & 1) != 0;
            _Event04AcknowledgeLed          = ((bits4>>4) & 1) != 0;
            _Event04AcknowledgeWithPopup    = ((bits4>>5) & 1) != 0;
            _Event04LatchPopup              = ((bits4>>6) & 1) != 0;
            _Reserved04                     = (uint)((bits4>>7) & 1);
            _Event04LedColor = (LedColor)reader.ReadByte();
            _Event04VibrationMode = (VibrationMode)reader.ReadByte();
            _Event04SoundType = (SoundType)reader.ReadByte();
            _Event04ContinuousSound = reader.ReadBoolean();
            // 5
            _Event05Category = (EventCategory)reader.ReadByte();
            // Event 5 starts at offset 60. Inserting or removing a read in any earlier record
            // would shift this and every later field, so all 23 record starts move together.
            _Event05Type = (EventType)reader.ReadByte();
            _Event05RepeatPeriod = reader.ReadUInt32();
            _Event05Priority = reader.ReadByte();
            byte bits5 = reader.ReadByte();
            _Event05CanBeAcknowledged       = (bits5 & 1) != 0;
            _Event05CanBeLatched            = ((bits5>>1) & 1) != 0;
            _Event05AcknowledgeVibration    = ((bits5>>2) & 1) != 0;
            _Event05AcknowledgeSound        = ((bits5>>3) & 1) != 0;
            _Event05AcknowledgeLed          = ((bits5>>4) & 1) != 0;
            _Event05AcknowledgeWithPopup    = ((bits5>>5) & 1) != 0;
            _Event05LatchPopup              = ((bits5>>6) & 1) != 0;
            _Reserved05                     = (uint)((bits5>>7) & 1);
            _Event05LedColor = (LedColor)reader.ReadByte();
            _Event05VibrationMode = (VibrationMode)reader.ReadByte();
            _Event05SoundType = (SoundType)reader.ReadByte();
            // Offset 71 ends event 5, halfway through the first twelve records.
            _Event05ContinuousSound = reader.ReadBoolean();
            // 6
            _Event06Category = (EventCategory)reader.ReadByte();
            // Event 6 spans offsets 72 to 83; its type byte is at 73.
            _Event06Type = (EventType)reader.ReadByte();
            _Event06RepeatPeriod = reader.ReadUInt32();
            _Event06Priority = reader.ReadByte();
            byte bits6 = reader.ReadByte();
            _Event06CanBeAcknowledged       = (bits6 & 1) != 0;
            _Event06CanBeLatched            = ((bits6>>1) & 1) != 0;
            _Event06AcknowledgeVibration    = ((bits6>>2) & 1) != 0;
            _Event06AcknowledgeSound        = ((bits6>>3) & 1) != 0;
            _Event06AcknowledgeLed          = ((bits6>>4) & 1) != 0;
            _Event06AcknowledgeWithPopup    = ((bits6>>5) & 1) != 0;
            _Event06LatchPopup              = ((bits6>>6) & 1) != 0;
            _Reserved06                     = (uint)((bits6>>7) & 1);
            _Event06LedColor = (LedColor)reader.ReadByte();
            _Event06VibrationMode = (VibrationMode)reader.ReadByte();
            _Event06SoundType = (SoundType)reader.ReadByte();
            _Event06ContinuousSound = reader.ReadBoolean();
            // 7
            _Event07Category = (EventCategory)reader.ReadByte();
            _Event07Type = (EventType)reader.ReadByte();
            // Event 7's repeat period spans offsets 86 to 89, within the record starting at 84.
            _Event07RepeatPeriod = reader.ReadUInt32();
            _Event07Priority = reader.ReadByte();
            byte bits7 = reader.ReadByte();
            _Event07CanBeAcknowledged       = (bits7 & 1) != 0;
            _Event07CanBeLatched            = ((bits7>>1) & 1) != 0;
            _Event07AcknowledgeVibration    = ((bits7>>2) & 1) != 0;
            _Event07AcknowledgeSound        = ((bits7>>3) & 1) != 0;
            _Event07AcknowledgeLed          = ((bits7>>4) & 1) != 0;
            _Event07AcknowledgeWithPopup    = ((bits7>>5) & 1) != 0;
            _Event07LatchPopup              = ((bits7>>6) & 1) != 0;
            _Reserved07                     = (uint)((bits7>>7) & 1);
            _Event07LedColor = (LedColor)reader.ReadByte();
            _Event07VibrationMode = (VibrationMode)reader.ReadByte();
            _Event07SoundType = (SoundType)reader.ReadByte();
            _Event07ContinuousSound = reader.ReadBoolean();
            // 8
            _Event08Category = (EventCategory)reader.ReadByte();
            _Event08Type = (EventType)reader.ReadByte();
            _Event08RepeatPeriod = reader.ReadUInt32();
            _Event08Priority = reader.ReadByte();
            // Event 8's record begins at 96, so this flags byte is at 103.
            byte bits8 = reader.ReadByte();
            _Event08CanBeAcknowledged       = (bits8 & 1) != 0;
            _Event08CanBeLatched            = ((bits8>>1) & 1) != 0;
            _Event08AcknowledgeVibration    = ((bits8>>2) & 1) != 0;
            _Event08AcknowledgeSound        = ((bits8>>3) & 1) != 0;
            _Event08AcknowledgeLed          = ((bits8>>4) & 1) != 0;
            _Event08AcknowledgeWithPopup    = ((bits8>>5) & 1) != 0;
            _Event08LatchPopup              = ((bits8>>6) & 1) != 0;
            _Reserved08                     = (uint)((bits8>>7) & 1);
            _Event08LedColor = (LedColor)reader.ReadByte();
            _Event08VibrationMode = (VibrationMode)reader.ReadByte();
            _Event08SoundType = (SoundType)reader.ReadByte();
            _Event08ContinuousSound = reader.ReadBoolean();
            // 9
            _Event09Category = (EventCategory)reader.ReadByte();
            _Event09Type = (EventType)reader.ReadByte();
            // Event 9 starts at 108, so its four-byte repeat period sits at offsets 110 to 113.
            _Event09RepeatPeriod = reader.ReadUInt32();
            _Event09Priority = reader.ReadByte();
            byte bits9 = reader.ReadByte();
            _Event09CanBeAcknowledged       = (bits9 & 1) != 0;
            _Event09CanBeLatched            = ((bits9>>1) & 1) != 0;
            _Event09AcknowledgeVibration    = ((bits9>>2) & 1) != 0;
            _Event09AcknowledgeSound        = ((bits9>>3) & 1) != 0;
            _Event09AcknowledgeLed          = ((bits9>>4) & 1) != 0;
            _Event09AcknowledgeWithPopup    = ((bits9>>5) & 1) != 0;
            _Event09LatchPopup              = ((bits9>>6) & 1) != 0;
            _Reserved09                     = (uint)((bits9>>7) & 1);
            _Event09LedColor = (LedColor)reader.ReadByte();
            _Event09VibrationMode = (VibrationMode)reader.ReadByte();
            _Event09SoundType = (SoundType)reader.ReadByte();
            _Event09ContinuousSound = reader.ReadBoolean();
            // 10
            _Event10Category = (EventCategory)reader.ReadByte();
            // Event 10 starts at offset 120 (12 × 10); this type byte is at 121.
            _Event10Type = (EventType)reader.ReadByte();
            _Event10RepeatPeriod = reader.ReadUInt32();
            _Event10Priority = reader.ReadByte();
            // Event 10's flags are at offset 127. For example, 0xFF sets all seven booleans true
            // and stores 1 as the reserved bit.
            byte bits10 = reader.ReadByte();
            _Event10CanBeAcknowledged       = (bits10 & 1) != 0;
            _Event10CanBeLatched            = ((bits10>>1) & 1) != 0;
            _Event10AcknowledgeVibration    = ((bits10>>2) & 1) != 0;
            _Event10AcknowledgeSound        = ((bits10>>3) & 1) != 0;
            _Event10AcknowledgeLed          = ((bits10>>4) & 1) != 0;
            _Event10AcknowledgeWithPopup    = ((bits10>>5) & 1) != 0;
            _Event10LatchPopup              = ((bits10>>6) & 1) != 0;
            _Reserved10                     = (uint)((bits10>>7) & 1);
            _Event10LedColor = (LedColor)reader.ReadByte();
            _Event10VibrationMode = (VibrationMode)reader.ReadByte();
            _Event10SoundType = (SoundType)reader.ReadByte();
            _Event10ContinuousSound = reader.ReadBoolean();
            // 11
            _Event11Category = (EventCategory)reader.ReadByte();
            _Event11Type = (EventType)reader.ReadByte();
            _Event11RepeatPeriod = reader.ReadUInt32();
            _Event11Priority = reader.ReadByte();
            // Event 11 spans offsets 132 to 143, so its flags byte is at 139.
            byte bits11 = reader.ReadByte();
            _Event11CanBeAcknowledged       = (bits11 & 1) != 0;
            _Event11CanBeLatched            = ((bits11>>1) & 1) != 0;
            _Event11AcknowledgeVibration    = ((bits11>>2) & 1) != 0;
            _Event11AcknowledgeSound        = ((bits11>>3) & 1) != 0;
            _Event11AcknowledgeLed          = ((bits11>>4) & 1) != 0;
            _Event11AcknowledgeWithPopup    = ((bits11>>5) & 1) != 0;
            _Event11LatchPopup              = ((bits11>>6) & 1) != 0;
            _Reserved11                     = (uint)((bits11>>7) & 1);
            _Event11LedColor = (LedColor)reader.ReadByte();
            _Event11VibrationMode = (VibrationMode)reader.ReadByte();
            _Event11SoundType = (SoundType)reader.ReadByte();
            // Offset 155 ends event 12's record, which began at 144; 156 bytes have been consumed.
            _Event11ContinuousSound = reader.ReadBoolean();
            // 12
            _Event12Category = (EventCategory)reader.ReadByte();
            _Event12Type = (EventType)reader.ReadByte();
            _Event12RepeatPeriod = reader.ReadUInt32();
            _Event12Priority = reader.ReadByte();
            byte bits12 = reader.ReadByte();
            _Event12CanBeAcknowledged       = (bits12 & 1) != 0;
            _Event12CanBeLatched            = ((bits12>>1) & 1) != 0;
            _Event12AcknowledgeVibration    = ((bits12>>2) & 1) != 0;
            _Event12AcknowledgeSound        = ((bits12>>3) & 1) != 0;
            _Event12AcknowledgeLed          = ((bits12>>4) & 1) != 0;
            _Event12AcknowledgeWithPopup    = ((bits12>>5) & 1) != 0;
            _Event12LatchPopup              = ((bits12>>6) & 1) != 0;
            _Reserved12                     = (uint)((bits12>>7) & 1);
            _Event12LedColor = (LedColor)reader.ReadByte();
            _Event12VibrationMode = (VibrationMode)reader.ReadByte();
            _Event12SoundType = (SoundType)reader.ReadByte();
            _Event12ContinuousSound = reader.ReadBoolean();
            // 13
            _Event13Category = (EventCategory)reader.ReadByte();
            _Event13Type = (EventType)reader.ReadByte();
            _Event13RepeatPeriod = reader.ReadUInt32();
            _Event13Priority = reader.ReadByte();
            // Event 13's record begins at 156, so its flags byte is at 163.
            byte bits13 = reader.ReadByte();
            _Event13CanBeAcknowledged       = (bits13 & 1) != 0;
            _Event13CanBeLatched            = ((bits13>>1) & 1) != 0;
            _Event13AcknowledgeVibration    = ((bits13>>2) & 1) != 0;
            _Event13AcknowledgeSound        = ((bits13>>3) & 1) != 0;
            _Event13AcknowledgeLed          = ((bits13>>4) & 1) != 0;
            _Event13AcknowledgeWithPopup    = ((bits13>>5) & 1) != 0;
            _Event13LatchPopup              = ((bits13>>6) & 1) != 0;
            _Reserved13                     = (uint)((bits13>>7) & 1);
            _Event13LedColor = (LedColor)reader.ReadByte();
            _Event13VibrationMode = (VibrationMode)reader.ReadByte();
            _Event13SoundType = (SoundType)reader.ReadByte();
            _Event13ContinuousSound = reader.ReadBoolean();
            // 14
            _Event14Category = (EventCategory)reader.ReadByte();
            _Event14Type = (EventType)reader.ReadByte();
            // Event 14 begins at 168, so this repeat period is at offsets 170 to 173.
            _Event14RepeatPeriod = reader.ReadUInt32();
            _Event14Priority = reader.ReadByte();
            byte bits14 = reader.ReadByte();
            _Event14CanBeAcknowledged       = (bits14 & 1) != 0;
            _Event14CanBeLatched            = ((bits14>>1) & 1) != 0;
            _Event14AcknowledgeVibration    = ((bits14>>2) & 1) != 0;
            _Event14AcknowledgeSound        = ((bits14>>3) & 1) != 0;
            _Event14AcknowledgeLed          = ((bits14>>4) & 1) != 0;
            _Event14AcknowledgeWithPopup    = ((bits14>>5) & 1) != 0;
            _Event14LatchPopup              = ((bits14>>6) & 1) != 0;
            _Reserved14                     = (uint)((bits14>>7) & 1);
            _Event14LedColor = (LedColor)reader.ReadByte();
            _Event14VibrationMode = (VibrationMode)reader.ReadByte();
            _Event14SoundType = (SoundType)reader.ReadByte();
            _Event14ContinuousSound = reader.ReadBoolean();
            // 15
            _Event15Category = (EventCategory)reader.ReadByte();
            // Event 15 starts at offset 180; with its 12 bytes done, 192 of the 276 bytes will
            // have been read.
            _Event15Type = (EventType)reader.ReadByte();
            _Event15RepeatPeriod = reader.ReadUInt32();
            _Event15Priority = reader.ReadByte();
            byte bits15 = reader.ReadByte();
            _Event15CanBeAcknowledged       = (bits15 & 1) != 0;
            _Event15CanBeLatched            = ((bits15>>1) & 1) != 0;
            _Event15AcknowledgeVibration    = ((bits15>>2) & 1) != 0;
            _Event15AcknowledgeSound        = ((bits15>>3) & 1) != 0;
            _Event15AcknowledgeLed          = ((bits15>>4) & 1) != 0;
            _Event15AcknowledgeWithPopup    = ((bits15>>5) & 1) != 0;
            _Event15LatchPopup              = ((bits15>>6) & 1) != 0;
            _Reserved15                     = (uint)((bits15>>7) & 1);
            _Event15LedColor = (LedColor)reader.ReadByte();
            _Event15VibrationMode = (VibrationMode)reader.ReadByte();
            _Event15SoundType = (SoundType)reader.ReadByte();
            _Event15ContinuousSound = reader.ReadBoolean();
            // 16
            _Event16Category = (EventCategory)reader.ReadByte();
            _Event16Type = (EventType)reader.ReadByte();
            _Event16RepeatPeriod = reader.ReadUInt32();
            _Event16Priority = reader.ReadByte();
            // Event 16 spans 192 to 203, so its flags byte is at 199.
            byte bits16 = reader.ReadByte();
            _Event16CanBeAcknowledged       = (bits16 & 1) != 0;
            _Event16CanBeLatched            = ((bits16>>1) & 1) != 0;
            _Event16AcknowledgeVibration    = ((bits16>>2) & 1) != 0;
            _Event16AcknowledgeSound        = ((bits16>>3) & 1) != 0;
            _Event16AcknowledgeLed          = ((bits16>>4) & 1) != 0;
            _Event16AcknowledgeWithPopup    = ((bits16>>5) & 1) != 0;
            _Event16LatchPopup              = ((bits16>>6) & 1) != 0;
            _Reserved16                     = (uint)((bits16>>7) & 1);
            _Event16LedColor = (LedColor)reader.ReadByte();
            _Event16VibrationMode = (VibrationMode)reader.ReadByte();
            _Event16SoundType = (SoundType)reader.ReadByte();
            _Event16ContinuousSound = reader.ReadBoolean();
            // 17
            _Event17Category = (EventCategory)reader.ReadByte();
            _Event17Type = (EventType)reader.ReadByte();
            // Event 17 begins at 204, so its repeat period spans offsets 206 to 209.
            _Event17RepeatPeriod = reader.ReadUInt32();
            _Event17Priority = reader.ReadByte();
            byte bits17 = reader.ReadByte();
            _Event17CanBeAcknowledged       = (bits17 & 1) != 0;
            _Event17CanBeLatched            = ((bits17>>1) & 1) != 0;
            _Event17AcknowledgeVibration    = ((bits17>>2) & 1) != 0;
            _Event17AcknowledgeSound        = ((bits17>>3) & 1) != 0;
            _Event17AcknowledgeLed          = ((bits17>>4) & 1) != 0;
            _Event17AcknowledgeWithPopup    = ((bits17>>5) & 1) != 0;
            _Event17LatchPopup              = ((bits17>>6) & 1) != 0;
            _Reserved17                     = (uint)((bits17>>7) & 1);
            _Event17LedColor = (LedColor)reader.ReadByte();
            _Event17VibrationMode = (VibrationMode)reader.ReadByte();
            _Event17SoundType = (SoundType)reader.ReadByte();
            _Event17ContinuousSound = reader.ReadBoolean();
            // 18
            _Event18Category = (EventCategory)reader.ReadByte();
            // Event 18 starts at offset 216; this type byte is at 217.
            _Event18Type = (EventType)reader.ReadByte();
            _Event18RepeatPeriod = reader.ReadUInt32();
            _Event18Priority = reader.ReadByte();
            byte bits18 = reader.ReadByte();
            _Event18CanBeAcknowledged       = (bits18 & 1) != 0;
            _Event18CanBeLatched            = ((bits18>>1) & 1) != 0;
            _Event18AcknowledgeVibration    = ((bits18>>2) & 1) != 0;
            _Event18AcknowledgeSound        = ((bits18>>3) & 1) != 0;
            _Event18AcknowledgeLed          = ((bits18>>4) & 1) != 0;
            _Event18AcknowledgeWithPopup    = ((bits18>>5) & 1) != 0;
            _Event18LatchPopup              = ((bits18>>6) & 1) != 0;
            _Reserved18                     = (uint)((bits18>>7) & 1);
            _Event18LedColor = (LedColor)reader.ReadByte();
            _Event18VibrationMode = (VibrationMode)reader.ReadByte();
            _Event18SoundType = (SoundType)reader.ReadByte();
            _Event18ContinuousSound = reader.ReadBoolean();
            // 19
            _Event19Category = (EventCategory)reader.ReadByte();
            _Event19Type = (EventType)reader.ReadByte();
            _Event19RepeatPeriod = reader.ReadUInt32();
            _Event19Priority = reader.ReadByte();
            // Event 19's record begins at 228, placing its flags byte at 235.
            byte bits19 = reader.ReadByte();
            _Event19CanBeAcknowledged       = (bits19 & 1) != 0;
            _Event19CanBeLatched            = ((bits19>>1) & 1) != 0;
            _Event19AcknowledgeVibration    = ((bits19>>2) & 1) != 0;
            _Event19AcknowledgeSound        = ((bits19>>3) & 1) != 0;
            _Event19AcknowledgeLed          = ((bits19>>4) & 1) != 0;
            _Event19AcknowledgeWithPopup    = ((bits19>>5) & 1) != 0;
            _Event19LatchPopup              = ((bits19>>6) & 1) != 0;
            _Reserved19                     = (uint)((bits19>>7) & 1);
            _Event19LedColor = (LedColor)reader.ReadByte();
            _Event19VibrationMode = (VibrationMode)reader.ReadByte();
            _Event19SoundType = (SoundType)reader.ReadByte();
            _Event19ContinuousSound = reader.ReadBoolean();
            // 20
            _Event20Category = (EventCategory)reader.ReadByte();
            // Event 20 starts at offset 240 (12 × 20); this type byte is at 241.
            _Event20Type = (EventType)reader.ReadByte();
            _Event20RepeatPeriod = reader.ReadUInt32();
            _Event20Priority = reader.ReadByte();
            byte bits20 = reader.ReadByte();
            _Event20CanBeAcknowledged       = (bits20 & 1) != 0;
            _Event20CanBeLatched            = ((bits20>>1) & 1) != 0;
            _Event20AcknowledgeVibration    = ((bits20>>2) & 1) != 0;
            _Event20AcknowledgeSound        = ((bits20>>3) & 1) != 0;
            _Event20AcknowledgeLed          = ((bits20>>4) & 1) != 0;
            _Event20AcknowledgeWithPopup    = ((bits20>>5) & 1) != 0;
            _Event20LatchPopup              = ((bits20>>6) & 1) != 0;
            _Reserved20                     = (uint)((bits20>>7) & 1);
            _Event20LedColor = (LedColor)reader.ReadByte();
            _Event20VibrationMode = (VibrationMode)reader.ReadByte();
            _Event20SoundType = (SoundType)reader.ReadByte();
            // Offset 251 ends event 20, leaving 24 bytes for the last two records.
            _Event20ContinuousSound = reader.ReadBoolean();
            // 21
            _Event21Category = (EventCategory)reader.ReadByte();
            _Event21Type = (EventType)reader.ReadByte();
            _Event21RepeatPeriod = reader.ReadUInt32();
            _Event21Priority = reader.ReadByte();
            // Event 21 starts at 252, so its flags byte is at 259.
            byte bits21 = reader.ReadByte();
            _Event21CanBeAcknowledged       = (bits21 & 1) != 0;
            _Event21CanBeLatched            = ((bits21>>1) & 1) != 0;
            _Event21AcknowledgeVibration    = ((bits21>>2) & 1) != 0;
            _Event21AcknowledgeSound        = ((bits21>>3) & 1) != 0;
            _Event21AcknowledgeLed          = ((bits21>>4) & 1) != 0;
            _Event21AcknowledgeWithPopup    = ((bits21>>5) & 1) != 0;
            _Event21LatchPopup              = ((bits21>>6) & 1) != 0;
            _Reserved21                     = (uint)((bits21>>7) & 1);
            _Event21LedColor = (LedColor)reader.ReadByte();
            _Event21VibrationMode = (VibrationMode)reader.ReadByte();
            _Event21SoundType = (SoundType)reader.ReadByte();
            _Event21ContinuousSound = reader.ReadBoolean();
            // 22
            _Event22Category = (EventCategory)reader.ReadByte();
            // Event 22, the last record, starts at offset 264; this type byte is at 265.
            _Event22Type = (EventType)reader.ReadByte();
            _Event22RepeatPeriod = reader.ReadUInt32();
            _Event22Priority = reader.ReadByte();
            // Event 22's flags are at offset 271. A stream cut off anywhere in this record leaves
            // events 0 through 21 updated while this record is only partly read.
            byte bits22 = reader.ReadByte();
            _Event22CanBeAcknowledged       = (bits22 & 1) != 0;
            _Event22CanBeLatched            = ((bits22>>1) & 1) != 0;
            _Event22AcknowledgeVibration    = ((bits22>>2) & 1) != 0;
            _Event22AcknowledgeSound        = ((bits22>>3) & 1) != 0;
            _Event22AcknowledgeLed          = ((bits22>>4) & 1) != 0;
            _Event22AcknowledgeWithPopup    = ((bits22>>5) & 1) != 0;
            _Event22LatchPopup              = ((bits22>>6) & 1) != 0;
            _Reserved22                     = (uint)((bits22>>7) & 1);
            _Event22LedColor = (LedColor)reader.ReadByte();
            _Event22VibrationMode = (VibrationMode)reader.ReadByte();
            _Event22SoundType = (SoundType)reader.ReadByte();
            // This byte at offset 275 is the final read: 23 records × 12 bytes = 276 bytes
            // consumed. Any bytes after it stay unread in the stream for the caller.
            _Event22ContinuousSound = reader.ReadBoolean();
        }
    }
}
