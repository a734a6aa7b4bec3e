namespace EDIDEmulator
{
    public partial class TestSetupPanel : System.Windows.Forms.UserControl
    {
        private void InitializeComponentPart2()
        {
            this.groupPanel24.Style.BorderBottomWidth = 1;
            this.groupPanel24.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel24.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel24.Style.BorderLeftWidth = 1;
            this.groupPanel24.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel24.Style.BorderRightWidth = 1;
            this.groupPanel24.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel24.Style.BorderTopWidth = 1;
            this.groupPanel24.Style.CornerDiameter = 4;
            this.groupPanel24.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel24.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel24.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel24.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel24.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel24.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel24.TabIndex = 86;
            this.groupPanel24.Text = "Field Definition";
            //
            // label39
            //
            this.label39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label39.Location = new System.Drawing.Point(0, 0);
            this.label39.Margin = new System.Windows.Forms.Padding(3);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(388, 13);
            this.label39.TabIndex = 39;
            this.label39.Text = "Does the sink support SCDC ?";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkBox_Sink_SCDC
            //
            this.chkBox_Sink_SCDC.AutoSize = true;
            this.chkBox_Sink_SCDC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_SCDC.Location = new System.Drawing.Point(3, 1593);
            this.chkBox_Sink_SCDC.Name = "chkBox_Sink_SCDC";
            this.chkBox_Sink_SCDC.Size = new System.Drawing.Size(235, 34);
            this.chkBox_Sink_SCDC.TabIndex = 85;
            this.chkBox_Sink_SCDC.Text = "Sink_SCDC";
            this.chkBox_Sink_SCDC.UseVisualStyleBackColor = true;
            //
            // label37
            //
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.FromArgb(229, 229, 216);
            this.label37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel3.SetColumnSpan(this.label37, 2);
            this.label37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label37.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(0, 1550);
            this.label37.Margin = new System.Windows.Forms.Padding(0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(641, 40);
            this.label37.TabIndex = 84;
            this.label37.Text = "SCDC";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // groupPanel22
            //
            this.groupPanel22.CanvasColor = System.Drawing.Color.Transparent;
            this.groupPanel22.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel22.Controls.Add(this.tableLayoutPanel8);
            this.groupPanel22.Controls.Add(this.label35);
            this.groupPanel22.Controls.Add(this.label36);
            this.groupPanel22.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel22.Location = new System.Drawing.Point(244, 853);
            this.groupPanel22.Name = "groupPanel22";
            this.groupPanel22.Size = new System.Drawing.Size(394, 694);
            this.groupPanel22.Style.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel22.Style.BackColor2 = System.Drawing.Color.Transparent;
            this.groupPanel22.Style.BackColorGradientAngle = 90;
            this.groupPanel22.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel22.Style.BorderBottomWidth = 1;
            this.groupPanel22.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel22.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel22.Style.BorderLeftWidth = 1;
            this.groupPanel22.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel22.Style.BorderRightWidth = 1;
            this.groupPanel22.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel22.Style.BorderTopWidth = 1;
            this.groupPanel22.Style.CornerDiameter = 4;
            this.groupPanel22.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel22.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel22.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel22.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel22.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel22.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel22.TabIndex = 83;
            this.groupPanel22.Text = "Field Definition";
            //
            // tableLayoutPanel8
            //
            this.tableLayoutPanel8.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_65, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_66, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_67, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_68, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_69, 0, 2);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_70, 1, 2);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_71, 0, 3);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_72, 1, 3);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_73, 0, 4);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_74, 1, 4);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_75, 0, 5);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_77, 0, 6);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_79, 0, 7);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_81, 0, 8);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_83, 0, 9);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_76, 1, 5);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_78, 1, 6);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_80, 1, 7);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_82, 1, 8);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_84, 1, 9);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_85, 0, 10);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_87, 0, 11);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_89, 0, 12);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_91, 0, 13);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_86, 1, 10);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_88, 1, 11);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_90, 1, 12);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_92, 1, 13);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_103, 0, 14);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_105, 0, 15);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_104, 1, 14);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_106, 1, 15);
            this.tableLayoutPanel8.Controls.Add(this.chkBox_Sink_Video_Formats_21by9_VIC_107, 0, 16);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 59);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 17;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(388, 574);
            this.tableLayoutPanel8.TabIndex = 48;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_65
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_65.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_65.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_65.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_65.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_65.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_65.Location = new System.Drawing.Point(4, 4);
            this.chkBox_Sink_Video_Formats_21by9_VIC_65.Name = "chkBox_Sink_Video_Formats_21by9_VIC_65";
            this.chkBox_Sink_Video_Formats_21by9_VIC_65.Size = new System.Drawing.Size(186, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_65.TabIndex = 44;
            this.chkBox_Sink_Video_Formats_21by9_VIC_65.Text = "65: 1280x720p23.98/24 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_65.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_66
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_66.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_66.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_66.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_66.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_66.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_66.Location = new System.Drawing.Point(197, 4);
            this.chkBox_Sink_Video_Formats_21by9_VIC_66.Name = "chkBox_Sink_Video_Formats_21by9_VIC_66";
            this.chkBox_Sink_Video_Formats_21by9_VIC_66.Size = new System.Drawing.Size(187, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_66.TabIndex = 45;
            this.chkBox_Sink_Video_Formats_21by9_VIC_66.Text = "66: 1280x720p25 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_66.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_67
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_67.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_67.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_67.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_67.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_67.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_67.Location = new System.Drawing.Point(4, 37);
            this.chkBox_Sink_Video_Formats_21by9_VIC_67.Name = "chkBox_Sink_Video_Formats_21by9_VIC_67";
            this.chkBox_Sink_Video_Formats_21by9_VIC_67.Size = new System.Drawing.Size(186, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_67.TabIndex = 46;
            this.chkBox_Sink_Video_Formats_21by9_VIC_67.Text = "67: 1280x720p29.97/30 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_67.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_68
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_68.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_68.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_68.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_68.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_68.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_68.Location = new System.Drawing.Point(197, 37);
            this.chkBox_Sink_Video_Formats_21by9_VIC_68.Name = "chkBox_Sink_Video_Formats_21by9_VIC_68";
            this.chkBox_Sink_Video_Formats_21by9_VIC_68.Size = new System.Drawing.Size(187, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_68.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_68.Text = "68: 1280x720p50 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_68.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_69
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_69.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_69.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_69.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_69.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_69.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_69.Location = new System.Drawing.Point(4, 70);
            this.chkBox_Sink_Video_Formats_21by9_VIC_69.Name = "chkBox_Sink_Video_Formats_21by9_VIC_69";
            this.chkBox_Sink_Video_Formats_21by9_VIC_69.Size = new System.Drawing.Size(186, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_69.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_69.Text = "69: 1280x720p59.94/60 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_69.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_70
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_70.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_70.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_70.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_70.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_70.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_70.Location = new System.Drawing.Point(197, 70);
            this.chkBox_Sink_Video_Formats_21by9_VIC_70.Name = "chkBox_Sink_Video_Formats_21by9_VIC_70";
            this.chkBox_Sink_Video_Formats_21by9_VIC_70.Size = new System.Drawing.Size(187, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_70.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_70.Text = "70: 1280x720p100 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_70.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_71
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_71.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_71.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_71.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_71.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_71.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_71.Location = new System.Drawing.Point(4, 103);
            this.chkBox_Sink_Video_Formats_21by9_VIC_71.Name = "chkBox_Sink_Video_Formats_21by9_VIC_71";
            this.chkBox_Sink_Video_Formats_21by9_VIC_71.Size = new System.Drawing.Size(186, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_71.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_71.Text = "71: 1280x720p119.88/120 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_71.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_72
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_72.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_72.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_72.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_72.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_72.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_72.Location = new System.Drawing.Point(197, 103);
            this.chkBox_Sink_Video_Formats_21by9_VIC_72.Name = "chkBox_Sink_Video_Formats_21by9_VIC_72";
            this.chkBox_Sink_Video_Formats_21by9_VIC_72.Size = new System.Drawing.Size(187, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_72.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_72.Text = "72: 1920x1080p23.98/24 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_72.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_73
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_73.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_73.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_73.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_73.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_73.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_73.Location = new System.Drawing.Point(4, 136);
            this.chkBox_Sink_Video_Formats_21by9_VIC_73.Name = "chkBox_Sink_Video_Formats_21by9_VIC_73";
            this.chkBox_Sink_Video_Formats_21by9_VIC_73.Size = new System.Drawing.Size(186, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_73.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_73.Text = "73: 1920x1080p25 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_73.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_74
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_74.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_74.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_74.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_74.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_74.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_74.Location = new System.Drawing.Point(197, 136);
            this.chkBox_Sink_Video_Formats_21by9_VIC_74.Name = "chkBox_Sink_Video_Formats_21by9_VIC_74";
            this.chkBox_Sink_Video_Formats_21by9_VIC_74.Size = new System.Drawing.Size(187, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_74.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_74.Text = "74: 1920x1080p29.97/30 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_74.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_75
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_75.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_75.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_75.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_75.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_75.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_75.Location = new System.Drawing.Point(4, 169);
            this.chkBox_Sink_Video_Formats_21by9_VIC_75.Name = "chkBox_Sink_Video_Formats_21by9_VIC_75";
            this.chkBox_Sink_Video_Formats_21by9_VIC_75.Size = new System.Drawing.Size(186, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_75.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_75.Text = "75: 1920x1080p50 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_75.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_77
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_77.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_77.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_77.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_77.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_77.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_77.Location = new System.Drawing.Point(4, 202);
            this.chkBox_Sink_Video_Formats_21by9_VIC_77.Name = "chkBox_Sink_Video_Formats_21by9_VIC_77";
            this.chkBox_Sink_Video_Formats_21by9_VIC_77.Size = new System.Drawing.Size(186, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_77.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_77.Text = "77: 1920x1080p100 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_77.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_79
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_79.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_79.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_79.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_79.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_79.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_79.Location = new System.Drawing.Point(4, 235);
            this.chkBox_Sink_Video_Formats_21by9_VIC_79.Name = "chkBox_Sink_Video_Formats_21by9_VIC_79";
            this.chkBox_Sink_Video_Formats_21by9_VIC_79.Size = new System.Drawing.Size(186, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_79.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_79.Text = "79: 1680x720p23.98/24 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_79.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_81
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_81.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_81.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_81.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_81.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_81.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_81.Location = new System.Drawing.Point(4, 268);
            this.chkBox_Sink_Video_Formats_21by9_VIC_81.Name = "chkBox_Sink_Video_Formats_21by9_VIC_81";
            this.chkBox_Sink_Video_Formats_21by9_VIC_81.Size = new System.Drawing.Size(186, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_81.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_81.Text = "81: 1680x720p29.97/30 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_81.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_83
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_83.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_83.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_83.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_83.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_83.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_83.Location = new System.Drawing.Point(4, 301);
            this.chkBox_Sink_Video_Formats_21by9_VIC_83.Name = "chkBox_Sink_Video_Formats_21by9_VIC_83";
            this.chkBox_Sink_Video_Formats_21by9_VIC_83.Size = new System.Drawing.Size(186, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_83.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_83.Text = "83: 1680x720p59.94/60 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_83.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_76
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_76.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_76.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_76.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_76.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_76.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_76.Location = new System.Drawing.Point(197, 169);
            this.chkBox_Sink_Video_Formats_21by9_VIC_76.Name = "chkBox_Sink_Video_Formats_21by9_VIC_76";
            this.chkBox_Sink_Video_Formats_21by9_VIC_76.Size = new System.Drawing.Size(187, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_76.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_76.Text = "76: 1920x1080p59.94/60 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_76.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_78
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_78.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_78.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_78.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_78.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_78.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_78.Location = new System.Drawing.Point(197, 202);
            this.chkBox_Sink_Video_Formats_21by9_VIC_78.Name = "chkBox_Sink_Video_Formats_21by9_VIC_78";
            this.chkBox_Sink_Video_Formats_21by9_VIC_78.Size = new System.Drawing.Size(187, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_78.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_78.Text = "78: 1920x1080p119.88/120 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_78.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_80
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_80.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_80.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_80.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_80.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_80.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_80.Location = new System.Drawing.Point(197, 235);
            this.chkBox_Sink_Video_Formats_21by9_VIC_80.Name = "chkBox_Sink_Video_Formats_21by9_VIC_80";
            this.chkBox_Sink_Video_Formats_21by9_VIC_80.Size = new System.Drawing.Size(187, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_80.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_80.Text = "80: 1680x720p25 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_80.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_82
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_82.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_82.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_82.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_82.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_82.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_82.Location = new System.Drawing.Point(197, 268);
            this.chkBox_Sink_Video_Formats_21by9_VIC_82.Name = "chkBox_Sink_Video_Formats_21by9_VIC_82";
            this.chkBox_Sink_Video_Formats_21by9_VIC_82.Size = new System.Drawing.Size(187, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_82.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_82.Text = "82: 1680x720p50 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_82.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_84
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_84.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_84.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_84.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_84.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_84.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_84.Location = new System.Drawing.Point(197, 301);
            this.chkBox_Sink_Video_Formats_21by9_VIC_84.Name = "chkBox_Sink_Video_Formats_21by9_VIC_84";
            this.chkBox_Sink_Video_Formats_21by9_VIC_84.Size = new System.Drawing.Size(187, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_84.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_84.Text = "84: 1680x720p100 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_84.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_85
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_85.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_85.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_85.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_85.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_85.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_85.Location = new System.Drawing.Point(4, 334);
            this.chkBox_Sink_Video_Formats_21by9_VIC_85.Name = "chkBox_Sink_Video_Formats_21by9_VIC_85";
            this.chkBox_Sink_Video_Formats_21by9_VIC_85.Size = new System.Drawing.Size(186, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_85.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_85.Text = "85: 1680x720p119.88/120 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_85.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_87
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_87.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_87.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_87.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_87.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_87.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_87.Location = new System.Drawing.Point(4, 367);
            this.chkBox_Sink_Video_Formats_21by9_VIC_87.Name = "chkBox_Sink_Video_Formats_21by9_VIC_87";
            this.chkBox_Sink_Video_Formats_21by9_VIC_87.Size = new System.Drawing.Size(186, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_87.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_87.Text = "87: 2560x1080p25 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_87.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_89
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_89.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_89.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_89.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_89.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_89.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_89.Location = new System.Drawing.Point(4, 400);
            this.chkBox_Sink_Video_Formats_21by9_VIC_89.Name = "chkBox_Sink_Video_Formats_21by9_VIC_89";
            this.chkBox_Sink_Video_Formats_21by9_VIC_89.Size = new System.Drawing.Size(186, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_89.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_89.Text = "89: 2560x1080p50 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_89.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_91
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_91.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_91.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_91.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_91.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_91.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_91.Location = new System.Drawing.Point(4, 433);
            this.chkBox_Sink_Video_Formats_21by9_VIC_91.Name = "chkBox_Sink_Video_Formats_21by9_VIC_91";
            this.chkBox_Sink_Video_Formats_21by9_VIC_91.Size = new System.Drawing.Size(186, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_91.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_91.Text = "91: 2560x1080p100 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_91.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_86
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_86.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_86.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_86.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_86.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_86.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_86.Location = new System.Drawing.Point(197, 334);
            this.chkBox_Sink_Video_Formats_21by9_VIC_86.Name = "chkBox_Sink_Video_Formats_21by9_VIC_86";
            this.chkBox_Sink_Video_Formats_21by9_VIC_86.Size = new System.Drawing.Size(187, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_86.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_86.Text = "86: 2560x1080p23.98/24 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_86.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_88
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_88.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_88.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_88.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_88.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_88.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_88.Location = new System.Drawing.Point(197, 367);
            this.chkBox_Sink_Video_Formats_21by9_VIC_88.Name = "chkBox_Sink_Video_Formats_21by9_VIC_88";
            this.chkBox_Sink_Video_Formats_21by9_VIC_88.Size = new System.Drawing.Size(187, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_88.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_88.Text = "88: 2560x1080p29.97/30 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_88.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_90
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_90.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_90.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_90.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_90.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_90.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_90.Location = new System.Drawing.Point(197, 400);
            this.chkBox_Sink_Video_Formats_21by9_VIC_90.Name = "chkBox_Sink_Video_Formats_21by9_VIC_90";
            this.chkBox_Sink_Video_Formats_21by9_VIC_90.Size = new System.Drawing.Size(187, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_90.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_90.Text = "90: 2560x1080p59.94/60 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_90.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_92
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_92.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_92.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_92.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_92.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_92.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_92.Location = new System.Drawing.Point(197, 433);
            this.chkBox_Sink_Video_Formats_21by9_VIC_92.Name = "chkBox_Sink_Video_Formats_21by9_VIC_92";
            this.chkBox_Sink_Video_Formats_21by9_VIC_92.Size = new System.Drawing.Size(187, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_92.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_92.Text = "92: 2560x1080p119.88/120 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_92.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_103
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_103.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_103.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_103.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_103.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_103.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_103.Location = new System.Drawing.Point(4, 466);
            this.chkBox_Sink_Video_Formats_21by9_VIC_103.Name = "chkBox_Sink_Video_Formats_21by9_VIC_103";
            this.chkBox_Sink_Video_Formats_21by9_VIC_103.Size = new System.Drawing.Size(186, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_103.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_103.Text = "103: 3840x2160p23.98/24 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_103.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_105
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_105.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_105.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_105.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_105.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_105.FocusCuesEnabled = false;
            this.chkBox_Sink_Video_Formats_21by9_VIC_105.Location = new System.Drawing.Point(4, 499);
            this.chkBox_Sink_Video_Formats_21by9_VIC_105.Name = "chkBox_Sink_Video_Formats_21by9_VIC_105";
            this.chkBox_Sink_Video_Formats_21by9_VIC_105.Size = new System.Drawing.Size(186, 26);
            this.chkBox_Sink_Video_Formats_21by9_VIC_105.TabIndex = 47;
            this.chkBox_Sink_Video_Formats_21by9_VIC_105.Text = "105: 3840x2160p29.97/30 (64:27)";
            this.chkBox_Sink_Video_Formats_21by9_VIC_105.TextColor = System.Drawing.Color.Black;
            //
            // chkBox_Sink_Video_Formats_21by9_VIC_104
            //
            this.chkBox_Sink_Video_Formats_21by9_VIC_104.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkBox_Sink_Video_Formats_21by9_VIC_104.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBox_Sink_Video_Formats_21by9_VIC_104.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBox_Sink_Video_Formats_21by9_VIC_104.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBox_Sink_Video_Formats_21by9_VIC_104.FocusCuesEnabled = false;
        }
    }
}
