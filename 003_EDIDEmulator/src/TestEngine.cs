using System;
using System.Collections.Generic;
using System.Reflection;

namespace EDIDEmulator
{
    /// <summary>
    /// Runs the sink EDID compliance tests. Each test reads the sink's EDID (from the board, or the
    /// bytes in Edid.MainBlockBytes as they stand in off-line mode), checks it against its test ID
    /// and the declared capabilities in HDMI14_CDF_FIELDS / HDMI20_CDF_FIELDS, and returns one
    /// TestReturnValue per step. A test whose capability is not declared returns one SKIPPED step.
    /// </summary>
    public class TestEngine
    {
        /// <summary>
        /// Reads the EDID from the board when the tests run on-line
        /// </summary>
        private EdidControl m_EdidControl;
        /// <summary>
        /// True: the tests check Edid.MainBlockBytes as it stands, without reading the board
        /// </summary>
        private bool m_OffLineModeTesting;

        /// <summary>
        /// IEEE OUI of the HDMI Forum VSDB (C4-5D-D8), in EDID byte order
        /// </summary>
        private static readonly byte[] HF_VSDB_OUI = { 0xD8, 0x5D, 0xC4 };
        /// <summary>
        /// IEEE OUI of the HDMI 1.4 VSDB (00-0C-03), in EDID byte order
        /// </summary>
        private static readonly byte[] HDMI_VSDB_OUI = { 0x03, 0x0C, 0x00 };

        private const int EXT_TAG_COLORIMETRY = 5;
        private const int EXT_TAG_Y420_VIDEO = 14;
        private const int EXT_TAG_Y420_CAPABILITY_MAP = 15;
        private const int EXT_TAG_HDMI_AUDIO = 18;
        private const int AUDIO_FORMAT_LPCM = 1;
        private const int AUDIO_FORMAT_ONE_BIT = 9;

        /// <summary>
        /// Creates the engine for the given control.
        /// </summary>
        /// <param name="edidControl">Control that reads the EDID from the board</param>
        /// <param name="OffLineModeTesting">True to test Edid.MainBlockBytes without reading the board</param>
        public TestEngine(EdidControl edidControl, bool OffLineModeTesting)
        {
            m_EdidControl = edidControl;
            m_OffLineModeTesting = OffLineModeTesting;
        }

        #region HDMI 2.0 tests

        /// <summary>
        /// HF2-53: the HF-VSDB is present when HDMI 2.0 features are declared, carries version 1,
        /// and its Max_TMDS_Character_Rate, SCDC_Present and LTE_340Mcsc_scramble agree with the CDF.
        /// </summary>
        public List<TestReturnValue> Sink_EDID_HF2_53_VSDB_Requirement_Test()
        {
            const string testName = "HF2-53";
            List<TestReturnValue> steps = new List<TestReturnValue>();
            try
            {
                if (!(HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_ABOVE_340 || HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_SCDC
                    || HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_LTE_340_MCSC_SCRAMBLING || HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_HDMI_YCBCR_420_DC10
                    || HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_HDMI_YCBCR_420_DC12 || HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_HDMI_YCBCR_420_DC16
                    || HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_INDEPVIEW || HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_DUALVIEW
                    || HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_OSD_DISPARITY))
                {
                    return Skipped(testName, "no HDMI 2.0 feature that needs the HF-VSDB");
                }
                byte[] edid = GetSinkEdid();
                int hf = FindHFVSDB(edid, testName, steps);
                if (hf < 0)
                {
                    return steps;
                }
                AddStep(steps, testName, "HDMI VSDB present", FindVendorBlock(edid, HDMI_VSDB_OUI) >= 0,
                    "An HDMI VSDB (OUI 00-0C-03) must come with the HF-VSDB");
                int rate = edid[hf + 5] * 5;
                bool above340 = HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_ABOVE_340;
                AddStep(steps, testName, "Max_TMDS_Character_Rate", above340 ? rate > 340 : rate == 0,
                    "Max_TMDS_Character_Rate = " + rate + " MHz, Sink_Above_340 declared: " + above340);
                bool scdc = (edid[hf + 6] & 0x80) != 0;
                AddStep(steps, testName, "SCDC_Present", scdc == HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_SCDC,
                    "SCDC_Present = " + scdc + ", Sink_SCDC declared: " + HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_SCDC);
                AddStep(steps, testName, "RR_Capable and LTE_340Mcsc_scramble need SCDC", scdc || (edid[hf + 6] & 0x48) == 0,
                    "Flags byte = 0x" + edid[hf + 6].ToString("X2"));
                bool lte340 = (edid[hf + 6] & 0x08) != 0;
                AddStep(steps, testName, "LTE_340Mcsc_scramble", lte340 == HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_LTE_340_MCSC_SCRAMBLING,
                    "LTE_340Mcsc_scramble = " + lte340 + ", declared: " + HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_LTE_340_MCSC_SCRAMBLING);
            }
            catch (Exception e)
            {
                AddException(steps, testName, "Sink_EDID_HF2_53_VSDB_Requirement_Test", e);
            }
            return steps;
        }

        /// <summary>
        /// HF2-26: every 21:9 (64:27) video format the CDF declares is listed in the EDID, and the
        /// EDID lists no 21:9 format the CDF does not declare.
        /// </summary>
        public List<TestReturnValue> Sink_EDID_HF_26_Video_Format_Declaration_Test()
        {
            const string testName = "HF2-26";
            const string fieldPrefix = "HDMI_20_CDF_SINK_Video_Formats_21by9_";
            List<TestReturnValue> steps = new List<TestReturnValue>();
            try
            {
                if (!HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_VIDEO_FORMATS_21BY9)
                {
                    return Skipped(testName, "Sink_Video_Formats_21by9 not declared");
                }
                byte[] edid = GetSinkEdid();
                List<int> vics = GetVideoDataBlockVICs(edid);
                vics.AddRange(GetY420VideoDataBlockVICs(edid));
                AddStep(steps, testName, "Video Data Block present", vics.Count > 0, vics.Count + " VICs listed");

                string missing = "";
                string undeclared = "";
                foreach (FieldInfo field in typeof(HDMI20_CDF_FIELDS).GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    if (!field.Name.StartsWith(fieldPrefix))
                    {
                        continue;
                    }
                    int vic = int.Parse(field.Name.Substring(fieldPrefix.Length));
                    bool declared = (bool)field.GetValue(null);
                    if (declared && !vics.Contains(vic))
                    {
                        missing += vic + " ";
                    }
                    if (!declared && vics.Contains(vic))
                    {
                        undeclared += vic + " ";
                    }
                }
                AddStep(steps, testName, "Declared 21:9 formats listed", missing == "",
                    missing == "" ? "All declared 21:9 VICs are listed" : "Not listed: " + missing);
                AddStep(steps, testName, "Listed 21:9 formats declared", undeclared == "",
                    undeclared == "" ? "No undeclared 21:9 VIC is listed" : "Listed but not declared: " + undeclared);
            }
            catch (Exception e)
            {
                AddException(steps, testName, "Sink_EDID_HF_26_Video_Format_Declaration_Test", e);
            }
            return steps;
        }

        /// <summary>
        /// HF2-41: a sink that declares independent view sets Independent_view in the HF-VSDB, sets
        /// Dual_View and 3D_OSD_Disparity as declared, and sets 3D_present in the HDMI VSDB.
        /// </summary>
        public List<TestReturnValue> Sink_EDID_HF2_41_Independent_View_HF_VSDB()
        {
            const string testName = "HF2-41";
            List<TestReturnValue> steps = new List<TestReturnValue>();
            try
            {
                if (!HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_INDEPVIEW)
                {
                    return Skipped(testName, "Sink_IndepView not declared");
                }
                byte[] edid = GetSinkEdid();
                int hf = FindHFVSDB(edid, testName, steps);
                if (hf < 0)
                {
                    return steps;
                }
                byte flags = edid[hf + 6];
                AddStep(steps, testName, "Independent_view", (flags & 0x04) != 0, "Flags byte = 0x" + flags.ToString("X2"));
                AddStep(steps, testName, "Dual_View", ((flags & 0x02) != 0) == HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_DUALVIEW,
                    "Dual_View = " + ((flags & 0x02) != 0) + ", declared: " + HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_DUALVIEW);
                AddStep(steps, testName, "3D_OSD_Disparity", ((flags & 0x01) != 0) == HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_OSD_DISPARITY,
                    "3D_OSD_Disparity = " + ((flags & 0x01) != 0) + ", declared: " + HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_OSD_DISPARITY);

                // 3D_present is the first byte after the optional latency fields, when HDMI_Video_present is set.
                bool present3D = false;
                int vsdb = FindVendorBlock(edid, HDMI_VSDB_OUI);
                if (vsdb >= 0 && (edid[vsdb] & 0x1F) >= 8 && (edid[vsdb + 8] & 0x20) != 0)
                {
                    int index = vsdb + 9;
                    if ((edid[vsdb + 8] & 0x80) != 0)
                    {
                        index += 2;
                    }
                    if ((edid[vsdb + 8] & 0x40) != 0)
                    {
                        index += 2;
                    }
                    present3D = index <= vsdb + (edid[vsdb] & 0x1F) && (edid[index] & 0x80) != 0;
                }
                AddStep(steps, testName, "3D_present in HDMI VSDB", present3D, "Independent view needs 3D support in the HDMI VSDB");
            }
            catch (Exception e)
            {
                AddException(steps, testName, "Sink_EDID_HF2_41_Independent_View_HF_VSDB", e);
            }
            return steps;
        }

        /// <summary>
        /// HF2-35: the HF-VSDB's DC_30bit_420, DC_36bit_420 and DC_48bit_420 bits match the declared
        /// YCbCr 4:2:0 deep colour depths, and the EDID lists 4:2:0 formats for them.
        /// </summary>
        public List<TestReturnValue> Sink_EDID_HF2_35_YCbCr420_Deep_Color_HF_VSDB()
        {
            const string testName = "HF2-35";
            List<TestReturnValue> steps = new List<TestReturnValue>();
            try
            {
                if (!(HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_HDMI_YCBCR_420_DC10 || HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_HDMI_YCBCR_420_DC12
                    || HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_HDMI_YCBCR_420_DC16))
                {
                    return Skipped(testName, "no YCbCr 4:2:0 deep colour declared");
                }
                byte[] edid = GetSinkEdid();
                int hf = FindHFVSDB(edid, testName, steps);
                if (hf < 0)
                {
                    return steps;
                }
                byte dc = edid[hf + 7];
                AddStep(steps, testName, "DC_30bit_420", ((dc & 0x01) != 0) == HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_HDMI_YCBCR_420_DC10,
                    "DC_30bit_420 = " + ((dc & 0x01) != 0) + ", declared: " + HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_HDMI_YCBCR_420_DC10);
                AddStep(steps, testName, "DC_36bit_420", ((dc & 0x02) != 0) == HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_HDMI_YCBCR_420_DC12,
                    "DC_36bit_420 = " + ((dc & 0x02) != 0) + ", declared: " + HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_HDMI_YCBCR_420_DC12);
                AddStep(steps, testName, "DC_48bit_420", ((dc & 0x04) != 0) == HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_HDMI_YCBCR_420_DC16,
                    "DC_48bit_420 = " + ((dc & 0x04) != 0) + ", declared: " + HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_HDMI_YCBCR_420_DC16);
                AddStep(steps, testName, "YCbCr 4:2:0 formats listed", GetY420VICs(edid).Count > 0,
                    "Deep colour 4:2:0 needs a YCbCr 4:2:0 Video or Capability Map Data Block");
            }
            catch (Exception e)
            {
                AddException(steps, testName, "Sink_EDID_HF2_35_YCbCr420_Deep_Color_HF_VSDB", e);
            }
            return steps;
        }

        /// <summary>
        /// HF2-39: a sink that declares 3D audio or multi-stream audio has an HDMI Audio Data Block
        /// (extended tag 18) whose 3D audio descriptors and Max_Stream_Count match the declaration.
        /// </summary>
        public List<TestReturnValue> Sink_HF2_39_EDID_3D_and_MultiStream_Audio_Data_Block()
        {
            const string testName = "HF2-39";
            List<TestReturnValue> steps = new List<TestReturnValue>();
            try
            {
                bool audio3D = HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_3D_AUDI0 || HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_ONE_BIT_3D_AUDI0;
                bool audioMS = HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_MS_AUDIO_MIXED || HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_ONE_BIT_MS_AUDIO_MIXED;
                if (!audio3D && !audioMS)
                {
                    return Skipped(testName, "neither 3D audio nor multi-stream audio declared");
                }
                byte[] edid = GetSinkEdid();
                int block = FindExtendedBlock(edid, EXT_TAG_HDMI_AUDIO);
                AddStep(steps, testName, "HDMI Audio Data Block present", block >= 0 && (edid[block] & 0x1F) >= 3,
                    "Extended tag 18 with the Max_Stream_Count and NUM_HDMI_3D_AD bytes");
                if (block < 0 || (edid[block] & 0x1F) < 3)
                {
                    return steps;
                }
                int end = block + (edid[block] & 0x1F);
                int count3D = edid[block + 3] & 0x07;
                // Descriptors follow: 4-byte 3D audio descriptors, a 4-byte 3D speaker allocation
                // descriptor when any are present, then 3-byte multi-stream audio descriptors.
                List<int> formats3D = new List<int>();
                for (int i = 0; i < count3D && block + 4 + i * 4 + 3 <= end; i++)
                {
                    formats3D.Add(edid[block + 4 + i * 4] & 0x0F);
                }
                int msStart = block + 4 + (count3D > 0 ? count3D * 4 + 4 : 0);
                if (audio3D)
                {
                    AddStep(steps, testName, "3D audio descriptors", count3D > 0 && msStart - 1 <= end,
                        "NUM_HDMI_3D_AD = " + count3D + ", block length " + (edid[block] & 0x1F));
                }
                if (HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_3D_AUDI0)
                {
                    AddStep(steps, testName, "L-PCM 3D audio descriptor", formats3D.Contains(AUDIO_FORMAT_LPCM), "3D audio formats: " + string.Join(",", formats3D));
                }
                if (HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_ONE_BIT_3D_AUDI0)
                {
                    AddStep(steps, testName, "One Bit 3D audio descriptor", formats3D.Contains(AUDIO_FORMAT_ONE_BIT), "3D audio formats: " + string.Join(",", formats3D));
                }
                if (audioMS)
                {
                    int maxStreams = (edid[block + 2] & 0x03) + 1;
                    AddStep(steps, testName, "Max_Stream_Count", maxStreams > 1, "Max_Stream_Count = " + maxStreams);
                }
                if (HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_ONE_BIT_MS_AUDIO_MIXED)
                {
                    bool oneBitMS = false;
                    for (int p = msStart; p + 2 <= end; p += 3)
                    {
                        oneBitMS |= ((edid[p] >> 3) & 0x0F) == AUDIO_FORMAT_ONE_BIT;
                    }
                    AddStep(steps, testName, "One Bit multi-stream audio descriptor", oneBitMS, "A multi-stream audio descriptor with format code 9");
                }
            }
            catch (Exception e)
            {
                AddException(steps, testName, "Sink_HF2_39_EDID_3D_and_MultiStream_Audio_Data_Block", e);
            }
            return steps;
        }

        /// <summary>
        /// HF2-32: a sink that declares YCbCr 4:2:0 in BT.2020 has a Colorimetry Data Block whose
        /// BT2020_YCC and BT2020_cYCC bits match the declaration, and lists 4:2:0 formats.
        /// </summary>
        public List<TestReturnValue> Sink_EDID_HF2_32_YCbCr420_BT_2020_Data_Block_Test()
        {
            const string testName = "HF2-32";
            List<TestReturnValue> steps = new List<TestReturnValue>();
            try
            {
                if (!(HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_HDMI_YCBCR_420_BT2020_YCC || HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_HDMI_YCBCR_420_BT2020_CYCC))
                {
                    return Skipped(testName, "no YCbCr 4:2:0 BT.2020 colorimetry declared");
                }
                byte[] edid = GetSinkEdid();
                int block = FindExtendedBlock(edid, EXT_TAG_COLORIMETRY);
                AddStep(steps, testName, "Colorimetry Data Block present", block >= 0 && (edid[block] & 0x1F) >= 3, "Extended tag 5");
                if (block < 0 || (edid[block] & 0x1F) < 3)
                {
                    return steps;
                }
                byte colorimetry = edid[block + 2];
                AddStep(steps, testName, "BT2020_YCC", ((colorimetry & 0x40) != 0) == HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_HDMI_YCBCR_420_BT2020_YCC,
                    "BT2020_YCC = " + ((colorimetry & 0x40) != 0) + ", declared: " + HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_HDMI_YCBCR_420_BT2020_YCC);
                AddStep(steps, testName, "BT2020_cYCC", ((colorimetry & 0x20) != 0) == HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_HDMI_YCBCR_420_BT2020_CYCC,
                    "BT2020_cYCC = " + ((colorimetry & 0x20) != 0) + ", declared: " + HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_HDMI_YCBCR_420_BT2020_CYCC);
                AddStep(steps, testName, "YCbCr 4:2:0 formats listed", GetY420VICs(edid).Count > 0,
                    "BT.2020 4:2:0 needs a YCbCr 4:2:0 Video or Capability Map Data Block");
            }
            catch (Exception e)
            {
                AddException(steps, testName, "Sink_EDID_HF2_32_YCbCr420_BT_2020_Data_Block_Test", e);
            }
            return steps;
        }

        /// <summary>
        /// HF2-10: a sink that declares TMDS character rates above 340 Mcsc has an HF-VSDB with
        /// Max_TMDS_Character_Rate above 340 MHz and SCDC_Present set, keeps the HDMI VSDB's
        /// Max_TMDS_Clock at or below 340 MHz, and its rate covers the 594 MHz formats it lists.
        /// </summary>
        public List<TestReturnValue> Sink_EDID_HF2_10_6G_HF_VSDB_Test()
        {
            const string testName = "HF2-10";
            List<TestReturnValue> steps = new List<TestReturnValue>();
            try
            {
                if (!HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_ABOVE_340)
                {
                    return Skipped(testName, "Sink_Above_340 not declared");
                }
                byte[] edid = GetSinkEdid();
                int hf = FindHFVSDB(edid, testName, steps);
                if (hf < 0)
                {
                    return steps;
                }
                int rate = edid[hf + 5] * 5;
                AddStep(steps, testName, "Max_TMDS_Character_Rate above 340 MHz", rate > 340, "Max_TMDS_Character_Rate = " + rate + " MHz");
                AddStep(steps, testName, "SCDC_Present", (edid[hf + 6] & 0x80) != 0, "Scrambling above 340 Mcsc needs SCDC");
                int vsdb = FindVendorBlock(edid, HDMI_VSDB_OUI);
                int clock = vsdb >= 0 && (edid[vsdb] & 0x1F) >= 7 ? edid[vsdb + 7] * 5 : 0;
                AddStep(steps, testName, "HDMI VSDB Max_TMDS_Clock", vsdb >= 0 && clock <= 340, "Max_TMDS_Clock = " + clock + " MHz");
                // 3840x2160p50/60 and 4096x2160p50/60 in 4:4:4 run at 594 MHz.
                string tooFast = "";
                foreach (int vic in GetVideoDataBlockVICs(edid))
                {
                    if ((vic == 96 || vic == 97 || vic == 101 || vic == 102 || vic == 106 || vic == 107) && rate < 594)
                    {
                        tooFast += vic + " ";
                    }
                }
                AddStep(steps, testName, "594 MHz formats within Max_TMDS_Character_Rate", tooFast == "",
                    tooFast == "" ? "Every listed format fits the rate" : "VICs above the rate: " + tooFast);
            }
            catch (Exception e)
            {
                AddException(steps, testName, "Sink_EDID_HF2_10_6G_HF_VSDB_Test", e);
            }
            return steps;
        }

        /// <summary>
        /// HF2-31: a sink that declares YCbCr 4:2:0 has a YCbCr 4:2:0 Video or Capability Map Data
        /// Block that lists every declared 4:2:0 format and only 4:2:0 capable formats; formats of
        /// the 4:2:0 Video Data Block are not in a Video Data Block, and the capability map has no
        /// bit beyond the listed SVDs.
        /// </summary>
        public List<TestReturnValue> Sink_EDID_HF2_31_YCbCr420_Data_Block_Test()
        {
            const string testName = "HF2-31";
            const string fieldPrefix = "HDMI_20_CDF_SINK_YCBCR_420_Video_Formats_";
            List<TestReturnValue> steps = new List<TestReturnValue>();
            try
            {
                if (!HDMI20_CDF_FIELDS.HDMI_20_CDF_SINK_HDMI_YCBCR_420)
                {
                    return Skipped(testName, "Sink_HDMI_YCBCR_420 not declared");
                }
                byte[] edid = GetSinkEdid();
                int y420vdb = FindExtendedBlock(edid, EXT_TAG_Y420_VIDEO);
                int y420cmdb = FindExtendedBlock(edid, EXT_TAG_Y420_CAPABILITY_MAP);
                AddStep(steps, testName, "YCbCr 4:2:0 data block present", y420vdb >= 0 || y420cmdb >= 0, "Extended tag 14 or 15");
                if (y420vdb < 0 && y420cmdb < 0)
                {
                    return steps;
                }
                List<int> y420 = GetY420VICs(edid);
                string missing = "";
                List<int> capable = new List<int>();
                foreach (FieldInfo field in typeof(HDMI20_CDF_FIELDS).GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    if (field.Name.StartsWith(fieldPrefix))
                    {
                        int vic = int.Parse(field.Name.Substring(fieldPrefix.Length));
                        capable.Add(vic);
                        if ((bool)field.GetValue(null) && !y420.Contains(vic))
                        {
                            missing += vic + " ";
                        }
                    }
                }
                AddStep(steps, testName, "Declared 4:2:0 formats listed", missing == "",
                    missing == "" ? "All declared 4:2:0 VICs are listed" : "Not listed: " + missing);
                string notCapable = "";
                foreach (int vic in y420)
                {
                    if (!capable.Contains(vic))
                    {
                        notCapable += vic + " ";
                    }
                }
                AddStep(steps, testName, "Only 4:2:0 capable formats", notCapable == "",
                    notCapable == "" ? "4:2:0 VICs: " + string.Join(",", y420) : "Not 4:2:0 capable: " + notCapable);
                List<int> svds = GetVideoDataBlockVICs(edid);
                string both = "";
                foreach (int vic in GetY420VideoDataBlockVICs(edid))
                {
                    if (svds.Contains(vic))
                    {
                        both += vic + " ";
                    }
                }
                AddStep(steps, testName, "4:2:0 only formats not in Video Data Block", both == "",
                    both == "" ? "No VIC in both blocks" : "In both blocks: " + both);
                bool mapInRange = true;
                if (y420cmdb >= 0)
                {
                    for (int i = 0; i < ((edid[y420cmdb] & 0x1F) - 1) * 8; i++)
                    {
                        mapInRange &= i < svds.Count || (edid[y420cmdb + 2 + i / 8] & (1 << (i % 8))) == 0;
                    }
                }
                AddStep(steps, testName, "Capability map within SVDs", mapInRange, svds.Count + " SVDs listed");
            }
            catch (Exception e)
            {
                AddException(steps, testName, "Sink_EDID_HF2_31_YCbCr420_Data_Block_Test", e);
            }
            return steps;
        }

        #endregion

        #region HDMI 1.4 tests

        /// <summary>
        /// EDID VESA structure: header, version 1 revision 3 or later, checksum, a preferred
        /// detailed timing, a digital input, and the monitor name and range limits descriptors.
        /// </summary>
        public List<TestReturnValue> Sink_EDID_VESA_Structure_Test()
        {
            const string testName = "EDID VESA Structure";
            List<TestReturnValue> steps = new List<TestReturnValue>();
            try
            {
                byte[] edid = GetSinkEdid();
                AddStep(steps, testName, "Header", HasHeader(edid), "00 FF FF FF FF FF FF 00");
                AddStep(steps, testName, "Version", edid[0x12] == 1 && edid[0x13] >= 3, "EDID " + edid[0x12] + "." + edid[0x13]);
                AddStep(steps, testName, "Checksum", BlockSum(edid, 0) == 0, "Base block sum = 0x" + BlockSum(edid, 0).ToString("X2"));
                AddStep(steps, testName, "Digital input", (edid[0x14] & 0x80) != 0, "Video input definition = 0x" + edid[0x14].ToString("X2"));
                AddStep(steps, testName, "Preferred timing", edid[0x36] != 0 || edid[0x37] != 0, "The first descriptor is a detailed timing");
                bool name = false;
                bool range = false;
                for (int p = 0x36; p < 0x7E; p += 18)
                {
                    if (edid[p] == 0 && edid[p + 1] == 0)
                    {
                        name |= edid[p + 3] == 0xFC;
                        range |= edid[p + 3] == 0xFD;
                    }
                }
                AddStep(steps, testName, "Monitor name descriptor", name, "Display descriptor tag FC");
                AddStep(steps, testName, "Monitor range limits descriptor", range, "Display descriptor tag FD");
            }
            catch (Exception e)
            {
                AddException(steps, testName, "Sink_EDID_VESA_Structure_Test", e);
            }
            return steps;
        }

        /// <summary>
        /// EDID timing extension structure: a revision 3 CEA extension in block 1 whose data blocks
        /// end at the detailed timing offset, with a valid checksum, an HDMI VSDB and the basic audio
        /// bit as declared.
        /// </summary>
        public List<TestReturnValue> Sink_EDID_Timing_Extension_Structure_Test()
        {
            const string testName = "EDID Timing Extension Structure";
            List<TestReturnValue> steps = new List<TestReturnValue>();
            try
            {
                byte[] edid = GetSinkEdid();
                AddStep(steps, testName, "CEA extension present", edid[EdidControl.NumOfExtenBlock] >= 1 && edid[128] == (int)BlockTags.CEA,
                    "Extension count = " + edid[EdidControl.NumOfExtenBlock] + ", block 1 tag = 0x" + edid[128].ToString("X2"));
                if (edid[EdidControl.NumOfExtenBlock] < 1 || edid[128] != (int)BlockTags.CEA)
                {
                    return steps;
                }
                AddStep(steps, testName, "Revision", edid[129] == 3, "CEA revision = " + edid[129]);
                int offset = edid[130];
                int p = 4;
                while (p < offset)
                {
                    p += (edid[128 + p] & 0x1F) + 1;
                }
                AddStep(steps, testName, "Data blocks end at DTD offset", offset == 0 || (offset >= 4 && p == offset),
                    "DTD offset = " + offset + ", data blocks end at " + p);
                AddStep(steps, testName, "Checksum", BlockSum(edid, 128) == 0, "Block 1 sum = 0x" + BlockSum(edid, 128).ToString("X2"));
                int vsdb = FindVendorBlock(edid, HDMI_VSDB_OUI);
                AddStep(steps, testName, "HDMI VSDB present", vsdb >= 128 && vsdb < 256, "OUI 00-0C-03 in the first CEA extension");
                bool basicAudio = (edid[131] & 0x40) != 0;
                AddStep(steps, testName, "Basic audio", basicAudio == HDMI14_CDF_FIELDS.HDMI_14_CDF_SINK_BASIC_AUDIO,
                    "Basic audio = " + basicAudio + ", declared: " + HDMI14_CDF_FIELDS.HDMI_14_CDF_SINK_BASIC_AUDIO);
            }
            catch (Exception e)
            {
                AddException(steps, testName, "Sink_EDID_Timing_Extension_Structure_Test", e);
            }
            return steps;
        }

        /// <summary>
        /// EDID readable: the base block read back holds the EDID header, and the base block and
        /// every extension block it announces read back with a valid checksum.
        /// </summary>
        public List<TestReturnValue> Sink_EDID_Readable_Test()
        {
            const string testName = "EDID Readable";
            List<TestReturnValue> steps = new List<TestReturnValue>();
            try
            {
                byte[] edid = GetSinkEdid();
                AddStep(steps, testName, "Base block read", HasHeader(edid), "EDID header at byte 0");
                int blocks = Math.Min(edid[EdidControl.NumOfExtenBlock] + 1, edid.Length / 128);
                AddStep(steps, testName, "Extension blocks read", edid[EdidControl.NumOfExtenBlock] + 1 <= edid.Length / 128,
                    edid[EdidControl.NumOfExtenBlock] + " extension blocks announced");
                for (int block = 0; block < blocks; block++)
                {
                    AddStep(steps, testName, "Block " + block + " checksum", BlockSum(edid, block * 128) == 0,
                        "Sum = 0x" + BlockSum(edid, block * 128).ToString("X2"));
                }
            }
            catch (Exception e)
            {
                AddException(steps, testName, "Sink_EDID_Readable_Test", e);
            }
            return steps;
        }

        #endregion

        #region EDID parsing

        /// <summary>
        /// Returns the sink's EDID: read from the board through the control when on-line, or
        /// Edid.MainBlockBytes as it stands in off-line mode. Throws when the board read fails.
        /// </summary>
        private byte[] GetSinkEdid()
        {
            if (!m_OffLineModeTesting && !m_EdidControl.ReadEDID())
            {
                throw new InvalidOperationException("The EDID could not be read from the board");
            }
            return Edid.MainBlockBytes;
        }

        /// <summary>
        /// Returns the start of every data block in the CEA extension blocks.
        /// </summary>
        private static List<int> GetDataBlocks(byte[] edid)
        {
            List<int> blocks = new List<int>();
            for (int block = 1; block <= edid[EdidControl.NumOfExtenBlock] && (block + 1) * 128 <= edid.Length; block++)
            {
                int start = block * 128;
                if (edid[start] != (int)BlockTags.CEA)
                {
                    continue;
                }
                int end = start + Math.Min((int)edid[start + 2], 127);
                for (int p = start + 4; p < end; p += (edid[p] & 0x1F) + 1)
                {
                    blocks.Add(p);
                }
            }
            return blocks;
        }

        /// <summary>
        /// Returns the start of the first vendor-specific data block with the given OUI, or -1.
        /// </summary>
        private static int FindVendorBlock(byte[] edid, byte[] oui)
        {
            foreach (int p in GetDataBlocks(edid))
            {
                if ((edid[p] >> 5) == 3 && (edid[p] & 0x1F) >= 3 && edid[p + 1] == oui[0] && edid[p + 2] == oui[1] && edid[p + 3] == oui[2])
                {
                    return p;
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns the start of the first extended-tag data block with the given extended tag, or -1.
        /// </summary>
        private static int FindExtendedBlock(byte[] edid, int extendedTag)
        {
            foreach (int p in GetDataBlocks(edid))
            {
                if ((edid[p] >> 5) == 7 && (edid[p] & 0x1F) >= 1 && edid[p + 1] == extendedTag)
                {
                    return p;
                }
            }
            return -1;
        }

        /// <summary>
        /// Finds the HF-VSDB and adds the steps for its presence and for version 1 with at least
        /// 7 payload bytes. Returns its start, or -1 after a failed step.
        /// </summary>
        private static int FindHFVSDB(byte[] edid, string testName, List<TestReturnValue> steps)
        {
            int hf = FindVendorBlock(edid, HF_VSDB_OUI);
            AddStep(steps, testName, "HF-VSDB present", hf >= 0, "Vendor-specific data block with OUI C4-5D-D8");
            if (hf < 0)
            {
                return -1;
            }
            bool valid = (edid[hf] & 0x1F) >= 7 && edid[hf + 4] == 1;
            AddStep(steps, testName, "HF-VSDB version and length", valid,
                "Version = " + edid[hf + 4] + ", length = " + (edid[hf] & 0x1F));
            return valid ? hf : -1;
        }

        /// <summary>
        /// Returns the VICs of the short video descriptors in every Video Data Block, in order.
        /// </summary>
        private static List<int> GetVideoDataBlockVICs(byte[] edid)
        {
            List<int> vics = new List<int>();
            foreach (int p in GetDataBlocks(edid))
            {
                if ((edid[p] >> 5) == 2)
                {
                    for (int i = 1; i <= (edid[p] & 0x1F); i++)
                    {
                        vics.Add(SvdToVic(edid[p + i]));
                    }
                }
            }
            return vics;
        }

        /// <summary>
        /// Returns the VICs of the YCbCr 4:2:0 Video Data Block (extended tag 14).
        /// </summary>
        private static List<int> GetY420VideoDataBlockVICs(byte[] edid)
        {
            List<int> vics = new List<int>();
            int p = FindExtendedBlock(edid, EXT_TAG_Y420_VIDEO);
            for (int i = 2; p >= 0 && i <= (edid[p] & 0x1F); i++)
            {
                vics.Add(SvdToVic(edid[p + i]));
            }
            return vics;
        }

        /// <summary>
        /// Returns every VIC the sink supports in YCbCr 4:2:0: those of the YCbCr 4:2:0 Video Data
        /// Block and the SVDs the YCbCr 4:2:0 Capability Map Data Block flags (all of them when the
        /// map has no bitmap bytes).
        /// </summary>
        private static List<int> GetY420VICs(byte[] edid)
        {
            List<int> vics = GetY420VideoDataBlockVICs(edid);
            int map = FindExtendedBlock(edid, EXT_TAG_Y420_CAPABILITY_MAP);
            if (map >= 0)
            {
                List<int> svds = GetVideoDataBlockVICs(edid);
                int mapLength = (edid[map] & 0x1F) - 1;
                for (int i = 0; i < svds.Count; i++)
                {
                    if (mapLength == 0 || (i / 8 < mapLength && (edid[map + 2 + i / 8] & (1 << (i % 8))) != 0))
                    {
                        vics.Add(svds[i]);
                    }
                }
            }
            return vics;
        }

        /// <summary>
        /// SVD values 129 to 192 are native VICs 1 to 64; every other value is the VIC itself.
        /// </summary>
        private static int SvdToVic(byte svd)
        {
            return svd >= 129 && svd <= 192 ? svd & 0x7F : svd;
        }

        /// <summary>
        /// True when the EDID starts with 00 FF FF FF FF FF FF 00.
        /// </summary>
        private static bool HasHeader(byte[] edid)
        {
            return edid[0] == 0 && edid[7] == 0 && edid[1] == 0xFF && edid[2] == 0xFF && edid[3] == 0xFF
                && edid[4] == 0xFF && edid[5] == 0xFF && edid[6] == 0xFF;
        }

        /// <summary>
        /// Returns the sum modulo 256 of the 128 bytes of the block at start; 0 for a valid checksum.
        /// </summary>
        private static int BlockSum(byte[] edid, int start)
        {
            int sum = 0;
            for (int i = start; i < start + 128; i++)
            {
                sum += edid[i];
            }
            return sum % 256;
        }

        #endregion

        #region Results

        /// <summary>
        /// Adds a PASS or FAIL step.
        /// </summary>
        private static void AddStep(List<TestReturnValue> steps, string testName, string stepName, bool pass, string description)
        {
            steps.Add(new TestReturnValue(testName, pass ? TestResult.PASS : TestResult.FAIL, description, stepName));
        }

        /// <summary>
        /// Returns the single SKIPPED step of a test whose capability is not declared.
        /// </summary>
        private static List<TestReturnValue> Skipped(string testName, string reason)
        {
            return new List<TestReturnValue> { new TestReturnValue(testName, TestResult.SKIPPED, reason, "CDF precondition") };
        }

        /// <summary>
        /// Logs an exception of a test (a failed board read or an EDID cut short) and adds it as a
        /// FAIL step.
        /// </summary>
        private static void AddException(List<TestReturnValue> steps, string testName, string method, Exception e)
        {
            ModuleHelper.DebugLoggerWrite(method + " " + e.ToString());
            steps.Add(new TestReturnValue(testName, TestResult.FAIL, e.Message, "EDID read"));
        }

        #endregion
    }
}
