namespace EDIDEmulator
{
    partial class EDIDEmulator
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLoadEDIDFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveEDIDFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEDID = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReadEDID = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWriteEDID = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewBaseBlock = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddCEABlock = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRemoveBlock = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSinkMode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSourceMode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFirmwareVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSCDCRegisters = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFirmwareUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.statusMain = new System.Windows.Forms.StatusStrip();
            this.lblConnectionStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabEDID = new System.Windows.Forms.TabPage();
            this.tabVIC = new System.Windows.Forms.TabPage();
            this.tabTests = new System.Windows.Forms.TabPage();
            this.menuMain.SuspendLayout();
            this.statusMain.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuEDID,
            this.mnuDevice});
            this.menuMain.Location = new System.Drawing.Point(0, 0);
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new System.Drawing.Size(1000, 24);
            this.menuMain.TabIndex = 0;
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLoadEDIDFile,
            this.mnuSaveEDIDFile});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Text = "&File";
            // 
            // mnuLoadEDIDFile
            // 
            this.mnuLoadEDIDFile.Name = "mnuLoadEDIDFile";
            this.mnuLoadEDIDFile.Text = "&Load EDID File...";
            this.mnuLoadEDIDFile.Click += new System.EventHandler(this.mnuLoadEDIDFile_Click);
            // 
            // mnuSaveEDIDFile
            // 
            this.mnuSaveEDIDFile.Name = "mnuSaveEDIDFile";
            this.mnuSaveEDIDFile.Text = "&Save EDID File...";
            this.mnuSaveEDIDFile.Click += new System.EventHandler(this.mnuSaveEDIDFile_Click);
            // 
            // mnuEDID
            // 
            this.mnuEDID.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReadEDID,
            this.mnuWriteEDID,
            new System.Windows.Forms.ToolStripSeparator(),
            this.mnuNewBaseBlock,
            this.mnuAddCEABlock,
            this.mnuRemoveBlock});
            this.mnuEDID.Name = "mnuEDID";
            this.mnuEDID.Text = "&EDID";
            // 
            // mnuReadEDID
            // 
            this.mnuReadEDID.Name = "mnuReadEDID";
            this.mnuReadEDID.Text = "&Read EDID";
            this.mnuReadEDID.Click += new System.EventHandler(this.mnuReadEDID_Click);
            // 
            // mnuWriteEDID
            // 
            this.mnuWriteEDID.Name = "mnuWriteEDID";
            this.mnuWriteEDID.Text = "&Write EDID";
            this.mnuWriteEDID.Click += new System.EventHandler(this.mnuWriteEDID_Click);
            // 
            // mnuNewBaseBlock
            // 
            this.mnuNewBaseBlock.Name = "mnuNewBaseBlock";
            this.mnuNewBaseBlock.Text = "&New Base Block";
            this.mnuNewBaseBlock.Click += new System.EventHandler(this.mnuNewBaseBlock_Click);
            // 
            // mnuAddCEABlock
            // 
            this.mnuAddCEABlock.Name = "mnuAddCEABlock";
            this.mnuAddCEABlock.Text = "&Add CEA Block...";
            this.mnuAddCEABlock.Click += new System.EventHandler(this.mnuAddCEABlock_Click);
            // 
            // mnuRemoveBlock
            // 
            this.mnuRemoveBlock.Name = "mnuRemoveBlock";
            this.mnuRemoveBlock.Text = "Re&move Last Block";
            this.mnuRemoveBlock.Click += new System.EventHandler(this.mnuRemoveBlock_Click);
            // 
            // mnuDevice
            // 
            this.mnuDevice.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSinkMode,
            this.mnuSourceMode,
            this.mnuFirmwareVersion,
            new System.Windows.Forms.ToolStripSeparator(),
            this.mnuSCDCRegisters,
            this.mnuFirmwareUpdate});
            this.mnuDevice.Name = "mnuDevice";
            this.mnuDevice.Text = "&Device";
            // 
            // mnuSinkMode
            // 
            this.mnuSinkMode.Name = "mnuSinkMode";
            this.mnuSinkMode.Text = "Sin&k Testing Mode";
            this.mnuSinkMode.Click += new System.EventHandler(this.mnuSinkMode_Click);
            // 
            // mnuSourceMode
            // 
            this.mnuSourceMode.Name = "mnuSourceMode";
            this.mnuSourceMode.Text = "S&ource Testing Mode";
            this.mnuSourceMode.Click += new System.EventHandler(this.mnuSourceMode_Click);
            // 
            // mnuFirmwareVersion
            // 
            this.mnuFirmwareVersion.Name = "mnuFirmwareVersion";
            this.mnuFirmwareVersion.Text = "Firmware &Version";
            this.mnuFirmwareVersion.Click += new System.EventHandler(this.mnuFirmwareVersion_Click);
            // 
            // mnuSCDCRegisters
            // 
            this.mnuSCDCRegisters.Name = "mnuSCDCRegisters";
            this.mnuSCDCRegisters.Text = "SCDC &Registers...";
            this.mnuSCDCRegisters.Click += new System.EventHandler(this.mnuSCDCRegisters_Click);
            // 
            // mnuFirmwareUpdate
            // 
            this.mnuFirmwareUpdate.Name = "mnuFirmwareUpdate";
            this.mnuFirmwareUpdate.Text = "Firmware &Update...";
            this.mnuFirmwareUpdate.Click += new System.EventHandler(this.mnuFirmwareUpdate_Click);
            // 
            // statusMain
            // 
            this.statusMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblConnectionStatus,
            this.lblMessage});
            this.statusMain.Location = new System.Drawing.Point(0, 678);
            this.statusMain.Name = "statusMain";
            this.statusMain.Size = new System.Drawing.Size(1000, 22);
            this.statusMain.TabIndex = 2;
            // 
            // lblConnectionStatus
            // 
            this.lblConnectionStatus.Name = "lblConnectionStatus";
            this.lblConnectionStatus.Text = "Not Connected";
            // 
            // lblMessage
            // 
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Spring = true;
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabEDID);
            this.tabMain.Controls.Add(this.tabVIC);
            this.tabMain.Controls.Add(this.tabTests);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 24);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(1000, 654);
            this.tabMain.TabIndex = 1;
            // 
            // tabEDID
            // 
            this.tabEDID.Name = "tabEDID";
            this.tabEDID.Text = "EDID";
            this.tabEDID.UseVisualStyleBackColor = true;
            // 
            // tabVIC
            // 
            this.tabVIC.AutoScroll = true;
            this.tabVIC.Name = "tabVIC";
            this.tabVIC.Text = "VIC / Hot Plug";
            this.tabVIC.UseVisualStyleBackColor = true;
            // 
            // tabTests
            // 
            this.tabTests.AutoScroll = true;
            this.tabTests.Name = "tabTests";
            this.tabTests.Text = "Sink EDID Compliance Tests";
            this.tabTests.UseVisualStyleBackColor = true;
            // 
            // EDIDEmulator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.statusMain);
            this.Controls.Add(this.menuMain);
            this.Icon = Properties.Resources.BRIVATRA_Icon;
            this.MainMenuStrip = this.menuMain;
            this.Name = "EDIDEmulator";
            this.Text = "EDID Emulator";
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.statusMain.ResumeLayout(false);
            this.statusMain.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuLoadEDIDFile;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveEDIDFile;
        private System.Windows.Forms.ToolStripMenuItem mnuEDID;
        private System.Windows.Forms.ToolStripMenuItem mnuReadEDID;
        private System.Windows.Forms.ToolStripMenuItem mnuWriteEDID;
        private System.Windows.Forms.ToolStripMenuItem mnuNewBaseBlock;
        private System.Windows.Forms.ToolStripMenuItem mnuAddCEABlock;
        private System.Windows.Forms.ToolStripMenuItem mnuRemoveBlock;
        private System.Windows.Forms.ToolStripMenuItem mnuDevice;
        private System.Windows.Forms.ToolStripMenuItem mnuSinkMode;
        private System.Windows.Forms.ToolStripMenuItem mnuSourceMode;
        private System.Windows.Forms.ToolStripMenuItem mnuFirmwareVersion;
        private System.Windows.Forms.ToolStripMenuItem mnuSCDCRegisters;
        private System.Windows.Forms.ToolStripMenuItem mnuFirmwareUpdate;
        private System.Windows.Forms.StatusStrip statusMain;
        private System.Windows.Forms.ToolStripStatusLabel lblConnectionStatus;
        private System.Windows.Forms.ToolStripStatusLabel lblMessage;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabEDID;
        private System.Windows.Forms.TabPage tabVIC;
        private System.Windows.Forms.TabPage tabTests;
    }
}
