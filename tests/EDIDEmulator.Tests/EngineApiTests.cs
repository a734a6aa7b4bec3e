/*
 * Exercises the EDIDEngine public API against a simulated board: hot plug, device mode, firmware
 * version, SCDC registers, link-training flags and patterns, error counters, SCDC command
 * sequences and the EDID data-block writers. Each test starts from NewEngine, which resets the
 * board and the static EdidControl fields, so no test depends on what an earlier one left.
 * Register values are checked by reading them back through the same engine. The no-board cases
 * switch the board off through an environment variable and always switch it back on in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace EDIDEmulator.Tests
{
    /// <summary>
    /// The EDIDEngine API (jobs 14 to 17) against the board stand-in.
    /// </summary>
    public class EngineApiTests
    {
        /// <summary>A fresh board and an engine built the way API callers build it.</summary>
        internal static EDIDEngine NewEngine()
        {
            // The board and the EdidControl fields are static and shared by every test, so they
            // are reset here before the engine is built.
            CyUSB.Board.Reset();
            EdidControl.m_EdidEngineRef = null;
            EdidControl.m_ReadOnlyControl = false;
            return new EDIDEngine();
        }

        [Fact]
        public void HotPlug_OnOffAndState()
        {
            EDIDEngine engine = NewEngine();
            // Each setter reports success, and the getter then reads the hot-plug state back from
            // the board.
            Assert.True(engine.SetHotPlugOn());
            Assert.True(engine.GetHotPlugValue());
            Assert.True(engine.SetHotPlugOFF());
            Assert.False(engine.GetHotPlugValue());

            // A board that stops answering before its removal is seen fails the command.
            Environment.SetEnvironmentVariable("EDID_EMULATOR_NO_BOARD", "1");
            // The variable is set after the engine exists, so the engine's next command fails.
            try
            {
                Assert.False(engine.SetHotPlugOFF());
            }
            finally
            {
                // Cleared in finally so a failed assertion cannot leave the board missing for
                // later tests.
                Environment.SetEnvironmentVariable("EDID_EMULATOR_NO_BOARD", null);
            }
        }

        [Fact]
        public void Mode_SwitchesAndReadsBack_FirmwareVersionRead()
        {
            EDIDEngine engine = NewEngine();
            engine.SetToSourceTestingMode();
            Assert.Equal(Mode.SourceTestingMode, engine.GetDeviceMode());
            engine.SetToSinkTestingMode();
            Assert.Equal(Mode.SinkTestingMode, engine.GetDeviceMode());
            Assert.Equal("EMU1.0.2", engine.GetFirmwareVersion());
        }

        [Fact]
        public void Scdc_ByteBlockScramblerAndErrorRegisters()
        {
            EDIDEngine engine = NewEngine();
            // A single byte written to register 0x30 is read straight back.
            Assert.True(engine.WriteSCDCSByte(0x30, 0x5A));
            Assert.Equal(0x5A, engine.ReadSCDCSByte(0x30));
            // Each error counter is two bytes: a low byte, then a high byte whose bit 7 is cleared
            // from the count, e.g. 0x34, 0x82 gives 0x234 and 0xFF, 0xFF gives 0x7FFF.
            byte[] counters = { 0x34, 0x82, 0x10, 0x00, 0xFF, 0xFF };
            Assert.True(engine.WriteSCDCSBlock(0x50, counters));
            Assert.Equal(counters, engine.ReadSCDCSBlock(0x50, 6));
            Assert.Equal(0x234, engine.ReadData0ErrorRegister());
            // Data 1 is 0x10, 0x00 and still reads 0x10, so the valid bit does not gate these
            // reads.
            Assert.Equal(0x10, engine.ReadData1ErrorRegister());
            Assert.Equal(0x7FFF, engine.ReadData2ErrorRegister());
            // The scrambler commands set and clear only bit 0 of register 0x20.
            Assert.True(engine.SetScrambler());
            Assert.Equal(1, engine.ReadSCDCSByte(0x20) & 1);
            Assert.True(engine.ResetScrambler());
            Assert.Equal(0, engine.ReadSCDCSByte(0x20) & 1);
        }

        [Theory]
        [InlineData("FLT_No_Timeout", 0x35, 0x20)]
        [InlineData("FRL_Max", 0x35, 0x80)]
        [InlineData("FLT_Ready", 0x40, 0x40)]
        [InlineData("FLT_Update", 0x10, 0x20)]
        [InlineData("FRL_Start", 0x10, 0x10)]
        [InlineData("Source_Test_Update", 0x10, 0x08)]
        public void LinkTrainingFlag_SetsOnlyItsBitAndReadsBack(string flag, int register, int bit)
        {
            EDIDEngine engine = NewEngine();
            // The register is preloaded with 0x01 so the asserts show that the other bits are kept
            // when the flag is set or cleared.
            engine.WriteSCDCSByte(register, 0x01);
            // The setter and getter are found by name through reflection, so each row only needs
            // the flag's name, its register and its bit mask.
            Func<object[], object> set = a => typeof(EDIDEngine).GetMethod("Set_" + flag).Invoke(engine, a);
            Func<object> get = () => typeof(EDIDEngine).GetMethod("Get_" + flag).Invoke(engine, null);
            Assert.True((bool)set(new object[] { true }));
            Assert.Equal(0x01 | bit, engine.ReadSCDCSByte(register));
            Assert.True((bool)get());
            Assert.True((bool)set(new object[] { false }));
            Assert.Equal(0x01, engine.ReadSCDCSByte(register));
            Assert.False((bool)get());
        }

        [Fact]
        public void LinkTrainingRegisters_SinkVersionRateAndLanePatterns()
        {
            EDIDEngine engine = NewEngine();
            // Set_SinkVersion writes 1 to register 0x01.
            Assert.True(engine.Set_SinkVersion());
            Assert.Equal(1, engine.ReadSCDCSByte(0x01));
            Assert.True(engine.Set_FRL_Rate(FRL_Rate.FRL_6G_4Lanes));
            Assert.Equal(FRL_Rate.FRL_6G_4Lanes, engine.Get_FRL_Rate());
            // Lane 1's pattern goes in the high nibble and lane 0's in the low nibble, so LTP6 and
            // LTP5 give 0x65 at 0x41 and LTP8 and LTP7 give 0x87 at 0x42.
            Assert.True(engine.Set_Ln1_Ln0_LTP_req(LinkTrainingPattern.LTP6, LinkTrainingPattern.LTP5));
            Assert.True(engine.Set_Ln3_Ln2_LTP_req(LinkTrainingPattern.LTP8, LinkTrainingPattern.LTP7));
            Assert.Equal(new byte[] { 0x65, 0x87 }, engine.ReadSCDCSBlock(0x41, 2));
            Assert.Equal(LinkTrainingPattern.LTP5, engine.Get_Ln0_LTP_req());
            Assert.Equal(LinkTrainingPattern.LTP6, engine.Get_Ln1_LTP_req());
            Assert.Equal(LinkTrainingPattern.LTP7, engine.Get_Ln2_LTP_req());
            Assert.Equal(LinkTrainingPattern.LTP8, engine.Get_Ln3_LTP_req());
        }

        [Theory]
        [InlineData(EDC_Channel.Ch0_Ln0, 0x50)]
        [InlineData(EDC_Channel.Ch1_Ln1, 0x52)]
        [InlineData(EDC_Channel.Ch2_Ln2, 0x54)]
        [InlineData(EDC_Channel.Ln3_Valid, 0x57)]
        [InlineData(EDC_Channel.RS_C_Valid, 0x59)]
        public void GetCed_Channel_ReadsCountAndValidFlag(EDC_Channel channel, int lowRegister)
        {
            EDIDEngine engine = NewEngine();
            // The same pair, 0x34 then 0x82, gives a count of 0x234 with the valid flag taken from
            // bit 7 of the high byte.
            engine.WriteSCDCSBlock(lowRegister, new byte[] { 0x34, 0x82 });
            int count;
            bool valid;
            engine.Get_CED(channel, out count, out valid);
            Assert.Equal(0x234, count);
            Assert.True(valid);
        }

        [Theory]
        [InlineData(FRL_Lane.Lane3, 0x30)]
        [InlineData(FRL_Lane.Lane4, 0x70)]
        public void GetCed_FrlLanes_SumsValidCountersAndGivesChecksum(FRL_Lane lanes, int expected)
        {
            EDIDEngine engine = NewEngine();
            // Lane 2's counter is not valid and is left out.
            engine.WriteSCDCSBlock(0x50, new byte[] { 0x10, 0x80, 0x20, 0x80, 0x30, 0x00, 0x5A, 0x40, 0x80 });
            int count, checksum;
            // Three lanes sum to 0x10 + 0x20 = 0x30, and four lanes add lane 3 for 0x70.
            engine.Get_CED(lanes, out count, out checksum);
            Assert.Equal(expected, count);
            Assert.Equal(0x5A, checksum);
        }

        [Fact]
        public void ScdcCommandSequence_ReplyHoldsEachCommandDelayAndData()
        {
            EDIDEngine engine = NewEngine();
            engine.WriteSCDCSBlock(0x10, new byte[] { 0x21 });
            engine.WriteSCDCSBlock(0x19, new byte[] { 0x01, 0x02, 0x03 });
            // Each register is paired with a delay, in order: register 0x19 waits 1000 and
            // register 0x10 waits 5.
            engine.SendSCDCSCommand(new byte[] { 0x19, 0x10 }, new[] { 1000, 5 });
            // Each entry in the reply is the register, its delay as four little-endian bytes (1000
            // gives E8 03 00 00), then the data read from it.
            Assert.Equal(new byte[] { 0x19, 0xE8, 0x03, 0, 0, 0x01, 0x02, 0x03, 0x10, 5, 0, 0, 0, 0x21 },
                engine.readSCDCSCommandData().ToArray());
        }

        /// <summary>
        /// The four default CEA data blocks are named so the writer rows below can list which
        /// blocks change.
        /// </summary>
        static readonly byte[] V = TestEdids.DefaultDataBlocks[0], A = TestEdids.DefaultDataBlocks[1],
            S = TestEdids.DefaultDataBlocks[2], Vsdb = TestEdids.DefaultDataBlocks[3];
        static readonly byte[] Hf = { 0x67, 0xD8, 0x5D, 0xC4, 0x01, 0x78, 0x80, 0x00 };

        /// <summary>
        /// Gives a 13-byte block, one more than the 12 in the low five bits of its 0xEC header,
        /// with bytes 2 and 3 as given.
        /// </summary>
        static byte[] HdmiAudio(byte b2, byte b3)
        {
            byte[] block = new byte[13];
            block[0] = 0xEC; block[1] = 0x12; block[2] = b2; block[3] = b3;
            return block;
        }

        /// <summary>
        /// Each row gives a writer's name, the data blocks of the image before the call and those
        /// the whole image must equal afterwards.
        /// </summary>
        public static IEnumerable<object[]> Writers()
        {
            yield return new object[] { "Set_HDMI_20_AudioDataBlock", new[] { V, A, S, Vsdb, HdmiAudio(0, 0) }, new[] { V, A, S, Vsdb, HdmiAudio(1, 1) } };
            yield return new object[] { "UpdateAudioDataBlock", new[] { V, A, S, Vsdb }, new[] { V, new byte[] { 0x23, 0x09, 0x7F, 0x07 }, S, Vsdb } };
            yield return new object[] { "Set_HDMI14DeepColor", new[] { V, A, S, Vsdb }, new[] { V, A, S, new byte[] { 0x67, 0x03, 0x0C, 0x00, 0x10, 0x00, 0x70, 0x2D } } };
            yield return new object[] { "Set_HDMI20DeepColor", new[] { V, A, S, Vsdb, Hf }, new[] { V, A, S, Vsdb, new byte[] { 0x67, 0xD8, 0x5D, 0xC4, 0x01, 0x78, 0x80, 0x07 } } };
            // Here the block grows from three to four bytes, so the bytes after it move and the
            // header length rises from 2 to 3.
            yield return new object[] { "Write_420VideoCapabilityDataBlock", new[] { V, new byte[] { 0xE2, 0x0F, 0x01 }, A }, new[] { V, new byte[] { 0xE3, 0x0F, 0x03, 0x00 }, A } };
            yield return new object[] { "Write_ColorimetryDataBlock", new[] { V, new byte[] { 0xE2, 0x05, 0x00 }, A }, new[] { V, new byte[] { 0xE3, 0x05, 0x81, 0x00 }, A } };
            // Here the block shrinks from five bytes to three, so the bytes after it move back.
            yield return new object[] { "Write_420VideoDataBlock", new[] { V, new byte[] { 0xE4, 0x0E, 0x10, 0x11, 0x12 }, A }, new[] { V, new byte[] { 0xE2, 0x0E, 0x61 }, A } };
            yield return new object[] { "WriteHF_VSDB_Block", new[] { V, A, S, Vsdb, Hf }, new[] { V, A, S, Vsdb, new byte[] { 0x67, 0xD8, 0x5D, 0xC4, 0x01, 0x78, 0x80, 0x03 } } };
        }

        /// <summary>The whole image is compared, so the moved bytes, DTD offset and checksums count.</summary>
        [Theory]
        [MemberData(nameof(Writers))]
        public void DataBlockWriter_EditsItsBlock(string writer, byte[][] before, byte[][] after)
        {
            EDIDEngine engine = NewEngine();
            // TestEdids.Build makes a complete image from the listed blocks, checksums included.
            Edid.MainBlockBytes = TestEdids.Build(before);
            switch (writer)
            {
                case "Set_HDMI_20_AudioDataBlock": Assert.True(engine.Set_HDMI_20_AudioDataBlock(new List<byte> { 0xEC, 0x12, 0x01 })); break;
                case "UpdateAudioDataBlock": engine.UpdateAudioDataBlock(new List<byte> { 0x09, 0x7F, 0x07 }); break;
                case "Set_HDMI14DeepColor": engine.Set_HDMI14DeepColor(0x70); break;
                case "Set_HDMI20DeepColor": engine.Set_HDMI20DeepColor(0x07); break;
                case "Write_420VideoCapabilityDataBlock": engine.Write_420VideoCapabilityDataBlock(new List<byte> { 0x03, 0x00 }); break;
                case "Write_ColorimetryDataBlock": engine.Write_ColorimetryDataBlock(new List<byte> { 0x81 }); break;
                case "Write_420VideoDataBlock": engine.Write_420VideoDataBlock(new List<byte> { 0x61 }); break;
                case "WriteHF_VSDB_Block": engine.WriteHF_VSDB_Block(new List<byte> { 0x78, 0x80, 0x03 }); break;
            }
            // The expected image is built the same way from the after blocks, so every byte
            // counts.
            Assert.Equal(TestEdids.Build(after), Edid.MainBlockBytes);
        }

        [Fact]
        public void ColorEncodingAndDtd_KeepChecksums_420BlockReadBack()
        {
            EDIDEngine engine = NewEngine();
            // The five-byte 0xE4, 0x0E block is the one Get_420VideoDataBlock reads back at the
            // end.
            Edid.MainBlockBytes = TestEdids.Build(V, new byte[] { 0xE4, 0x0E, 0x10, 0x11, 0x12 }, A);
            engine.SetColorEncoding(0x01);
            // Bits 4:3 of the feature byte say RGB and YCbCr 4:4:4; the other features stay.
            Assert.Equal(0x0A, Edid.MainBlockBytes[0x18]);
            // YCbCr 4:4:4 set and 4:2:2 cleared in the CEA flags byte.
            Assert.Equal(0x60, Edid.MainBlockBytes[131]);
            Assert.True(TestEdids.SumsToZero(Edid.MainBlockBytes, 0) && TestEdids.SumsToZero(Edid.MainBlockBytes, 128));
            // A known 1080p descriptor with its first byte changed, so the write can be seen.
            List<byte> dtd = TestEdids.Dtd1080p.ToList();
            dtd[0] = 0x01;
            // The 18 bytes go to offset 0x48 of the base block, whose checksum must still sum to
            // zero.
            engine.SetDetailedTimingDescriptors(dtd, 0x48);
            Assert.Equal(dtd, Edid.MainBlockBytes.Skip(0x48).Take(18));
            Assert.True(TestEdids.SumsToZero(Edid.MainBlockBytes, 0));
            // Only the block's payload after its header and extended tag comes back.
            Assert.Equal(new byte[] { 0x10, 0x11, 0x12 }, engine.Get_420VideoDataBlock());
        }

        [Fact]
        public void NoBoard_CallsReportNotConnected()
        {
            // The board found by earlier tests is no longer attached.
            Environment.SetEnvironmentVariable("EDID_EMULATOR_NO_BOARD", "1");
            try
            {
                // The engine is built while the board is absent, so every call below takes its
                // failure path.
                EDIDEngine engine = NewEngine();
                Assert.False(engine.ConnectStatus());
                Assert.False(engine.ReadEDID());
                // The failure values are false, an empty string, Mode.Unknown and -1.
                Assert.Equal("", engine.GetFirmwareVersion());
                Assert.Equal(Mode.Unknown, engine.GetDeviceMode());
                Assert.False(engine.SetHotPlugOn());
                Assert.False(engine.WriteSCDCSByte(0x30, 1));
                Assert.Equal(-1, engine.ReadData0ErrorRegister());
                Assert.False(engine.Set_FLT_No_Timeout(true));
            }
            finally
            {
                Environment.SetEnvironmentVariable("EDID_EMULATOR_NO_BOARD", null);
                // The board is reset once it is back, so the next test sees it as new.
                CyUSB.Board.Reset();
            }
        }
    }
}
