using System.Drawing;

namespace EDIDEmulator
{
    partial class TestSetupPanel
    {
                private void InitializeComponentPart4()
                {
                    this.tableLayoutPanelYCBCR420VICs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
                    this.tableLayoutPanelYCBCR420VICs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
                    this.tableLayoutPanelYCBCR420VICs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
                    this.tableLayoutPanelYCBCR420VICs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
                    this.tableLayoutPanelYCBCR420VICs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
                    this.tableLayoutPanelYCBCR420VICs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
                    this.tableLayoutPanelYCBCR420VICs.Size = new System.Drawing.Size(388, 199);
                    this.tableLayoutPanelYCBCR420VICs.TabIndex = 48;
                    // 
                    // chkBoxHDMI_YCBCR_VideoTiming_107
                    // 
                    this.chkBoxHDMI_YCBCR_VideoTiming_107.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                    this.chkBoxHDMI_YCBCR_VideoTiming_107.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                    this.chkBoxHDMI_YCBCR_VideoTiming_107.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.chkBoxHDMI_YCBCR_VideoTiming_107.FocusCuesEnabled = false;
                    this.chkBoxHDMI_YCBCR_VideoTiming_107.Location = new System.Drawing.Point(3, 135);
                    this.chkBoxHDMI_YCBCR_VideoTiming_107.Name = "chkBoxHDMI_YCBCR_VideoTiming_107";
                    this.chkBoxHDMI_YCBCR_VideoTiming_107.Size = new System.Drawing.Size(382, 27);
                    this.chkBoxHDMI_YCBCR_VideoTiming_107.TabIndex = 50;
                    this.chkBoxHDMI_YCBCR_VideoTiming_107.Text = "107: 3840x2160p 59.94/60Hz(64:27)";
                    this.chkBoxHDMI_YCBCR_VideoTiming_107.TextColor = System.Drawing.Color.Black;
                    // 
                    // chkBoxHDMI_YCBCR_VideoTiming_106
                    // 
                    this.chkBoxHDMI_YCBCR_VideoTiming_106.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                    this.chkBoxHDMI_YCBCR_VideoTiming_106.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                    this.chkBoxHDMI_YCBCR_VideoTiming_106.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.chkBoxHDMI_YCBCR_VideoTiming_106.FocusCuesEnabled = false;
                    this.chkBoxHDMI_YCBCR_VideoTiming_106.Location = new System.Drawing.Point(3, 168);
                    this.chkBoxHDMI_YCBCR_VideoTiming_106.Name = "chkBoxHDMI_YCBCR_VideoTiming_106";
                    this.chkBoxHDMI_YCBCR_VideoTiming_106.Size = new System.Drawing.Size(382, 28);
                    this.chkBoxHDMI_YCBCR_VideoTiming_106.TabIndex = 48;
                    this.chkBoxHDMI_YCBCR_VideoTiming_106.Text = "106: 3840x2160p 50Hz (64:27)";
                    this.chkBoxHDMI_YCBCR_VideoTiming_106.TextColor = System.Drawing.Color.Black;
                    // 
                    // chkBoxHDMI_YCBCR_VideoTiming_96
                    // 
                    this.chkBoxHDMI_YCBCR_VideoTiming_96.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                    this.chkBoxHDMI_YCBCR_VideoTiming_96.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                    this.chkBoxHDMI_YCBCR_VideoTiming_96.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.chkBoxHDMI_YCBCR_VideoTiming_96.FocusCuesEnabled = false;
                    this.chkBoxHDMI_YCBCR_VideoTiming_96.Location = new System.Drawing.Point(3, 3);
                    this.chkBoxHDMI_YCBCR_VideoTiming_96.Name = "chkBoxHDMI_YCBCR_VideoTiming_96";
                    this.chkBoxHDMI_YCBCR_VideoTiming_96.Size = new System.Drawing.Size(382, 27);
                    this.chkBoxHDMI_YCBCR_VideoTiming_96.TabIndex = 44;
                    this.chkBoxHDMI_YCBCR_VideoTiming_96.Text = "96: 3840x2160p 50Hz";
                    this.chkBoxHDMI_YCBCR_VideoTiming_96.TextColor = System.Drawing.Color.Black;
                    // 
                    // chkBoxHDMI_YCBCR_VideoTiming_97
                    // 
                    this.chkBoxHDMI_YCBCR_VideoTiming_97.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                    this.chkBoxHDMI_YCBCR_VideoTiming_97.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                    this.chkBoxHDMI_YCBCR_VideoTiming_97.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.chkBoxHDMI_YCBCR_VideoTiming_97.FocusCuesEnabled = false;
                    this.chkBoxHDMI_YCBCR_VideoTiming_97.Location = new System.Drawing.Point(3, 36);
                    this.chkBoxHDMI_YCBCR_VideoTiming_97.Name = "chkBoxHDMI_YCBCR_VideoTiming_97";
                    this.chkBoxHDMI_YCBCR_VideoTiming_97.Size = new System.Drawing.Size(382, 27);
                    this.chkBoxHDMI_YCBCR_VideoTiming_97.TabIndex = 45;
                    this.chkBoxHDMI_YCBCR_VideoTiming_97.Text = "97: 3840x2160p 59.94, 60Hz";
                    this.chkBoxHDMI_YCBCR_VideoTiming_97.TextColor = System.Drawing.Color.Black;
                    // 
                    // chkBoxHDMI_YCBCR_VideoTiming_102
                    // 
                    this.chkBoxHDMI_YCBCR_VideoTiming_102.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                    this.chkBoxHDMI_YCBCR_VideoTiming_102.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                    this.chkBoxHDMI_YCBCR_VideoTiming_102.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.chkBoxHDMI_YCBCR_VideoTiming_102.FocusCuesEnabled = false;
                    this.chkBoxHDMI_YCBCR_VideoTiming_102.Location = new System.Drawing.Point(3, 102);
                    this.chkBoxHDMI_YCBCR_VideoTiming_102.Name = "chkBoxHDMI_YCBCR_VideoTiming_102";
                    this.chkBoxHDMI_YCBCR_VideoTiming_102.Size = new System.Drawing.Size(382, 27);
                    this.chkBoxHDMI_YCBCR_VideoTiming_102.TabIndex = 47;
                    this.chkBoxHDMI_YCBCR_VideoTiming_102.Text = "102: 4096x2160p 59.94, 60Hz (SMPTE)";
                    this.chkBoxHDMI_YCBCR_VideoTiming_102.TextColor = System.Drawing.Color.Black;
                    // 
                    // chkBoxHDMI_YCBCR_VideoTiming_101
                    // 
                    this.chkBoxHDMI_YCBCR_VideoTiming_101.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                    this.chkBoxHDMI_YCBCR_VideoTiming_101.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                    this.chkBoxHDMI_YCBCR_VideoTiming_101.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.chkBoxHDMI_YCBCR_VideoTiming_101.FocusCuesEnabled = false;
                    this.chkBoxHDMI_YCBCR_VideoTiming_101.Location = new System.Drawing.Point(3, 69);
                    this.chkBoxHDMI_YCBCR_VideoTiming_101.Name = "chkBoxHDMI_YCBCR_VideoTiming_101";
                    this.chkBoxHDMI_YCBCR_VideoTiming_101.Size = new System.Drawing.Size(382, 27);
                    this.chkBoxHDMI_YCBCR_VideoTiming_101.TabIndex = 46;
                    this.chkBoxHDMI_YCBCR_VideoTiming_101.Text = "101: 4096x2160p 50Hz (SMPTE)";
                    this.chkBoxHDMI_YCBCR_VideoTiming_101.TextColor = System.Drawing.Color.Black;
                    // 
                    // label23
                    // 
                    this.label23.BackColor = System.Drawing.Color.Transparent;
                    this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.label23.Dock = System.Windows.Forms.DockStyle.Top;
                    this.label23.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.label23.ForeColor = System.Drawing.Color.Black;
                    this.label23.Location = new System.Drawing.Point(0, 40);
                    this.label23.Margin = new System.Windows.Forms.Padding(3);
                    this.label23.Name = "label23";
                    this.label23.Size = new System.Drawing.Size(388, 19);
                    this.label23.TabIndex = 47;
                    this.label23.Text = "Supported Video Timings";
                    this.label23.TextAlign = ContentAlignment.MiddleCenter;
                    // 
                    // label21
                    // 
                    this.label21.Dock = System.Windows.Forms.DockStyle.Top;
                    this.label21.Location = new System.Drawing.Point(0, 0);
                    this.label21.Margin = new System.Windows.Forms.Padding(3);
                    this.label21.Name = "label21";
                    this.label21.Size = new System.Drawing.Size(388, 40);
                    this.label21.TabIndex = 39;
                    this.label21.Text = "Which Video Timings are supported by the DUT ?";
                    this.label21.TextAlign = ContentAlignment.MiddleLeft;
                    // 
                    // label18
                    // 
                    this.label18.AutoSize = true;
                    this.label18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(216)))));
                    this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.tableLayoutPanel3.SetColumnSpan(this.label18, 2);
                    this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.label18.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.label18.ForeColor = System.Drawing.Color.Black;
                    this.label18.Location = new System.Drawing.Point(0, 0);
                    this.label18.Margin = new System.Windows.Forms.Padding(0);
                    this.label18.Name = "label18";
                    this.label18.Size = new System.Drawing.Size(641, 40);
                    this.label18.TabIndex = 53;
                    this.label18.Text = "YCbCr 4:2:0 Video";
                    this.label18.TextAlign = ContentAlignment.MiddleCenter;
                    // 
                    // panHDMI14CDF
                    // 
                    this.panHDMI14CDF.AutoSize = true;
                    this.panHDMI14CDF.Controls.Add(this.tableLayoutPanel2);
                    this.panHDMI14CDF.Location = new System.Drawing.Point(13, 3);
                    this.panHDMI14CDF.Name = "panHDMI14CDF";
                    this.panHDMI14CDF.Size = new System.Drawing.Size(641, 167);
                    this.panHDMI14CDF.TabIndex = 0;
                    this.panHDMI14CDF.Visible = false;
                    // 
                    // tableLayoutPanel2
                    // 
                    this.tableLayoutPanel2.AutoScroll = true;
                    this.tableLayoutPanel2.ColumnCount = 2;
                    this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.09834F));
                    this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.90166F));
                    this.tableLayoutPanel2.Controls.Add(this.chkBoxSink_3d_additional, 0, 11);
                    this.tableLayoutPanel2.Controls.Add(this.groupPanel10, 0, 11);
                    this.tableLayoutPanel2.Controls.Add(this.groupPanel9, 1, 10);
                    this.tableLayoutPanel2.Controls.Add(this.chkBoxSink_image_Size, 0, 10);
                    this.tableLayoutPanel2.Controls.Add(this.groupPanel8, 1, 9);
                    this.tableLayoutPanel2.Controls.Add(this.chkBoxSink_4k_2k, 0, 9);
                    this.tableLayoutPanel2.Controls.Add(this.groupPanel7, 1, 8);
                    this.tableLayoutPanel2.Controls.Add(this.chkBoxSink_3D, 0, 8);
                    this.tableLayoutPanel2.Controls.Add(this.label8, 0, 7);
                    this.tableLayoutPanel2.Controls.Add(this.groupPanel6, 1, 6);
                    this.tableLayoutPanel2.Controls.Add(this.chkBoxCEC_root_device, 0, 6);
                    this.tableLayoutPanel2.Controls.Add(this.label6, 0, 5);
                    this.tableLayoutPanel2.Controls.Add(this.groupPanel5, 1, 4);
                    this.tableLayoutPanel2.Controls.Add(this.label3, 0, 3);
                    this.tableLayoutPanel2.Controls.Add(this.groupPanel4, 1, 2);
                    this.tableLayoutPanel2.Controls.Add(this.chkBoxSink_Supports_AI, 0, 2);
                    this.tableLayoutPanel2.Controls.Add(this.groupPanel3, 1, 1);
                    this.tableLayoutPanel2.Controls.Add(this.label15, 0, 0);
                    this.tableLayoutPanel2.Controls.Add(this.chkBoxSink_Basic_Audio, 0, 1);
                    this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 0, 4);
                    this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
                    this.tableLayoutPanel2.Name = "tableLayoutPanel2";
                    this.tableLayoutPanel2.RowCount = 12;
                    this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
                    this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
                    this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
                    this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
                    this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
                    this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
                    this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
                    this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
                    this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
                    this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
                    this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
                    this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
                    this.tableLayoutPanel2.Size = new System.Drawing.Size(641, 167);
                    this.tableLayoutPanel2.TabIndex = 0;
                    // 
                    // chkBoxSink_3d_additional
                    // 
                    this.chkBoxSink_3d_additional.AutoSize = true;
                    this.chkBoxSink_3d_additional.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.chkBoxSink_3d_additional.Location = new System.Drawing.Point(3, 498);
                    this.chkBoxSink_3d_additional.Name = "chkBoxSink_3d_additional";
                    this.chkBoxSink_3d_additional.Size = new System.Drawing.Size(218, 39);
                    this.chkBoxSink_3d_additional.TabIndex = 67;
                    this.chkBoxSink_3d_additional.Text = "Sink_3D_Additional";
                    this.chkBoxSink_3d_additional.UseVisualStyleBackColor = true;
                    // 
                    // groupPanel10
                    // 
                    this.groupPanel10.CanvasColor = System.Drawing.Color.Transparent;
                    this.groupPanel10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                    this.groupPanel10.Controls.Add(this.label16);
                    this.groupPanel10.Controls.Add(this.label17);
                    this.groupPanel10.DisabledBackColor = System.Drawing.Color.Empty;
                    this.groupPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.groupPanel10.Location = new System.Drawing.Point(227, 498);
                    this.groupPanel10.Name = "groupPanel10";
                    this.groupPanel10.Size = new System.Drawing.Size(411, 39);
                    this.groupPanel10.Style.BackColor = System.Drawing.Color.Transparent;
                    this.groupPanel10.Style.BackColor2 = System.Drawing.Color.Transparent;
                    this.groupPanel10.Style.BackColorGradientAngle = 90;
                    this.groupPanel10.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel10.Style.BorderBottomWidth = 1;
                    this.groupPanel10.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
                    this.groupPanel10.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel10.Style.BorderLeftWidth = 1;
                    this.groupPanel10.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel10.Style.BorderRightWidth = 1;
                    this.groupPanel10.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel10.Style.BorderTopWidth = 1;
                    this.groupPanel10.Style.CornerDiameter = 4;
                    this.groupPanel10.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                    this.groupPanel10.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                    this.groupPanel10.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
                    this.groupPanel10.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
                    this.groupPanel10.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                    this.groupPanel10.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                    this.groupPanel10.TabIndex = 66;
                    this.groupPanel10.Text = "Field Definition";
                    // 
                    // label16
                    // 
                    this.label16.AutoSize = true;
                    this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.label16.Location = new System.Drawing.Point(0, 0);
                    this.label16.Name = "label16";
                    this.label16.Padding = new System.Windows.Forms.Padding(5);
                    this.label16.Size = new System.Drawing.Size(377, 23);
                    this.label16.TabIndex = 2;
                    this.label16.Text = "Does the product support 3D additional formats in addition to mandatory 3D?";
                    this.label16.TextAlign = ContentAlignment.MiddleLeft;
                    // 
                    // label17
                    // 
                    this.label17.AutoSize = true;
                    this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.label17.Location = new System.Drawing.Point(0, 0);
                    this.label17.Name = "label17";
                    this.label17.Padding = new System.Windows.Forms.Padding(5);
                    this.label17.Size = new System.Drawing.Size(200, 23);
                    this.label17.TabIndex = 1;
                    this.label17.Text = "Does the product support 3D formats ?";
                    this.label17.TextAlign = ContentAlignment.MiddleLeft;
                    // 
                    // groupPanel9
                    // 
                    this.groupPanel9.CanvasColor = System.Drawing.Color.Transparent;
                    this.groupPanel9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                    this.groupPanel9.Controls.Add(this.label13);
                    this.groupPanel9.Controls.Add(this.label14);
                    this.groupPanel9.DisabledBackColor = System.Drawing.Color.Empty;
                    this.groupPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.groupPanel9.Location = new System.Drawing.Point(227, 453);
                    this.groupPanel9.Name = "groupPanel9";
                    this.groupPanel9.Size = new System.Drawing.Size(411, 39);
                    this.groupPanel9.Style.BackColor = System.Drawing.Color.Transparent;
                    this.groupPanel9.Style.BackColor2 = System.Drawing.Color.Transparent;
                    this.groupPanel9.Style.BackColorGradientAngle = 90;
                    this.groupPanel9.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel9.Style.BorderBottomWidth = 1;
                    this.groupPanel9.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
                    this.groupPanel9.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel9.Style.BorderLeftWidth = 1;
                    this.groupPanel9.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel9.Style.BorderRightWidth = 1;
                    this.groupPanel9.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel9.Style.BorderTopWidth = 1;
                    this.groupPanel9.Style.CornerDiameter = 4;
                    this.groupPanel9.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                    this.groupPanel9.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                    this.groupPanel9.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
                    this.groupPanel9.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
                    this.groupPanel9.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                    this.groupPanel9.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                    this.groupPanel9.TabIndex = 65;
                    this.groupPanel9.Text = "Field Definition";
                    // 
                    // label13
                    // 
                    this.label13.AutoSize = true;
                    this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.label13.Location = new System.Drawing.Point(0, 0);
                    this.label13.Name = "label13";
                    this.label13.Padding = new System.Windows.Forms.Padding(5);
                    this.label13.Size = new System.Drawing.Size(333, 23);
                    this.label13.TabIndex = 2;
                    this.label13.Text = "Does the product indicate correct size at image size area in EDID ?";
                    this.label13.TextAlign = ContentAlignment.MiddleLeft;
                    // 
                    // label14
                    // 
                    this.label14.AutoSize = true;
                    this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.label14.Location = new System.Drawing.Point(0, 0);
                    this.label14.Name = "label14";
                    this.label14.Padding = new System.Windows.Forms.Padding(5);
                    this.label14.Size = new System.Drawing.Size(200, 23);
                    this.label14.TabIndex = 1;
                    this.label14.Text = "Does the product support 3D formats ?";
                    this.label14.TextAlign = ContentAlignment.MiddleLeft;
                    // 
                    // chkBoxSink_image_Size
                    // 
                    this.chkBoxSink_image_Size.AutoSize = true;
                    this.chkBoxSink_image_Size.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.chkBoxSink_image_Size.Location = new System.Drawing.Point(3, 453);
                    this.chkBoxSink_image_Size.Name = "chkBoxSink_image_Size";
                    this.chkBoxSink_image_Size.Size = new System.Drawing.Size(218, 39);
                    this.chkBoxSink_image_Size.TabIndex = 64;
                    this.chkBoxSink_image_Size.Text = "Sink_Image_Size";
                    this.chkBoxSink_image_Size.UseVisualStyleBackColor = true;
                    // 
                    // groupPanel8
                    // 
                    this.groupPanel8.CanvasColor = System.Drawing.Color.Transparent;
                    this.groupPanel8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                    this.groupPanel8.Controls.Add(this.label11);
                    this.groupPanel8.Controls.Add(this.label12);
                    this.groupPanel8.DisabledBackColor = System.Drawing.Color.Empty;
                    this.groupPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.groupPanel8.Location = new System.Drawing.Point(227, 408);
                    this.groupPanel8.Name = "groupPanel8";
                    this.groupPanel8.Size = new System.Drawing.Size(411, 39);
                    this.groupPanel8.Style.BackColor = System.Drawing.Color.Transparent;
                    this.groupPanel8.Style.BackColor2 = System.Drawing.Color.Transparent;
                    this.groupPanel8.Style.BackColorGradientAngle = 90;
                    this.groupPanel8.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel8.Style.BorderBottomWidth = 1;
                    this.groupPanel8.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
                    this.groupPanel8.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel8.Style.BorderLeftWidth = 1;
                    this.groupPanel8.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel8.Style.BorderRightWidth = 1;
                    this.groupPanel8.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel8.Style.BorderTopWidth = 1;
                    this.groupPanel8.Style.CornerDiameter = 4;
                    this.groupPanel8.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                    this.groupPanel8.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                    this.groupPanel8.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
                    this.groupPanel8.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
                    this.groupPanel8.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                    this.groupPanel8.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                    this.groupPanel8.TabIndex = 63;
                    this.groupPanel8.Text = "Field Definition";
                    // 
                    // label11
                    // 
                    this.label11.AutoSize = true;
                    this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.label11.Location = new System.Drawing.Point(0, 0);
                    this.label11.Name = "label11";
                    this.label11.Padding = new System.Windows.Forms.Padding(5);
                    this.label11.Size = new System.Drawing.Size(225, 23);
                    this.label11.TabIndex = 2;
                    this.label11.Text = "Does the product support 4K X 2K formats ?";
                    this.label11.TextAlign = ContentAlignment.MiddleLeft;
                    // 
                    // label12
                    // 
                    this.label12.AutoSize = true;
                    this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.label12.Location = new System.Drawing.Point(0, 0);
                    this.label12.Name = "label12";
                    this.label12.Padding = new System.Windows.Forms.Padding(5);
                    this.label12.Size = new System.Drawing.Size(200, 23);
                    this.label12.TabIndex = 1;
                    this.label12.Text = "Does the product support 3D formats ?";
                    this.label12.TextAlign = ContentAlignment.MiddleLeft;
                    // 
                    // chkBoxSink_4k_2k
                    // 
                    this.chkBoxSink_4k_2k.AutoSize = true;
                    this.chkBoxSink_4k_2k.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.chkBoxSink_4k_2k.Location = new System.Drawing.Point(3, 408);
                    this.chkBoxSink_4k_2k.Name = "chkBoxSink_4k_2k";
                    this.chkBoxSink_4k_2k.Size = new System.Drawing.Size(218, 39);
                    this.chkBoxSink_4k_2k.TabIndex = 62;
                    this.chkBoxSink_4k_2k.Text = "Sink_4K x 2K";
                    this.chkBoxSink_4k_2k.UseVisualStyleBackColor = true;
                    // 
                    // groupPanel7
                    // 
                    this.groupPanel7.CanvasColor = System.Drawing.Color.Transparent;
                    this.groupPanel7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                    this.groupPanel7.Controls.Add(this.label10);
                    this.groupPanel7.Controls.Add(this.label9);
                    this.groupPanel7.DisabledBackColor = System.Drawing.Color.Empty;
                    this.groupPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.groupPanel7.Location = new System.Drawing.Point(227, 363);
                    this.groupPanel7.Name = "groupPanel7";
                    this.groupPanel7.Size = new System.Drawing.Size(411, 39);
                    this.groupPanel7.Style.BackColor = System.Drawing.Color.Transparent;
                    this.groupPanel7.Style.BackColor2 = System.Drawing.Color.Transparent;
                    this.groupPanel7.Style.BackColorGradientAngle = 90;
                    this.groupPanel7.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel7.Style.BorderBottomWidth = 1;
                    this.groupPanel7.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
                    this.groupPanel7.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel7.Style.BorderLeftWidth = 1;
                    this.groupPanel7.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel7.Style.BorderRightWidth = 1;
                    this.groupPanel7.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel7.Style.BorderTopWidth = 1;
                    this.groupPanel7.Style.CornerDiameter = 4;
                    this.groupPanel7.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                    this.groupPanel7.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                    this.groupPanel7.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
                    this.groupPanel7.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
                    this.groupPanel7.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                    this.groupPanel7.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                    this.groupPanel7.TabIndex = 61;
                    this.groupPanel7.Text = "Field Definition";
                    // 
                    // label10
                    // 
                    this.label10.AutoSize = true;
                    this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.label10.Location = new System.Drawing.Point(0, 0);
                    this.label10.Name = "label10";
                    this.label10.Padding = new System.Windows.Forms.Padding(5);
                    this.label10.Size = new System.Drawing.Size(200, 23);
                    this.label10.TabIndex = 2;
                    this.label10.Text = "Does the product support 3D formats ?";
                    this.label10.TextAlign = ContentAlignment.MiddleLeft;
                    // 
                    // label9
                    // 
                    this.label9.AutoSize = true;
                    this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.label9.Location = new System.Drawing.Point(0, 0);
                    this.label9.Name = "label9";
                    this.label9.Padding = new System.Windows.Forms.Padding(5);
                    this.label9.Size = new System.Drawing.Size(200, 23);
                    this.label9.TabIndex = 1;
                    this.label9.Text = "Does the product support 3D formats ?";
                    this.label9.TextAlign = ContentAlignment.MiddleLeft;
                    // 
                    // chkBoxSink_3D
                    // 
                    this.chkBoxSink_3D.AutoSize = true;
                    this.chkBoxSink_3D.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.chkBoxSink_3D.Location = new System.Drawing.Point(3, 363);
                    this.chkBoxSink_3D.Name = "chkBoxSink_3D";
                    this.chkBoxSink_3D.Size = new System.Drawing.Size(218, 39);
                    this.chkBoxSink_3D.TabIndex = 60;
                    this.chkBoxSink_3D.Text = "Sink_3D";
                    this.chkBoxSink_3D.UseVisualStyleBackColor = true;
                    // 
                    // label8
                    // 
                    this.label8.AutoSize = true;
                    this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(216)))));
                    this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.tableLayoutPanel2.SetColumnSpan(this.label8, 2);
                    this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.label8.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.label8.ForeColor = System.Drawing.Color.Black;
                    this.label8.Location = new System.Drawing.Point(0, 315);
                    this.label8.Margin = new System.Windows.Forms.Padding(0);
                    this.label8.Name = "label8";
                    this.label8.Size = new System.Drawing.Size(641, 45);
                    this.label8.TabIndex = 59;
                    this.label8.Text = "Video";
                    this.label8.TextAlign = ContentAlignment.MiddleCenter;
                    // 
                    // groupPanel6
                    // 
                    this.groupPanel6.CanvasColor = System.Drawing.Color.Transparent;
                    this.groupPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                    this.groupPanel6.Controls.Add(this.label7);
                    this.groupPanel6.DisabledBackColor = System.Drawing.Color.Empty;
                    this.groupPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.groupPanel6.Location = new System.Drawing.Point(227, 273);
                    this.groupPanel6.Name = "groupPanel6";
                    this.groupPanel6.Size = new System.Drawing.Size(411, 39);
                    this.groupPanel6.Style.BackColor = System.Drawing.Color.Transparent;
                    this.groupPanel6.Style.BackColor2 = System.Drawing.Color.Transparent;
                    this.groupPanel6.Style.BackColorGradientAngle = 90;
                    this.groupPanel6.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel6.Style.BorderBottomWidth = 1;
                    this.groupPanel6.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
                    this.groupPanel6.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel6.Style.BorderLeftWidth = 1;
                    this.groupPanel6.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel6.Style.BorderRightWidth = 1;
                    this.groupPanel6.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel6.Style.BorderTopWidth = 1;
                    this.groupPanel6.Style.CornerDiameter = 4;
                    this.groupPanel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                    this.groupPanel6.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                    this.groupPanel6.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
                    this.groupPanel6.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
                    this.groupPanel6.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                    this.groupPanel6.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                    this.groupPanel6.TabIndex = 58;
                    this.groupPanel6.Text = "Field Definition";
                    // 
                    // label7
                    // 
                    this.label7.AutoSize = true;
                    this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.label7.Location = new System.Drawing.Point(0, 0);
                    this.label7.Name = "label7";
                    this.label7.Padding = new System.Windows.Forms.Padding(5);
                    this.label7.Size = new System.Drawing.Size(229, 23);
                    this.label7.TabIndex = 1;
                    this.label7.Text = "Does the product act as a CEC root device ?";
                    this.label7.TextAlign = ContentAlignment.MiddleLeft;
                    // 
                    // chkBoxCEC_root_device
                    // 
                    this.chkBoxCEC_root_device.AutoSize = true;
                    this.chkBoxCEC_root_device.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.chkBoxCEC_root_device.Location = new System.Drawing.Point(3, 273);
                    this.chkBoxCEC_root_device.Name = "chkBoxCEC_root_device";
                    this.chkBoxCEC_root_device.Size = new System.Drawing.Size(218, 39);
                    this.chkBoxCEC_root_device.TabIndex = 57;
                    this.chkBoxCEC_root_device.Text = "CEC_root_device";
                    this.chkBoxCEC_root_device.UseVisualStyleBackColor = true;
                    // 
                    // label6
                    // 
                    this.label6.AutoSize = true;
                    this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(216)))));
                    this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.tableLayoutPanel2.SetColumnSpan(this.label6, 2);
                    this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.label6.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.label6.ForeColor = System.Drawing.Color.Black;
                    this.label6.Location = new System.Drawing.Point(0, 225);
                    this.label6.Margin = new System.Windows.Forms.Padding(0);
                    this.label6.Name = "label6";
                    this.label6.Size = new System.Drawing.Size(641, 45);
                    this.label6.TabIndex = 56;
                    this.label6.Text = "CEC Characteristics";
                    this.label6.TextAlign = ContentAlignment.MiddleCenter;
                    // 
                    // groupPanel5
                    // 
                    this.groupPanel5.CanvasColor = System.Drawing.Color.Transparent;
                    this.groupPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                    this.groupPanel5.Controls.Add(this.label4);
                    this.groupPanel5.DisabledBackColor = System.Drawing.Color.Empty;
                    this.groupPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.groupPanel5.Location = new System.Drawing.Point(227, 183);
                    this.groupPanel5.Name = "groupPanel5";
                    this.groupPanel5.Size = new System.Drawing.Size(411, 39);
                    this.groupPanel5.Style.BackColor = System.Drawing.Color.Transparent;
                    this.groupPanel5.Style.BackColor2 = System.Drawing.Color.Transparent;
                    this.groupPanel5.Style.BackColorGradientAngle = 90;
                    this.groupPanel5.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel5.Style.BorderBottomWidth = 1;
                    this.groupPanel5.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
                    this.groupPanel5.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel5.Style.BorderLeftWidth = 1;
                    this.groupPanel5.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel5.Style.BorderRightWidth = 1;
                    this.groupPanel5.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel5.Style.BorderTopWidth = 1;
                    this.groupPanel5.Style.CornerDiameter = 4;
                    this.groupPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                    this.groupPanel5.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                    this.groupPanel5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
                    this.groupPanel5.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
                    this.groupPanel5.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                    this.groupPanel5.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                    this.groupPanel5.TabIndex = 54;
                    this.groupPanel5.Text = "Field Definition";
                    // 
                    // label4
                    // 
                    this.label4.AutoSize = true;
                    this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.label4.Location = new System.Drawing.Point(0, 0);
                    this.label4.Name = "label4";
                    this.label4.Padding = new System.Windows.Forms.Padding(5);
                    this.label4.Size = new System.Drawing.Size(238, 23);
                    this.label4.TabIndex = 1;
                    this.label4.Text = "How many HDMI output ports are on product ?";
                    this.label4.TextAlign = ContentAlignment.MiddleLeft;
                    // 
                    // label3
                    // 
                    this.label3.AutoSize = true;
                    this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(216)))));
                    this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.tableLayoutPanel2.SetColumnSpan(this.label3, 2);
                    this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.label3.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.label3.ForeColor = System.Drawing.Color.Black;
                    this.label3.Location = new System.Drawing.Point(0, 135);
                    this.label3.Margin = new System.Windows.Forms.Padding(0);
                    this.label3.Name = "label3";
                    this.label3.Size = new System.Drawing.Size(641, 45);
                    this.label3.TabIndex = 52;
                    this.label3.Text = "Product Category Information";
                    this.label3.TextAlign = ContentAlignment.MiddleCenter;
                    // 
                    // groupPanel4
                    // 
                    this.groupPanel4.CanvasColor = System.Drawing.Color.Transparent;
                    this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                    this.groupPanel4.Controls.Add(this.label1);
                    this.groupPanel4.DisabledBackColor = System.Drawing.Color.Empty;
                    this.groupPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.groupPanel4.Location = new System.Drawing.Point(227, 93);
                    this.groupPanel4.Name = "groupPanel4";
                    this.groupPanel4.Size = new System.Drawing.Size(411, 39);
                    this.groupPanel4.Style.BackColor = System.Drawing.Color.Transparent;
                    this.groupPanel4.Style.BackColor2 = System.Drawing.Color.Transparent;
                    this.groupPanel4.Style.BackColorGradientAngle = 90;
                    this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel4.Style.BorderBottomWidth = 1;
                    this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
                    this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel4.Style.BorderLeftWidth = 1;
                    this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel4.Style.BorderRightWidth = 1;
                    this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel4.Style.BorderTopWidth = 1;
                    this.groupPanel4.Style.CornerDiameter = 4;
                    this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                    this.groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                    this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
                    this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
                    this.groupPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                    this.groupPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                    this.groupPanel4.TabIndex = 51;
                    this.groupPanel4.Text = "Field Definition";
                    // 
                    // label1
                    // 
                    this.label1.AutoSize = true;
                    this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.label1.Location = new System.Drawing.Point(0, 0);
                    this.label1.Name = "label1";
                    this.label1.Padding = new System.Windows.Forms.Padding(5);
                    this.label1.Size = new System.Drawing.Size(297, 23);
                    this.label1.TabIndex = 1;
                    this.label1.Text = "Does the product support ACP, ISRC1 or ISRC2 packets  ?";
                    this.label1.TextAlign = ContentAlignment.MiddleLeft;
                    // 
                    // chkBoxSink_Supports_AI
                    // 
                    this.chkBoxSink_Supports_AI.AutoSize = true;
                    this.chkBoxSink_Supports_AI.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.chkBoxSink_Supports_AI.Location = new System.Drawing.Point(3, 93);
                    this.chkBoxSink_Supports_AI.Name = "chkBoxSink_Supports_AI";
                    this.chkBoxSink_Supports_AI.Size = new System.Drawing.Size(218, 39);
                    this.chkBoxSink_Supports_AI.TabIndex = 50;
                    this.chkBoxSink_Supports_AI.Text = "Sink_Basic_Audio";
                    this.chkBoxSink_Supports_AI.UseVisualStyleBackColor = true;
                    // 
                    // groupPanel3
                    // 
                    this.groupPanel3.CanvasColor = System.Drawing.Color.Transparent;
                    this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                    this.groupPanel3.Controls.Add(this.label2);
                    this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
                    this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.groupPanel3.Location = new System.Drawing.Point(227, 48);
                    this.groupPanel3.Name = "groupPanel3";
                    this.groupPanel3.Size = new System.Drawing.Size(411, 39);
                    this.groupPanel3.Style.BackColor = System.Drawing.Color.Transparent;
                    this.groupPanel3.Style.BackColor2 = System.Drawing.Color.Transparent;
                    this.groupPanel3.Style.BackColorGradientAngle = 90;
                    this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel3.Style.BorderBottomWidth = 1;
                    this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
                    this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel3.Style.BorderLeftWidth = 1;
                    this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel3.Style.BorderRightWidth = 1;
                    this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel3.Style.BorderTopWidth = 1;
                    this.groupPanel3.Style.CornerDiameter = 4;
                    this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                    this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                    this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
                    this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
                    this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                    this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                    this.groupPanel3.TabIndex = 6;
                    this.groupPanel3.Text = "Field Definition";
                    // 
                    // label2
                    // 
                    this.label2.AutoSize = true;
                    this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.label2.Location = new System.Drawing.Point(0, 0);
                    this.label2.Name = "label2";
                    this.label2.Padding = new System.Windows.Forms.Padding(5);
                    this.label2.Size = new System.Drawing.Size(205, 23);
                    this.label2.TabIndex = 1;
                    this.label2.Text = "Does the product support Basic Audio ?";
                    this.label2.TextAlign = ContentAlignment.MiddleLeft;
                    // 
                    // label15
                    // 
                    this.label15.AutoSize = true;
                    this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(216)))));
                    this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.tableLayoutPanel2.SetColumnSpan(this.label15, 2);
                    this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.label15.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.label15.ForeColor = System.Drawing.Color.Black;
                    this.label15.Location = new System.Drawing.Point(0, 0);
                    this.label15.Margin = new System.Windows.Forms.Padding(0);
                    this.label15.Name = "label15";
                    this.label15.Size = new System.Drawing.Size(641, 45);
                    this.label15.TabIndex = 48;
                    this.label15.Text = "Audio";
                    this.label15.TextAlign = ContentAlignment.MiddleCenter;
                    // 
                    // chkBoxSink_Basic_Audio
                    // 
                    this.chkBoxSink_Basic_Audio.AutoSize = true;
                    this.chkBoxSink_Basic_Audio.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.chkBoxSink_Basic_Audio.Location = new System.Drawing.Point(3, 48);
                    this.chkBoxSink_Basic_Audio.Name = "chkBoxSink_Basic_Audio";
                    this.chkBoxSink_Basic_Audio.Size = new System.Drawing.Size(218, 39);
                    this.chkBoxSink_Basic_Audio.TabIndex = 49;
                    this.chkBoxSink_Basic_Audio.Text = "Sink_Basic_Audio";
                    this.chkBoxSink_Basic_Audio.UseVisualStyleBackColor = true;
                    // 
                    // tableLayoutPanel4
                    // 
                    this.tableLayoutPanel4.ColumnCount = 2;
                    this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.15244F));
                    this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.84756F));
                    this.tableLayoutPanel4.Controls.Add(this.label5, 0, 0);
                    this.tableLayoutPanel4.Controls.Add(this.txtBoxHDMI_output_count, 1, 0);
                    this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 183);
                    this.tableLayoutPanel4.Name = "tableLayoutPanel4";
                    this.tableLayoutPanel4.RowCount = 1;
                    this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
                    this.tableLayoutPanel4.Size = new System.Drawing.Size(218, 39);
                    this.tableLayoutPanel4.TabIndex = 55;
                    // 
                    // label5
                    // 
                    this.label5.AutoSize = true;
                    this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.label5.Location = new System.Drawing.Point(3, 0);
                    this.label5.Name = "label5";
                    this.label5.Size = new System.Drawing.Size(103, 39);
                    this.label5.TabIndex = 0;
                    this.label5.Text = "HDMI_Output_count";
                    this.label5.TextAlign = ContentAlignment.MiddleLeft;
                    // 
                    // txtBoxHDMI_output_count
                    // 
                    this.txtBoxHDMI_output_count.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.txtBoxHDMI_output_count.Location = new System.Drawing.Point(112, 3);
                    this.txtBoxHDMI_output_count.Name = "txtBoxHDMI_output_count";
                    this.txtBoxHDMI_output_count.Size = new System.Drawing.Size(103, 20);
                    this.txtBoxHDMI_output_count.TabIndex = 1;
                    // 
                    // groupPanel1
                    // 
                    this.groupPanel1.CanvasColor = System.Drawing.Color.Transparent;
                    this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                    this.groupPanel1.Controls.Add(this.radBtnHDMI20);
                    this.groupPanel1.Controls.Add(this.radBtnHDMI14);
                    this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
                    this.groupPanel1.Location = new System.Drawing.Point(3, 3);
                    this.groupPanel1.Name = "groupPanel1";
                    this.groupPanel1.Size = new System.Drawing.Size(174, 85);
                    this.groupPanel1.Style.BackColor = System.Drawing.Color.Transparent;
                    this.groupPanel1.Style.BackColor2 = System.Drawing.Color.Transparent;
                    this.groupPanel1.Style.BackColorGradientAngle = 90;
                    this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    this.groupPanel1.Style.BorderBottomWidth = 1;
                    this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
                    this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
        }
    }
}
