using System;
using System.IO;
using System.Windows.Forms;
using CyUSB;

namespace EDIDEmulator
{
    /// <summary>
    /// Signatures for the callbacks raised when a boot programmer device is found or lost.
    /// </summary>
    internal delegate void BootProgrammerDeviceFound();
    internal delegate void BootProgrammerDeviceNotFound();

    /// <summary>
    /// The main window: hosts the EDID editor, the VIC and hot plug pane and the compliance test
    /// pane, offers the EDID file, block and board commands, and shows the board's connection and
    /// mode in its status line. EDIDEngine also uses an instance to reach the EDID memory and files.
    /// </summary>
    public partial class EDIDEmulator : Form
    {
        /// <summary>
        /// The EDID editor whose board (m_CypressFx3) the block reads and writes go through.
        /// </summary>
        private EdidControl m_EdidControl;
        private Set_Get_VIC_Control m_VICControl;
        private TestSetupPanel m_TestSetupPanel;

        /// <summary>
        /// The main window. Builds its own EdidControl on the shared engine (none yet when the
        /// program starts; Set_Get_VIC_Control then creates it) and the two panes beside it.
        /// </summary>
        public EDIDEmulator()
        {
            InitializeComponent();
            try
            {
                m_EdidControl = new EdidControl(this, EdidControl.m_EdidEngineRef);
                m_EdidControl.Dock = DockStyle.Fill;
                tabEDID.Controls.Add(m_EdidControl);
                m_VICControl = new Set_Get_VIC_Control(m_EdidControl);
                tabVIC.Controls.Add(m_VICControl);
                m_TestSetupPanel = new TestSetupPanel(m_EdidControl);
                m_TestSetupPanel.Dock = DockStyle.Fill;
                tabTests.Controls.Add(m_TestSetupPanel);
                // The engine exists once Set_Get_VIC_Control is built; its connection events keep
                // the status line in step with the board.
                EdidControl.m_EdidEngineRef.OnConnectionStatusChange += new EventHandler<ConnenctionStatusEventArg>(m_EdidEngineRef_OnConnectionStatusChange);
                RefreshControls();
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("EDIDEmulator() : " + ex.ToString());
            }
        }

        /// <summary>
        /// Serves an EDIDEngine with the engine's own control; builds no control or engine.
        /// </summary>
        /// <param name="edidControl">The control whose board and view the calls use</param>
        public EDIDEmulator(EdidControl edidControl)
        {
            InitializeComponent();
            m_EdidControl = edidControl;
        }

        /// <summary>
        /// Brings the status line and the board commands up to date with the board: connection,
        /// testing mode and hot plug state.
        /// </summary>
        public void RefreshControls()
        {
            try
            {
                bool connected = EdidControl.ConnectStatus;
                string status = "Not Connected";
                if (connected)
                {
                    status = "Connected | " + m_EdidControl.GetDeviceMode().ToString() + " | Hot Plug " + (m_EdidControl.GetHotPlugValue() ? "On" : "Off");
                }
                lblConnectionStatus.Text = status;
                mnuReadEDID.Enabled = connected;
                mnuWriteEDID.Enabled = connected;
                mnuDevice.Enabled = connected;
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("RefreshControls() : " + ex.ToString());
            }
        }

        void m_EdidEngineRef_OnConnectionStatusChange(object sender, ConnenctionStatusEventArg e)
        {
            RefreshControls();
        }

        /// <summary>
        /// Loads a binary EDID file (128-byte blocks) into Edid.MainBlockBytes, then parses and
        /// shows it in the given control.
        /// </summary>
        /// <param name="filename">Path of the EDID file</param>
        /// <param name="edidControl">Control that shows the loaded EDID</param>
        /// <returns>The bytes of the file, empty if it could not be read</returns>
        public byte[] ReadEDIDFile(string filename, EdidControl edidControl)
        {
            byte[] fileBytes = new byte[0];
            try
            {
                fileBytes = File.ReadAllBytes(filename);
                Array.Clear(Edid.MainBlockBytes, 0, Edid.MainBlockBytes.Length);
                Array.Copy(fileBytes, Edid.MainBlockBytes, Math.Min(fileBytes.Length, Edid.MainBlockBytes.Length));
                edidControl.DisplayEDID();
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("ReadEDIDFile() : " + ex.ToString());
            }
            return fileBytes;
        }

        /// <summary>
        /// Asks for a file name and writes the base block and the extension blocks its byte 126
        /// counts.
        /// </summary>
        /// <param name="edidControl">Control whose EDID (Edid.MainBlockBytes) is saved</param>
        public void SaveEDIDFile(EdidControl edidControl)
        {
            try
            {
                SaveFileDialog saveEDIDFile = new SaveFileDialog();
                saveEDIDFile.AddExtension = true;
                saveEDIDFile.Filter = "Binary (*.bin)|*.bin";
                saveEDIDFile.DefaultExt = ".bin";
                if (saveEDIDFile.ShowDialog() == DialogResult.OK)
                {
                    int length = Math.Min(128 * (1 + Edid.MainBlockBytes[EdidControl.NumOfExtenBlock]), Edid.MainBlockBytes.Length);
                    byte[] edidBytes = new byte[length];
                    Array.Copy(Edid.MainBlockBytes, edidBytes, length);
                    File.WriteAllBytes(saveEDIDFile.FileName, edidBytes);
                }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("SaveEDIDFile() : " + ex.ToString());
            }
        }

        /// <summary>
        /// Reads bytes from the board's EDID memory.
        /// </summary>
        /// <param name="start">Address of the first byte</param>
        /// <param name="count">Number of bytes</param>
        /// <returns>The bytes read (zeros where the read failed)</returns>
        public byte[] ReadEDIDBlock(int start, int count)
        {
            byte[] data = new byte[count];
            try
            {
                if (!m_EdidControl.m_CypressFx3.ReadI2C(EdidControl.EDIDDeviceAddress, (ushort)start, ref count, out data))
                {
                    ModuleHelper.DebugLoggerWrite("ReadEDIDBlock() : read failed at " + start.ToString());
                }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("ReadEDIDBlock() : " + ex.ToString());
            }
            return data;
        }

        /// <summary>
        /// Writes bytes into the board's EDID memory.
        /// </summary>
        /// <param name="start">Address of the first byte</param>
        /// <param name="bytes">Bytes to write</param>
        /// <returns>True when the board took the write</returns>
        public bool WriteEDIDBlock(int start, byte[] bytes)
        {
            bool status = false;
            try
            {
                status = m_EdidControl.m_CypressFx3.WriteI2C(EdidControl.EDIDDeviceAddress, (ushort)start, bytes, bytes.Length);
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("WriteEDIDBlock() : " + ex.ToString());
            }
            return status;
        }

        /// <summary>
        /// Replaces the EDID with a fresh base block (header, no extension blocks, checksum), then
        /// parses and shows it.
        /// </summary>
        /// <param name="edidControl">Control that shows the new EDID</param>
        public void GenerateEDIDMainBlock(EdidControl edidControl)
        {
            try
            {
                Array.Clear(Edid.MainBlockBytes, 0, Edid.MainBlockBytes.Length);
                byte[] header = { 0x00, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x00 };
                Array.Copy(header, Edid.MainBlockBytes, header.Length);
                ModuleHelper.CalculateCheckSum(0);
                edidControl.DisplayEDID();
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("GenerateEDIDMainBlock() : " + ex.ToString());
            }
        }

        /// <summary>
        /// Removes the last extension block: clears its bytes, lowers the count in byte 126 and
        /// the base block's checksum, then parses and shows the EDID.
        /// </summary>
        /// <param name="edidControl">Control that shows the EDID</param>
        public void RemoveBlock(EdidControl edidControl)
        {
            try
            {
                int extensionCount = Edid.MainBlockBytes[EdidControl.NumOfExtenBlock];
                if (extensionCount > 0)
                {
                    Array.Clear(Edid.MainBlockBytes, 128 * extensionCount, 128);
                    Edid.MainBlockBytes[EdidControl.NumOfExtenBlock] = (byte)(extensionCount - 1);
                    ModuleHelper.CalculateCheckSum(0);
                    edidControl.DisplayEDID();
                }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("RemoveBlock() : " + ex.ToString());
            }
        }

        /// <summary>
        /// Adds a CEA extension block after the last block from the details dialog
        /// (CEABlockImplementation.CollectedBlockCreationDetails), then counts it in byte 126.
        /// </summary>
        private void AddCEABlock()
        {
            try
            {
                int blockStart = 128 * (1 + Edid.MainBlockBytes[EdidControl.NumOfExtenBlock]);
                if (blockStart + 128 > Edid.MainBlockBytes.Length)
                {
                    lblMessage.Text = "No room for another extension block";
                    return;
                }
                // The dialog's handler ORs its fields into the block at Edid.LastBlockEndIndex, so
                // that block starts cleared.
                Array.Clear(Edid.MainBlockBytes, blockStart, 128);
                Edid.LastBlockEndIndex = blockStart;
                int blockCount = Edid.BlockTypeList.Count;
                new CEABlockImplementation().CollectedBlockCreationDetails();
                // The handler lists the block only when it was created; a closed dialog adds none.
                if (Edid.BlockTypeList.Count > blockCount)
                {
                    Edid.MainBlockBytes[blockStart] = (byte)BlockTags.CEA;
                    Edid.MainBlockBytes[EdidControl.NumOfExtenBlock]++;
                    ModuleHelper.CalculateCheckSum(0);
                    ModuleHelper.CalculateCheckSum(blockStart);
                }
                else
                {
                    Array.Clear(Edid.MainBlockBytes, blockStart, 128);
                }
                m_EdidControl.DisplayEDID();
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("AddCEABlock() : " + ex.ToString());
            }
        }

        private void mnuLoadEDIDFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openEDIDFile = new OpenFileDialog();
            openEDIDFile.Filter = "Binary (*.bin)|*.bin|All Files (*.*)|*.*";
            if (openEDIDFile.ShowDialog() == DialogResult.OK)
            {
                ReadEDIDFile(openEDIDFile.FileName, m_EdidControl);
            }
        }

        private void mnuSaveEDIDFile_Click(object sender, EventArgs e)
        {
            SaveEDIDFile(m_EdidControl);
        }

        private void mnuReadEDID_Click(object sender, EventArgs e)
        {
            m_EdidControl.ReadEDID();
        }

        private void mnuWriteEDID_Click(object sender, EventArgs e)
        {
            m_EdidControl.btnWriteEDID_Click(sender, e);
        }

        private void mnuNewBaseBlock_Click(object sender, EventArgs e)
        {
            GenerateEDIDMainBlock(m_EdidControl);
        }

        private void mnuAddCEABlock_Click(object sender, EventArgs e)
        {
            AddCEABlock();
        }

        private void mnuRemoveBlock_Click(object sender, EventArgs e)
        {
            RemoveBlock(m_EdidControl);
        }

        private void mnuSinkMode_Click(object sender, EventArgs e)
        {
            m_EdidControl.SetToSinkMode();
            RefreshControls();
        }

        private void mnuSourceMode_Click(object sender, EventArgs e)
        {
            m_EdidControl.SetToSourceMode();
            RefreshControls();
        }

        private void mnuFirmwareVersion_Click(object sender, EventArgs e)
        {
            lblMessage.Text = "Firmware Version: " + m_EdidControl.GetFirmwareVersion();
        }

        private void mnuSCDCRegisters_Click(object sender, EventArgs e)
        {
            new DataEditWindow(m_EdidControl.m_CypressFx3).Show(this);
        }

        #region Bootloader

        /// <summary>
        /// Firmware update: the boot programmer goes to the board's RAM, then the chosen image to
        /// its SPI flash; each step is reported in the status line.
        /// </summary>
        private void mnuFirmwareUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                Frimwareupdate firmwareUpdate = new Frimwareupdate();
                firmwareUpdate.updastat = new delstatusup(UpdateFirmwareStatus);
                if (firmwareUpdate.InitFX3())
                {
                    firmwareUpdate.FlashProgram_Click();
                }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("mnuFirmwareUpdate_Click() : " + ex.ToString());
            }
        }

        /// <summary>
        /// Shows a firmware update step; the download thread's steps are passed to the UI thread.
        /// </summary>
        private void UpdateFirmwareStatus(string status)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new delstatusup(UpdateFirmwareStatus), status);
                return;
            }
            lblMessage.Text = status;
        }

        #endregion Bootloader

    }
}
