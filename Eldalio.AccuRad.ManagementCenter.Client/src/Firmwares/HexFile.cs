/*
 * Parses Intel HEX text into contiguous memory blocks and a start address. GetLines reads the
 * whole input first and decodes each line into a HexLine. It uses a character queue that the hex
 * helpers consume from the front, and it checks the lengths and fields of each record. Parse then
 * walks the records in order. It keeps the current address offset set by extended address records
 * and appends data records to a block while their addresses stay contiguous. Every error is thrown
 * as a plain Exception with a message.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Eldalio.AccuRad.ManagementCenter.Client.Firmwares
{
    public class HexFile
    {
        /// <summary>
        /// Consumes one character and requires it to equal c. The caller uses it to check the
        /// leading ':' of a record.
        /// </summary>
        private static void Ensure(Queue<char> chars, char c)
        {
            if (chars.Count == 0)
                throw new Exception("line is too short");
            if (chars.Dequeue() != c)
                throw new Exception(string.Format("expecting '{0}'", c));
        }

        private static byte GetHexValue(Queue<char> chars)
        {
            if (chars.Count < 1)
                throw new Exception("line is too short");

            var c = chars.Dequeue();
            // Accepts upper and lower case digits. Any other character, including a space, throws.
            switch (c)
            {
                case '0': return 0x0;
                case '1': return 0x1;
                case '2': return 0x2;
                case '3': return 0x3;
                case '4': return 0x4;
                case '5': return 0x5;
                case '6': return 0x6;
                case '7': return 0x7;
                case '8': return 0x8;
                case '9': return 0x9;
                case 'A':
                case 'a': return 0xA;
                case 'B':
                case 'b': return 0xB;
                case 'C':
                case 'c': return 0xC;
                case 'D':
                case 'd': return 0xD;
                case 'E':
                case 'e': return 0xE;
                case 'F':
                case 'f': return 0xF;
            }

            throw new Exception(string.Format("invalid character {0}", c));
        }

        private static byte GetHexByte(Queue<char> chars)
        {
            var high = GetHexValue(chars);
            var low = GetHexValue(chars);

            // Two characters form one byte: "3F" gives 0x3 << 4 | 0xF = 0x3F.
            return (byte)(high << 4 | low);
        }

        private static ushort GetHexShort(Queue<char> chars)
        {
            var high = GetHexByte(chars);
            var low = GetHexByte(chars);

            // Four characters form a big-endian 16-bit value: "1A2B" gives 0x1A << 8 | 0x2B =
            // 0x1A2B.
            return (ushort)(high << 8 | low);
        }

        private static ushort GetShortBE(byte b0, byte b1)
        {
            return (ushort)(b0 << 8 | b1);
        }

        private static uint GetIntBE(byte b0, byte b1, byte b2, byte b3)
        {
            // Combines four bytes with the first as the most significant. 08 00 01 C1 gives
            // 0x080001C1.
            return (uint)(b0 << 24) |
                (uint)(b1 << 16) |
                (uint)(b2 << 8) |
                b3;
        }

        /// <summary>
        /// Reads every line before returning, so a syntax error anywhere stops parsing before Parse
        /// checks any record order. A blank line throws "line is too short".
        /// </summary>
        private static IEnumerable<HexLine> GetLines(TextReader reader)
        {
            var lines = new List<HexLine>();
            
            string line;
            var lineNum = 1;
            // lineNum is only incremented after a line is accepted, so the wrapped message names
            // the line that failed.
            try
            {
                while ((line = reader.ReadLine()) != null)
                {
                    var chars = new Queue<char>(line);

                    Ensure(chars, ':');
                    var byteCount = GetHexByte(chars);
                    var address = GetHexShort(chars);
                    var recordType = (HexRecordType)GetHexByte(chars);
                    var data = new byte[byteCount];
                    for (var i = 0; i < data.Length; i++)
                        data[i] = GetHexByte(chars);
                    // The checksum field is read so that the length check below sees the end of
                    // the line.
                    var checksum = GetHexByte(chars);

                    // A line must end exactly after its checksum, so trailing spaces are rejected.
                    if (chars.Count > 0)
                        throw new Exception("line is too long");

                    // Fixes the byte count and a zero address for the non-data record types. Parse
                    // depends on this when it indexes Data[0] to Data[3]. A type byte above 5
                    // gives an enum value with no case here, so the line is still stored.
                    switch (recordType)
                    {
                        case HexRecordType.EndOfFile:
                            if (byteCount != 0 || address != 0)
                                throw new Exception("end of file record must have a byte count of 0 and an address of 0");
                            break;
                        case HexRecordType.ExtendedSegmentAddress:
                            if (byteCount != 2 || address != 0)
                                throw new Exception("extended segment address record must have a byte count of 2 and an address of 0");
                            break;
                        case HexRecordType.StartSegmentAddress:
                            if (byteCount != 4 || address != 0)
                                throw new Exception("start segment address record must have a byte count of 4 and an address of 0");
                            break;
                        case HexRecordType.ExtendedLinearAddress:
                            if (byteCount != 2 || address != 0)
                                throw new Exception("extended linear address record must have a byte count of 2 and an address of 0");
                            break;
                        case HexRecordType.StartLinearAddress:
                            if (byteCount != 4 || address != 0)
                                throw new Exception("start linear address record must have a byte count of 4 and an address of 0");
                            break;
                    }

                    lines.Add(new HexLine(byteCount, address, recordType, data, checksum));

                    lineNum++;
                }
            }
            catch (Exception ex) { throw new Exception(string.Format("invalid record at line {0} : {1}", lineNum, ex.Message), ex); }

            return lines;
        }

        /// <summary>
        /// Builds the file from the decoded records. The offset starts at 0 until an extended
        /// address record changes it. Record types outside the enum match no case and are ignored.
        /// </summary>
        public static HexFile Parse(TextReader reader)
        {
            var hexFile = new HexFile();

            long offset = 0;
            HexBlock currentBlock = null;

            var endOfFile = false;

            foreach (var line in GetLines(reader))
            {
                // Any record after the end-of-file record is rejected. This check runs outside
                // GetLines, so its message has no line number.
                if (endOfFile)
                    throw new Exception("found record after end of file");

                switch (line.RecordType)
                {
                    case HexRecordType.Data:
                        var address = offset + line.Address;
                        // A new block starts when the absolute address does not continue the
                        // current block. With offset 0x08000000, a 16-byte record at 0x0010 starts
                        // a block at 0x08000010, and a record at 0x0020 is appended to it.
                        if (currentBlock == null || address != currentBlock.Address + currentBlock.Content.Length)
                        {
                            currentBlock = new HexBlock((uint)address);
                            hexFile.Blocks.Add(currentBlock);
                        }
                        currentBlock.Content.Write(line.Data, 0, line.Data.Length);
                        break;
                    case HexRecordType.EndOfFile:
                        endOfFile = true;
                        break;
                    case HexRecordType.ExtendedSegmentAddress:
                        // Segment form: data 10 00 gives 0x1000 * 16 = 0x10000 as the base for
                        // later data records.
                        offset = GetShortBE(line.Data[0], line.Data[1]) * 16;
                        break;
                    case HexRecordType.StartSegmentAddress:
                        // When a file has several start records, the last one read sets
                        // StartAddress.
                        hexFile.StartAddress = GetIntBE(line.Data[0], line.Data[1], line.Data[2], line.Data[3]);
                        break;
                    case HexRecordType.ExtendedLinearAddress:
                        // Linear form: data 08 00 gives 0x0800 << 16 = 0x08000000.
                        offset = (uint)GetShortBE(line.Data[0], line.Data[1]) << 16;
                        break;
                    case HexRecordType.StartLinearAddress:
                        hexFile.StartAddress = GetIntBE(line.Data[0], line.Data[1], line.Data[2], line.Data[3]);
                        break;
                }
            }

            return hexFile;
        }

        public uint StartAddress { get; set; }

        public List<HexBlock> Blocks { get; } = new List<HexBlock>();
        
        private HexFile()
        {
        }
    }
}
