using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.AdvTree;

namespace EDIDEmulator
{
    /// <summary>
    /// The EDID editor and board control: shows the parsed EDID as a tree and a hex grid, edits a
    /// field through its block's IBlockInterface, adds and removes CEA data blocks, and carries the
    /// board commands (EDID memory, hot plug, mode, SCDC registers) through CypressFx3.
    /// </summary>
    public partial class EdidControl : UserControl
    {
        /// <summary>
        /// I2C device address of the board's EDID memory.
        /// </summary>
        public const byte EDIDDeviceAddress = 0xA0;
        /// <summary>
        /// Index of the extension block count in the base block.
        /// </summary>
        public static int NumOfExtenBlock = 126;
        /// <summary>
        /// True while a board is connected; kept by UpdateDeviceStatus.
        /// </summary>
        public static bool ConnectStatus;
        /// <summary>
        /// When set before a control is built, the control offers no editing.
        /// </summary>
        public static bool m_ReadOnlyControl;
        /// <summary>
        /// The engine whose ConnectionStatusChanged is raised when the board comes or goes.
        /// </summary>
        public static EDIDEngine m_EdidEngineRef;
        /// <summary>
        /// The board this control talks to.
        /// </summary>
        public CypressFx3 m_CypressFx3;
        /// <summary>
        /// The compliance test engine, set by EDIDEngine.InitializeTestEngine.
        /// </summary>
        public TestEngine m_TestEngine;
        /// <summary>
        /// The main window that hosts this control.
        /// </summary>
        public EDIDEmulator m_EDIDEmulatorRef;
        /// <summary>
        /// The board's mode as last read or set.
        /// </summary>
        public Mode m_AppMode;

        /// <summary>
        /// Raised by UpdateDeviceStatus so that every live control shows the new status.
        /// </summary>
        private static event Action m_DeviceStatusChanged;
        /// <summary>
        /// Start of the 128-byte block the selected node belongs to, or -1.
        /// </summary>
        private int m_SelectedBlockStart = -1;
        /// <summary>
        /// Name of the selected element or field, as the block interface knows it.
        /// </summary>
        private string m_SelectedName = "";
        /// <summary>
        /// EDID address of the first byte of the selected element or field.
        /// </summary>
        private int m_SelectedAddress = -1;
        /// <summary>
        /// The selected field, or null when a block or an element is selected.
        /// </summary>
        private IEdidSubElement m_SelectedSubElement;
        /// <summary>
        /// True when the selected field is edited through its list of options.
        /// </summary>
        private bool m_SelectedIsList;

        /// <summary>
        /// Builds the control and its board connection.
        /// </summary>
        /// <param name="emulator">The hosting main window</param>
        /// <param name="engine">The engine to notify of connection changes; null keeps the current one</param>
        public EdidControl(EDIDEmulator emulator, EDIDEngine engine)
        {
            InitializeComponent();
            try
            {
                m_EDIDEmulatorRef = emulator;
                if (engine != null)
                {
                    m_EdidEngineRef = engine;
                }
                m_CypressFx3 = new CypressFx3();
                ConnectStatus = CypressFx3.Connected;
                m_DeviceStatusChanged += ShowConnectionStatus;
                ShowConnectionStatus();
                pnlEditor.Visible = !m_ReadOnlyControl;
                if (ConnectStatus)
                {
                    GetDeviceMode();
                }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("EdidControl() : " + ex.ToString());
            }
        }

        #region Board

        /// <summary>
        /// Called by CypressFx3 when a board is found, attached or removed: keeps ConnectStatus,
        /// tells the engine's subscribers and shows the status.
        /// </summary>
        /// <param name="status">The new connection status</param>
        public static void UpdateDeviceStatus(EDIDConnectionStatus status)
        {
            try
            {
                ConnectStatus = (status == EDIDConnectionStatus.Connected);
                if (m_EdidEngineRef != null)
                {
                    m_EdidEngineRef.ConnectionStatusChanged(status);
                }
                if (m_DeviceStatusChanged != null)
                {
                    m_DeviceStatusChanged();
                }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("UpdateDeviceStatus() : " + ex.ToString());
            }
        }

        /// <summary>
        /// Shows the board's connection status in the control.
        /// </summary>
        private void ShowConnectionStatus()
        {
            lblConnectionStatus.Text = CypressFx3.Status;
        }

        /// <summary>
        /// Reads the board's firmware version.
        /// </summary>
        /// <returns>The version string, empty when it could not be read</returns>
        public string GetFirmwareVersion()
        {
            string firmwareVersion = "";
            m_CypressFx3.GetFirmwareVersion(out firmwareVersion);
            return firmwareVersion;
        }

        /// <summary>
        /// Reads the board's mode into m_AppMode.
        /// </summary>
        /// <returns>The board's mode</returns>
        public Mode GetDeviceMode()
        {
            bool dutConnected;
            m_AppMode = m_CypressFx3.GetDeviceMode(out dutConnected);
            return m_AppMode;
        }

        /// <summary>
        /// Switches the board to sink testing mode.
        /// </summary>
        /// <returns>True when the board reports sink testing mode</returns>
        public bool SetToSinkMode()
        {
            bool dutConnected;
            m_AppMode = m_CypressFx3.SetSinkMode(out dutConnected);
            return m_AppMode == Mode.SinkTestingMode;
        }

        /// <summary>
        /// Switches the board to source testing mode.
        /// </summary>
        /// <returns>True when the board reports source testing mode</returns>
        public bool SetToSourceMode()
        {
            bool dutConnected;
            m_AppMode = m_CypressFx3.SetSourceMode(out dutConnected);
            return m_AppMode == Mode.SourceTestingMode;
        }

        /// <summary>
        /// Sets the hot plug line on.
        /// </summary>
        /// <returns>True when the board confirms it</returns>
        public bool SetHotPlugOn()
        {
            return m_CypressFx3.SetHPDOn(10);
        }

        /// <summary>
        /// Sets the hot plug line off.
        /// </summary>
        /// <returns>True when the board confirms it</returns>
        public bool SetHotPlugOFF()
        {
            return m_CypressFx3.SetHPDOFF(200);
        }

        /// <summary>
        /// Reads the hot plug line.
        /// </summary>
        /// <returns>True when hot plug is on</returns>
        public bool GetHotPlugValue()
        {
            return m_CypressFx3.GetHotPlugValue(200);
        }

        /// <summary>
        /// Reads SCDC registers.
        /// </summary>
        /// <param name="startAddress">First register</param>
        /// <param name="numberOfBytes">Number of registers</param>
        /// <returns>The register values</returns>
        public byte[] ReadSCDCSBlock(int startAddress, int numberOfBytes)
        {
            return ModuleHelper.ReadI2C(ref m_CypressFx3, (ushort)startAddress, numberOfBytes);
        }

        /// <summary>
        /// Reads one SCDC register.
        /// </summary>
        /// <param name="address">The register</param>
        /// <returns>Its value</returns>
        public byte ReadSCDCSByte(int address)
        {
            return ReadSCDCSBlock(address, 1)[0];
        }

        /// <summary>
        /// Writes SCDC registers.
        /// </summary>
        /// <param name="startAddress">First register</param>
        /// <param name="byteArray">The values</param>
        /// <returns>True when written</returns>
        public bool WriteSCDCSBlock(int startAddress, byte[] byteArray)
        {
            return ModuleHelper.WriteI2C(ref m_CypressFx3, (ushort)startAddress, byteArray);
        }

        /// <summary>
        /// Writes one SCDC register.
        /// </summary>
        /// <param name="address">The register</param>
        /// <param name="value">The value</param>
        /// <returns>True when written</returns>
        public bool WriteSCDCSByte(int address, byte value)
        {
            return WriteSCDCSBlock(address, new byte[] { value });
        }

        /// <summary>
        /// Character error count of channel 0 (registers 0x50, 0x51).
        /// </summary>
        public int ReadData0ErrorRegister()
        {
            return ReadErrorCounter(0x50);
        }

        /// <summary>
        /// Character error count of channel 1 (registers 0x52, 0x53).
        /// </summary>
        public int ReadData1ErrorRegister()
        {
            return ReadErrorCounter(0x52);
        }

        /// <summary>
        /// Character error count of channel 2 (registers 0x54, 0x55).
        /// </summary>
        public int ReadData2ErrorRegister()
        {
            return ReadErrorCounter(0x54);
        }

        /// <summary>
        /// Reads a 15-bit character error counter: the low byte, then the high 7 bits (bit 7 of
        /// the high byte is the valid flag).
        /// </summary>
        private int ReadErrorCounter(int lowRegister)
        {
            byte[] counter = ReadSCDCSBlock(lowRegister, 2);
            return ((counter[1] & 0x7F) << 8) | counter[0];
        }

        /// <summary>
        /// Sets (1) or resets (0) the scrambler enable bit of register 0x20.
        /// </summary>
        /// <param name="value">1 to set, 0 to reset</param>
        /// <returns>True when written and read back</returns>
        public bool CheckScrambler(int value)
        {
            string scramblerValue;
            return ModuleHelper.CheckScramblerEnabled(ref m_CypressFx3, value, out scramblerValue);
        }

        #endregion

        #region EDID

        /// <summary>
        /// Reads the board's EDID memory, the base block and as many extension blocks as its byte
        /// 126 says, into Edid.MainBlockBytes, and shows it.
        /// </summary>
        /// <returns>True when every block was read</returns>
        public bool ReadEDID()
        {
            bool status = false;
            try
            {
                byte[] block;
                int numberOfBytes = 128;
                status = m_CypressFx3.ReadI2C(EDIDDeviceAddress, 0, ref numberOfBytes, out block);
                if (status)
                {
                    int extenBlocks = block[NumOfExtenBlock];
                    byte[] edidBytes = new byte[Math.Max(Edid.MainBlockBytes.Length, (extenBlocks + 1) * 128)];
                    Array.Copy(block, edidBytes, 128);
                    // One 128-byte transfer per block.
                    for (int i = 1; i <= extenBlocks && status; i++)
                    {
                        numberOfBytes = 128;
                        status = m_CypressFx3.ReadI2C(EDIDDeviceAddress, (ushort)(i * 128), ref numberOfBytes, out block);
                        Array.Copy(block, 0, edidBytes, i * 128, 128);
                    }
                    if (status)
                    {
                        Edid.MainBlockBytes = edidBytes;
                        DisplayEDID();
                    }
                }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("ReadEDID() : " + ex.ToString());
                status = false;
            }
            return status;
        }

        /// <summary>
        /// Writes Edid.MainBlockBytes, the base block and its extension blocks, to the board's EDID
        /// memory.
        /// </summary>
        /// <returns>True when every block was written</returns>
        public bool WriteIntoEDID()
        {
            bool status = true;
            try
            {
                int extenBlocks = Edid.MainBlockBytes[NumOfExtenBlock];
                for (int i = 0; i <= extenBlocks && status; i++)
                {
                    byte[] block = new byte[128];
                    Array.Copy(Edid.MainBlockBytes, i * 128, block, 0, 128);
                    status = m_CypressFx3.WriteI2C(EDIDDeviceAddress, (ushort)(i * 128), block, block.Length);
                }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("WriteIntoEDID() : " + ex.ToString());
                status = false;
            }
            return status;
        }

        /// <summary>
        /// Write EDID button; also called by EDIDEngine.WriteToEDID with (null, null).
        /// </summary>
        public void btnWriteEDID_Click(object sender, EventArgs e)
        {
            WriteIntoEDID();
        }

        private void btnReadEDID_Click(object sender, EventArgs e)
        {
            ReadEDID();
        }

        /// <summary>
        /// Parses Edid.MainBlockBytes and shows it in the tree and the hex grid.
        /// </summary>
        public void DisplayEDID()
        {
            try
            {
                Edid edid = new Edid();
                edid.GenerateAllBlocks();
                advTreeEdid.Nodes.Clear();
                edid.PopulateTreeView(advTreeEdid);
                edid.RepopulateGrid(superGridEdid);
                SelectNode(null);
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("DisplayEDID() : " + ex.ToString());
            }
        }

        /// <summary>
        /// Sets the checksum byte of the 128-byte block that starts at blockStart.
        /// </summary>
        public void CalculateCheckSum(int blockStart)
        {
            ModuleHelper.CalculateCheckSum(blockStart);
        }

        /// <summary>
        /// Makes a CEA data block newLength payload bytes long inside its 128-byte block: bytes
        /// after it move up (padding before the checksum is taken) or down (zeros fill in before
        /// the checksum), and the block's DTD offset (byte 2) follows. The caller writes the new
        /// header and payload.
        /// </summary>
        /// <param name="indexBeforeHeader">Index of the byte before the data block's header</param>
        /// <param name="newLength">New payload length</param>
        /// <param name="blockNumber">Number of the 128-byte block (1 for the first extension)</param>
        public void EditBlockBytes(int indexBeforeHeader, int newLength, int blockNumber)
        {
            try
            {
                int headerIndex = indexBeforeHeader + 1;
                int currentLength = Edid.MainBlockBytes[headerIndex] & 0x1F;
                if (newLength > currentLength)
                {
                    Edid.MainBlockBytes = ModuleHelper.AddBytesIntoArray(newLength - currentLength, headerIndex + currentLength, blockNumber, Edid.MainBlockBytes);
                }
                else if (newLength < currentLength)
                {
                    Edid.MainBlockBytes = ModuleHelper.RemoveBytesFromMainBlock(currentLength - newLength, headerIndex + newLength, blockNumber, Edid.MainBlockBytes);
                }
                int dtdOffsetIndex = blockNumber * 128 + 2;
                Edid.MainBlockBytes[dtdOffsetIndex] = (byte)(Edid.MainBlockBytes[dtdOffsetIndex] + newLength - currentLength);
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("EditBlockBytes() : " + ex.ToString());
            }
        }

        /// <summary>
        /// Writes the VIC list into the first video data block of the CEA extension and sets that
        /// block's checksum.
        /// </summary>
        /// <param name="VICList">The VICs, as they are to be stored</param>
        /// <returns>True when a video data block was found and written</returns>
        public bool SetVIC(byte[] VICList)
        {
            try
            {
                List<int> headers = GetDataBlockHeaders(0x02);
                if (headers.Count > 0)
                {
                    int header = headers[0];
                    EditBlockBytes(header - 1, VICList.Length, header / 128);
                    Edid.MainBlockBytes[header] = (byte)(0x40 | VICList.Length);
                    Array.Copy(VICList, 0, Edid.MainBlockBytes, header + 1, VICList.Length);
                    CalculateCheckSum((header / 128) * 128);
                    return true;
                }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("SetVIC() : " + ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// The VICs of the CEA video data blocks; a native VIC (129 to 192) is given without its
        /// native flag.
        /// </summary>
        public byte[] GetSupportedVIC()
        {
            List<byte> vicList = new List<byte>();
            try
            {
                foreach (int header in GetDataBlockHeaders(0x02))
                {
                    int length = Edid.MainBlockBytes[header] & 0x1F;
                    for (int i = header + 1; i <= header + length; i++)
                    {
                        byte vic = Edid.MainBlockBytes[i];
                        vicList.Add((vic >= 129 && vic <= 192) ? (byte)(vic & 0x7F) : vic);
                    }
                }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("GetSupportedVIC() : " + ex.ToString());
            }
            return vicList.ToArray();
        }

        /// <summary>
        /// Header indices of the data blocks with the given tag code in the revision 3 CEA
        /// extension blocks.
        /// </summary>
        private List<int> GetDataBlockHeaders(byte tagCode)
        {
            List<int> headers = new List<int>();
            int extenBlocks = Edid.MainBlockBytes[NumOfExtenBlock];
            for (int blockStart = 128; blockStart <= extenBlocks * 128; blockStart += 128)
            {
                if (Edid.MainBlockBytes[blockStart] == (byte)BlockTags.CEA && Edid.MainBlockBytes[blockStart + 1] == 0x03)
                {
                    int endAddress = blockStart + Edid.MainBlockBytes[blockStart + 2];
                    for (int address = blockStart + 4; address < endAddress; address += (Edid.MainBlockBytes[address] & 0x1F) + 1)
                    {
                        if ((Edid.MainBlockBytes[address] >> 5) == tagCode)
                        {
                            headers.Add(address);
                        }
                    }
                }
            }
            return headers;
        }

        #endregion

        #region Editing

        private void advTreeEdid_NodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            SelectNode(e.Node);
        }

        /// <summary>
        /// Finds what a tree node stands for (a block, an element or a field; each node's Tag is
        /// its TagIndex) and shows it in the field editor; null clears the editor.
        /// </summary>
        private void SelectNode(Node node)
        {
            try
            {
                m_SelectedBlockStart = -1;
                m_SelectedName = "";
                m_SelectedAddress = -1;
                m_SelectedSubElement = null;
                if (node != null)
                {
                    Node blockNode = node;
                    while (blockNode.Parent != null)
                    {
                        blockNode = blockNode.Parent;
                    }
                    int blockIndex = 0;
                    while (advTreeEdid.Nodes[blockIndex] != blockNode)
                    {
                        blockIndex++;
                    }
                    List<IEdidElement> block = Edid.EDID_ElementStructure[blockIndex];
                    foreach (IEdidElement element in block)
                    {
                        int elementAddress = GetFirstAddress(element.SubElements);
                        if (m_SelectedBlockStart < 0 && elementAddress >= 0)
                        {
                            m_SelectedBlockStart = (elementAddress / 128) * 128;
                        }
                        if (node.Parent != null && element.TagIndex == (int)node.Tag)
                        {
                            m_SelectedName = element.Name;
                            m_SelectedAddress = elementAddress;
                        }
                        foreach (IEdidSubElement subElement in element.SubElements)
                        {
                            if (node.Parent != null && subElement.TagIndex == (int)node.Tag)
                            {
                                m_SelectedSubElement = subElement;
                                m_SelectedName = subElement.Name;
                                m_SelectedAddress = GetFirstAddress(new List<IEdidSubElement> { subElement });
                            }
                        }
                    }
                }

                lblFieldName.Text = m_SelectedName;
                cmbFieldOptions.Items.Clear();
                txtFieldValue.Text = "";
                m_SelectedIsList = m_SelectedSubElement != null && m_SelectedSubElement.Type == ValueEditOption.FIXED_LIST && m_SelectedSubElement.Options != null;
                if (m_SelectedSubElement != null)
                {
                    string value = m_SelectedSubElement.Value;
                    if (m_SelectedIsList)
                    {
                        foreach (KeyValuePair<string, byte> option in m_SelectedSubElement.Options)
                        {
                            cmbFieldOptions.Items.Add(option.Key);
                            if (option.Value.ToString() == value)
                            {
                                cmbFieldOptions.SelectedItem = option.Key;
                            }
                        }
                    }
                    else
                    {
                        txtFieldValue.Text = value.Trim();
                    }
                }
                cmbFieldOptions.Visible = m_SelectedIsList;
                txtFieldValue.Visible = !m_SelectedIsList;
                btnApply.Enabled = m_SelectedSubElement != null && m_SelectedAddress >= 0;

                IBlockInterface blockInterface = GetBlockInterface(m_SelectedBlockStart);
                btnRemoveField.Enabled = blockInterface != null && node != null && node.Parent != null && blockInterface.CheckIfFieldIsRemovable(m_SelectedName);
                cmbAddField.Items.Clear();
                List<string> fieldsToAdd = (blockInterface == null) ? null : blockInterface.GetListOfFieldsThatCanBeAdded();
                if (fieldsToAdd != null)
                {
                    cmbAddField.Items.AddRange(fieldsToAdd.ToArray());
                }
                cmbAddField.Enabled = cmbAddField.Items.Count > 0;
                btnAddField.Enabled = cmbAddField.Items.Count > 0;
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("SelectNode() : " + ex.ToString());
            }
        }

        /// <summary>
        /// Address of the first byte the fields cover, or -1 when they cover none.
        /// </summary>
        private int GetFirstAddress(List<IEdidSubElement> subElements)
        {
            foreach (IEdidSubElement subElement in subElements)
            {
                if (subElement.Data != null && subElement.Data.Count > 0)
                {
                    return subElement.Data[0].Address;
                }
            }
            return -1;
        }

        /// <summary>
        /// The parsed block interface of the block that starts at blockStart, or null.
        /// </summary>
        private IBlockInterface GetBlockInterface(int blockStart)
        {
            foreach (IBlockInterface blockInterface in Edid.ListOfBlockInterfaceImplementation)
            {
                if (blockInterface.BlockStartIndex == blockStart)
                {
                    return blockInterface;
                }
            }
            return null;
        }

        /// <summary>
        /// Finds the field node with the given TagIndex.
        /// </summary>
        private Node FindNode(NodeCollection nodes, int tagIndex)
        {
            foreach (Node node in nodes)
            {
                if (node.Parent != null && (int)node.Tag == tagIndex)
                {
                    return node;
                }
                Node found = FindNode(node.Nodes, tagIndex);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Writes the edited value of the selected field through its block's interface (or
        /// straight into memory for a block without one), then the checksum, the tree and the grid.
        /// A text value is given as the field shows it: decimal bytes, the last byte first.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_SelectedSubElement == null)
                {
                    return;
                }
                List<ByteData> data = m_SelectedSubElement.Data;
                List<byte> values = new List<byte>();
                if (m_SelectedIsList)
                {
                    if (cmbFieldOptions.SelectedItem == null)
                    {
                        return;
                    }
                    values.Add(m_SelectedSubElement.Options[(string)cmbFieldOptions.SelectedItem]);
                }
                else
                {
                    string[] entries = txtFieldValue.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (entries.Length != data.Count)
                    {
                        lblFieldName.Text = m_SelectedName + ": enter " + data.Count.ToString() + " value(s)";
                        return;
                    }
                    for (int i = 0; i < data.Count; i++)
                    {
                        values.Add(byte.Parse(entries[data.Count - 1 - i]));
                    }
                }

                IBlockInterface blockInterface = GetBlockInterface(m_SelectedBlockStart);
                for (int i = 0; i < values.Count; i++)
                {
                    if (blockInterface != null)
                    {
                        blockInterface.ModifyDataBeforeMemoryUpdate(data[i].Address, values[i], data[i].Mask, data[i].NumberOfShifts, m_SelectedName, true);
                    }
                    else
                    {
                        data[i].UpdateMemory(values[i]);
                    }
                }
                CalculateCheckSum(m_SelectedBlockStart);
                int selectedTag = m_SelectedSubElement.TagIndex;
                DisplayEDID();
                SelectNode(FindNode(advTreeEdid.Nodes, selectedTag));
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("btnApply_Click() : " + ex.ToString());
                lblFieldName.Text = m_SelectedName + ": invalid value";
            }
        }

        /// <summary>
        /// Removes the selected CEA data block or detailed timing descriptor.
        /// </summary>
        private void btnRemoveField_Click(object sender, EventArgs e)
        {
            try
            {
                int blockStart = m_SelectedBlockStart;
                GetBlockInterface(blockStart).RemoveSubFieldsFromBlock(m_SelectedName, m_SelectedAddress);
                CalculateCheckSum(blockStart);
                DisplayEDID();
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("btnRemoveField_Click() : " + ex.ToString());
            }
        }

        /// <summary>
        /// Adds the chosen CEA data block or detailed timing descriptor to the selected block.
        /// </summary>
        private void btnAddField_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbAddField.SelectedItem == null)
                {
                    return;
                }
                int blockStart = m_SelectedBlockStart;
                // The list shows the names with spaces; the block takes them with underscores.
                GetBlockInterface(blockStart).AddSubFieldsIntoBlock(((string)cmbAddField.SelectedItem).Replace(' ', '_'));
                CalculateCheckSum(blockStart);
                DisplayEDID();
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("btnAddField_Click() : " + ex.ToString());
            }
        }

        #endregion
    }
}
