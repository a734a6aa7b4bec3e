/*
 * Turns the panel's CDF check boxes and output-count box into the public static fields of
 * HDMI14_CDF_FIELDS and HDMI20_CDF_FIELDS, runs the checked EDID tests of the selected HDMI
 * version through a TestEngine, and shows the results in two grids. Clicking OK calls
 * CopyCDFFields first, then builds the engine, clears the old results and calls RunTest once per
 * test check box. Each test that runs adds one entry to m_TestResults and one row to
 * dgvTestResults at the same time. Because of this, row i of the grid always belongs to list entry
 * i, and dgvTestResults_CellClick uses that to fill dgvResultsDetails with the steps of the
 * clicked test. The two radio buttons choose which CDF panel and which test list are shown, and
 * which group of tests runs.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace EDIDEmulator
{
    public partial class TestSetupPanel
    {
        /// <summary>
        /// Control whose board the tests read the sink's EDID from
        /// </summary>
        private EdidControl m_EDIDControlRef;
        /// <summary>
        /// Steps of each test of the last run, in the row order of dgvTestResults
        /// </summary>
        private List<List<TestReturnValue>> m_TestResults = new List<List<TestReturnValue>>();

        /// <summary>
        /// Builds the panel. The tests read the sink's EDID from the board through edidControlRef
        /// while a board is connected, and test Edid.MainBlockBytes as it stands otherwise.
        /// </summary>
        /// <param name="edidControlRef">Control that reads the EDID from the board</param>
        public TestSetupPanel(EdidControl edidControlRef)
        {
            // Stored before InitializeComponent runs. It is read only when OK builds a TestEngine,
            // so the panel never contacts the board during construction.
            m_EDIDControlRef = edidControlRef;
            // Creates the designer controls. The scroll-height loop below reads the table layouts'
            // RowStyles, so it must run after this call.
            InitializeComponent();
            // Mono leaves docked cells out of the scroll area, so each CDF table's scroll height is
            // set to the sum of its row heights.
            foreach (TableLayoutPanel cdfTable in new TableLayoutPanel[] { tableLayoutPanel3, tableLayoutPanel2 })
            {
                // Adds up every row height as a raw number, whatever the row's SizeType. For
                // example, rows of 30, 40 and 50.5 give 120.5, which the int cast truncates to
                // 120, so AutoScrollMinSize becomes (0, 120). A width of 0 sets no horizontal
                // minimum.
                float rowsHeight = 0;
                foreach (RowStyle row in cdfTable.RowStyles)
                {
                    rowsHeight += row.Height;
                }
                cdfTable.AutoScrollMinSize = new System.Drawing.Size(0, (int)rowsHeight);
            }
        }

        /// <summary>
        /// Each radio handler follows only its own button's Checked state. It shows or hides that
        /// version's CDF panel and test list together, so the two always appear as a pair.
        /// </summary>
        private void radBtnHDMI14_CheckedChanged(object sender, EventArgs e)
        {
            panHDMI14CDF.Visible = radBtnHDMI14.Checked;
            grpBoxHDMI14TestList.Visible = radBtnHDMI14.Checked;
        }

        /// <summary>
        /// Same pattern as the HDMI 1.4 handler, for the HDMI 2.0 CDF panel and test group.
        /// </summary>
        private void radBtnHDMI20_CheckedChanged(object sender, EventArgs e)
        {
            panHDMI20CDF.Visible = radBtnHDMI20.Checked;
            grpHDMI20TestList.Visible = radBtnHDMI20.Checked;
        }

        /// <summary>
        /// OK: copies the CDF check boxes into the CDF fields, runs the checked tests of the selected
        /// HDMI version and lists each test with its overall result.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Any exception thrown by the copy, the engine or a test ends the run at that point.
            // The exception is logged, and rows already added stay in place. They still line up
            // with m_TestResults because RunTest adds to both together.
            try
            {
                // Must come before the tests run, so that the static CDF fields hold this click's
                // check box values rather than the previous run's. If it throws, no test runs and
                // the grids keep their old contents.
                CopyCDFFields();
                // The second argument is true exactly when no board is connected, because it is
                // the negation of EdidControl.ConnectStatus read at the moment of the click.
                TestEngine testEngine = new TestEngine(m_EDIDControlRef, !EdidControl.ConnectStatus);
                // Clears the list and both grids together, so that index i in dgvTestResults again
                // matches m_TestResults[i]. Without this, an old run's step details could still be
                // shown under new rows.
                m_TestResults.Clear();
                dgvTestResults.Rows.Clear();
                dgvResultsDetails.Rows.Clear();
                // The two version checks are independent ifs. If neither radio button is checked,
                // no test runs, but the grids are still cleared and the results tab is still
                // selected.
                if (radBtnHDMI14.Checked)
                {
                    // The order of these RunTest calls is the order of rows in dgvTestResults, and
                    // so the order of entries in m_TestResults.
                    RunTest(chkBoxEdidReadable, testEngine.Sink_EDID_Readable_Test);
                    RunTest(chkBoxEdidVesaStructure, testEngine.Sink_EDID_VESA_Structure_Test);
                    RunTest(chkBoxEDIDTimingExtensionStructure, testEngine.Sink_EDID_Timing_Extension_Structure_Test);
                }
                if (radBtnHDMI20.Checked)
                {
                    RunTest(chkBox_Test_HF2_10, testEngine.Sink_EDID_HF2_10_6G_HF_VSDB_Test);
                    RunTest(chkBox_Test_HF2_31, testEngine.Sink_EDID_HF2_31_YCbCr420_Data_Block_Test);
                    RunTest(chkBox_Test_HF2_41, testEngine.Sink_EDID_HF2_41_Independent_View_HF_VSDB);
                    RunTest(chkBox_Test_HF2_39, testEngine.Sink_HF2_39_EDID_3D_and_MultiStream_Audio_Data_Block);
                    RunTest(chkBox_Test_HF2_26, testEngine.Sink_EDID_HF_26_Video_Format_Declaration_Test);
                    RunTest(chkBox_Test_HF2_53, testEngine.Sink_EDID_HF2_53_VSDB_Requirement_Test);
                    RunTest(chkBox_Test_HF2_35, testEngine.Sink_EDID_HF2_35_YCbCr420_Deep_Color_HF_VSDB);
                    RunTest(chkBox_Test_HF2_32, testEngine.Sink_EDID_HF2_32_YCbCr420_BT_2020_Data_Block_Test);
                }
                // Switches to the results tab even when every test box was unchecked, which shows
                // empty grids.
                TabControlResults.SelectedTab = tabPagTestResults;
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the exception type and stack trace. Nothing is shown to
                // the user from this handler, so a failed run only ends early and leaves a log
                // line.
                ModuleHelper.DebugLoggerWrite("button1_Click() in TestSetupPanel : " + ex.ToString());
            }
        }

        /// <summary>
        /// Shows the steps of the clicked test in dgvResultsDetails.
        /// </summary>
        private void dgvTestResults_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click on the column header gives RowIndex -1. Any row index with no matching
                // list entry is also ignored, so the details grid keeps what it showed before.
                if (e.RowIndex < 0 || e.RowIndex >= m_TestResults.Count)
                {
                    return;
                }
                // Cleared before filling, so that only the clicked test's steps are listed.
                dgvResultsDetails.Rows.Clear();
                foreach (TestReturnValue step in m_TestResults[e.RowIndex])
                {
                    // The first column joins step name and description with ": ", for example
                    // "Header: bytes 0-7 checked". The second holds the enum name of the step
                    // result, such as PASS.
                    dgvResultsDetails.Rows.Add(step.TestStepName + ": " + step.ResultDesciption, step.Result.ToString());
                }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("dgvTestResults_CellClick() in TestSetupPanel : " + ex.ToString());
            }
        }

        /// <summary>
        /// Runs the test when its check box is checked and adds a row with the box's text and the
        /// overall result: FAIL if any step failed, else PASS if any passed, else SKIPPED.
        /// </summary>
        private void RunTest(CheckBox testCheckBox, Func<List<TestReturnValue>> test)
        {
            // An unchecked test adds neither a list entry nor a row, which keeps the two indexes
            // aligned.
            if (!testCheckBox.Checked)
            {
                return;
            }
            // Runs synchronously inside the click handler, so the panel does not respond until the
            // test returns. If the test returns null, the foreach below throws and button1_Click
            // logs it.
            List<TestReturnValue> steps = test();
            // Starts at SKIPPED, so an empty step list gives an overall SKIPPED.
            TestResult overall = TestResult.SKIPPED;
            foreach (TestReturnValue step in steps)
            {
                // FAIL always replaces the current value, and PASS replaces only SKIPPED. Trace
                // for the steps PASS, SKIPPED, FAIL, PASS: SKIPPED becomes PASS, stays PASS,
                // becomes FAIL, then stays FAIL. Any other TestResult value never changes the
                // result.
                if (step.Result == TestResult.FAIL || (step.Result == TestResult.PASS && overall == TestResult.SKIPPED))
                {
                    overall = step.Result;
                }
            }
            // The list entry and the grid row are added one after the other.
            // dgvTestResults_CellClick relies on their indexes being equal.
            m_TestResults.Add(steps);
            // The test name shown is the check box's Text, so renaming a box's caption changes the
            // name in the results grid.
            dgvTestResults.Rows.Add(testCheckBox.Text, overall.ToString());
        }

        /// <summary>
        /// Copies the CDF check boxes (and the HDMI output count) into HDMI14_CDF_FIELDS and
        /// HDMI20_CDF_FIELDS. The VIC check boxes are matched to the fields by their VIC number.
        /// </summary>
        private void CopyCDFFields()
        {
            // Plain copies of the current check states into static fields. Every OK click
            // overwrites them.
            HDMI14_CDF_FIELDS.HDMI_14_CDF_SINK_BASIC_AUDIO = chkBoxSink_Basic_Audio.Checked;
            // int.TryParse sets the count and returns whether parsing succeeded. "2" gives
            // ROOT_COUNT 2 and SET true, " 2 " is also accepted, and "" or "abc" give ROOT_COUNT 0
            // and SET false.
            HDMI14_CDF_FIELDS.HDMI_14_CDF_HDMI_ROOT_COUNT_SET = int.TryParse(txtBoxHDMI_output_count.Text, out HDMI14_CDF_FIELDS.HDMI_14_CDF_HDMI_ROOT_COUNT);
            HDMI14_CDF_FIELDS.HDMI_14_CDF_CEC_ROOT_DEVICE = chkBoxCEC_root_device.Checked;
            HDMI14_CDF_FIELDS.HDMI_14_CDF_SINK_SUPPORT_AI = chkBoxSink_Supports_AI.Checked;
            HDMI14_CDF_FIELDS.HDMI_14_CDF_SINK_3D = chkBoxSink_3D.Checked;
            HDMI14_CDF_FIELDS.HDMI_14_CDF_4K_X_2K = chkBoxSink_4k_2k.Checked;
            HDMI14_CDF_FIELDS.HDMI_14_CDF_SINK_IMAGE_SIZE = chkBoxSink_image_Size.Checked;
            HDMI14_CDF_FIELDS.HDMI_14_CDF_SINK_3D_ADDITIONAL = chkBoxSink_3d_additional.Checked;

            // The HDMI 2.0 fields are copied on every click, even while the HDMI 1.4 button is
            // selected and their panel is hidden.
            HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_ABOVE_340 = chkBox_Sink_Above_340.Checked;
            HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_HDMI_YCBCR_420 = chkBox_HDMI_YCBCR_420.Checked;
            HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_HDMI_YCBCR_420_VIDEO_FORMATTS = chkBoxSink_HDMI_YCBCR_420.Checked;
            HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_HDMI_YCBCR_420_BT2020_YCC = chkBox_HDMI_YCBCR_420_BT2020_YCC.Checked;
            HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_HDMI_YCBCR_420_BT2020_CYCC = chkBox_HDMI_YCBCR_420_BT2020_cYCC.Checked;
            HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_HDMI_YCBCR_420_DC10 = chkBox_HDMI_YCBCR_420_DC10.Checked;
            HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_HDMI_YCBCR_420_DC12 = chkBox_HDMI_YCBCR_420_DC12.Checked;
            HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_HDMI_YCBCR_420_DC16 = chkBox_HDMI_YCBCR_420_DC16.Checked;
            HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_ONE_BIT_3D_AUDI0 = chkBoxOneBit_3d_audio.Checked;
            HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_ONE_BIT_MS_AUDIO_MIXED = chkBox_Sink_one_bit_MS_Audio_Mixed.Checked;
            HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_3D_AUDI0 = chkBox_3D_Audio.Checked;
            HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_MS_AUDIO_MIXED = chkBox_Sink_MS_Audio.Checked;
            HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_INDEPVIEW = chkBox_Sink_IndepView.Checked;
            // This field does not start with the "_21by9_" prefix the loop below tests for,
            // because StartsWith is case-sensitive and this name has no trailing underscore. So
            // the loop never overwrites it.
            HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_VIDEO_FORMATS_21BY9 = chkBox_Sink_Video_Formats_21by9.Checked;
            HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_SCDC = chkBox_Sink_SCDC.Checked;
            HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_OSD_DISPARITY = chkBox_Sink_OSD_Disparity.Checked;
            HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_DUALVIEW = chkBoxSinkDualView.Checked;
            HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_LTE_340_MCSC_SCRAMBLING = chkBoxSinkLTE340McscScrambling.Checked;
            // Covers every public static field of HDMI20_CDF_FIELDS. Only names with one of the
            // two prefixes below are mapped. All other fields, including those assigned above, are
            // left as they are.
            foreach (FieldInfo field in typeof(HDMI20_CDF_FIELDS).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                string checkBoxName = null;
                // The suffix after the prefix becomes the check box name. A field named
                // HDMI_20_CDF_SINK_Video_Formats_21by9_65 would be read from the control named
                // chkBox_Sink_Video_Formats_21by9_VIC_65.
                if (field.Name.StartsWith("HDMI_20_CDF_SINK_Video_Formats_21by9_"))
                {
                    checkBoxName = "chkBox_Sink_Video_Formats_21by9_VIC_" + field.Name.Substring("HDMI_20_CDF_SINK_Video_Formats_21by9_".Length);
                }
                else if (field.Name.StartsWith("HDMI_20_CDF_SINK_YCBCR_420_Video_Formats_"))
                {
                    // Same mapping for the YCbCr 4:2:0 fields. A field ending in _96 would be read
                    // from chkBoxHDMI_YCBCR_VideoTiming_96.
                    checkBoxName = "chkBoxHDMI_YCBCR_VideoTiming_" + field.Name.Substring("HDMI_20_CDF_SINK_YCBCR_420_Video_Formats_".Length);
                }
                if (checkBoxName != null)
                {
                    // Controls.Find matches the Name property and searches all nested containers.
                    // If no control has that name, [0] throws IndexOutOfRangeException. If the
                    // control is not a CheckBox, the cast throws. If the field is not a bool,
                    // SetValue throws. In each case button1_Click logs the error and no test runs.
                    field.SetValue(null, ((CheckBox)Controls.Find(checkBoxName, true)[0]).Checked);
                }
            }
        }

        #region Designer controls

        /// <summary>
        /// button1_Click selects tabPagTestResults on this control after each run.
        /// </summary>
        private System.Windows.Forms.TabControl TabControlResults;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.Panel panHDMI20CDF;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel28;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.CheckBox chkBox_Sink_one_bit_MS_Audio_Mixed;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel23;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.CheckBox chkBoxOneBit_3d_audio;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.CheckBox chkBoxSinkLTE340McscScrambling;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel27;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel26;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.CheckBox chkBoxSinkDualView;
        private System.Windows.Forms.Label label42;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel25;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.CheckBox chkBox_Sink_OSD_Disparity;
        private System.Windows.Forms.Label label40;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel24;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.CheckBox chkBox_Sink_SCDC;
        private System.Windows.Forms.Label label37;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel22;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        /// <summary>
        /// CopyCDFFields finds these boxes by their Name property. It must be
        /// chkBox_Sink_Video_Formats_21by9_VIC_ followed by the number that ends the matching
        /// HDMI20_CDF_FIELDS field name, so renaming one makes the OK run fail at the lookup.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_65;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_66;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_67;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_68;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_69;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_70;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_71;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_72;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_73;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_74;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_75;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_77;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_79;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_81;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_83;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_76;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_78;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_80;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_82;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_84;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_85;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_87;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_89;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_91;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_86;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_88;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_90;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_92;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_103;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_105;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_104;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_106;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBox_Sink_Video_Formats_21by9_VIC_107;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.CheckBox chkBox_Sink_Video_Formats_21by9;
        private System.Windows.Forms.Label label34;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel21;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.CheckBox chkBox_Sink_IndepView;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.CheckBox chkBox_Sink_MS_Audio;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel20;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.CheckBox chkBox_3D_Audio;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel19;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel18;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.CheckBox chkBox_Sink_Above_340;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.CheckBox chkBox_HDMI_YCBCR_420_BT2020_cYCC;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel17;
        private System.Windows.Forms.Label label26;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel16;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox chkBox_HDMI_YCBCR_420_BT2020_YCC;
        private System.Windows.Forms.CheckBox chkBox_HDMI_YCBCR_420_DC16;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel15;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox chkBox_HDMI_YCBCR_420_DC12;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel14;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox chkBox_HDMI_YCBCR_420_DC10;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel13;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox chkBox_HDMI_YCBCR_420;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel11;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox chkBoxSink_HDMI_YCBCR_420;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelYCBCR420VICs;
        /// <summary>
        /// These names follow the same rule for the YCbCr 4:2:0 fields:
        /// chkBoxHDMI_YCBCR_VideoTiming_ followed by the number that ends the field name.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBoxHDMI_YCBCR_VideoTiming_107;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBoxHDMI_YCBCR_VideoTiming_106;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBoxHDMI_YCBCR_VideoTiming_96;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBoxHDMI_YCBCR_VideoTiming_97;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBoxHDMI_YCBCR_VideoTiming_102;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBoxHDMI_YCBCR_VideoTiming_101;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panHDMI14CDF;
        /// <summary>
        /// tableLayoutPanel2 and tableLayoutPanel3 are the two tables whose AutoScrollMinSize the
        /// constructor sets from their row heights.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.CheckBox chkBoxSink_3d_additional;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel10;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel9;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox chkBoxSink_image_Size;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox chkBoxSink_4k_2k;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chkBoxSink_3D;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chkBoxCEC_root_device;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkBoxSink_Supports_AI;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox chkBoxSink_Basic_Audio;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Parsed by CopyCDFFields into the HDMI 1.4 root count. Text that does not parse marks the
        /// count as not set instead of raising an error.
        /// </summary>
        private System.Windows.Forms.TextBox txtBoxHDMI_output_count;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        /// <summary>
        /// The checked radio button decides which group of tests OK runs, and which CDF panel and
        /// test list are visible.
        /// </summary>
        private System.Windows.Forms.RadioButton radBtnHDMI20;
        private System.Windows.Forms.RadioButton radBtnHDMI14;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button button1;
        private DevComponents.DotNetBar.Controls.GroupPanel grpHDMI20TestList;
        private System.Windows.Forms.Panel panHDMI20TestList;
        /// <summary>
        /// The Text of each test check box becomes the test-name cell of its result row. Its
        /// Checked state decides whether RunTest runs the test.
        /// </summary>
        private System.Windows.Forms.CheckBox chkBox_Test_HF2_32;
        private System.Windows.Forms.CheckBox chkBox_Test_HF2_35;
        private System.Windows.Forms.CheckBox chkBox_Test_HF2_53;
        private System.Windows.Forms.CheckBox chkBox_Test_HF2_26;
        private System.Windows.Forms.CheckBox chkBox_Test_HF2_39;
        private System.Windows.Forms.CheckBox chkBox_Test_HF2_41;
        private System.Windows.Forms.CheckBox chkBox_Test_HF2_31;
        private System.Windows.Forms.CheckBox chkBox_Test_HF2_10;
        private DevComponents.DotNetBar.Controls.GroupPanel grpBoxHDMI14TestList;
        private System.Windows.Forms.Panel panHDMI14TestList;
        /// <summary>
        /// The HDMI 1.4 tests run in the order readable, VESA structure, timing extension, whatever
        /// order these fields are declared in.
        /// </summary>
        private System.Windows.Forms.CheckBox chkBoxEdidVesaStructure;
        private System.Windows.Forms.CheckBox chkBoxEDIDTimingExtensionStructure;
        private System.Windows.Forms.CheckBox chkBoxEdidReadable;
        private System.Windows.Forms.TabPage tabPagTestResults;
        /// <summary>
        /// Holds one row per step of the test last clicked in dgvTestResults, with a
        /// step-and-description column and a result column.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvResultsDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        /// <summary>
        /// Holds one row per test that ran, with its name and overall result. Row index i maps to
        /// m_TestResults[i].
        /// </summary>
        private System.Windows.Forms.DataGridView dgvTestResults;
        private System.Windows.Forms.DataGridViewTextBoxColumn TestName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTestResult;

        #endregion
    }
}
