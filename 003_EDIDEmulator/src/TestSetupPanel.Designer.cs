using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace EDIDEmulator
{
    public partial class TestSetupPanel : UserControl
    {
        /// <summary>
        /// Builds every panel control; the InitializeComponentPart2 to Part5 calls finish it, in
        /// order.
        /// </summary>
        private void InitializeComponent()
        {
            this.TabControlResults = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panHDMI20CDF = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanel28 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label47 = new System.Windows.Forms.Label();
            this.chkBox_Sink_one_bit_MS_Audio_Mixed = new System.Windows.Forms.CheckBox();
            this.groupPanel23 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label46 = new System.Windows.Forms.Label();
            this.chkBoxOneBit_3d_audio = new System.Windows.Forms.CheckBox();
            this.label38 = new System.Windows.Forms.Label();
            this.chkBoxSinkLTE340McscScrambling = new System.Windows.Forms.CheckBox();
            this.groupPanel27 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.groupPanel26 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label43 = new System.Windows.Forms.Label();
            this.chkBoxSinkDualView = new System.Windows.Forms.CheckBox();
            this.label42 = new System.Windows.Forms.Label();
            this.groupPanel25 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label41 = new System.Windows.Forms.Label();
            this.chkBox_Sink_OSD_Disparity = new System.Windows.Forms.CheckBox();
            this.label40 = new System.Windows.Forms.Label();
            this.groupPanel24 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label39 = new System.Windows.Forms.Label();
            this.chkBox_Sink_SCDC = new System.Windows.Forms.CheckBox();
            this.label37 = new System.Windows.Forms.Label();
            this.groupPanel22 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.chkBox_Sink_Video_Formats_21by9_VIC_65 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_66 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_67 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_68 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_69 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_70 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_71 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_72 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_73 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_74 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_75 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_77 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_79 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_81 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_83 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_76 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_78 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_80 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_82 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_84 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_85 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_87 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_89 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_91 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_86 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_88 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_90 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_92 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_103 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_105 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_104 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_106 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBox_Sink_Video_Formats_21by9_VIC_107 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.chkBox_Sink_Video_Formats_21by9 = new System.Windows.Forms.CheckBox();
            this.label34 = new System.Windows.Forms.Label();
            this.groupPanel21 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label33 = new System.Windows.Forms.Label();
            this.chkBox_Sink_IndepView = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.chkBox_Sink_MS_Audio = new System.Windows.Forms.CheckBox();
            this.groupPanel20 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label31 = new System.Windows.Forms.Label();
            this.chkBox_3D_Audio = new System.Windows.Forms.CheckBox();
            this.groupPanel19 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.groupPanel18 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label28 = new System.Windows.Forms.Label();
            this.chkBox_Sink_Above_340 = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.chkBox_HDMI_YCBCR_420_BT2020_cYCC = new System.Windows.Forms.CheckBox();
            this.groupPanel17 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label26 = new System.Windows.Forms.Label();
            this.groupPanel16 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label25 = new System.Windows.Forms.Label();
            this.chkBox_HDMI_YCBCR_420_BT2020_YCC = new System.Windows.Forms.CheckBox();
            this.chkBox_HDMI_YCBCR_420_DC16 = new System.Windows.Forms.CheckBox();
            this.groupPanel15 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label24 = new System.Windows.Forms.Label();
            this.chkBox_HDMI_YCBCR_420_DC12 = new System.Windows.Forms.CheckBox();
            this.groupPanel14 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label22 = new System.Windows.Forms.Label();
            this.chkBox_HDMI_YCBCR_420_DC10 = new System.Windows.Forms.CheckBox();
            this.groupPanel13 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label19 = new System.Windows.Forms.Label();
            this.chkBox_HDMI_YCBCR_420 = new System.Windows.Forms.CheckBox();
            this.groupPanel11 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label20 = new System.Windows.Forms.Label();
            this.chkBoxSink_HDMI_YCBCR_420 = new System.Windows.Forms.CheckBox();
            this.groupPanel12 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelYCBCR420VICs = new System.Windows.Forms.TableLayoutPanel();
            this.chkBoxHDMI_YCBCR_VideoTiming_107 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBoxHDMI_YCBCR_VideoTiming_106 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBoxHDMI_YCBCR_VideoTiming_96 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBoxHDMI_YCBCR_VideoTiming_97 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBoxHDMI_YCBCR_VideoTiming_102 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBoxHDMI_YCBCR_VideoTiming_101 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.panHDMI14CDF = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.chkBoxSink_3d_additional = new System.Windows.Forms.CheckBox();
            this.groupPanel10 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.groupPanel9 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.chkBoxSink_image_Size = new System.Windows.Forms.CheckBox();
            this.groupPanel8 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.chkBoxSink_4k_2k = new System.Windows.Forms.CheckBox();
            this.groupPanel7 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.chkBoxSink_3D = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupPanel6 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.chkBoxCEC_root_device = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.chkBoxSink_Supports_AI = new System.Windows.Forms.CheckBox();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.chkBoxSink_Basic_Audio = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBoxHDMI_output_count = new System.Windows.Forms.TextBox();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.radBtnHDMI20 = new System.Windows.Forms.RadioButton();
            this.radBtnHDMI14 = new System.Windows.Forms.RadioButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.grpHDMI20TestList = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panHDMI20TestList = new System.Windows.Forms.Panel();
            this.chkBox_Test_HF2_32 = new System.Windows.Forms.CheckBox();
            this.chkBox_Test_HF2_35 = new System.Windows.Forms.CheckBox();
            this.chkBox_Test_HF2_53 = new System.Windows.Forms.CheckBox();
            this.chkBox_Test_HF2_26 = new System.Windows.Forms.CheckBox();
            this.chkBox_Test_HF2_39 = new System.Windows.Forms.CheckBox();
            this.chkBox_Test_HF2_41 = new System.Windows.Forms.CheckBox();
            this.chkBox_Test_HF2_31 = new System.Windows.Forms.CheckBox();
            this.chkBox_Test_HF2_10 = new System.Windows.Forms.CheckBox();
            this.grpBoxHDMI14TestList = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panHDMI14TestList = new System.Windows.Forms.Panel();
            this.chkBoxEdidVesaStructure = new System.Windows.Forms.CheckBox();
            this.chkBoxEDIDTimingExtensionStructure = new System.Windows.Forms.CheckBox();
            this.chkBoxEdidReadable = new System.Windows.Forms.CheckBox();
            this.tabPagTestResults = new System.Windows.Forms.TabPage();
            this.dgvResultsDetails = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTestResults = new System.Windows.Forms.DataGridView();
            this.TestName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTestResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TabControlResults.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.panHDMI20CDF.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupPanel28.SuspendLayout();
            this.groupPanel23.SuspendLayout();
            this.groupPanel27.SuspendLayout();
            this.groupPanel26.SuspendLayout();
            this.groupPanel25.SuspendLayout();
            this.groupPanel24.SuspendLayout();
            this.groupPanel22.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.groupPanel21.SuspendLayout();
            this.groupPanel20.SuspendLayout();
            this.groupPanel19.SuspendLayout();
            this.groupPanel18.SuspendLayout();
            this.groupPanel17.SuspendLayout();
            this.groupPanel16.SuspendLayout();
            this.groupPanel15.SuspendLayout();
            this.groupPanel14.SuspendLayout();
            this.groupPanel13.SuspendLayout();
            this.groupPanel11.SuspendLayout();
            this.groupPanel12.SuspendLayout();
            this.tableLayoutPanelYCBCR420VICs.SuspendLayout();
            this.panHDMI14CDF.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupPanel10.SuspendLayout();
            this.groupPanel9.SuspendLayout();
            this.groupPanel8.SuspendLayout();
            this.groupPanel7.SuspendLayout();
            this.groupPanel6.SuspendLayout();
            this.groupPanel5.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.grpHDMI20TestList.SuspendLayout();
            this.panHDMI20TestList.SuspendLayout();
            this.grpBoxHDMI14TestList.SuspendLayout();
            this.panHDMI14TestList.SuspendLayout();
            this.tabPagTestResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResultsDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTestResults)).BeginInit();
            this.SuspendLayout();
            // 
            // TabControlResults
            // 
            this.TabControlResults.Controls.Add(this.tabPage1);
            this.TabControlResults.Controls.Add(this.tabPage2);
            this.TabControlResults.Controls.Add(this.tabPagTestResults);
            this.TabControlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlResults.Location = new System.Drawing.Point(0, 0);
            this.TabControlResults.Name = "TabControlResults";
            this.TabControlResults.SelectedIndex = 0;
            this.TabControlResults.Size = new System.Drawing.Size(704, 667);
            this.TabControlResults.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(696, 641);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Sink Capability Declaration";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.groupPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupPanel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.48476F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 74.51524F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(690, 635);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.Color.Transparent;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tableLayoutPanel1.SetColumnSpan(this.groupPanel2, 2);
            this.groupPanel2.Controls.Add(this.panHDMI20CDF);
            this.groupPanel2.Controls.Add(this.panHDMI14CDF);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel2.Location = new System.Drawing.Point(3, 164);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(684, 468);
            this.groupPanel2.Style.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.Style.BackColor2 = System.Drawing.Color.Transparent;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 4;
            this.groupPanel2.Text = "Sink Capability Declaration";
            // 
            // panHDMI20CDF
            // 
            this.panHDMI20CDF.AutoScroll = true;
            this.panHDMI20CDF.Controls.Add(this.tableLayoutPanel3);
            this.panHDMI20CDF.Location = new System.Drawing.Point(13, 197);
            this.panHDMI20CDF.Name = "panHDMI20CDF";
            this.panHDMI20CDF.Size = new System.Drawing.Size(641, 229);
            this.panHDMI20CDF.TabIndex = 1;
            this.panHDMI20CDF.Visible = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoScroll = true;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.6F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.4F));
            this.tableLayoutPanel3.Controls.Add(this.groupPanel28, 1, 27);
            this.tableLayoutPanel3.Controls.Add(this.chkBox_Sink_one_bit_MS_Audio_Mixed, 0, 27);
            this.tableLayoutPanel3.Controls.Add(this.groupPanel23, 1, 26);
            this.tableLayoutPanel3.Controls.Add(this.chkBoxOneBit_3d_audio, 0, 26);
            this.tableLayoutPanel3.Controls.Add(this.label38, 0, 25);
            this.tableLayoutPanel3.Controls.Add(this.chkBoxSinkLTE340McscScrambling, 0, 24);
            this.tableLayoutPanel3.Controls.Add(this.groupPanel27, 0, 24);
            this.tableLayoutPanel3.Controls.Add(this.label44, 0, 23);
            this.tableLayoutPanel3.Controls.Add(this.groupPanel26, 1, 22);
            this.tableLayoutPanel3.Controls.Add(this.chkBoxSinkDualView, 0, 22);
            this.tableLayoutPanel3.Controls.Add(this.label42, 0, 21);
            this.tableLayoutPanel3.Controls.Add(this.groupPanel25, 1, 20);
            this.tableLayoutPanel3.Controls.Add(this.chkBox_Sink_OSD_Disparity, 0, 20);
            this.tableLayoutPanel3.Controls.Add(this.label40, 0, 19);
            this.tableLayoutPanel3.Controls.Add(this.groupPanel24, 1, 18);
            this.tableLayoutPanel3.Controls.Add(this.chkBox_Sink_SCDC, 0, 18);
            this.tableLayoutPanel3.Controls.Add(this.label37, 0, 17);
            this.tableLayoutPanel3.Controls.Add(this.groupPanel22, 1, 16);
            this.tableLayoutPanel3.Controls.Add(this.chkBox_Sink_Video_Formats_21by9, 0, 16);
            this.tableLayoutPanel3.Controls.Add(this.label34, 0, 15);
            this.tableLayoutPanel3.Controls.Add(this.groupPanel21, 1, 14);
            this.tableLayoutPanel3.Controls.Add(this.chkBox_Sink_IndepView, 0, 14);
            this.tableLayoutPanel3.Controls.Add(this.label32, 0, 13);
            this.tableLayoutPanel3.Controls.Add(this.chkBox_Sink_MS_Audio, 0, 12);
            this.tableLayoutPanel3.Controls.Add(this.groupPanel20, 0, 12);
            this.tableLayoutPanel3.Controls.Add(this.chkBox_3D_Audio, 0, 11);
            this.tableLayoutPanel3.Controls.Add(this.groupPanel19, 1, 11);
            this.tableLayoutPanel3.Controls.Add(this.label29, 0, 10);
            this.tableLayoutPanel3.Controls.Add(this.groupPanel18, 1, 9);
            this.tableLayoutPanel3.Controls.Add(this.chkBox_Sink_Above_340, 0, 9);
            this.tableLayoutPanel3.Controls.Add(this.label27, 0, 8);
            this.tableLayoutPanel3.Controls.Add(this.chkBox_HDMI_YCBCR_420_BT2020_cYCC, 0, 7);
            this.tableLayoutPanel3.Controls.Add(this.groupPanel17, 0, 7);
            this.tableLayoutPanel3.Controls.Add(this.groupPanel16, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.chkBox_HDMI_YCBCR_420_BT2020_YCC, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.chkBox_HDMI_YCBCR_420_DC16, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.groupPanel15, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.chkBox_HDMI_YCBCR_420_DC12, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.groupPanel14, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.chkBox_HDMI_YCBCR_420_DC10, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.groupPanel13, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.chkBox_HDMI_YCBCR_420, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.groupPanel11, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.chkBoxSink_HDMI_YCBCR_420, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.groupPanel12, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label18, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 28;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 700F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(641, 229);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // groupPanel28
            // 
            this.groupPanel28.CanvasColor = System.Drawing.Color.Transparent;
            this.groupPanel28.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel28.Controls.Add(this.label47);
            this.groupPanel28.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel28.Location = new System.Drawing.Point(244, 1953);
            this.groupPanel28.Name = "groupPanel28";
            this.groupPanel28.Size = new System.Drawing.Size(394, 34);
            this.groupPanel28.Style.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel28.Style.BackColor2 = System.Drawing.Color.Transparent;
            this.groupPanel28.Style.BackColorGradientAngle = 90;
            this.groupPanel28.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel28.Style.BorderBottomWidth = 1;
            this.groupPanel28.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel28.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel28.Style.BorderLeftWidth = 1;
            this.groupPanel28.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel28.Style.BorderRightWidth = 1;
            this.groupPanel28.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel28.Style.BorderTopWidth = 1;
            this.groupPanel28.Style.CornerDiameter = 4;
            this.groupPanel28.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel28.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel28.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel28.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel28.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel28.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel28.TabIndex = 100;
            this.groupPanel28.Text = "Field Definition";
            // 
            // label47
            // 
            this.label47.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label47.Location = new System.Drawing.Point(0, 0);
            this.label47.Margin = new System.Windows.Forms.Padding(3);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(388, 13);
            this.label47.TabIndex = 39;
            this.label47.Text = "Does the product support One Bit MS Audio ?";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkBox_Sink_one_bit_MS_Audio_Mixed
            // 
            this.chkBox_Sink_one_bit_MS_Audio_Mixed.AutoSize = true;
            this.chkBox_Sink_one_bit_MS_Audio_Mixed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_one_bit_MS_Audio_Mixed.Location = new System.Drawing.Point(3, 1953);
            this.chkBox_Sink_one_bit_MS_Audio_Mixed.Name = "chkBox_Sink_one_bit_MS_Audio_Mixed";
            this.chkBox_Sink_one_bit_MS_Audio_Mixed.Size = new System.Drawing.Size(235, 34);
            this.chkBox_Sink_one_bit_MS_Audio_Mixed.TabIndex = 99;
            this.chkBox_Sink_one_bit_MS_Audio_Mixed.Text = "Sink_One_Bit_MS_Audio";
            this.chkBox_Sink_one_bit_MS_Audio_Mixed.UseVisualStyleBackColor = true;
            // 
            // groupPanel23
            // 
            this.groupPanel23.CanvasColor = System.Drawing.Color.Transparent;
            this.groupPanel23.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel23.Controls.Add(this.label46);
            this.groupPanel23.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel23.Location = new System.Drawing.Point(244, 1913);
            this.groupPanel23.Name = "groupPanel23";
            this.groupPanel23.Size = new System.Drawing.Size(394, 34);
            this.groupPanel23.Style.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel23.Style.BackColor2 = System.Drawing.Color.Transparent;
            this.groupPanel23.Style.BackColorGradientAngle = 90;
            this.groupPanel23.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel23.Style.BorderBottomWidth = 1;
            this.groupPanel23.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel23.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel23.Style.BorderLeftWidth = 1;
            this.groupPanel23.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel23.Style.BorderRightWidth = 1;
            this.groupPanel23.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel23.Style.BorderTopWidth = 1;
            this.groupPanel23.Style.CornerDiameter = 4;
            this.groupPanel23.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel23.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel23.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel23.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel23.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel23.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel23.TabIndex = 98;
            this.groupPanel23.Text = "Field Definition";
            // 
            // label46
            // 
            this.label46.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label46.Location = new System.Drawing.Point(0, 0);
            this.label46.Margin = new System.Windows.Forms.Padding(3);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(388, 13);
            this.label46.TabIndex = 39;
            this.label46.Text = "Does the product support one bit 3D Audio ?";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkBoxOneBit_3d_audio
            // 
            this.chkBoxOneBit_3d_audio.AutoSize = true;
            this.chkBoxOneBit_3d_audio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBoxOneBit_3d_audio.Location = new System.Drawing.Point(3, 1913);
            this.chkBoxOneBit_3d_audio.Name = "chkBoxOneBit_3d_audio";
            this.chkBoxOneBit_3d_audio.Size = new System.Drawing.Size(235, 34);
            this.chkBoxOneBit_3d_audio.TabIndex = 97;
            this.chkBoxOneBit_3d_audio.Text = "Sink_One_Bit_3D_Audio";
            this.chkBoxOneBit_3d_audio.UseVisualStyleBackColor = true;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.FromArgb(229, 229, 216);
            this.label38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel3.SetColumnSpan(this.label38, 2);
            this.label38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label38.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(0, 1870);
            this.label38.Margin = new System.Windows.Forms.Padding(0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(641, 40);
            this.label38.TabIndex = 96;
            this.label38.Text = "One Bit Audio";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkBoxSinkLTE340McscScrambling
            // 
            this.chkBoxSinkLTE340McscScrambling.AutoSize = true;
            this.chkBoxSinkLTE340McscScrambling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBoxSinkLTE340McscScrambling.Location = new System.Drawing.Point(3, 1833);
            this.chkBoxSinkLTE340McscScrambling.Name = "chkBoxSinkLTE340McscScrambling";
            this.chkBoxSinkLTE340McscScrambling.Size = new System.Drawing.Size(235, 34);
            this.chkBoxSinkLTE340McscScrambling.TabIndex = 95;
            this.chkBoxSinkLTE340McscScrambling.Text = "Sink_LTE_340Mcsc_Scrambling";
            this.chkBoxSinkLTE340McscScrambling.UseVisualStyleBackColor = true;
            // 
            // groupPanel27
            // 
            this.groupPanel27.CanvasColor = System.Drawing.Color.Transparent;
            this.groupPanel27.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel27.Controls.Add(this.label45);
            this.groupPanel27.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel27.Location = new System.Drawing.Point(244, 1833);
            this.groupPanel27.Name = "groupPanel27";
            this.groupPanel27.Size = new System.Drawing.Size(394, 34);
            this.groupPanel27.Style.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel27.Style.BackColor2 = System.Drawing.Color.Transparent;
            this.groupPanel27.Style.BackColorGradientAngle = 90;
            this.groupPanel27.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel27.Style.BorderBottomWidth = 1;
            this.groupPanel27.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel27.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel27.Style.BorderLeftWidth = 1;
            this.groupPanel27.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel27.Style.BorderRightWidth = 1;
            this.groupPanel27.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel27.Style.BorderTopWidth = 1;
            this.groupPanel27.Style.CornerDiameter = 4;
            this.groupPanel27.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel27.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel27.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel27.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel27.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel27.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel27.TabIndex = 94;
            this.groupPanel27.Text = "Field Definition";
            // 
            // label45
            // 
            this.label45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label45.Location = new System.Drawing.Point(0, 0);
            this.label45.Margin = new System.Windows.Forms.Padding(3);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(388, 13);
            this.label45.TabIndex = 39;
            this.label45.Text = "Does the product support scrambling forTMDS Character Rates at or below 340Mcsc ?";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.FromArgb(229, 229, 216);
            this.label44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel3.SetColumnSpan(this.label44, 2);
            this.label44.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label44.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.Black;
            this.label44.Location = new System.Drawing.Point(0, 1790);
            this.label44.Margin = new System.Windows.Forms.Padding(0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(641, 40);
            this.label44.TabIndex = 93;
            this.label44.Text = "Scrambling";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupPanel26
            // 
            this.groupPanel26.CanvasColor = System.Drawing.Color.Transparent;
            this.groupPanel26.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel26.Controls.Add(this.label43);
            this.groupPanel26.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel26.Location = new System.Drawing.Point(244, 1753);
            this.groupPanel26.Name = "groupPanel26";
            this.groupPanel26.Size = new System.Drawing.Size(394, 34);
            this.groupPanel26.Style.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel26.Style.BackColor2 = System.Drawing.Color.Transparent;
            this.groupPanel26.Style.BackColorGradientAngle = 90;
            this.groupPanel26.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel26.Style.BorderBottomWidth = 1;
            this.groupPanel26.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel26.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel26.Style.BorderLeftWidth = 1;
            this.groupPanel26.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel26.Style.BorderRightWidth = 1;
            this.groupPanel26.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel26.Style.BorderTopWidth = 1;
            this.groupPanel26.Style.CornerDiameter = 4;
            this.groupPanel26.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel26.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel26.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel26.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel26.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel26.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel26.TabIndex = 92;
            this.groupPanel26.Text = "Field Definition";
            // 
            // label43
            // 
            this.label43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label43.Location = new System.Drawing.Point(0, 0);
            this.label43.Margin = new System.Windows.Forms.Padding(3);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(388, 13);
            this.label43.TabIndex = 39;
            this.label43.Text = "Does the sink support \"Dual View\" signaling ?";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkBoxSinkDualView
            // 
            this.chkBoxSinkDualView.AutoSize = true;
            this.chkBoxSinkDualView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBoxSinkDualView.Location = new System.Drawing.Point(3, 1753);
            this.chkBoxSinkDualView.Name = "chkBoxSinkDualView";
            this.chkBoxSinkDualView.Size = new System.Drawing.Size(235, 34);
            this.chkBoxSinkDualView.TabIndex = 91;
            this.chkBoxSinkDualView.Text = "Sink_DualView";
            this.chkBoxSinkDualView.UseVisualStyleBackColor = true;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = System.Drawing.Color.FromArgb(229, 229, 216);
            this.label42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel3.SetColumnSpan(this.label42, 2);
            this.label42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label42.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Location = new System.Drawing.Point(0, 1710);
            this.label42.Margin = new System.Windows.Forms.Padding(0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(641, 40);
            this.label42.TabIndex = 90;
            this.label42.Text = "Dual View";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupPanel25
            // 
            this.groupPanel25.CanvasColor = System.Drawing.Color.Transparent;
            this.groupPanel25.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel25.Controls.Add(this.label41);
            this.groupPanel25.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel25.Location = new System.Drawing.Point(244, 1673);
            this.groupPanel25.Name = "groupPanel25";
            this.groupPanel25.Size = new System.Drawing.Size(394, 34);
            this.groupPanel25.Style.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel25.Style.BackColor2 = System.Drawing.Color.Transparent;
            this.groupPanel25.Style.BackColorGradientAngle = 90;
            this.groupPanel25.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel25.Style.BorderBottomWidth = 1;
            this.groupPanel25.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel25.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel25.Style.BorderLeftWidth = 1;
            this.groupPanel25.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel25.Style.BorderRightWidth = 1;
            this.groupPanel25.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel25.Style.BorderTopWidth = 1;
            this.groupPanel25.Style.CornerDiameter = 4;
            this.groupPanel25.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel25.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel25.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel25.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel25.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel25.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel25.TabIndex = 89;
            this.groupPanel25.Text = "Field Definition";
            // 
            // label41
            // 
            this.label41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label41.Location = new System.Drawing.Point(0, 0);
            this.label41.Margin = new System.Windows.Forms.Padding(3);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(388, 13);
            this.label41.TabIndex = 39;
            this.label41.Text = "Does the sink support receipt and use of \"3D OSD Disparity\" signaling ?";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkBox_Sink_OSD_Disparity
            // 
            this.chkBox_Sink_OSD_Disparity.AutoSize = true;
            this.chkBox_Sink_OSD_Disparity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_OSD_Disparity.Location = new System.Drawing.Point(3, 1673);
            this.chkBox_Sink_OSD_Disparity.Name = "chkBox_Sink_OSD_Disparity";
            this.chkBox_Sink_OSD_Disparity.Size = new System.Drawing.Size(235, 34);
            this.chkBox_Sink_OSD_Disparity.TabIndex = 88;
            this.chkBox_Sink_OSD_Disparity.Text = "Sink_OSD_Disparity";
            this.chkBox_Sink_OSD_Disparity.UseVisualStyleBackColor = true;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.FromArgb(229, 229, 216);
            this.label40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel3.SetColumnSpan(this.label40, 2);
            this.label40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label40.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(0, 1630);
            this.label40.Margin = new System.Windows.Forms.Padding(0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(641, 40);
            this.label40.TabIndex = 87;
            this.label40.Text = "3D OSD Disparity";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupPanel24
            // 
            this.groupPanel24.CanvasColor = System.Drawing.Color.Transparent;
            this.groupPanel24.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel24.Controls.Add(this.label39);
            this.groupPanel24.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel24.Location = new System.Drawing.Point(244, 1593);
            this.groupPanel24.Name = "groupPanel24";
            this.groupPanel24.Size = new System.Drawing.Size(394, 34);
            this.groupPanel24.Style.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel24.Style.BackColor2 = System.Drawing.Color.Transparent;
            this.groupPanel24.Style.BackColorGradientAngle = 90;
            this.groupPanel24.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
