/*
 * Holds one contiguous run of firmware bytes: Address is where it starts, and Content grows as
 * data is written.
 */
using System.IO;

namespace Eldalio.AccuRad.ManagementCenter.Client.Firmwares
{
    public class HexBlock
    {
        public uint Address { get; }

        public MemoryStream Content { get; }

        public HexBlock(uint address)
        {
            Address = address;
            Content = new MemoryStream();
        }
    }
}
