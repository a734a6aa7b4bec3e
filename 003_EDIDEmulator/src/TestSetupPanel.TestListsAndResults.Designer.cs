namespace EDIDEmulator
{
    partial class TestSetupPanel
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 3;
            this.groupPanel1.Text = "HDMI Version";
            // 
            // radBtnHDMI20
            // 
            this.radBtnHDMI20.AutoSize = true;
            this.radBtnHDMI20.Location = new System.Drawing.Point(31, 38);
            this.radBtnHDMI20.Name = "radBtnHDMI20";
            this.radBtnHDMI20.Size = new System.Drawing.Size(71, 17);
            this.radBtnHDMI20.TabIndex = 1;
            this.radBtnHDMI20.TabStop = true;
            this.radBtnHDMI20.Text = "HDMI 2.0";
            this.radBtnHDMI20.UseVisualStyleBackColor = true;
            this.radBtnHDMI20.CheckedChanged += new System.EventHandler(this.radBtnHDMI20_CheckedChanged);
            // 
            // radBtnHDMI14
            // 
            this.radBtnHDMI14.AutoSize = true;
            this.radBtnHDMI14.Location = new System.Drawing.Point(31, 11);
            this.radBtnHDMI14.Name = "radBtnHDMI14";
            this.radBtnHDMI14.Size = new System.Drawing.Size(71, 17);
            this.radBtnHDMI14.TabIndex = 0;
            this.radBtnHDMI14.TabStop = true;
            this.radBtnHDMI14.Text = "HDMI 1.4";
            this.radBtnHDMI14.UseVisualStyleBackColor = true;
            this.radBtnHDMI14.CheckedChanged += new System.EventHandler(this.radBtnHDMI14_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Controls.Add(this.grpHDMI20TestList);
            this.tabPage2.Controls.Add(this.grpBoxHDMI14TestList);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(696, 641);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Test Select";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button1.Location = new System.Drawing.Point(3, 603);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(690, 35);
            this.button1.TabIndex = 7;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // grpHDMI20TestList
            // 
            this.grpHDMI20TestList.CanvasColor = System.Drawing.Color.Transparent;
            this.grpHDMI20TestList.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpHDMI20TestList.Controls.Add(this.panHDMI20TestList);
            this.grpHDMI20TestList.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpHDMI20TestList.Location = new System.Drawing.Point(6, 141);
            this.grpHDMI20TestList.Name = "grpHDMI20TestList";
            this.grpHDMI20TestList.Size = new System.Drawing.Size(541, 346);
            this.grpHDMI20TestList.Style.BackColor = System.Drawing.Color.Transparent;
            this.grpHDMI20TestList.Style.BackColor2 = System.Drawing.Color.Transparent;
            this.grpHDMI20TestList.Style.BackColorGradientAngle = 90;
            this.grpHDMI20TestList.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpHDMI20TestList.Style.BorderBottomWidth = 1;
            this.grpHDMI20TestList.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpHDMI20TestList.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpHDMI20TestList.Style.BorderLeftWidth = 1;
            this.grpHDMI20TestList.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpHDMI20TestList.Style.BorderRightWidth = 1;
            this.grpHDMI20TestList.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpHDMI20TestList.Style.BorderTopWidth = 1;
            this.grpHDMI20TestList.Style.CornerDiameter = 4;
            this.grpHDMI20TestList.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpHDMI20TestList.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpHDMI20TestList.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpHDMI20TestList.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpHDMI20TestList.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpHDMI20TestList.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpHDMI20TestList.TabIndex = 6;
            this.grpHDMI20TestList.Text = "HDMI 2.0 Test List";
            this.grpHDMI20TestList.Visible = false;
            // 
            // panHDMI20TestList
            // 
            this.panHDMI20TestList.Controls.Add(this.chkBox_Test_HF2_32);
            this.panHDMI20TestList.Controls.Add(this.chkBox_Test_HF2_35);
            this.panHDMI20TestList.Controls.Add(this.chkBox_Test_HF2_53);
            this.panHDMI20TestList.Controls.Add(this.chkBox_Test_HF2_26);
            this.panHDMI20TestList.Controls.Add(this.chkBox_Test_HF2_39);
            this.panHDMI20TestList.Controls.Add(this.chkBox_Test_HF2_41);
            this.panHDMI20TestList.Controls.Add(this.chkBox_Test_HF2_31);
            this.panHDMI20TestList.Controls.Add(this.chkBox_Test_HF2_10);
            this.panHDMI20TestList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panHDMI20TestList.Location = new System.Drawing.Point(0, 0);
            this.panHDMI20TestList.Name = "panHDMI20TestList";
            this.panHDMI20TestList.Size = new System.Drawing.Size(535, 325);
            this.panHDMI20TestList.TabIndex = 3;
            // 
            // chkBox_Test_HF2_32
            // 
            this.chkBox_Test_HF2_32.AutoSize = true;
            this.chkBox_Test_HF2_32.Location = new System.Drawing.Point(19, 126);
            this.chkBox_Test_HF2_32.Name = "chkBox_Test_HF2_32";
            this.chkBox_Test_HF2_32.Size = new System.Drawing.Size(323, 17);
            this.chkBox_Test_HF2_32.TabIndex = 29;
            this.chkBox_Test_HF2_32.Text = "Test ID HF2-32: Sink EDID – YCbCr 4:2:0 BT.2020 Data Block";
            this.chkBox_Test_HF2_32.UseVisualStyleBackColor = true;
            // 
            // chkBox_Test_HF2_35
            // 
            this.chkBox_Test_HF2_35.AutoSize = true;
            this.chkBox_Test_HF2_35.Location = new System.Drawing.Point(19, 103);
            this.chkBox_Test_HF2_35.Name = "chkBox_Test_HF2_35";
            this.chkBox_Test_HF2_35.Size = new System.Drawing.Size(328, 17);
            this.chkBox_Test_HF2_35.TabIndex = 28;
            this.chkBox_Test_HF2_35.Text = "Test ID HF2-35: Sink EDID – YCbCr 4:2:0 Deep Color HF VSDB";
            this.chkBox_Test_HF2_35.UseVisualStyleBackColor = true;
            // 
            // chkBox_Test_HF2_53
            // 
            this.chkBox_Test_HF2_53.AutoSize = true;
            this.chkBox_Test_HF2_53.Location = new System.Drawing.Point(19, 170);
            this.chkBox_Test_HF2_53.Name = "chkBox_Test_HF2_53";
            this.chkBox_Test_HF2_53.Size = new System.Drawing.Size(209, 17);
            this.chkBox_Test_HF2_53.TabIndex = 27;
            this.chkBox_Test_HF2_53.Text = "Test ID HF2-53 Sink EDID – HF-VSDB";
            this.chkBox_Test_HF2_53.UseVisualStyleBackColor = true;
            // 
            // chkBox_Test_HF2_26
            // 
            this.chkBox_Test_HF2_26.AutoSize = true;
            this.chkBox_Test_HF2_26.Location = new System.Drawing.Point(19, 148);
            this.chkBox_Test_HF2_26.Name = "chkBox_Test_HF2_26";
            this.chkBox_Test_HF2_26.Size = new System.Drawing.Size(282, 17);
            this.chkBox_Test_HF2_26.TabIndex = 25;
            this.chkBox_Test_HF2_26.Text = "Test ID HF2-26 Sink EDID – Video Format Declaration";
            this.chkBox_Test_HF2_26.UseVisualStyleBackColor = true;
            // 
            // chkBox_Test_HF2_39
            // 
            this.chkBox_Test_HF2_39.AutoSize = true;
            this.chkBox_Test_HF2_39.Location = new System.Drawing.Point(19, 81);
            this.chkBox_Test_HF2_39.Name = "chkBox_Test_HF2_39";
            this.chkBox_Test_HF2_39.Size = new System.Drawing.Size(357, 17);
            this.chkBox_Test_HF2_39.TabIndex = 24;
            this.chkBox_Test_HF2_39.Text = "Test ID HF2-39: Sink EDID – 3D and Multi-stream Audio Data Blocks .";
            this.chkBox_Test_HF2_39.UseVisualStyleBackColor = true;
            // 
            // chkBox_Test_HF2_41
            // 
            this.chkBox_Test_HF2_41.AutoSize = true;
            this.chkBox_Test_HF2_41.Location = new System.Drawing.Point(19, 59);
            this.chkBox_Test_HF2_41.Name = "chkBox_Test_HF2_41";
            this.chkBox_Test_HF2_41.Size = new System.Drawing.Size(325, 17);
            this.chkBox_Test_HF2_41.TabIndex = 22;
            this.chkBox_Test_HF2_41.Text = "Test ID HF2-41 Sink EDID – HDMI-VSDBs – Independent-View";
            this.chkBox_Test_HF2_41.UseVisualStyleBackColor = true;
            // 
            // chkBox_Test_HF2_31
            // 
            this.chkBox_Test_HF2_31.AutoSize = true;
            this.chkBox_Test_HF2_31.Location = new System.Drawing.Point(19, 38);
            this.chkBox_Test_HF2_31.Name = "chkBox_Test_HF2_31";
            this.chkBox_Test_HF2_31.Size = new System.Drawing.Size(279, 17);
            this.chkBox_Test_HF2_31.TabIndex = 21;
            this.chkBox_Test_HF2_31.Text = "Test ID HF2-31: Sink EDID – YCbCr 4:2:0 Data Block";
            this.chkBox_Test_HF2_31.UseVisualStyleBackColor = true;
            // 
            // chkBox_Test_HF2_10
            // 
            this.chkBox_Test_HF2_10.AutoSize = true;
            this.chkBox_Test_HF2_10.Location = new System.Drawing.Point(19, 16);
            this.chkBox_Test_HF2_10.Name = "chkBox_Test_HF2_10";
            this.chkBox_Test_HF2_10.Size = new System.Drawing.Size(272, 17);
            this.chkBox_Test_HF2_10.TabIndex = 19;
            this.chkBox_Test_HF2_10.Text = "Test ID HF2-10: Sink Video Timing – 6G – HF-VSDB";
            this.chkBox_Test_HF2_10.UseVisualStyleBackColor = true;
            // 
            // grpBoxHDMI14TestList
            // 
            this.grpBoxHDMI14TestList.CanvasColor = System.Drawing.Color.Transparent;
            this.grpBoxHDMI14TestList.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpBoxHDMI14TestList.Controls.Add(this.panHDMI14TestList);
            this.grpBoxHDMI14TestList.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpBoxHDMI14TestList.Location = new System.Drawing.Point(98, 6);
            this.grpBoxHDMI14TestList.Name = "grpBoxHDMI14TestList";
            this.grpBoxHDMI14TestList.Size = new System.Drawing.Size(337, 132);
            this.grpBoxHDMI14TestList.Style.BackColor = System.Drawing.Color.Transparent;
            this.grpBoxHDMI14TestList.Style.BackColor2 = System.Drawing.Color.Transparent;
            this.grpBoxHDMI14TestList.Style.BackColorGradientAngle = 90;
            this.grpBoxHDMI14TestList.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpBoxHDMI14TestList.Style.BorderBottomWidth = 1;
            this.grpBoxHDMI14TestList.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpBoxHDMI14TestList.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpBoxHDMI14TestList.Style.BorderLeftWidth = 1;
            this.grpBoxHDMI14TestList.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpBoxHDMI14TestList.Style.BorderRightWidth = 1;
            this.grpBoxHDMI14TestList.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpBoxHDMI14TestList.Style.BorderTopWidth = 1;
            this.grpBoxHDMI14TestList.Style.CornerDiameter = 4;
            this.grpBoxHDMI14TestList.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpBoxHDMI14TestList.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpBoxHDMI14TestList.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpBoxHDMI14TestList.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpBoxHDMI14TestList.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpBoxHDMI14TestList.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpBoxHDMI14TestList.TabIndex = 5;
            this.grpBoxHDMI14TestList.Text = "HDMI 1.4 Test List";
            this.grpBoxHDMI14TestList.Visible = false;
            // 
            // panHDMI14TestList
            // 
            this.panHDMI14TestList.Controls.Add(this.chkBoxEdidVesaStructure);
            this.panHDMI14TestList.Controls.Add(this.chkBoxEDIDTimingExtensionStructure);
            this.panHDMI14TestList.Controls.Add(this.chkBoxEdidReadable);
            this.panHDMI14TestList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panHDMI14TestList.Location = new System.Drawing.Point(0, 0);
            this.panHDMI14TestList.Name = "panHDMI14TestList";
            this.panHDMI14TestList.Size = new System.Drawing.Size(331, 111);
            this.panHDMI14TestList.TabIndex = 2;
            // 
            // chkBoxEdidVesaStructure
            // 
            this.chkBoxEdidVesaStructure.AutoSize = true;
            this.chkBoxEdidVesaStructure.Location = new System.Drawing.Point(39, 57);
            this.chkBoxEdidVesaStructure.Name = "chkBoxEdidVesaStructure";
            this.chkBoxEdidVesaStructure.Size = new System.Drawing.Size(153, 17);
            this.chkBoxEdidVesaStructure.TabIndex = 2;
            this.chkBoxEdidVesaStructure.Text = "EDID VESA Structure Test";
            this.chkBoxEdidVesaStructure.UseVisualStyleBackColor = true;
            // 
            // chkBoxEDIDTimingExtensionStructure
            // 
            this.chkBoxEDIDTimingExtensionStructure.AutoSize = true;
            this.chkBoxEDIDTimingExtensionStructure.Location = new System.Drawing.Point(39, 80);
            this.chkBoxEDIDTimingExtensionStructure.Name = "chkBoxEDIDTimingExtensionStructure";
            this.chkBoxEDIDTimingExtensionStructure.Size = new System.Drawing.Size(181, 17);
            this.chkBoxEDIDTimingExtensionStructure.TabIndex = 1;
            this.chkBoxEDIDTimingExtensionStructure.Text = "EDID Timing Extension Structure";
            this.chkBoxEDIDTimingExtensionStructure.UseVisualStyleBackColor = true;
            // 
            // chkBoxEdidReadable
            // 
            this.chkBoxEdidReadable.AutoSize = true;
            this.chkBoxEdidReadable.Location = new System.Drawing.Point(39, 34);
            this.chkBoxEdidReadable.Name = "chkBoxEdidReadable";
            this.chkBoxEdidReadable.Size = new System.Drawing.Size(125, 17);
            this.chkBoxEdidReadable.TabIndex = 0;
            this.chkBoxEdidReadable.Text = "EDID Readable Test";
            this.chkBoxEdidReadable.UseVisualStyleBackColor = true;
            // 
            // tabPagTestResults
            // 
            this.tabPagTestResults.Controls.Add(this.dgvResultsDetails);
            this.tabPagTestResults.Controls.Add(this.dgvTestResults);
            this.tabPagTestResults.Location = new System.Drawing.Point(4, 22);
            this.tabPagTestResults.Name = "tabPagTestResults";
            this.tabPagTestResults.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagTestResults.Size = new System.Drawing.Size(696, 641);
            this.tabPagTestResults.TabIndex = 2;
            this.tabPagTestResults.Text = "Test Result";
            this.tabPagTestResults.UseVisualStyleBackColor = true;
            // 
            // dgvResultsDetails
            // 
            this.dgvResultsDetails.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvResultsDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResultsDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgvResultsDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResultsDetails.Location = new System.Drawing.Point(3, 225);
            this.dgvResultsDetails.Name = "dgvResultsDetails";
            this.dgvResultsDetails.RowHeadersVisible = false;
            this.dgvResultsDetails.Size = new System.Drawing.Size(690, 413);
            this.dgvResultsDetails.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.HeaderText = "Step";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn2.HeaderText = "Result";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 20;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 62;
            // 
            // dgvTestResults
            // 
            this.dgvTestResults.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvTestResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTestResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TestName,
            this.ColTestResult});
            this.dgvTestResults.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvTestResults.Location = new System.Drawing.Point(3, 3);
            this.dgvTestResults.Name = "dgvTestResults";
            this.dgvTestResults.RowHeadersVisible = false;
            this.dgvTestResults.Size = new System.Drawing.Size(690, 222);
            this.dgvTestResults.TabIndex = 0;
            this.dgvTestResults.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTestResults_CellClick);
            // 
            // TestName
            // 
            this.TestName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TestName.HeaderText = "Test Name";
            this.TestName.Name = "TestName";
            this.TestName.ReadOnly = true;
            // 
            // ColTestResult
            // 
            this.ColTestResult.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColTestResult.HeaderText = "Test Result";
            this.ColTestResult.MinimumWidth = 20;
            this.ColTestResult.Name = "ColTestResult";
            this.ColTestResult.ReadOnly = true;
            this.ColTestResult.Width = 86;
            // 
            // TestSetupPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabControlResults);
            this.Name = "TestSetupPanel";
            this.Size = new System.Drawing.Size(704, 667);
            this.TabControlResults.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.panHDMI20CDF.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupPanel28.ResumeLayout(false);
            this.groupPanel23.ResumeLayout(false);
            this.groupPanel27.ResumeLayout(false);
            this.groupPanel26.ResumeLayout(false);
            this.groupPanel25.ResumeLayout(false);
            this.groupPanel24.ResumeLayout(false);
            this.groupPanel22.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.groupPanel21.ResumeLayout(false);
            this.groupPanel20.ResumeLayout(false);
            this.groupPanel19.ResumeLayout(false);
            this.groupPanel18.ResumeLayout(false);
            this.groupPanel17.ResumeLayout(false);
            this.groupPanel16.ResumeLayout(false);
            this.groupPanel15.ResumeLayout(false);
            this.groupPanel14.ResumeLayout(false);
            this.groupPanel13.ResumeLayout(false);
            this.groupPanel11.ResumeLayout(false);
            this.groupPanel12.ResumeLayout(false);
            this.tableLayoutPanelYCBCR420VICs.ResumeLayout(false);
            this.panHDMI14CDF.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupPanel10.ResumeLayout(false);
            this.groupPanel10.PerformLayout();
            this.groupPanel9.ResumeLayout(false);
            this.groupPanel9.PerformLayout();
            this.groupPanel8.ResumeLayout(false);
            this.groupPanel8.PerformLayout();
            this.groupPanel7.ResumeLayout(false);
            this.groupPanel7.PerformLayout();
            this.groupPanel6.ResumeLayout(false);
            this.groupPanel6.PerformLayout();
            this.groupPanel5.ResumeLayout(false);
            this.groupPanel5.PerformLayout();
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel4.PerformLayout();
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.grpHDMI20TestList.ResumeLayout(false);
            this.panHDMI20TestList.ResumeLayout(false);
            this.panHDMI20TestList.PerformLayout();
            this.grpBoxHDMI14TestList.ResumeLayout(false);
            this.panHDMI14TestList.ResumeLayout(false);
            this.panHDMI14TestList.PerformLayout();
            this.tabPagTestResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResultsDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTestResults)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
