using System;
using System.Linq;
using Xunit;

namespace EDIDEmulator.Tests
{
    /// <summary>
    /// SetVIC and SetMaxTMDSClockRate through the video format table (jobs 9 and 14).
    /// </summary>
    public class VideoFormatTests
    {
        /// <summary>HF-VSDB: OUI C4-5D-D8, version 1, maximum TMDS character rate 0x11.</summary>
        private static readonly byte[] HfVsdb = { 0x67, 0xD8, 0x5D, 0xC4, 0x01, 0x11, 0x00, 0x00 };

        /// <summary>1280x720p60 descriptor, put at 0x36 so that SetVIC's write shows.</summary>
        private static readonly byte[] Dtd720p = { 0x01, 0x1D, 0x00, 0x72, 0x51, 0xD0, 0x1E, 0x20, 0x6E, 0x28, 0x55, 0x00, 0x20, 0xC2, 0x31, 0x00, 0x00, 0x1E };

        /// <summary>Maximum TMDS clock of the HDMI 1.4 VSDB (header + 7) and of the HF-VSDB (header + 5).</summary>
        private const int Vsdb14MaxTmds = 128 + 4 + 3 + 4 + 4 + 7;
        private const int HfVsdbMaxTmds = 128 + 4 + 3 + 4 + 4 + 8 + 5;

        /// <summary>
        /// Resets the board, builds an engine on it and puts the EDID (default data blocks and the
        /// HF-VSDB, 720p descriptor first) in Edid.MainBlockBytes and on the board.
        /// </summary>
        private static EDIDEngine NewEngine()
        {
            CyUSB.Board.Reset();
            byte[] edid = TestEdids.Build(TestEdids.DefaultDataBlocks.Concat(new[] { HfVsdb }).ToArray());
            Array.Copy(Dtd720p, 0, edid, 0x36, 18);
            TestEdids.SetChecksum(edid, 0);
            EDIDEngine engine = new EDIDEngine();
            Assert.True(engine.GetEdidControlRef(false).m_CypressFx3.WriteI2C(EdidControl.EDIDDeviceAddress, 0, edid, edid.Length));
            Edid.MainBlockBytes = edid;
            return engine;
        }

        [Theory]
        [InlineData(16, "02 3A 80 18 71 38 2D 40 58 2C 45 00 20 C2 31 00 00 1E")] // 1920x1080p 148.5 MHz
        [InlineData(5, "01 1D 80 18 71 1C 16 20 58 2C 25 00 20 C2 31 00 00 9E")]  // 1920x1080i: 540/22 lines a field, interlace flag
        [InlineData(6, "8C 0A A0 14 51 F0 16 00 26 7C 43 00 58 C2 21 00 00 98")]  // 1440x480i 4:3, negative syncs
        [InlineData(39, "20 1C 80 80 71 1C 55 20 20 A8 75 04 20 C2 31 00 00 9A")] // 1080i 1250 lines: V sync offset 23, HS+ VS-
        [InlineData(64, "04 74 80 D0 72 38 2D 40 10 2C 45 80 20 C2 31 00 00 1E")] // 1920x1080p100, last row below VIC 93
        [InlineData(97, "08 E8 00 30 F2 70 5A 80 B0 58 8A 00 20 C2 31 00 00 1E")] // 3840x2160p60 594 MHz
        public void SetVIC_WritesTheFirstVICsDescriptorAndChecksum(byte vic, string expected)
        {
            EDIDEngine engine = NewEngine();

            Assert.True(engine.SetVIC(new byte[] { vic, 4 }));

            byte[] dtd = expected.Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
            Assert.Equal(dtd, Edid.MainBlockBytes.Skip(0x36).Take(18).ToArray());
            Assert.True(TestEdids.SumsToZero(Edid.MainBlockBytes, 0));
            Assert.Equal(vic, Edid.MainBlockBytes[133]); // the video data block's first VIC
            int count = 256;
            Assert.True(engine.GetEdidControlRef(false).m_CypressFx3.ReadI2C(EdidControl.EDIDDeviceAddress, 0, ref count, out byte[] board));
            Assert.Equal(Edid.MainBlockBytes.Take(256).ToArray(), board);
        }

        [Theory]
        [InlineData(new byte[] { 16, 97 }, false, DeepColor.DC_24Bits, null, 118, 118)]     // 594 MHz: both fields
        [InlineData(new byte[] { 93 }, false, DeepColor.DC_30Bits, null, 74, 74)]           // 297 x 1.25 = 371.25 MHz
        [InlineData(new byte[] { 16, 4 }, false, DeepColor.DC_36Bits, null, 44, 0)]         // 148.5 x 1.5 = 222.75 MHz: 1.4 only
        [InlineData(new byte[] { 64 }, false, DeepColor.Disabled, null, 59, 0)]             // 297 MHz
        [InlineData(new byte[] { 16 }, true, DeepColor.DC_24Bits, new byte[] { 97 }, 59, 0)] // 4:2:0 594 / 2
        [InlineData(new byte[] { 4, 2 }, false, DeepColor.DC_30Bits, null, 0, 0)]           // 92.8 MHz: both cleared
        public void SetMaxTMDSClockRate_WritesTheVSDBFields(byte[] vics, bool is420, DeepColor deepColor, byte[] only420, byte expected14, byte expected20)
        {
            EDIDEngine engine = NewEngine();

            engine.SetMaxTMDSClockRate(vics, is420, deepColor, only420);

            Assert.Equal(expected14, Edid.MainBlockBytes[Vsdb14MaxTmds]);
            Assert.Equal(expected20, Edid.MainBlockBytes[HfVsdbMaxTmds]);
            Assert.True(TestEdids.SumsToZero(Edid.MainBlockBytes, 128));
        }
    }
}
