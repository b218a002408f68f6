/*
 * One decoded Intel HEX record. The enum members are listed in the order of the record type codes
 * 0 to 5, so the byte cast in HexFile maps each code to its member; any other code falls outside
 * the named values.
 */
namespace Eldalio.AccuRad.ManagementCenter.Client.Firmwares
{
    public enum HexRecordType
    {
        Data,
        EndOfFile,
        ExtendedSegmentAddress,
        StartSegmentAddress,
        ExtendedLinearAddress,
        StartLinearAddress
    }

    public class HexLine
    {
        public byte ByteCount { get; }

        public int Address { get; }

        public HexRecordType RecordType { get; }

        public byte[] Data { get; }

        public byte Checksum { get; }

        public HexLine(byte byteCount, int address, HexRecordType recordType, byte[] data, byte checksum)
        {
            ByteCount = byteCount;
            Address = address;
            RecordType = recordType;
            Data = data;
            Checksum = checksum;
        }
    }
}
