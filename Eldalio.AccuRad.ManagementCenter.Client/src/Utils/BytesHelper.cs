/*
 * Static byte-array helpers: GZip packing and unpacking of part of an array, copies cut to fit the
 * shorter array, and a brute-force search for a byte pattern with an optional step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Eldalio.AccuRad.ManagementCenter.Client.Utils
{
    public static class BytesHelper
    {
        /// <summary>
        /// Reads the count bytes starting at index as one GZip stream and returns everything it
        /// inflates to as a new array.
        /// </summary>
        public static byte[] Decompress(byte[] bytes, int index, int count)
        {
            using (var src = new MemoryStream(bytes, index, count))
            using (var dst = new MemoryStream())
            {
                using (var gsz = new GZipStream(src, CompressionMode.Decompress))
                    gsz.CopyTo(dst);
                return dst.ToArray();
            }
        }

        public static byte[] Compress(byte[] bytes, int index, int count)
        {
            using (var src = new MemoryStream(bytes, index, count))
            using (var dst = new MemoryStream())
            {
                // The GZip stream is disposed before ToArray so that its final block and trailer
                // reach dst; reading dst any earlier would give a cut-off archive.
                using (var gsz = new GZipStream(dst, CompressionMode.Compress))
                    src.CopyTo(gsz);
                return dst.ToArray();
            }
        }

        public static void Copy(byte[] from, byte[] to)
        {
            // Copies only as many bytes as both arrays can hold. From 10 bytes into 4, the first 4
            // are copied.
            int count = Math.Min(from.Length, to.Length);
            for (int i = 0; i < count; ++i)
                to[i] = from[i];
        }

        public static void Copy(byte[] from, int fromIndex, byte[] to, int toIndex)
        {
            int count = Math.Min(from.Length - fromIndex, to.Length - toIndex);
            for (int i = 0; i < count; ++i)
                to[i + toIndex] = from[i + fromIndex];
        }

        public static int IndexOf(byte[] buffer, params byte[] pattern)
        {
            return IndexOf(1, buffer, pattern);
        }

        public static int IndexOf(int increment, byte[] buffer, params byte[] pattern)
        {
            // This is the last start offset that leaves room for the whole pattern. With a buffer
            // of 5 and a pattern of 2, end is 4, so offsets 0 to 3 are tried. A longer pattern
            // returns -1, an empty one matches at 0, and an increment of 2 tries only even
            // offsets.
            int end = buffer.Length - pattern.Length + 1;
            for (int i = 0; i < end; i += increment)
            {
                bool found = true;
                for (int j = 0; j < pattern.Length; ++j)
                {
                    if (buffer[i + j] != pattern[j])
                    {
                        found = false;
                        break;
                    }
                }

                if (found)
                    return i;
            }

            return -1;
        }
    }
}
