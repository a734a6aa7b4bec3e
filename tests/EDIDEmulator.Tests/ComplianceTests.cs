/*
 * Runs the sink EDID compliance checks of TestEngine, EDIDEngine and TestSetupPanel against EDIDs
 * assembled by TestEdids from hand-made CEA data blocks. Each check reads the EDID and the CDF
 * declarations from static state, Edid.MainBlockBytes and the HDMI14/HDMI20 CDF field classes. For
 * that reason every test first calls Declare and then sets the EDID, in that order, before it runs
 * anything. The panel test instead writes the EDID to a simulated board and blanks the static
 * copy, so the panel must read it back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CyUSB;
using Xunit;

namespace EDIDEmulator.Tests
{
    /// <summary>
    /// The sink EDID compliance tests of TestEngine on EDIDs built by TestEdids, and the test panel's
    /// OK run from its check boxes.
    /// </summary>
    public class ComplianceTests
    {
        /// <summary>
        /// An HDMI VSDB that TestEngine accepts as having 3D_present; the HF2-41 cases differ only
        /// in using it or DefaultDataBlocks[3].
        /// </summary>
        private static readonly byte[] HdmiVsdb3D = { 0x6A, 0x03, 0x0C, 0x00, 0x10, 0x00, 0x00, 0x44, 0x20, 0x80, 0x00 };
        /// <summary>
        /// The Y420 capability-map block that the HF2-35 and HF2-32 cases put after a Vdb(97).
        /// </summary>
        private static readonly byte[] Y420AllSvds = { 0xE1, 0x0F };

        /// <summary>
        /// Builds an 8-byte HF-VSDB whose first four bytes are fixed and whose last four are the
        /// arguments in order; rate 120 is reported as 600 MHz in the panel test.
        /// </summary>
        private static byte[] HfVsdb(byte version, byte rate, byte flags, byte dc420)
        {
            return new byte[] { 0x67, 0xD8, 0x5D, 0xC4, version, rate, flags, dc420 };
        }

        /// <summary>
        /// Builds a Video Data Block whose header ORs the VIC count into 0x40, e.g. Vdb(16, 97)
        /// gives { 0x42, 16, 97 }; more than 31 VICs would spill into the tag bits.
        /// </summary>
        private static byte[] Vdb(params byte[] vics)
        {
            return new[] { (byte)(0x40 | vics.Length) }.Concat(vics).ToArray();
        }

        /// <summary>Sets every CDF field to false (and the root count to 0), then sets the named ones.</summary>
        private static void Declare(params string[] fields)
        {
            // Both CDF classes are cleared on every call, so one case's declarations never leak
            // into the next.
            foreach (Type cdf in new[] { typeof(HDMI14_CDF_FIELDS), typeof(HDMI20_CDF_FIELDS) })
            {
                foreach (FieldInfo field in cdf.GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    // Non-bool fields receive a boxed int 0, so every public static field of these
                    // classes must accept an int.
                    field.SetValue(null, field.FieldType == typeof(bool) ? (object)fields.Contains(field.Name) : 0);
                }
            }
        }

        /// <summary>
        /// Packs the arguments in the parameter order of TestChecksTheSinkEdid; patchAt -1 means
        /// the EDID is used unpatched.
        /// </summary>
        private static object[] Case(string test, string[] cdf, byte[][] blocks, TestResult result, string failingStep, int patchAt = -1, params byte[] patch)
        {
            return new object[] { test, cdf, blocks, result, failingStep, patchAt, patch };
        }

        public static IEnumerable<object[]> Cases()
        {
            // Declaring both fields lets the HF2-10 and HF2-53 checks run instead of skipping.
            string[] above340 = { "HDMI_20_CDF_SINK_ABOVE_340", "HDMI_20_CDF_SINK_SCDC" };
            // Shared by several cases; each byte array is reused unchanged because Build only
            // reads it.
            byte[][] sixG = { Vdb(16, 97), TestEdids.DefaultDataBlocks[3], HfVsdb(1, 120, 0x80, 0) };
            yield return Case("Sink_EDID_HF2_10_6G_HF_VSDB_Test", above340, sixG, TestResult.PASS, null);
            // The only change from the passing case is rate 68 instead of 120.
            yield return Case("Sink_EDID_HF2_10_6G_HF_VSDB_Test", above340, new[] { Vdb(16, 97), TestEdids.DefaultDataBlocks[3], HfVsdb(1, 68, 0x80, 0) },
                TestResult.FAIL, "Max_TMDS_Character_Rate above 340 MHz");
            // With no CDF field declared, the first non-PASS step is the CDF precondition, and it
            // reports SKIPPED rather than FAIL.
            yield return Case("Sink_EDID_HF2_10_6G_HF_VSDB_Test", new string[0], sixG, TestResult.SKIPPED, "CDF precondition");
            yield return Case("Sink_EDID_HF2_53_VSDB_Requirement_Test", above340, sixG, TestResult.PASS, null);
            // Flags 0x00 instead of 0x80 is what makes SCDC_Present fail.
            yield return Case("Sink_EDID_HF2_53_VSDB_Requirement_Test", above340, new[] { Vdb(16), TestEdids.DefaultDataBlocks[3], HfVsdb(1, 120, 0x00, 0) },
                TestResult.FAIL, "SCDC_Present");
            // Version 2 instead of 1 fails the version-and-length step.
            yield return Case("Sink_EDID_HF2_53_VSDB_Requirement_Test", above340, new[] { Vdb(16), TestEdids.DefaultDataBlocks[3], HfVsdb(2, 120, 0x80, 0) },
                TestResult.FAIL, "HF-VSDB version and length");

            string[] wide = { "HDMI_20_CDF_SINK_VIDEO_FORMATS_21BY9", "HDMI_20_CDF_SINK_Video_Formats_21by9_76" };
            // Only VIC 76 of the 21:9 formats is declared, so listing 76 passes.
            yield return Case("Sink_EDID_HF_26_Video_Format_Declaration_Test", wide, new[] { Vdb(16, 76) }, TestResult.PASS, null);
            // Adding VIC 77, which is not declared, fails the 21:9 listing step.
            yield return Case("Sink_EDID_HF_26_Video_Format_Declaration_Test", wide, new[] { Vdb(16, 76, 77) }, TestResult.FAIL, "Listed 21:9 formats declared");

            string[] indep = { "HDMI_20_CDF_SINK_INDEPVIEW" };
            // INDEPVIEW is declared and the HF-VSDB flags are 0x84, so the check needs the 3D HDMI
            // VSDB as well.
            yield return Case("Sink_EDID_HF2_41_Independent_View_HF_VSDB", indep, new[] { Vdb(16), HdmiVsdb3D, HfVsdb(1, 0, 0x84, 0) }, TestResult.PASS, null);
            // Swapping in the default HDMI VSDB is enough to fail on 3D_present.
            yield return Case("Sink_EDID_HF2_41_Independent_View_HF_VSDB", indep, new[] { Vdb(16), TestEdids.DefaultDataBlocks[3], HfVsdb(1, 0, 0x84, 0) },
                TestResult.FAIL, "3D_present in HDMI VSDB");

            string[] dc10 = { "HDMI_20_CDF_SINK_HDMI_YCBCR_420_DC10" };
            // Only DC10 is declared; dc420 0x01 passes.
            yield return Case("Sink_EDID_HF2_35_YCbCr420_Deep_Color_HF_VSDB", dc10, new[] { Vdb(97), HfVsdb(1, 120, 0x80, 0x01), Y420AllSvds }, TestResult.PASS, null);
            // dc420 0x03 fails on DC_36bit_420, which this case does not declare.
            yield return Case("Sink_EDID_HF2_35_YCbCr420_Deep_Color_HF_VSDB", dc10, new[] { Vdb(97), HfVsdb(1, 120, 0x80, 0x03), Y420AllSvds },
                TestResult.FAIL, "DC_36bit_420");

            string[] audio3D = { "HDMI_20_CDF_SINK_3D_AUDI0" };
            byte[] hdmiAudio = { 0xEB, 0x12, 0x00, 0x01, 0x01, 0x07, 0x7F, 0x07, 0x00, 0x00, 0x00, 0x00 };
            yield return Case("Sink_HF2_39_EDID_3D_and_MultiStream_Audio_Data_Block", audio3D, new[] { Vdb(16), hdmiAudio }, TestResult.PASS, null);
            // A block of a different shape in place of hdmiAudio fails on the 3D audio
            // descriptors.
            yield return Case("Sink_HF2_39_EDID_3D_and_MultiStream_Audio_Data_Block", audio3D, new[] { Vdb(16), new byte[] { 0xE3, 0x12, 0x00, 0x00 } },
                TestResult.FAIL, "3D audio descriptors");

            string[] bt2020 = { "HDMI_20_CDF_SINK_HDMI_YCBCR_420_BT2020_YCC" };
            yield return Case("Sink_EDID_HF2_32_YCbCr420_BT_2020_Data_Block_Test", bt2020, new[] { Vdb(97), new byte[] { 0xE3, 0x05, 0x40, 0x00 }, Y420AllSvds }, TestResult.PASS, null);
            // The third byte 0x20 instead of 0x40 fails the BT2020_YCC step.
            yield return Case("Sink_EDID_HF2_32_YCbCr420_BT_2020_Data_Block_Test", bt2020, new[] { Vdb(97), new byte[] { 0xE3, 0x05, 0x20, 0x00 }, Y420AllSvds },
                TestResult.FAIL, "BT2020_YCC");

            string[] y420 = { "HDMI_20_CDF_SINK_HDMI_YCBCR_420", "HDMI_20_CDF_SINK_YCBCR_420_Video_Formats_97" };
            // VIC 97 is listed only in the 4:2:0 block and not in the Video Data Block, which is
            // what HF2-31 passes.
            yield return Case("Sink_EDID_HF2_31_YCbCr420_Data_Block_Test", y420, new[] { Vdb(16, 4), new byte[] { 0xE2, 0x0E, 97 } }, TestResult.PASS, null);
            // The same VIC 97 also in the Video Data Block fails.
            yield return Case("Sink_EDID_HF2_31_YCbCr420_Data_Block_Test", y420, new[] { Vdb(16, 97), new byte[] { 0xE2, 0x0E, 97 } },
                TestResult.FAIL, "4:2:0 only formats not in Video Data Block");
            // A capability-map block in place of a VIC list fails the "within SVDs" step.
            yield return Case("Sink_EDID_HF2_31_YCbCr420_Data_Block_Test", y420, new[] { Vdb(16, 97), new byte[] { 0xE2, 0x0F, 0x06 } },
                TestResult.FAIL, "Capability map within SVDs");

            // Eighteen bytes copied into the base block at 0x5A (90), filling offsets 90 to 107.
            byte[] rangeLimits = { 0x00, 0x00, 0x00, 0xFD, 0x00, 0x18, 0x4B, 0x0F, 0x8C, 0x3C, 0x00, 0x0A, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20 };
            // blocks is null here, so Build makes its default EDID and the patch adds the
            // range-limits descriptor.
            yield return Case("Sink_EDID_VESA_Structure_Test", new string[0], null, TestResult.PASS, null, 0x5A, rangeLimits);
            // Without the patch the same EDID fails the monitor range limits step.
            yield return Case("Sink_EDID_VESA_Structure_Test", new string[0], null, TestResult.FAIL, "Monitor range limits descriptor");
            string[] basicAudio = { "HDMI_14_CDF_SINK_BASIC_AUDIO" };
            yield return Case("Sink_EDID_Timing_Extension_Structure_Test", basicAudio, TestEdids.DefaultDataBlocks, TestResult.PASS, null);
            // Byte 130 is offset 2 of the extension block; writing 22 there fails "Data blocks end
            // at DTD offset".
            yield return Case("Sink_EDID_Timing_Extension_Structure_Test", basicAudio, TestEdids.DefaultDataBlocks, TestResult.FAIL, "Data blocks end at DTD offset", 130, 22);
            yield return Case("Sink_EDID_Readable_Test", new string[0], TestEdids.DefaultDataBlocks, TestResult.PASS, null);
            // Writing 0xFF into byte 0 of the base block makes the base block read step fail.
            yield return Case("Sink_EDID_Readable_Test", new string[0], TestEdids.DefaultDataBlocks, TestResult.FAIL, "Base block read", 0, 0xFF);
        }

        /// <summary>
        /// Each test, off-line on an EDID in Edid.MainBlockBytes: the overall result, and for a
        /// failure or a skip the first step that says so.
        /// </summary>
        [Theory]
        [MemberData(nameof(Cases))]
        public void TestChecksTheSinkEdid(string test, string[] cdf, byte[][] blocks, TestResult result, string failingStep, int patchAt, byte[] patch)
        {
            // Must run before the engine is built and called, because every check reads the CDF
            // fields.
            Declare(cdf);
            byte[] edid = TestEdids.Build(blocks);
            // Both checksums are recomputed after a patch, at offsets 0 and 128 for the base and
            // extension blocks.
            if (patchAt >= 0)
            {
                Array.Copy(patch, 0, edid, patchAt, patch.Length);
                TestEdids.SetChecksum(edid, 0);
                TestEdids.SetChecksum(edid, 128);
            }
            Edid.MainBlockBytes = edid;

            // The method is looked up by name, so a misspelt case name gives a null from GetMethod
            // and a NullReferenceException instead of an assertion failure.
            List<TestReturnValue> steps = (List<TestReturnValue>)typeof(TestEngine).GetMethod(test).Invoke(new TestEngine(null, true), null);

            Assert.NotEmpty(steps);
            // The first step that is not PASS decides the case; when none exists the overall
            // result is PASS and the expected step name is null.
            TestReturnValue first = steps.FirstOrDefault(s => s.Result != TestResult.PASS);
            Assert.Equal(result, first == null ? TestResult.PASS : first.Result);
            Assert.Equal(failingStep, first == null ? null : first.TestStepName);
        }

        /// <summary>The API path: InitializeTestEngine (off-line), then the eight HDMI20_Sink_EDID_* calls.</summary>
        [Fact]
        public void EngineApiRunsTheEightTests()
        {
            // NewEngine comes from EngineApiTests, and here it is started off-line with
            // InitializeTestEngine(true).
            EDIDEngine engine = EngineApiTests.NewEngine();
            Declare("HDMI_20_CDF_SINK_ABOVE_340", "HDMI_20_CDF_SINK_SCDC");
            Edid.MainBlockBytes = TestEdids.Build(Vdb(16, 97), TestEdids.DefaultDataBlocks[3], HfVsdb(1, 120, 0x80, 0));
            // Declare and the EDID are set before InitializeTestEngine, the same order as in the
            // theory above.
            Assert.True(engine.InitializeTestEngine(true));

            Func<List<TestReturnValue>>[] calls =
            {
                engine.HDMI20_Sink_EDID_6G_HF_VSDB_Test, engine.HDMI20_Sink_EDID_HF_VSDB_Requirement_Test,
                engine.HDMI20_Sink_EDID_Video_Format_Declaration_Test, engine.HDMI20_Sink_EDID_Independent_View_HF_VSDB,
                engine.HDMI20_Sink_EDID_YCbCr420_Deep_Color_HF_VSDB, engine.HDMI20_Sink_EDID_3D_and_MultiStream_Audio_Data_Block,
                engine.HDMI20_Sink_EDID_YCbCr420_BT_2020_Data_Block_Test, engine.HDMI20_Sink_EDID_YCbCr420_Data_Block_Test,
            };
            // Distinct folds steps that share the same TestName:Result into one entry, so a check
            // whose steps mix results yields a comma-joined string and fails the assertion.
            string[] results = calls.Select(call => string.Join(",", call().Select(s => s.TestName + ":" + s.Result).Distinct())).ToArray();
            // Only the two checks whose CDF fields were declared pass; the other six skip.
            Assert.Equal(new[] { "HF2-10:PASS", "HF2-53:PASS", "HF2-26:SKIPPED", "HF2-41:SKIPPED", "HF2-35:SKIPPED", "HF2-39:SKIPPED",
                "HF2-32:SKIPPED", "HF2-31:SKIPPED" }, results);
        }

        /// <summary>
        /// With a board attached, OK copies the CDF boxes into the CDF fields, runs the checked
        /// HDMI 2.0 tests on the EDID read from the board, lists them, and a row click shows its steps.
        /// </summary>
        [Fact]
        public void PanelOkRunsCheckedTestsOnTheBoardEdid()
        {
            // Resets the board and attaches a simulated USB device so that EdidControl has
            // something to write to.
            Board.Reset();
            USBDeviceList.SimulateAttach();
            // With no arguments, every CDF field ends false, so only the panel's check boxes can
            // set them.
            Declare();
            EdidControl control = new EdidControl(null, null);
            Edid.MainBlockBytes = TestEdids.Build(Vdb(16, 76), TestEdids.DefaultDataBlocks[3], HfVsdb(1, 120, 0x80, 0));
            Assert.True(control.WriteIntoEDID());
            // Overwrites the static EDID with 1024 zero bytes, so a PASS can only come from the
            // EDID read back from the board.
            Edid.MainBlockBytes = new byte[1024];

            using (Form form = new Form())
            {
                TestSetupPanel panel = new TestSetupPanel(control);
                form.Controls.Add(panel);
                form.Show();
                // Single throws unless exactly one control anywhere in the panel has the name.
                Func<string, Control> find = name => panel.Controls.Find(name, true).Single();
                ((RadioButton)find("radBtnHDMI20")).Checked = true;
                Assert.True(find("panHDMI20CDF").Visible);
                Assert.False(find("panHDMI14CDF").Visible);
                // chkBoxEdidReadable is checked but gets no result row, so with HDMI 2.0 selected
                // only the HDMI 2.0 list runs.
                foreach (string box in new[] { "chkBox_Sink_Above_340", "chkBox_Sink_SCDC", "chkBox_Sink_Video_Formats_21by9_VIC_76",
                    "chkBox_Test_HF2_10", "chkBox_Test_HF2_41", "chkBoxEdidReadable" })
                {
                    ((CheckBox)find(box)).Checked = true;
                }

                // The click handler is private and is called by reflection with a null sender.
                typeof(TestSetupPanel).GetMethod("button1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { null, EventArgs.Empty });

                Assert.True(HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_ABOVE_340 && HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_Video_Formats_21by9_76);
                // VIC 77's box was left unchecked, so OK must write false into that field rather
                // than keep a stale value.
                Assert.False(HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_Video_Formats_21by9_77);
                DataGridView results = (DataGridView)find("dgvTestResults");
                // The grid's trailing new-row placeholder is skipped; cell 0 holds the check-box
                // text and cell 1 the result.
                List<string> rows = results.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value).ToList();
                // HF2-41 skips because its INDEPVIEW box was left unchecked.
                Assert.Equal(new[] { find("chkBox_Test_HF2_10").Text + "|PASS", find("chkBox_Test_HF2_41").Text + "|SKIPPED" }, rows);

                // A click on row 0, the HF2-10 row, fills the details grid with that test's steps.
                typeof(TestSetupPanel).GetMethod("dgvTestResults_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(panel, new object[] { null, new DataGridViewCellEventArgs(0, 0) });
                DataGridView details = (DataGridView)find("dgvResultsDetails");
                List<DataGridViewRow> steps = details.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
                Assert.Equal(6, steps.Count);
                Assert.All(steps, r => Assert.Equal("PASS", r.Cells[1].Value));
                // The third step's text begins with the step name, then ": " and the measured
                // value.
                Assert.StartsWith("Max_TMDS_Character_Rate above 340 MHz: Max_TMDS_Character_Rate = 600 MHz", (string)steps[2].Cells[0].Value);
            }
        }

        /// <summary>
        /// Each CDF list scrolls far enough to bring its last row into view (under Mono the docked
        /// cells alone give the tables no scroll range).
        /// </summary>
        [Theory]
        [InlineData("radBtnHDMI20", "tableLayoutPanel3", "chkBox_Sink_one_bit_MS_Audio_Mixed")]
        [InlineData("radBtnHDMI14", "tableLayoutPanel2", "chkBoxSink_3d_additional")]
        public void LastCdfRowScrollsIntoView(string version, string table, string lastBox)
        {
            using (Form form = new Form())
            {
                TestSetupPanel panel = new TestSetupPanel(new EdidControl(null, null));
                form.Controls.Add(panel);
                form.Show();
                Func<string, Control> find = name => panel.Controls.Find(name, true).Single();
                ((RadioButton)find(version)).Checked = true;
                ScrollableControl list = (ScrollableControl)find(table);
                Control box = find(lastBox);
                list.ScrollControlIntoView(box);
                // Bottom must lie between the box's Height and the client height, i.e. its top is
                // at or below 0 and its bottom is visible; for a 17-pixel box in a 300-pixel view,
                // Bottom must fall in 17..300.
                Assert.InRange(box.Bottom, box.Height, list.ClientSize.Height);
            }
        }
    }
}
