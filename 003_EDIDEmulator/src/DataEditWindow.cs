/*
 * A Windows Forms dialog that reads and writes device registers over I2C through a CypressFx3
 * device passed in at construction. The user can read or write one byte at an address typed in
 * hex, read bit 0 of register 0x20, or use Set and Reset, which pass 1 or 0 to
 * ModuleHelper.CheckScramblerEnabled. A block of 0xFF bytes from address 0 can be read into the
 * shared SCDCSDataBuffer, which can also be loaded from a binary file or saved to one. Every
 * successful read or load ends in PopulateGrid, which shows chosen offsets of the buffer as named
 * rows. Saving works only after a read or load has filled the buffer.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

namespace EDIDEmulator
{
    public class DataEditWindow : Form
    {
        #region <Private declarations>

        /// <summary>
        /// Passed by ref to ModuleHelper's I2C helpers, so any reassignment inside them lands in
        /// this field.
        /// </summary>
        public CypressFx3 cyFx3;
        /// <summary>
        /// Holds the last block read from the device or loaded from file. It is null until one of
        /// them succeeds.
        /// </summary>
        private byte[] SCDCSDataBuffer;

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private TextBox addressEeprom;
        private TextBox readData;
        private TextBox writeEepromData;
        private TextBox writeEepromAddress;
        private Label label3;
        private Label label4;
        private Button button1;
        private Button button2;
        private Button btnSet;
        private Button btnReset;
        private Label lblScrambler;
        private Button btnGet;
        private TextBox scrambleGet;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private DataGridView dgvSCDCSBlockData;
        private Button btnReadSCDCSBlock;
        private DataGridViewTextBoxColumn colFieldData;
        private DataGridViewTextBoxColumn colData;
        private DataGridViewTextBoxColumn colDescription;
        private Button btnSCDCSSave;
        private Button btnReadSCDCS;

        #endregion<Private declarations>

        #region <Constructor>

        /// <summary>
        /// Controls are built before the device reference is stored. No I2C traffic happens until a
        /// button is clicked.
        /// </summary>
        public DataEditWindow(CypressFx3 cyFx3Ref)
        {
            InitializeComponent();
            cyFx3 = cyFx3Ref;
        }

        #endregion<Constructor>

        #region <Private Methods>

        private void DataEditWindow_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads one byte at the hex address in addressEeprom through ModuleHelper.ReadI2C and
        /// shows it as two upper-case hex digits, so 0x0A shows as 0A.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int byteCount=0;
            byte[] readData;
            ushort readAddress = 0x00;
            int exception=0;
            try
            {
                // The text is parsed as 16-bit hex and then cut to its low byte, so 1FF becomes
                // 0xFF. Empty or non-hex text throws into the catch.
                readAddress = (byte)Convert.ToInt16(addressEeprom.Text, 16);
                byteCount=1;
                readData = ModuleHelper.ReadI2C(ref cyFx3, readAddress, byteCount);
                this.readData.Text = Convert.ToString(readData[0], 16).ToUpper().PadLeft(2, '0');
            }
            catch (Exception ex)
            {
                // exception is never changed from 0, so every failure, whether in parsing or in
                // the I2C read, shows the same message.
                if (exception<1)
                {
                    ex.ToString();
                    MessageBox.Show("Invalid Address");
                }
               
            }

        }

        /// <summary>
        /// Writes one hex byte to a hex address through ModuleHelper.WriteI2C. Both boxes allow at
        /// most two characters, so address and data stay within 00 to FF.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            int byteCount = 1;
            byte[] writeData;
            bool flag = false;
            byte slaveID = 0x04;
            ushort writeAddress = 0x00;
            int exception=0;
          
            try
            {
                writeAddress = (ushort)Convert.ToInt16(writeEepromAddress.Text, 16);
                writeData = new byte[1];
                writeData[0] = (byte)Convert.ToInt16(writeEepromData.Text, 16);
                flag = ModuleHelper.WriteI2C(ref cyFx3, writeAddress, writeData);
            }
            catch (Exception ex)
            {
                if (exception<1)
                {
                    ex.ToString();
                    MessageBox.Show("Invalid Address");
                    // Returning here keeps a failed parse from also reaching the log below, where
                    // flag would still be false.
                    return;
                }
            }
            // A false result from WriteI2C is only logged, and the user sees no message.
            if (!flag)
            {
                ModuleHelper.DebugLoggerWrite("Not able to read the SCDCS Register");
            }
        }

        /// <summary>
        /// Reads one byte at register 0x20 of slave 0x04 directly through cyFx3 rather than
        /// ModuleHelper, and shows only bit 0. A read of 0x03 shows 1, and 0x02 shows 0.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            int byteCount = 0;
            byte[] readData;
            bool flag = false;
            byte slaveID = 0x04;
            ushort readAddress = 0x00;
            int exception=0;
            try
            {
                readAddress = 0x20;
                byteCount=1;
                flag = cyFx3.ReadI2C(slaveID, readAddress, ref byteCount, out readData);
                scrambleGet.Text = Convert.ToString((readData[0] & 0x01 ));
            }
            catch (Exception ex)
            {
                if (exception<1)
                {
                    ex.ToString();
                    MessageBox.Show("Invalid Address");
                }
            }

            // Reached after both success and caught exceptions. The log entry depends only on the
            // flag returned by the read.
            if (!flag)
            {
                ModuleHelper.DebugLoggerWrite("Not able to read the SCDCS Register");
            }

        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            ScramblerEnabling(1);
        }


        /// <summary>
        /// Shows the string returned by ModuleHelper.CheckScramblerEnabled in scrambleGet and
        /// returns its status, which both button handlers ignore.
        /// </summary>
        public bool ScramblerEnabling(int setValue)
        {
            bool status = false;
            string scramblerValue = "";
            status = ModuleHelper.CheckScramblerEnabled(ref cyFx3, setValue, out scramblerValue);
            scrambleGet.Text = scramblerValue;
            return status;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            ScramblerEnabling(0);
        }

        /// <summary>
        /// Reads 0xFF bytes starting at address 0 into SCDCSDataBuffer and refreshes the grid.
        /// Those bytes cover indexes 0 to 0xFE, which includes PopulateGrid's highest offset, 0xDD.
        /// </summary>
        private void btnReadSCDCSBlock_Click(object sender, EventArgs e)
        {
            List<byte> SCDCSData = new List<byte>();            
            try
            {
                int dataLength = 255;
                ushort readAddress = 0x00;

                int exception = 0;
                try
                {
                    dataLength = 0xFF;
                    SCDCSDataBuffer = ModuleHelper.ReadI2C(ref cyFx3, readAddress, dataLength);
                }
                catch (Exception ex)
                {
                    if (exception < 1)
                    {
                        ex.ToString();
                        MessageBox.Show("Invalid Address");
                        // Returning skips the grid refresh, and since the assignment never
                        // happened, the earlier buffer and grid stay as they were.
                        return;
                    }
                }

                // A null result leaves the grid unchanged, but the buffer is now null, so Save
                // will refuse until another read or load.
                if (SCDCSDataBuffer != null)
                    PopulateGrid(SCDCSDataBuffer);

            }
            catch (Exception ex)
            {
                // This outer catch takes failures from PopulateGrid, such as a block shorter than
                // 0xDE bytes, and only logs them.
                ModuleHelper.DebugLoggerWrite("btnReadSCDCSBlock_Click(): " + ex.ToString());
            }           
            
        }

        private void btnSCDCSSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing to save until a block is read or loaded; no empty file is written.
                if (SCDCSDataBuffer == null)
                {
                    MessageBox.Show("Read or load a block before saving it", "Save SCDCS Block");
                    return;
                }
                // A new dialog starts with an empty FileName, so cancelling leaves it empty and
                // nothing is written. The result of ShowDialog is not checked.
                SaveFileDialog saveSCDCSFile = new SaveFileDialog();
                saveSCDCSFile.AddExtension = true;
                saveSCDCSFile.Filter = "Binary (*.bin)|*.bin";
                saveSCDCSFile.DefaultExt = ".bin";
                saveSCDCSFile.ShowDialog();
                if (saveSCDCSFile.FileName != "")
                {
                    // FileMode.Create truncates an existing file, so the file holds exactly the
                    // buffer's bytes, one per Write call; that is 255 bytes after a device read.
                    using (BinaryWriter writer = new BinaryWriter(File.Open(saveSCDCSFile.FileName, FileMode.Create)))
                    {
                        for (int index = 0; index < SCDCSDataBuffer.Length; index++)
                        {
                            writer.Write(SCDCSDataBuffer[index]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("btnSCDCSSave_Click(): " + ex.ToString());
                MessageBox.Show("Not able to save the SCDCS block");
            }
        }

        /// <summary>
        /// Clears the grid and adds 20 rows: 19 single-byte fields at fixed offsets and one Device
        /// ID row. Values are written as 0x followed by unpadded upper-case hex, so 5 shows as 0x5.
        /// A buffer shorter than 0xDE bytes throws partway through, after some rows have been
        /// added.
        /// </summary>
        public void PopulateGrid(byte[] SCDCSDataBuffer)
        {
            dgvSCDCSBlockData.Rows.Clear();
            List<byte> SCDCSData = new List<byte>();
            SCDCSData = new List<byte>(SCDCSDataBuffer);
            dgvSCDCSBlockData.Rows.Add("Sink Version", "0x"+SCDCSDataBuffer[0x01].ToString("X"), "Sink Devices compliant with this version of the specification shall set sink version to 1");
            dgvSCDCSBlockData.Rows.Add("Source Version", "0x" + SCDCSDataBuffer[0x02].ToString("X"), "Source device should wite accurate version of the source device to the source version field");
            dgvSCDCSBlockData.Rows.Add("Update_0", "0x" + SCDCSDataBuffer[0x10].ToString("X"), "The Update flags apply when both the source and sink device support one or more features that rely on the update flags");
            dgvSCDCSBlockData.Rows.Add("Update_1", "0x" + SCDCSDataBuffer[0x11].ToString("X"), "The Update flags apply when both the source and sink device support one or more features that rely on the update flags");
            dgvSCDCSBlockData.Rows.Add("TMDS_Config", "0x" + SCDCSDataBuffer[0x20].ToString("X"), "Enable/Disable scrambling and TMDS Bit Clock Ratio");
            dgvSCDCSBlockData.Rows.Add("Scrambler_Status", "0x" + SCDCSDataBuffer[0x21].ToString("X"), "Set when sink device detects scrambled control code sequences");
            dgvSCDCSBlockData.Rows.Add("Config_0", "0x" + SCDCSDataBuffer[0x30].ToString("X"), "Set when source supports read request");
            dgvSCDCSBlockData.Rows.Add("Status_Falgs_0", "0x" + SCDCSDataBuffer[0x40].ToString("X"), "Set when sink detects a valid clock signal and is successfully decoding data on HDMI channel 0,1 and 2");
            dgvSCDCSBlockData.Rows.Add("Err_Det_0_L", "0x" + SCDCSDataBuffer[0x50].ToString("X"), "Channel 0 Error Count LSB");
            dgvSCDCSBlockData.Rows.Add("Err_Det_0_H", "0x" + SCDCSDataBuffer[0x51].ToString("X"), "Channel 0 Error Count MSB");
            dgvSCDCSBlockData.Rows.Add("Err_Det_1_L", "0x" + SCDCSDataBuffer[0x52].ToString("X"), "Channel 1 Error Count LSB");
            dgvSCDCSBlockData.Rows.Add("Err_Det_1_H", "0x" + SCDCSDataBuffer[0x53].ToString("X"), "Channel 1 Error Count MSB");
            dgvSCDCSBlockData.Rows.Add("Err_Det_2_L", "0x" + SCDCSDataBuffer[0x54].ToString("X"), "Channel 2 Error Count LSB");
            dgvSCDCSBlockData.Rows.Add("Err_Det_2_H", "0x" + SCDCSDataBuffer[0x55].ToString("X"), "Channel 2 Error Count MSB");
            dgvSCDCSBlockData.Rows.Add("Err_det_Checksum", "0x" + SCDCSDataBuffer[0x56].ToString("X"), "Checksum of character error detection");
            dgvSCDCSBlockData.Rows.Add("Test_Config_0", "0x" + SCDCSDataBuffer[0xC0].ToString("X"), "Test Configuration registers are provided to facilitate compliance testing");
            // The three OUI rows take the third octet from offset 0xD0 and the first from 0xD2, so
            // they run in the reverse of address order.
            dgvSCDCSBlockData.Rows.Add("Manufacturer IEEE OUI Third Octed", "0x" + SCDCSDataBuffer[0xD0].ToString("X"), "Manufacturer IEEE OUI");
            dgvSCDCSBlockData.Rows.Add("Manufacturer IEEE OUI Second Octed", "0x" + SCDCSDataBuffer[0xD1].ToString("X"), "Manufacturer IEEE OUI");
            dgvSCDCSBlockData.Rows.Add("Manufacturer IEEE OUI First Octed", "0x" + SCDCSDataBuffer[0xD2].ToString("X"), "Manufacturer IEEE OUI");
            string deviceID = "";
            // The eleven bytes from 0xD3 to 0xDD are joined with spaces after a single 0x prefix,
            // so bytes 0x41 and 0x0A begin the value as 0x41 A.
            deviceID = "0x" + SCDCSDataBuffer[0xD3].ToString("X") + " " +
                SCDCSDataBuffer[0xD4].ToString("X") + " " +
                SCDCSDataBuffer[0xD5].ToString("X") + " " +
                SCDCSDataBuffer[0xD6].ToString("X") + " " +
                SCDCSDataBuffer[0xD7].ToString("X") + " " +
                SCDCSDataBuffer[0xD8].ToString("X") + " " +
                SCDCSDataBuffer[0xD9].ToString("X") + " " +
                SCDCSDataBuffer[0xDA].ToString("X") + " " +
                SCDCSDataBuffer[0xDB].ToString("X") + " " +
                SCDCSDataBuffer[0xDC].ToString("X") + " " +
                SCDCSDataBuffer[0xDD].ToString("X");
            dgvSCDCSBlockData.Rows.Add("Device ID", deviceID, "");
        }

        /// <summary>
        /// Loads a binary file into SCDCSDataBuffer one byte at a time and shows it in the grid.
        /// </summary>
        private void btnReadSCDCS_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFile = new OpenFileDialog();
                openFile.ShowDialog();
                // Cancelling leaves FileName empty, which File.Exists reports as false, so the
                // buffer and grid stay untouched.
                if (File.Exists(openFile.FileName))
                {
                    using (BinaryReader reader = new BinaryReader(File.Open(openFile.FileName, FileMode.Open, FileAccess.Read)))
                    {
                        // The buffer is sized to the file, so a file of any length replaces the
                        // block. PopulateGrid reads offsets up to 0xDD and so needs at least 0xDE
                        // bytes. A 0x30-byte file adds six rows before index 0x30 throws into the
                        // catch below, which says so.
                        SCDCSDataBuffer = new byte[reader.BaseStream.Length];
                        for (int index = 0; index < reader.BaseStream.Length; index++)
                        {

                            SCDCSDataBuffer[index] = reader.ReadByte();
                        }
                    }
                    PopulateGrid(SCDCSDataBuffer);
                }
            }
            catch(Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("btnReadSCDCS_Click(): " + ex.ToString());
                // The buffer keeps the loaded bytes even when PopulateGrid fails, so Save still
                // writes out the file's content.
                MessageBox.Show("Not able to load the SCDCS block");
            }
            
        }

        #endregion<Private Methods>

        #region <Designer>

        /// <summary>
        /// Disposes the designer-created components before the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control and wires the button and Load handlers.
        /// BeginInit/EndInit on the grid and SuspendLayout/ResumeLayout batch the setup so layout
        /// runs once at the end. The two write boxes are capped at two characters, the read address
        /// box has no cap, and readData is read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.addressEeprom = new TextBox();
            this.readData = new TextBox();
            this.writeEepromData = new TextBox();
            this.writeEepromAddress = new TextBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.btnSet = new Button();
            this.btnReset = new Button();
            this.lblScrambler = new Label();
            this.btnGet = new Button();
            this.scrambleGet = new TextBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.dgvSCDCSBlockData = new DataGridView();
            this.colFieldData = new DataGridViewTextBoxColumn();
            this.colData = new DataGridViewTextBoxColumn();
            this.colDescription = new DataGridViewTextBoxColumn();
            this.btnReadSCDCSBlock = new Button();
            this.btnSCDCSSave = new Button();
            this.btnReadSCDCS = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSCDCSBlockData)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(10, 33);
            this.label1.Name = "label1";
            this.label1.Size = new Size(74, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Address :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(196, 34);
            this.label2.Name = "label2";
            this.label2.Size = new Size(49, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Data :";
            // 
            // addressEeprom
            // 
            this.addressEeprom.Location = new Point(102, 32);
            this.addressEeprom.Name = "addressEeprom";
            this.addressEeprom.Size = new Size(83, 20);
            this.addressEeprom.TabIndex = 2;
            // 
            // readData
            // 
            this.readData.Location = new Point(269, 34);
            this.readData.Name = "readData";
            this.readData.ReadOnly = true;
            this.readData.Size = new Size(86, 20);
            this.readData.TabIndex = 3;
            // 
            // writeEepromData
            // 
            this.writeEepromData.Location = new Point(271, 98);
            this.writeEepromData.MaxLength = 2;
            this.writeEepromData.Name = "writeEepromData";
            this.writeEepromData.Size = new Size(86, 20);
            this.writeEepromData.TabIndex = 7;
            // 
            // writeEepromAddress
            // 
            this.writeEepromAddress.Location = new Point(102, 96);
            this.writeEepromAddress.MaxLength = 2;
            this.writeEepromAddress.Name = "writeEepromAddress";
            this.writeEepromAddress.Size = new Size(83, 20);
            this.writeEepromAddress.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(198, 98);
            this.label3.Name = "label3";
            this.label3.Size = new Size(49, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "Data :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(12, 97);
            this.label4.Name = "label4";
            this.label4.Size = new Size(74, 16);
            this.label4.TabIndex = 4;
            this.label4.Text = "Address :";
            // 
            // button1
            // 
            this.button1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new Point(400, 34);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 8;
            this.button1.Text = "Read ";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new Point(400, 97);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 9;
            this.button2.Text = "Write";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // btnSet
            // 
            this.btnSet.Location = new Point(319, 145);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new Size(75, 23);
            this.btnSet.TabIndex = 10;
            this.btnSet.Text = "Set";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new EventHandler(this.btnSet_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new Point(400, 144);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(75, 23);
            this.btnReset.TabIndex = 11;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            // 
            // lblScrambler
            // 
            this.lblScrambler.AutoSize = true;
            this.lblScrambler.Location = new Point(12, 150);
            this.lblScrambler.Name = "lblScrambler";
            this.lblScrambler.Size = new Size(116, 13);
            this.lblScrambler.TabIndex = 12;
            this.lblScrambler.Text = "Scrambling_Enabler Bit";
            // 
            // btnGet
            // 
            this.btnGet.Location = new Point(126, 145);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new Size(75, 23);
            this.btnGet.TabIndex = 13;
            this.btnGet.Text = "Get";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new EventHandler(this.btnGet_Click);
            // 
            // scrambleGet
            // 
            this.scrambleGet.Location = new Point(212, 146);
            this.scrambleGet.Name = "scrambleGet";
            this.scrambleGet.Size = new Size(86, 20);
            this.scrambleGet.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(86, 37);
            this.label5.Name = "label5";
            this.label5.Size = new Size(18, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "0x";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(253, 38);
            this.label6.Name = "label6";
            this.label6.Size = new Size(18, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "0x";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(255, 102);
            this.label7.Name = "label7";
            this.label7.Size = new Size(18, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "0x";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(86, 99);
            this.label8.Name = "label8";
            this.label8.Size = new Size(18, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "0x";
            // 
            // dgvSCDCSBlockData
            // 
            this.dgvSCDCSBlockData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSCDCSBlockData.Columns.AddRange(new DataGridViewColumn[] {
            this.colFieldData,
            this.colData,
            this.colDescription});
            this.dgvSCDCSBlockData.Location = new Point(10, 217);
            this.dgvSCDCSBlockData.Name = "dgvSCDCSBlockData";
            this.dgvSCDCSBlockData.RowHeadersVisible = false;
            this.dgvSCDCSBlockData.Size = new Size(463, 239);
            this.dgvSCDCSBlockData.TabIndex = 19;
            // 
            // colFieldData
            // 
            this.colFieldData.Frozen = true;
            this.colFieldData.HeaderText = "Field Name";
            this.colFieldData.Name = "colFieldData";
            // 
            // colData
            // 
            this.colData.HeaderText = "Data";
            this.colData.Name = "colData";
            // 
            // colDescription
            // 
            this.colDescription.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colDescription.HeaderText = "Descriptiom";
            this.colDescription.Name = "colDescription";
            // 
            // btnReadSCDCSBlock
            // 
            this.btnReadSCDCSBlock.Location = new Point(79, 191);
            this.btnReadSCDCSBlock.Name = "btnReadSCDCSBlock";
            this.btnReadSCDCSBlock.Size = new Size(118, 23);
            this.btnReadSCDCSBlock.TabIndex = 20;
            this.btnReadSCDCSBlock.Text = "Read SCDCS Block";
            this.btnReadSCDCSBlock.UseVisualStyleBackColor = true;
            this.btnReadSCDCSBlock.Click += new EventHandler(this.btnReadSCDCSBlock_Click);
            // 
            // btnSCDCSSave
            // 
            this.btnSCDCSSave.Location = new Point(203, 191);
            this.btnSCDCSSave.Name = "btnSCDCSSave";
            this.btnSCDCSSave.Size = new Size(97, 23);
            this.btnSCDCSSave.TabIndex = 21;
            this.btnSCDCSSave.Text = "Save SCDCS";
            this.btnSCDCSSave.UseVisualStyleBackColor = true;
            this.btnSCDCSSave.Click += new EventHandler(this.btnSCDCSSave_Click);
            // 
            // btnReadSCDCS
            // 
            this.btnReadSCDCS.Location = new Point(306, 191);
            this.btnReadSCDCS.Name = "btnReadSCDCS";
            this.btnReadSCDCS.Size = new Size(97, 23);
            this.btnReadSCDCS.TabIndex = 22;
            this.btnReadSCDCS.Text = "Read SCDCS";
            this.btnReadSCDCS.UseVisualStyleBackColor = true;
            this.btnReadSCDCS.Click += new EventHandler(this.btnReadSCDCS_Click);
            // 
            // DataEditWindow
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 462);
            this.Controls.Add(this.btnReadSCDCS);
            this.Controls.Add(this.btnSCDCSSave);
            this.Controls.Add(this.btnReadSCDCSBlock);
            this.Controls.Add(this.dgvSCDCSBlockData);
            this.Controls.Add(this.writeEepromAddress);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.writeEepromData);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.readData);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.addressEeprom);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.scrambleGet);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.lblScrambler);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.MaximumSize = new Size(500, 500);
            this.Name = "DataEditWindow";
            this.Text = "SCDCS Edit Window";
            this.Load += new EventHandler(this.DataEditWindow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSCDCSBlockData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion<Designer>
    }
}
