using System;
using System.Collections.Generic;

namespace EDIDEmulator.Tests
{
    /// <summary>
    /// Builds the EDIDs the tests work on: a base block with one detailed timing descriptor and one
    /// display descriptor, optionally followed by a revision 3 CEA block with the given data blocks.
    /// </summary>
    internal static class TestEdids
    {
        /// <summary>Video (VICs 16, 4), audio (2ch LPCM), speaker allocation and HDMI 1.4 VSDB data blocks.</summary>
        public static readonly byte[][] DefaultDataBlocks =
        {
            new byte[] { 0x42, 0x90, 0x04 },
            new byte[] { 0x23, 0x09, 0x07, 0x07 },
            new byte[] { 0x83, 0x01, 0x00, 0x00 },
            new byte[] { 0x67, 0x03, 0x0C, 0x00, 0x10, 0x00, 0x00, 0x2D },
        };

        /// <summary>1920x1080p60 detailed timing descriptor.</summary>
        public static readonly byte[] Dtd1080p =
        {
            0x02, 0x3A, 0x80, 0x18, 0x71, 0x38, 0x2D, 0x40, 0x58, 0x2C, 0x45, 0x00, 0x20, 0xC2, 0x31, 0x00, 0x00, 0x1E
        };

        /// <summary>
        /// Returns a 1024-byte EDID image; with dataBlocks it holds a CEA block at 128 with those data
        /// blocks and one DTD, and byte 126 says one extension. Checksums are set.
        /// </summary>
        public static byte[] Build(params byte[][] dataBlocks)
        {
            byte[] edid = new byte[1024];
            byte[] header = { 0x00, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x00, 0x10, 0xAC, 0x34, 0x12, 0x01, 0x00, 0x00, 0x00, 0x01, 0x1C, 0x01, 0x03 };
            Array.Copy(header, edid, header.Length);
            edid[0x14] = 0x80; edid[0x15] = 0x35; edid[0x16] = 0x1E; edid[0x17] = 0x78; edid[0x18] = 0x0A;
            for (int i = 0x26; i < 0x36; i++) edid[i] = 0x01;
            Array.Copy(Dtd1080p, 0, edid, 0x36, 18);
            byte[] name = { 0x00, 0x00, 0x00, 0xFC, 0x00, (byte)'T', (byte)'E', (byte)'S', (byte)'T', 0x0A, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20 };
            Array.Copy(name, 0, edid, 0x48, 18);
            byte[] dummy = { 0x00, 0x00, 0x00, 0x10, 0x00 };
            Array.Copy(dummy, 0, edid, 0x5A, 5);
            Array.Copy(dummy, 0, edid, 0x6C, 5);
            if (dataBlocks != null && dataBlocks.Length > 0)
            {
                edid[126] = 1;
                List<byte> cea = new List<byte> { 0x02, 0x03, 0x00, 0x70 };
                foreach (byte[] block in dataBlocks) cea.AddRange(block);
                cea[2] = (byte)cea.Count;
                cea.AddRange(Dtd1080p);
                cea.CopyTo(edid, 128);
                SetChecksum(edid, 128);
            }
            SetChecksum(edid, 0);
            return edid;
        }

        /// <summary>True when the 128 bytes of the block at blockStart sum to zero modulo 256.</summary>
        public static bool SumsToZero(byte[] edid, int blockStart)
        {
            int sum = 0;
            for (int i = blockStart; i < blockStart + 128; i++) sum += edid[i];
            return sum % 256 == 0;
        }

        /// <summary>Sets byte 127 of the block at start so that the block sums to zero.</summary>
        public static void SetChecksum(byte[] edid, int start)
        {
            int sum = 0;
            for (int i = start; i < start + 127; i++) sum += edid[i];
            edid[start + 127] = (byte)((256 - sum % 256) % 256);
        }
    }
}
