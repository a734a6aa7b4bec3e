/*
 * Drives an EDID/SCDC adapter and edits the EDID image it serves. Most adapter calls check the
 * static EdidControl.ConnectStatus flag, forward to an EdidControl or EDIDEmulator instance, and
 * return a neutral value when disconnected: false, 0, -1, Mode.Unknown, NoLTP or an empty array.
 * The EDID editors all walk the shared Edid.MainBlockBytes image the same way: extension block i
 * sits at (i + 1) * 128, and CEA revision 3 blocks are scanned data block by data block from
 * offset 4 up to the offset held in their byte 2. A matching block is rewritten in place and
 * CalculateCheckSum is called per extension block. The SCDC helpers read the whole 256-byte SCDC
 * space into mSCDCSDataBuffer, test or change one bit or nibble, and write one byte back;
 * SendSCDCSCommand must run before readSCDCSCommandData because the two share the stored command
 * and delay lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EDIDEmulator
{
    /// <summary>
    /// This class Gets Inheritted By QC_Module.cs
    /// </summary>
    public class EDIDEngine
    {
        /// <summary>
        /// obj Of EDIDEMulatorControl
        /// </summary>
        private EDIDEmulator objEdidEmulator;
        /// <summary>
        /// obj Of EDIDEControl 
        /// </summary>
        private EdidControl objEDIDControl;
        /// <summary>
        /// Stores the Max delay for Checking the ate HW trigger
        /// </summary>
        int MaxDelay;
        /// <summary>
        /// Gets Fired On Change Of Connection Status
        /// </summary>
        public event EventHandler<ConnenctionStatusEventArg> OnConnectionStatusChange;
        
        /// <summary>
        /// Sets the Connection Status which then gets fired to whoever subscribes to the Event
        /// </summary>
        /// <param name="status"></param>
        public void ConnectionStatusChanged(EDIDConnectionStatus status)
        {
            // The argument object is built before the subscriber check, so it exists even when
            // nobody is listening; it carries the status given by the caller unchanged.
            ConnenctionStatusEventArg e=new  ConnenctionStatusEventArg(status);
            // With no subscribers the event delegate is null and the status change is dropped
            // without any log; each subscriber receives this engine as the sender.
            if (OnConnectionStatusChange != null)
            {
                OnConnectionStatusChange(this, e);
            }
        }

        /// <summary>
        /// Returns Reference to The EDIDEmulatorControl
        /// </summary>
        /// <param name="GetReadOnlyControl"></param>
        /// <returns></returns>
        public EdidControl GetEdidControlRef(bool GetReadOnlyControl)
        {
            
            // Hands back the control this engine holds. It is null when the engine was built
            // through the EdidControl overload with a null argument, until SendSCDCSCommand
            // creates one on demand.
            return objEDIDControl;
        }


        /// <summary>
        /// Byte packet built by SendSCDCSCommand, six bytes per command; it is cleared at the start
        /// of every send so bytes from an earlier packet never reach the next one.
        /// </summary>
        List<byte> CommandDataList = new List<byte>();
        /// <summary>
        /// This List Stores the Command List for sending particular SCDCS commands
        /// </summary>
        List<byte> m_CommandList = new List<byte>();

        /// <summary>
        /// This List stores the associated delay with every SCDCS command
        /// </summary>
        List<int> m_DelayList = new List<int>();
        
        /// <summary>
        /// Buffer for storing SCDCS block Data
        /// </summary>
        private byte[] mSCDCSDataBuffer = new byte[256];

        /// <summary>
        /// Used By QC_Module for Debugging purpose
        /// </summary>
        /// <param name="edidControl"></param>
        public EDIDEngine(EdidControl edidControl)
        {
            // A null control gives an emulator with no control reference, and objEDIDControl stays
            // null. Calls that use the control then raise a null reference error, which the
            // methods with a catch block log; SendSCDCSCommand instead builds a control when it
            // finds none.
            if (edidControl == null)
            {
                objEdidEmulator = new EDIDEmulator();
               
            }
            else
            {
                // A supplied control is shared: the emulator is built around it and the engine
                // keeps the same reference, so changes made through either side act on one control
                // object.
                objEdidEmulator = new EDIDEmulator(edidControl);
                objEDIDControl = edidControl;
            }
        }

        /// <summary> Default Constructor
        /// Instantiates Both EdidControl & EDIDEmulator Classes
        /// </summary>
        /// <param name="IsReadOnlyControl"></param>
        public EDIDEngine(bool IsReadOnlyControl = false)
        {
            try
            {
                // m_ReadOnlyControl is a static field, so the setting reaches every EdidControl in
                // the process and not only the one built on the next line; it is assigned first so
                // that constructor can already see it.
                EdidControl.m_ReadOnlyControl =IsReadOnlyControl;
                objEDIDControl = new EdidControl(objEdidEmulator, this);
                objEdidEmulator = new EDIDEmulator();
                // The control was built before the emulator, so it is given the emulator now.
                objEDIDControl.m_EDIDEmulatorRef = objEdidEmulator;
            }
            catch(Exception ex)
            {
                // A failure during construction is only logged. The engine is still returned,
                // possibly with a null control or emulator, and the Initialized message is written
                // whether or not construction succeeded.
                ModuleHelper.DebugLoggerWrite("EDIDEngine() : "+ex.ToString());
            }
            ModuleHelper.DebugLoggerWrite("Initialized.. ");
        }
        /// <summary>
        /// Get Firmware Version Of Adapter
        /// </summary>
        /// <returns></returns>
        public string GetFirmwareVersion()
        {
            // The empty string is returned both while disconnected and when the read throws, so
            // the value alone does not tell those two cases apart.
            string firmwareVersion = "";
            try
            {
                if (EdidControl.ConnectStatus)
                {
                    firmwareVersion = objEDIDControl.GetFirmwareVersion();
                }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("GetFirmwareVersion(): " + ex.ToString());
            }
            return firmwareVersion;
        }
        /// <summary>
        /// Set Operating Mode Of Adapter Top An EDID Singnal Source
        /// </summary>
        public void SetToSinkTestingMode()
        {
            try
            {
                // Nothing is sent while disconnected; the result of SetToSinkMode is dropped here,
                // whereas the private SwitchToSinkMode passes it back.
                if (EdidControl.ConnectStatus)
                {
                    ModuleHelper.DebugLoggerWrite("Set Sink Mode");
                    objEDIDControl.SetToSinkMode();
                    ModuleHelper.DebugLoggerWrite("Set Sink Mode");
                }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("SetToSinkTestingMode(): " + ex.ToString());
            }
        }

        /// <summary>
        /// Set Operating Mode Of Adapter To A EDID Singnal Receiver
        /// </summary>
        public void SetToSourceTestingMode()
        {
            try
            {
                // Same connection guard as the sink setter; the source-mode result from the
                // control is not returned to the caller.
                if (EdidControl.ConnectStatus)
                {
                    objEDIDControl.SetToSourceMode();
                    ModuleHelper.DebugLoggerWrite("Set Source Mode");
                }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("SetToSourceTestingMode(): " + ex.ToString());
            }
        }

        /// <summary>
        /// Set HDMI audio data blocks.
        /// </summary>
        /// <param name="blockData"></param>
        /// <returns></returns>
        public bool Set_HDMI_20_AudioDataBlock(List<byte> blockData)
        {

            // Becomes true once any matching block has been rewritten. It stays false when there
            // are no extension blocks, no CEA revision 3 extension, or no extended-tag 0x12 block
            // in any of them.
            bool validBlockFlag = false;
            try
            {


                // The byte at EdidControl.NumOfExtenBlock gives how many 128-byte extension blocks
                // follow the base block; with 0 nothing is scanned and no checksum is recomputed.
                // The same walk is repeated by every EDID editor below.
                int extenBlocks = Edid.MainBlockBytes[EdidControl.NumOfExtenBlock]; //126
                if (extenBlocks >= 1)
                {
                    int StartAddress = 128;
                    for (int i = 0; i < extenBlocks; i++)
                    {

                        // Extension block i starts at (i + 1) * 128, so the first is at 128 and
                        // the second at 256. StartAddress is reset here because the inner scan
                        // moves it forward through the previous block.
                        StartAddress = (i + 1) * 128;
                        int blocksStartAddress = StartAddress;
                        byte extenTag = Edid.MainBlockBytes[StartAddress];//0
                        // Byte 2 of a CEA block is the offset, from the block start, where
                        // detailed timing descriptors begin; data blocks lie between offset 4 and
                        // that offset. An offset of 4 or less leaves the while loop with nothing
                        // to scan.
                        byte shortDescOffset = Edid.MainBlockBytes[StartAddress + 2];//2
                        if (extenTag == (byte)BlockTags.CEA)
                        {
                            byte revision = Edid.MainBlockBytes[StartAddress + 1];//1
                            if (revision == 0x03)
                            {
                                int endAddress = StartAddress + shortDescOffset;
                                StartAddress += 4;
                                while (StartAddress < endAddress)
                                {
                                    // The top three header bits are the tag. Tag 7 marks an
                                    // extended-tag block whose next byte holds the extended tag
                                    // code, compared here with 0x12.
                                    byte currentHeader = (byte)(Edid.MainBlockBytes[StartAddress] >> 5);
                                    if ((currentHeader == 0x07) && (Edid.MainBlockBytes[StartAddress + 1] == 0x12))
                                    {
                                        // On a match the header becomes 0xEC (tag 7, length 12),
                                        // header + 1 and header + 2 take blockData[1] and
                                        // blockData[2], and header + 3 gets 0x01. blockData[0] is
                                        // never read, so the list needs at least three entries or
                                        // the index error is logged.
                                        Edid.MainBlockBytes[StartAddress] = (byte)((Edid.MainBlockBytes[StartAddress] & 0xE0) | 0xEC);
                                        StartAddress++;
                                        Edid.MainBlockBytes[StartAddress] = blockData[1];
                                        StartAddress++;
                                        Edid.MainBlockBytes[StartAddress] = blockData[2];
                                        StartAddress++;
                                        Edid.MainBlockBytes[StartAddress] = 0x01;
                                        validBlockFlag = true;
                                    }
                                    else
                                    {
                                        // The low five header bits give the payload length and the
                                        // header byte adds one. A header of 0x47 (tag 2, length 7)
                                        // moves the scan 8 bytes on to the next header.
                                        int blockLength = (Edid.MainBlockBytes[StartAddress] & 0x1F) + 1;
                                        StartAddress += blockLength;
                                    }
                                }
                            }

                        }
                        // Runs for every extension block, CEA or not, once its scan ends; the base
                        // block at address 0 is not touched by this method and is not recomputed.
                        objEDIDControl.CalculateCheckSum(blocksStartAddress);//<summary>Calculate CheckSum and Write To EDIDs Memory</summary>
                    }
                }
                ModuleHelper.DebugLoggerWrite("Set Audio Data Block");
            }
            catch(Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Set_HDMI_20_AudioDataBlock :" + ex.ToString());
            }

            return validBlockFlag;
        }
        
        /// <summary>
        /// Read Device Mode (Source / Sink) By Issueing GetMode Command
        /// </summary>
        /// <returns></returns>
        public Mode GetDeviceMode()
        {
            // GetDeviceMode stores the mode in the control's m_AppMode field, which is then
            // returned. There is no catch here, so a failing read reaches the caller; Mode.Unknown
            // means disconnected.
            if(EdidControl.ConnectStatus==true)
            {
                objEDIDControl.GetDeviceMode();
                ModuleHelper.DebugLoggerWrite("Get Device Mode");
                return objEDIDControl.m_AppMode;
              
            }
            
            return Mode.Unknown;
          
        }

        /// <summary>
        /// Set Device To Sink Mode
        /// </summary>
        /// <returns></returns>
        private bool SwitchToSinkMode()
        {

            // Returns the control's own result for the mode switch, or false without contacting
            // the adapter while disconnected.
            bool modeOn = false;
            if (EdidControl.ConnectStatus == true)
            {
               modeOn = objEDIDControl.SetToSinkMode();
               ModuleHelper.DebugLoggerWrite("Switch Sink Mode");
            }
            return modeOn;
         
        }
        /// <summary>
        /// Set Device To Source Mode
        /// </summary>
        /// <returns></returns>
        private bool SwitchToSourceMode()
        {
            // Mirror of SwitchToSinkMode for source mode; false while disconnected.
            bool modeOn = false;
            if (EdidControl.ConnectStatus == true)
            {
                modeOn=objEDIDControl.SetToSourceMode();
                ModuleHelper.DebugLoggerWrite("Switch Source Mode");
            }
            return modeOn;
          
        }
       

        /// <summary>
        /// This method sends the SCDCS command
        /// </summary>
        public void SendSCDCSCommand(byte[] CommandList, int[] DelayList)
        {
            try
            {
                // A disconnected call returns before the stored lists are replaced, so a later
                // readSCDCSCommandData still decodes against the previous command set.
                if (EdidControl.ConnectStatus == true)
                {

                    // Max() throws on an empty DelayList; the catch below then logs it, and
                    // nothing is sent.
                    MaxDelay = DelayList.Max();

                    // The packet is rebuilt from scratch, and the command and delay arrays are
                    // copied so readSCDCSCommandData can later pair each 40-byte response slot
                    // with its command and delay.
                    CommandDataList.Clear();
                    m_CommandList = new List<byte>(CommandList);
                    m_DelayList = new List<int>(DelayList);
                    // Covers an engine built with a null control, which would otherwise have no
                    // control to send through.
                    if (objEDIDControl == null)
                    {
                        objEDIDControl = new EdidControl(objEdidEmulator, this);
                    }

                    // Each command becomes six bytes: its delay as a 32-bit little-endian value,
                    // the command with bit 7 set, then a zero byte. Delay 1000 (0x3E8) with
                    // command 0x12 gives E8 03 00 00 92 00. A DelayList shorter than CommandList
                    // throws while indexing and is logged, and nothing is sent, because the send
                    // comes after the loop.
                    for (int i = 0; i < CommandList.Length; i++)
                    {


                        CommandDataList.Add((byte)((DelayList[i] >> 0) & 0xFF));
                        CommandDataList.Add((byte)((DelayList[i] >> 8) & 0xFF));
                        CommandDataList.Add((byte)((DelayList[i] >> 16) & 0xFF));
                        CommandDataList.Add((byte)((DelayList[i] >> 24) & 0xFF));


                        CommandDataList.Add((byte)(0x80 | CommandList[i]));
                        CommandDataList.Add(0x00);
                    }

                    objEDIDControl.m_CypressFx3.SCDCS_Send_Command(CommandDataList.ToArray(), CommandDataList.Count);
                    ModuleHelper.DebugLoggerWrite("SCDCS_Send_Command " + CommandDataList.ToArray() + ", Cmd List: " + CommandDataList.Count.ToString());
                }
            }
            catch(Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("SendSCDCSCommand(): " + ex.ToString());
            }


        }

        /// <summary>
        /// This method gets the response data after send SCDCS command was issued
        /// </summary>
        public List<byte> readSCDCSCommandData()
        {
            // Starts empty and is returned even on failure. An empty list means disconnected, no
            // trigger seen, or an error logged before the first record was added.
            List<byte> responseData = new List<byte>();
            try
            {
                if (EdidControl.ConnectStatus == true)
                {
                    int bytesRead = 0;
                    int dataLength = 40;
                    byte[] commandData;

                    // Sets bit 7 on each stored command in place, matching the form placed in the
                    // sent packet. The data-size choice below keys on these bit-7 values.
                    for (int i = 0; i < m_CommandList.Count; i++)
                    {
                        m_CommandList[i] = (byte)(m_CommandList[i] | 0x80);

                    }
                    // Each command has a 40-byte slot in the device reply, so the requested size
                    // is the command count times 40; three commands ask for 120 bytes.
                    bytesRead = m_CommandList.Count * (dataLength);


                    objEDIDControl.m_CypressFx3.SCDCS_Read_Command_Data(ref bytesRead, out commandData);
                    // A reply whose first three bytes are all zero is taken as no hardware trigger
                    // having fired, and the list stays empty. A reply left null or shorter than
                    // three bytes throws here and is logged by the outer catch.
                    if (commandData[0] != 0 || commandData[1] != 0 || commandData[2] != 0)
                    {


                        // j marks the start of the current command's 40-byte slot. It grows by 40
                        // per command, so slot n starts at n * 40.
                        int j = 0;
                        for (int i = 0; i < m_CommandList.Count(); i++)
                        {

                            // Each output record is the command with bit 7 cleared, then its delay
                            // as four little-endian bytes, then its data bytes. Command 0x19 with
                            // delay 500 (0x1F4) gives 19 F4 01 00 00 followed by three data bytes.
                            responseData.Add((byte)(m_CommandList[i] & ~(1 << 7)));
                            responseData.Add((byte)((m_DelayList[i] >> 0) & 0xFF));
                            responseData.Add((byte)((m_DelayList[i] >> 8) & 0xFF));
                            responseData.Add((byte)((m_DelayList[i] >> 16) & 0xFF));
                            responseData.Add((byte)((m_DelayList[i] >> 24) & 0xFF));

                            int dataCount = 0;
                            // The data size is chosen from the bit-7 command value: 0x99 gives 3
                            // bytes, 0x9A gives 8, 0x92, 0x93, 0x94 and 0x8D give 2, and any other
                            // command gives 1.
                            if ((m_CommandList[i] & (1 << 7)) > 0)
                            {
                                if (m_CommandList[i] == 0x99)
                                    dataCount += 3;
                                else if (m_CommandList[i] == 0x9A)
                                    dataCount += 8;
                                else if (m_CommandList[i] == 0x92 ||
                                    m_CommandList[i] == 0x93 ||
                                    m_CommandList[i] == 0x94 ||
                                    m_CommandList[i] == 0x8D)
                                    dataCount += 2;
                                else
                                    dataCount += 1;

                                try
                                {
                                    // GetDataOffset gives where the data sits inside the command's
                                    // slot. If the offset runs past the reply, the copy throws and
                                    // is logged; the record keeps its five leading bytes and only
                                    // the data bytes copied so far.
                                    int offset = SCDC_Command_Selection_Window.GetDataOffset(m_CommandList[i]);
                                    for (int k = 0; k < dataCount; k++)
                                    {

                                        responseData.Add(commandData[j + offset + k]);

                                    }


                                }
                                catch (System.Exception bufferException)
                                {
                                    ModuleHelper.DebugLoggerWrite("Exception " + bufferException.ToString());
                                }
                                // j moves on to the next slot even when the copy throws.
                                j += dataLength;
                            }
                            else
                                j += dataLength;

                        }


                    }
                    else { ModuleHelper.DebugLoggerWrite("Trigger Not Detected ! Apply H/W Trigger "); }


                }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Error While Executing Command readSCDCSCommandData():"+ex.ToString());
            }
            ModuleHelper.DebugLoggerWrite("Read data is completed  :"+responseData.ToString());
            return responseData;

        }


       

        /// <summary>
        /// Update Audio Data Block(List<byte> blockData)
        /// </summary>
        /// <param name="blockData"></param>
        public void UpdateAudioDataBlock(List<byte> blockData)
        {

            try
            {

                // Unlike most of the EDID setters in this engine, this one checks the connection
                // and does nothing while disconnected.
                if (EdidControl.ConnectStatus == true)
                {

                    int extenBlocks = Edid.MainBlockBytes[EdidControl.NumOfExtenBlock]; //126
                    if (extenBlocks >= 1)
                    {
                        int StartAddress = 128;
                        for (int i = 0; i < extenBlocks; i++)
                        {

                            StartAddress = (i + 1) * 128;
                            int blocksStartAddress = StartAddress;
                            byte extenTag = Edid.MainBlockBytes[StartAddress];//0
                            byte shortDescOffset = Edid.MainBlockBytes[StartAddress + 2];//2
                            if (extenTag == (byte)BlockTags.CEA)
                            {
                                byte revision = Edid.MainBlockBytes[StartAddress + 1];//1
                                if (revision == 0x03)
                                {
                                    bool validBlockFlag = false;
                                    int endAddress = StartAddress + shortDescOffset;
                                    StartAddress += 4;
                                    while (StartAddress < endAddress)
                                    {
                                        byte currentHeader = (byte)(Edid.MainBlockBytes[StartAddress] >> 5);

                                        // Tag 1 in the top three bits marks an audio data block;
                                        // only the first one found is rewritten.
                                        if ((currentHeader == 0x01))
                                        {
                                            validBlockFlag = true;

                                            // blockData is written one entry per byte straight
                                            // after the header. The header's length bits are left
                                            // as they are, so the list is expected to match the
                                            // existing payload size; extra entries land on the
                                            // bytes that follow.
                                            for (int j = 0; j < blockData.Count; j++)
                                            {
                                                Edid.MainBlockBytes[++StartAddress] = blockData[j];
                                            }
                                            // The return ends the whole method once the block is
                                            // written. Only this extension block's checksum is
                                            // recomputed, and later extension blocks are not
                                            // visited.
                                            objEDIDControl.CalculateCheckSum(blocksStartAddress);
                                            return;
                                        }
                                        else
                                        {
                                            int blockLength = (Edid.MainBlockBytes[StartAddress] & 0x1F) + 1;
                                            StartAddress += blockLength;
                                        }
                                    }
                                }
                            }
                            objEDIDControl.CalculateCheckSum(blocksStartAddress);//<summary>Calculate CheckSum and Write To EDIDs Memory</summary>
                        }
                    }
                }
            }
            catch(Exception e)
            {
                ModuleHelper.DebugLoggerWrite("UpdateAudioDataBlock(): " + e.ToString());
            }
        }


        /// <summary>
        /// Sets the colour encoding bits of base block byte 0x18 and the YCbCr flags of each CEA
        /// revision 3 extension
        /// </summary>
        /// <param name="ColorEncodingValue"></param>
        public void SetColorEncoding(byte ColorEncodingValue)
        {
            // Byte 0x18 of the base block is the feature-support byte; ColorEncodingValue is
            // shifted left by 3 to line up with bits 3 and 4, which it replaces.
            Edid.MainBlockBytes[0x18] = (byte)((Edid.MainBlockBytes[0x18] & 0xE7) | ((ColorEncodingValue << 3) & 0x18));
            // Only bits 0 and 1 of ColorEncodingValue reach base byte 0x18: value 0x03 gives (0x03
            // << 3) & 0x18 = 0x18, setting bits 3 and 4, while 0x01 gives 0x08, setting bit 3 and
            // clearing bit 4.
            int startAddress=128;
            // There is no connection check or catch in this method. It edits the in-memory image
            // directly, and any index error goes to the caller.
            int extenBlocks = Edid.MainBlockBytes[EdidControl.NumOfExtenBlock]; //126
            for (int i = 0; i < extenBlocks; i++)
            {

                startAddress = (i + 1) * 128;
                int blocksStartAddress = startAddress;
                byte extenTag = Edid.MainBlockBytes[startAddress];//0
                byte shortDescOffset = Edid.MainBlockBytes[startAddress + 2];//2
                if (extenTag == (byte)BlockTags.CEA)
                {
                    byte revision = Edid.MainBlockBytes[startAddress + 1];//1
                    if (revision == 0x03)
                    {
                        // Byte 3 of a CEA block holds the YCbCr support flags. Value bit 0 drives
                        // bit 5 (0x20) and value bit 4 drives bit 4 (0x10), so 0x01 sets bit 5 and
                        // clears bit 4, while 0x11 sets both.
                        startAddress += 3;
                        if ((ColorEncodingValue & 0x1) > 0)
                        {
                            Edid.MainBlockBytes[startAddress] = (byte)(Edid.MainBlockBytes[startAddress] | 0x20);
                        }
                        else
                        {
                            Edid.MainBlockBytes[startAddress] = (byte)(Edid.MainBlockBytes[startAddress] & 0xDF);
                        }
                        if ((ColorEncodingValue & 0x10) > 0)
                        {
                            Edid.MainBlockBytes[startAddress] = (byte)(Edid.MainBlockBytes[startAddress] | 0x10);
                        }
                        else
                        {
                            Edid.MainBlockBytes[startAddress] = (byte)(Edid.MainBlockBytes[startAddress] & 0xEF);
                        }
                    }                        
                }
                // Calculate CheckSum and Write To EDIDs Memory
                objEDIDControl.CalculateCheckSum(blocksStartAddress);
            }
            // The base block checksum is recomputed last, after all extension blocks, because byte
            // 0x18 of the base block was changed above.
            objEDIDControl.CalculateCheckSum(0);
        }
        /// <summary>
        /// This method writes the HDMI 1.4a deep color VSDB (from spec table 8.22)
        /// </summary>
        /// <param name="VSDB14_Byte6_DC"></param>
        public void Set_HDMI14DeepColor(byte VSDB14_Byte6_DC)
        {
            try
            {

                // Scans CEA revision 3 extensions for vendor-specific blocks (tag 3) whose three
                // bytes after the header are 03 0C 00, the HDMI Licensing IEEE identifier stored
                // least significant byte first.
                int numberOfExtenBlocks = Edid.MainBlockBytes[EdidControl.NumOfExtenBlock]; //126
                if (numberOfExtenBlocks >= 1)
                {
                    int StartAddress = 128;
                    for (int i = 0; i < numberOfExtenBlocks; i++)
                    {

                        StartAddress = (i + 1) * 128;
                        int blocksStartAddress = StartAddress;
                        byte extenTag = Edid.MainBlockBytes[StartAddress];//0
                        byte shortDescOffset = Edid.MainBlockBytes[StartAddress + 2];//2
                        if (extenTag == (byte)BlockTags.CEA)
                        {
                            byte revision = Edid.MainBlockBytes[StartAddress + 1];//1
                            if (revision == 0x03)
                            {
                                bool validBlockFlag = false;
                                // endAddress is taken before the +4 step, as in the other setters.
                                int endAddress = StartAddress + shortDescOffset;
                                StartAddress += 4;
                                while (StartAddress < endAddress)
                                {

                                    byte currentHeader = (byte)(Edid.MainBlockBytes[StartAddress] >> 5);
                                    byte BlockLength = (byte)(Edid.MainBlockBytes[StartAddress] & 0x1F);

                                    if ((currentHeader == 0x03) && (Edid.MainBlockBytes[StartAddress + 1] == 0x03) &&
                                       (Edid.MainBlockBytes[StartAddress + 2] == 0x0C) && (Edid.MainBlockBytes[StartAddress + 3] == 0x00))
                                    {
                                        //at index zero
                                        //n-Bit 15 ~ Bit 8 of the 24-bit IEEE Registration Identifier
                                        //n+1-Bit 7 ~ Bit 0 of the 24-bit IEEE Registration Identifier
                                        //at index two 
                                        //n+2-Bit23 ~ Bit 16 of the 24-bit IEEE Registration Identifier
                                        //Bit 0-DC_30bit
                                        //Bit 1-DC_36bit
                                        //Bit 2-DC_48bit
                                        //Bit 3-DC_Y444
                                        validBlockFlag = true;
                                        StartAddress = StartAddress + 6;
                                        // Header + 6 keeps bits 7 and 3 to 0 of its old value
                                        // (mask 0x8F), clears bits 6 to 4, and ORs in
                                        // VSDB14_Byte6_DC unmasked. Old 0x8B with 0x30 gives 0xBB;
                                        // a bit outside 6 to 4 in the argument can only be added,
                                        // never cleared.
                                        Edid.MainBlockBytes[StartAddress] = (byte)((Edid.MainBlockBytes[StartAddress] & 0x8F) | VSDB14_Byte6_DC);
                                    }
                                    StartAddress += (BlockLength + 1);
                                }
                            }
                        }
                        objEDIDControl.CalculateCheckSum(blocksStartAddress);//<summary>Calculate CheckSum and Write To EDIDs Memory</summary>
                    }
                }

            }
            catch (Exception e)
            {
                ModuleHelper.DebugLoggerWrite("Set_HDMI14DeepColorSet " + e.ToString());
            }

        }
        /// <summary>
        /// This method writes the HDMI 2.0 deep color VSDB (from spec table 8.26)
        /// </summary>
        /// <param name="VSDB20_Byte7_DC"></param>
        public void Set_HDMI20DeepColor(byte VSDB20_Byte7_DC)
        {
            try
            {

                // Same extension walk, looking for vendor-specific blocks whose identifier bytes
                // are D8 5D C4, the HDMI Forum identifier in least-significant-first order. The
                // HF-VSDB and max-TMDS writers below match the same identifier.
                int numberOfExtenBlocks = Edid.MainBlockBytes[EdidControl.NumOfExtenBlock]; //126
                if (numberOfExtenBlocks >= 1)
                {
                    int StartAddress = 128;
                    for (int i = 0; i < numberOfExtenBlocks; i++)
                    {

                        StartAddress = (i + 1) * 128;
                        int blocksStartAddress = StartAddress;
                        byte extenTag = Edid.MainBlockBytes[StartAddress];//0
                        byte shortDescOffset = Edid.MainBlockBytes[StartAddress + 2];//2
                        if (extenTag == (byte)BlockTags.CEA)
                        {
                            byte revision = Edid.MainBlockBytes[StartAddress + 1];//1
                            if (revision == 0x03)
                            {
                                bool validBlockFlag = false;
                                int endAddress = StartAddress + shortDescOffset;
                                StartAddress += 4;
                                while (StartAddress < endAddress)
                                {
                                    byte currentHeader = (byte)(Edid.MainBlockBytes[StartAddress] >> 5);
                                    byte BlockLength = (byte)(Edid.MainBlockBytes[StartAddress] & 0x1F);

                                    if ((currentHeader == 0x03) && (Edid.MainBlockBytes[StartAddress + 1] == 0xD8) &&
                                       (Edid.MainBlockBytes[StartAddress + 2] == 0x5D) && (Edid.MainBlockBytes[StartAddress + 3] == 0xC4))
                                    {
                                        //at index zero
                                        //n-Bit 15 ~ Bit 8 of the 24-bit IEEE Registration Identifier
                                        //n+1-Bit 7 ~ Bit 0 of the 24-bit IEEE Registration Identifier
                                        //at index two 
                                        //n+2-Bit23 ~ Bit 16 of the 24-bit IEEE Registration Identifier
                                        //n+5 in HDMI2.0a - bit 3 = port based dual link support
                                        //n+6 Bit 0-DC_30bit
                                        //Bit 1-DC_36bit
                                        //Bit 2-DC_48bit
                                        //Bit 3-DC_Y444
                                        //Bit 7-SCDCPresent
                                        validBlockFlag = true;
                                        StartAddress = StartAddress + 7;
                                        // The whole byte at header + 7 is replaced with
                                        // VSDB20_Byte7_DC, so every flag in it, not only the deep
                                        // colour bits, comes from the caller.
                                        Edid.MainBlockBytes[StartAddress] = VSDB20_Byte7_DC;

                                    }
                                    StartAddress += (BlockLength + 1);
                                }

                            }
                        }
                        objEDIDControl.CalculateCheckSum(blocksStartAddress);//<summary>Calculate CheckSum and Write To EDIDs Memory</summary>
                    }
                }

            }
            catch (Exception e)
            {
                ModuleHelper.DebugLoggerWrite("Set_HDMI20DeepColor " + e.ToString());
            }
        }
        /// <summary>
        /// writes the 420 video capability Data block (from spec table 8.34)
        /// </summary>
        /// <param name="blockData"></param>
        public void Write_420VideoCapabilityDataBlock(List<byte> blockData)
        {
            try
            {
                //_420VideoCapabilityDataBlock - (from spec table 8.34)
                //for future releases supports VIC 65 - 99
                //Bit 7-DVD Playback - 1 for Y420 capability map
                //Bit 6-Always 1
                //Bit 5:4-Pattern 01b+ non-0 Cabability_Max, pattern 
                //Bit 3:0-Pattern 0001b + 4 bits(16 VICs) only per DB
                blockData.Insert(0, 0xF0);
                //shortVideoDescriptorHeader

                int numberOfExtenBlocks = Edid.MainBlockBytes[EdidControl.NumOfExtenBlock]; //126
                // The 0xF0 inserted at index 0 changes the caller's list and only counts toward
                // the length. The header length becomes blockData.Count, covering the extended tag
                // byte that is kept plus the Count - 1 payload bytes copied from index 1.
                if (numberOfExtenBlocks >= 1)
                {
                    int StartAddress = 128;
                    for (int i = 0; i < numberOfExtenBlocks; i++)
                    {

                        StartAddress = (i + 1) * 128;
                        int blocksStartAddress = StartAddress;
                        byte extenTag = Edid.MainBlockBytes[StartAddress];//0
                        byte shortDescOffset = Edid.MainBlockBytes[StartAddress + 2];//2
                        if (extenTag == (byte)BlockTags.CEA)
                        {
                            byte revision = Edid.MainBlockBytes[StartAddress + 1];//1
                            if (revision == 0x03)
                            {
                                bool validBlockFlag = false;
                                int endAddress = StartAddress + shortDescOffset;
                                StartAddress += 4;
                                while (StartAddress < endAddress)
                                {

                                    byte currentHeader = (byte)(Edid.MainBlockBytes[StartAddress] >> 5);
                                    byte currentBlockExtTag = Edid.MainBlockBytes[StartAddress + 1];
                                    // Extended tag 0x0F with tag 7 identifies the target block.
                                    // EditBlockBytes is given the address just before the header,
                                    // the new length and the extension number before the header
                                    // and payload are rewritten.
                                    if ((currentHeader == 0x7) && (currentBlockExtTag == 0xf))
                                    {
                                        validBlockFlag = true;
                                        objEDIDControl.EditBlockBytes(StartAddress - 1, blockData.Count, (i + 1));
                                        // Example: two payload bytes from the caller make Count 3.
                                        // The header becomes tag 7 with length 3, the extended tag
                                        // 0x0F stays at header + 1, and the two bytes go to header
                                        // + 2 and header + 3.
                                        Edid.MainBlockBytes[StartAddress] = (byte)(Edid.MainBlockBytes[StartAddress] & 0xE0 | blockData.Count);
                                        StartAddress = StartAddress + 2;
                                        for (int j = 1; j < blockData.Count; j++)
                                        {
                                            Edid.MainBlockBytes[StartAddress++] = blockData[j];
                                        }
                                        objEDIDControl.CalculateCheckSum(blocksStartAddress);
                                        // Returns after the first match, so only that extension
                                        // block's checksum is recomputed, by the line above.
                                        return;
                                    }
                                    else
                                    {
                                        int blockLength = (Edid.MainBlockBytes[StartAddress] & 0x1F) + 1;
                                        StartAddress += blockLength;
                                    }
                                }
                            }
                        }
                        objEDIDControl.CalculateCheckSum(blocksStartAddress);//<summary>Calculate CheckSum and Write To EDIDs Memory</summary>
                    }
                }

            }
            catch (Exception e)
            {
                ModuleHelper.DebugLoggerWrite("Write_420VideoDataBlock " + e.ToString());
            }
        }

        /// <summary>
        /// writes the colorimetry Data block
        /// </summary>
        /// <param name="blockData"></param>
        public void Write_ColorimetryDataBlock(List<byte> blockData)
        {
            try
            {
                // A single byte is padded with a zero so the colorimetry payload is at least two
                // bytes; this also changes the caller's list.
                if (blockData.Count == 1)
                {
                    blockData.Add(0);
                }

                int numberOfExtenBlocks = Edid.MainBlockBytes[EdidControl.NumOfExtenBlock]; //126
                if (numberOfExtenBlocks >= 1)
                {
                    int StartAddress = 128;
                    for (int i = 0; i < numberOfExtenBlocks; i++)
                    {

                        StartAddress = (i + 1) * 128;
                        int blocksStartAddress = StartAddress;
                        byte extenTag = Edid.MainBlockBytes[StartAddress];//0
                        byte shortDescOffset = Edid.MainBlockBytes[StartAddress + 2];//2
                        if (extenTag == (byte)BlockTags.CEA)
                        {
                            byte revision = Edid.MainBlockBytes[StartAddress + 1];//1
                            if (revision == 0x03)
                            {
                                bool validBlockFlag = false;
                                int endAddress = StartAddress + shortDescOffset;
                                StartAddress += 4;
                                while (StartAddress < endAddress)
                                {

                                    byte currentHeader = (byte)(Edid.MainBlockBytes[StartAddress] >> 5);
                                    byte currentBlockExtTag = Edid.MainBlockBytes[StartAddress + 1];
                                    if ((currentHeader == 0x7) && (currentBlockExtTag == 0x5))
                                    {
                                        validBlockFlag = true;
                                        // Extended tag 0x05 is looked up; the payload is the
                                        // extended tag plus blockData.
                                        objEDIDControl.EditBlockBytes(StartAddress - 1, blockData.Count + 1, (i + 1));
                                        // Example: one input byte becomes two after padding, so
                                        // the header length is 3 (extended tag plus two bytes),
                                        // and the bytes land at header + 2 and header + 3 behind
                                        // the extended tag 0x05.
                                        Edid.MainBlockBytes[StartAddress] = (byte)(Edid.MainBlockBytes[StartAddress] & 0xE0 | (blockData.Count + 1));
                                        StartAddress = StartAddress + 2;
                                        for (int j = 0; j < blockData.Count; j++)
                                        {
                                            Edid.MainBlockBytes[StartAddress++] = blockData[j];
                                        }
                                        objEDIDControl.CalculateCheckSum(blocksStartAddress);
                                        return;
                                    }
                                    else
                                    {
                                        int blockLength = (Edid.MainBlockBytes[StartAddress] & 0x1F) + 1;
                                        StartAddress += blockLength;
                                    }
                                }
                            }
                        }
                        objEDIDControl.CalculateCheckSum(blocksStartAddress);//<summary>Calculate CheckSum and Write To EDIDs Memory</summary>
                    }
                }

            }
            catch (Exception e)
            {
                ModuleHelper.DebugLoggerWrite("Write_ColorimetryDataBlock " + e.ToString());
            }
        }
        /// <summary>
        /// writes 420 video Data block (from spec table 8.31)
        /// </summary>
        /// <param name="blockData"></param>
        public void Write_420VideoDataBlock(List<byte> blockData)
        {
            try
            {
                //_420VideoDataBlocl - (from spec table 8.31)      
                blockData.Insert(0, 0x0E);
                //shortVideoDescriptorHeader
                
                int numberOfExtenBlocks = Edid.MainBlockBytes[EdidControl.NumOfExtenBlock]; //126
                // The 0x0E inserted at the front becomes the extended tag byte. The header length
                // equals Count and copying starts at header + 1, so four VICs give length 5 with
                // 0x0E followed by the four VICs. The caller's list keeps the extra byte.
                if (numberOfExtenBlocks >= 1)
                {
                    int StartAddress = 128;
                    for (int i = 0; i < numberOfExtenBlocks; i++)
                    {

                        StartAddress = (i + 1) * 128;
                        int blocksStartAddress = StartAddress;
                        byte extenTag = Edid.MainBlockBytes[StartAddress];//0
                        byte shortDescOffset = Edid.MainBlockBytes[StartAddress + 2];//2
                        if (extenTag == (byte)BlockTags.CEA)
                        {
                            byte revision = Edid.MainBlockBytes[StartAddress + 1];//1
                            if (revision == 0x03)
                            {
                                bool validBlockFlag = false;
                                int endAddress = StartAddress + shortDescOffset;
                                StartAddress += 4;
                                while (StartAddress < endAddress)
                                {

                                    byte currentHeader = (byte)(Edid.MainBlockBytes[StartAddress] >> 5);
                                    byte currentBlockExtTag = Edid.MainBlockBytes[StartAddress + 1];
                                    // Only an existing extended-tag 0x0E block is rewritten. When
                                    // none exists, no block is added and the method only
                                    // recomputes the checksum of each extension block.
                                    if ((currentHeader == 0x7) && (currentBlockExtTag == 0xe))
                                    {
                                        validBlockFlag = true;
                                        objEDIDControl.EditBlockBytes(StartAddress - 1, blockData.Count, (i + 1));
                                        Edid.MainBlockBytes[StartAddress] = (byte)(Edid.MainBlockBytes[StartAddress] & 0xE0 | blockData.Count);
                                        StartAddress = StartAddress+ 1;
                                        for (int j = 0; j < blockData.Count; j++)
                                        {
                                            Edid.MainBlockBytes[StartAddress++] = blockData[j];
                                        }
                                        objEDIDControl.CalculateCheckSum(blocksStartAddress);
                                        return;
                                    }
                                    else
                                    {
                                        int blockLength = (Edid.MainBlockBytes[StartAddress] & 0x1F) + 1;
                                        StartAddress+=blockLength;
                                    }
                                }
                            }
                        }
                        objEDIDControl.CalculateCheckSum(blocksStartAddress);//<summary>Calculate CheckSum and Write To EDIDs Memory</summary>
                    }
                }
                
            }
            catch (Exception e)
            {
                ModuleHelper.DebugLoggerWrite("Write_420VideoDataBlock " + e.ToString());
            }
        }

        /// <summary>
        /// Get the 420 Video Data Block (from spec table 8.32)
        /// </summary>
        /// <returns></returns>
        public List<byte> Get_420VideoDataBlock()
        {
            List<byte> _420VideoDataBlock = new List<byte>();
            try
            {
                // Collects the payload of every extended-tag 0x0E block in every CEA revision 3
                // extension, in order and without the extended tag byte. There is no connection
                // check: it reads the in-memory image.
                int numberOfExtenBlocks = Edid.MainBlockBytes[EdidControl.NumOfExtenBlock]; //126
                if (numberOfExtenBlocks >= 1)
                {
                    int StartAddress = 128;
                    for (int i = 0; i < numberOfExtenBlocks; i++)
                    {

                        StartAddress = (i + 1) * 128;
                        int blocksStartAddress = StartAddress;
                        byte extenTag = Edid.MainBlockBytes[StartAddress];//0
                        byte shortDescOffset = Edid.MainBlockBytes[StartAddress + 2];//2
                        if (extenTag == (byte)BlockTags.CEA)
                        {
                            byte revision = Edid.MainBlockBytes[StartAddress + 1];//1
                            if (revision == 0x03)
                            {
                                bool validBlockFlag = false;
                                int endAddress = StartAddress + shortDescOffset;
                                StartAddress += 4;
                                while (StartAddress < endAddress)
                                {

                                    byte currentHeader = (byte)(Edid.MainBlockBytes[StartAddress] >> 5);
                                    byte currentBlockExtTag = Edid.MainBlockBytes[StartAddress + 1];
                                    if ((currentHeader == 0x7) && (currentBlockExtTag == 0xe))
                                    {
                                        // The payload size is the header length minus one for the
                                        // extended tag byte, so header 0xE5 gives 5 - 1 = 4 VIC
                                        // bytes. After the copy the position sits on the next
                                        // header, so the scan carries on and later 0x0E blocks are
                                        // collected too.
                                        int numberOfBytes = ((Edid.MainBlockBytes[StartAddress] & 0x1F) - 1);
                                        StartAddress += 2;
                                        for (int j = 0; j < numberOfBytes; j++)
                                        {
                                            _420VideoDataBlock.Add(Edid.MainBlockBytes[StartAddress++]);

                                        }
                                    }
                                    else
                                    {
                                        int blockLength = (Edid.MainBlockBytes[StartAddress] & 0x1F) + 1;
                                        StartAddress += blockLength;
                                    }
                                }
                            }
                        }
                        // The checksum of each extension block is recomputed here as well, even
                        // though this method only reads the image.
                        objEDIDControl.CalculateCheckSum(blocksStartAddress);//<summary>Calculate CheckSum and Write To EDIDs Memory</summary>
                    }
                }
               
            }
            catch (Exception e)
            {
                ModuleHelper.DebugLoggerWrite("Write_420VideoDataBlock " + e.ToString());
            }
            return _420VideoDataBlock;
        }
        /// <summary>
        /// write the HFVSDB block Data (from spec table 8.56)
        /// </summary>
        /// <param name="hFVSDB_Data"></param>
        public void WriteHF_VSDB_Block(List<byte> hFVSDB_Data)
        {
            try
            {
                // Exactly three bytes get a leading 0x01, so the data written starts at the
                // version byte; a list of any other length is written as given.
                if (hFVSDB_Data.Count == 3)
                {
                    hFVSDB_Data.Insert(0, 0x01);
                }
                int numberOfExtenBlocks = Edid.MainBlockBytes[EdidControl.NumOfExtenBlock]; //126
                if (numberOfExtenBlocks >= 1)
                {
                    int StartAddress = 128;
                    for (int i = 0; i < numberOfExtenBlocks; i++)
                    {

                        StartAddress = (i + 1) * 128;
                        int blocksStartAddress = StartAddress;
                        byte extenTag = Edid.MainBlockBytes[StartAddress];//0
                        byte shortDescOffset = Edid.MainBlockBytes[StartAddress + 2];//2
                        if (extenTag == (byte)BlockTags.CEA)
                        {
                            byte revision = Edid.MainBlockBytes[StartAddress + 1];//1
                            if (revision == 0x03)
                            {
                                bool validBlockFlag = false;
                                int endAddress = StartAddress + shortDescOffset;
                                StartAddress += 4;
                                while (StartAddress < endAddress)
                                {

                                    byte currentHeader = (byte)(Edid.MainBlockBytes[StartAddress] >> 5);
                                    // Every tag-3 block is checked for the D8 5D C4 identifier;
                                    // other tag-3 blocks, such as one carrying 03 0C 00, are
                                    // stepped over by their length.
                                    if (currentHeader == 0x03)
                                    {
                                        if ((Edid.MainBlockBytes[StartAddress + 1] == 0xD8) &&
                                           (Edid.MainBlockBytes[StartAddress + 2] == 0x5D) && (Edid.MainBlockBytes[StartAddress + 3] == 0xc4))
                                        {
                                            //if Max MtT value is 0 ignore the DataBlock so data block length is 31.if (MtT>0)
                                            //31 date block length+3 Oui bytes+1 Header+1 datablock header-Data block Length(33)
                                            //at index zero
                                            //n-Bit 15 ~ Bit 8 of the 24-bit IEEE Registration Identifier
                                            //n+1-Bit 7 ~ Bit 0 of the 24-bit IEEE Registration Identifier
                                            //at index two 
                                            //n+2-Bit23 ~ Bit 16 of the 24-bit IEEE Registration Identifier
                                            //n+3 Version number of HF-VSDB
                                            //n+4 (Bit 2-0/LTE_340M) scramble+420sym
                                            //n+5(Bit 7-Independent_valid/Ind_view/Dual-View/3D_OSD_Disparity)
                                            //n+6 Max_TMLmc(byte0),byte31-2048 +(byte6*5)
                                            //n+7(Bit 7-6) FRL_Min ,(Bit 5-4) FRL_Max
                                            //n+24 4K_120Hz_Hz 4K_100Hz_Hz 4K60HZ 4K50HZ (valid bit with respect to FRL_max)
                                            //n+25 4K30HZ 4K25HZ 4K24HZ 4K24HZ_SMPTE
                                            //n+26 BR_Bit7,FAVR_Bit6,QMS_Bit5-Bit 4,M_DELTA_Bit3,CINEMA_VRR_Bit2,MD_Bit1-Bit0(BR,FAVR,QMS set 0)
                                            //n+27  Add180MHzVideoTiming_Bit7 | 16b_Bit3 | 12b_Bit2 | 10b_Bit1 | Add 6GHzVideoTiming_Bit0(Add180MHzVideoTiming,16b,12b,10b,Add 6GHzVideoTiming set 0)
                                            //n+28  LatencyFieldsPresent_Bit7 | l_DrrEnabled_Bit6 |  l_DrrSupported_Bit5 | CCBTLB_Bit0(LatencyFieldsPresent 1,l_DrrEnabled,l_DrrSupported,CCBTLB set 0)
                                            //n+29 BackWardCompatibilityMode_Bit7-Bit6(num of 3 byte block of Back Comp Video Timing Modes supported by the sink)
                                            validBlockFlag = true;
                                            // Header + 4 is the first byte after the three
                                            // identifier bytes, so hFVSDB_Data[0] lands on the
                                            // version byte and later entries follow in order. The
                                            // header length is not changed, so the list is
                                            // expected to fit the existing payload after the
                                            // identifier.
                                            StartAddress = StartAddress + 4;
                                            //Oui
                                            for (int j = 0; j < hFVSDB_Data.Count; j++)
                                            {
                                                Edid.MainBlockBytes[StartAddress + j] = hFVSDB_Data[j];
                                            }
                                        }
                                        StartAddress += (Edid.MainBlockBytes[StartAddress] & 0x1F) + 1;
                                    }
                                    else
                                    {
                                        int blockLength = (Edid.MainBlockBytes[StartAddress] & 0x1F) + 1;
                                        StartAddress += blockLength;
                                    }
                                }
                            }
                        }
                        objEDIDControl.CalculateCheckSum(blocksStartAddress);//<summary>Calculate CheckSum and Write To EDIDs Memory</summary>
                    }
                }
            }
            catch (Exception e)
            {
                ModuleHelper.DebugLoggerWrite("WriteHF_VSDB_Block " + e.ToString());
            }
        }
        /// <summary>
        /// Write The EDID Page 0(PM1 Block) and Page 1(PM2 Block) To EEPROM By Using Write EDID Button
        /// </summary>
        public void WriteToEDID()
        {
            try
            {
                if (EdidControl.ConnectStatus == true)
                {
                    // The write is started through the control's Write EDID click handler, passing
                    // null for both the sender and the event arguments.
                    if (objEdidEmulator != null)
                    {

                        objEDIDControl.btnWriteEDID_Click(null,null);
                        ModuleHelper.DebugLoggerWrite("Write EDID Complete");
                    }
                }
            }
           catch(Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("WriteToEDID " + ex.ToString());
            }
        }

        /// <summary>
        /// Read EDID From The Adapter Using ReadEDID PushButton And returns True If Successful
        /// </summary>
        /// <returns></returns>
        public bool ReadEDID()
        {
            try
            {
                if (EdidControl.ConnectStatus == true)
                {
                    if (this.objEDIDControl != null)
                    {
                        // True means the read ran without throwing. The data read stays inside the
                        // control and is not returned here.
                        objEDIDControl.ReadEDID();
                        ModuleHelper.DebugLoggerWrite("Read EDID Complete");
                        return true;
                    }
                }
            }
            catch (Exception e)
            {

                ModuleHelper.DebugLoggerWrite("ReadEDID " + e.ToString());
              
            }
           return false;
        }

        /// <summary>
        /// Creates a fresh TestEngine on the control on every call, replacing any earlier one. With
        /// a null control, the check on the next test throws, is logged, and false is returned.
        /// </summary>
        public bool InitializeTestEngine(bool OffLineModeTesting)
        {
            try
            {
                if (objEDIDControl != null)
                {
                    objEDIDControl.m_TestEngine = new TestEngine(objEDIDControl, OffLineModeTesting);
                    ModuleHelper.DebugLoggerWrite("Initialize");
                }
                if (objEDIDControl.m_TestEngine != null)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception e)
            {
                ModuleHelper.DebugLoggerWrite("InitializeTestEngine " + e.ToString());
            }
            return false;
        }
 
        /// <summary>
        /// Runs one sink test on the TestEngine made by InitializeTestEngine and returns its steps.
        /// Without a test engine the list is empty; a null control or a test that throws is logged
        /// and the empty list is returned.
        /// </summary>
        public List<TestReturnValue> HDMI20_Sink_EDID_HF_VSDB_Requirement_Test()
        {
            string returnResult = "";
            List< TestReturnValue> testResult = new List<TestReturnValue>();
            try
            {
                if (objEDIDControl.m_TestEngine != null)
                {
                    testResult=objEDIDControl.m_TestEngine.Sink_EDID_HF2_53_VSDB_Requirement_Test();
                    for (int i = 0; i < testResult.Count; i++)
                    { returnResult += testResult[i].TestStepName + "#" + testResult[i].Result.ToString() + ";"; }
                }
            }
            catch (Exception e)
            {
                ModuleHelper.DebugLoggerWrite("HDMI20_Sink_EDID_HF_VSDB_Requirement_Test " + e.ToString());
            }
            return testResult;
        }

        /// <summary>
        /// The test wrappers from here on follow the same pattern as the HF-VSDB requirement test,
        /// each forwarding to a different TestEngine test and returning an empty list on failure.
        /// </summary>
        public List<TestReturnValue> HDMI20_Sink_EDID_Video_Format_Declaration_Test()
        {
            string returnResult = "";
            List<TestReturnValue> testResult = new List<TestReturnValue>();
            try
            {
                if (objEDIDControl.m_TestEngine != null)
                {
                    testResult= objEDIDControl.m_TestEngine.Sink_EDID_HF_26_Video_Format_Declaration_Test();
                    for (int i = 0; i < testResult.Count; i++)
                    { returnResult += testResult[i].TestStepName + "#" + testResult[i].Result.ToString() + ";"; }
                }
            }
            catch (Exception e)
            {
                ModuleHelper.DebugLoggerWrite("HDMI20_Sink_EDID_Video_Format_Declaration_Test " + e.ToString());
            }
            return testResult;
        }
        public List<TestReturnValue> HDMI20_Sink_EDID_Independent_View_HF_VSDB()
        {
            string returnResult = "";
            List<TestReturnValue> testResult = new List<TestReturnValue>();
            try
            {
                if (objEDIDControl.m_TestEngine != null)
                {
                    testResult = objEDIDControl.m_TestEngine.Sink_EDID_HF2_41_Independent_View_HF_VSDB();
                    for (int i = 0; i < testResult.Count; i++)
                    { returnResult += testResult[i].TestStepName + "#" + testResult[i].Result.ToString() + ";"; }
                }
            }
            catch (Exception e)
            {
                ModuleHelper.DebugLoggerWrite("HDMI20_Sink_EDID_Independent_View_HF_VSDB " + e.ToString());
            }
            return testResult;
        }

        public List<TestReturnValue> HDMI20_Sink_EDID_YCbCr420_Deep_Color_HF_VSDB()
        {
            string returnResult = "";
            List<TestReturnValue> testResult = new List<TestReturnValue>();
            try
            {
                if (objEDIDControl.m_TestEngine != null)
                {
                    testResult = objEDIDControl.m_TestEngine.Sink_EDID_HF2_35_YCbCr420_Deep_Color_HF_VSDB();
                    for (int i = 0; i < testResult.Count; i++)
                    { returnResult += testResult[i].TestStepName + "#" + testResult[i].Result.ToString() + ";"; }
                }
            }
            catch (Exception e)
            {
                ModuleHelper.DebugLoggerWrite("HDMI20_Sink_EDID_YCbCr420_Deep_Color_HF_VSDB " + e.ToString());
            }
            return testResult;
        }
        public List<TestReturnValue> HDMI20_Sink_EDID_3D_and_MultiStream_Audio_Data_Block()
        {
            string returnResult = "";
            List<TestReturnValue> testResult = new List<TestReturnValue>();
            try
            {
                if (objEDIDControl.m_TestEngine != null)
                {
                    testResult = objEDIDControl.m_TestEngine.Sink_HF2_39_EDID_3D_and_MultiStream_Audio_Data_Block();
                    for (int i = 0; i < testResult.Count; i++)
                    { returnResult += testResult[i].TestStepName + "#" + testResult[i].Result.ToString() + ";"; }
                }
            }
            catch (Exception e)
            {
                ModuleHelper.DebugLoggerWrite("HDMI20_Sink_EDID_3D_and_MultiStream_Audio_Data_Block " + e.ToString());
            }
            return testResult;
        }
        public List<TestReturnValue> HDMI20_Sink_EDID_YCbCr420_BT_2020_Data_Block_Test()
        {
            string returnResult = "";
            List<TestReturnValue> testResult = new List<TestReturnValue>();
            try
            {
                if (objEDIDControl.m_TestEngine != null)
                {
                    testResult = objEDIDControl.m_TestEngine.Sink_EDID_HF2_32_YCbCr420_BT_2020_Data_Block_Test();
                    for (int i = 0; i < testResult.Count; i++)
                    { returnResult += testResult[i].TestStepName + "#" + testResult[i].Result.ToString() + ";"; }
                }
            }
            catch (Exception e)
            {
                ModuleHelper.DebugLoggerWrite("HDMI20_Sink_EDID_YCbCr420_BT_2020_Data_Block_Test " + e.ToString());
            }
            return testResult;
        }
        public List<TestReturnValue> HDMI20_Sink_EDID_6G_HF_VSDB_Test()
        {
            string returnResult = "";
            List<TestReturnValue> testResult = new List<TestReturnValue>();
            try
            {
                if (objEDIDControl.m_TestEngine != null)
                {
                    testResult = objEDIDControl.m_TestEngine.Sink_EDID_HF2_10_6G_HF_VSDB_Test();
                    for (int i = 0; i < testResult.Count; i++)
                    { returnResult += testResult[i].TestStepName + "#" + testResult[i].Result.ToString() + ";"; }
                }
            }
            catch (Exception e)
            {
                ModuleHelper.DebugLoggerWrite("HDMI20_Sink_EDID_6G_HF_VSDB_Test " + e.ToString());
            }
            return testResult;
        }
        public List<TestReturnValue> HDMI20_Sink_EDID_YCbCr420_Data_Block_Test()
        {
            string returnResult = "";
            List<TestReturnValue> testResult = new List<TestReturnValue>();
            try
            {
                if (objEDIDControl.m_TestEngine != null)
                {
                    testResult = objEDIDControl.m_TestEngine.Sink_EDID_HF2_31_YCbCr420_Data_Block_Test();
                    for (int i = 0; i < testResult.Count; i++)
                    { returnResult += testResult[i].TestStepName + "#" + testResult[i].Result.ToString() + ";"; }
                }
            }
            catch (Exception e)
            {
                ModuleHelper.DebugLoggerWrite("HDMI20_Sink_EDID_YCbCr420_Data_Block_Test " + e.ToString());
            }
            return testResult;
        }
      
        /// <summary>
        /// Reads the static connection flag, which every engine and control in the process shares.
        /// </summary>
        public bool ConnectStatus()
        {
            return EdidControl.ConnectStatus;
        }
       
        /// <summary>
        /// call ReadEDIDFile of the EDIDEmulator class
        /// </summary>
        /// <param name="filename"></param>
        private byte[] ReadEDIDFile(string filename, EdidControl edidControl)
        {
            // A null argument falls back to this engine's own control; the public overload below
            // always uses the engine's own control.
            if (edidControl != null)
            {
                return objEdidEmulator.ReadEDIDFile(filename, edidControl);
            }
            else
            {
                return objEdidEmulator.ReadEDIDFile(filename, objEDIDControl);
            }
        }

        public byte[] ReadEDIDFile(string filename)
        {

            // Loads an EDID file through the emulator, using this engine's control as the target.
            return objEdidEmulator.ReadEDIDFile(filename, objEDIDControl);

        }

        private void SaveEDIDFile(EdidControl edidControl)
        {
            // A null argument selects this engine's own control for the save.
            if (edidControl != null)
            {
                objEdidEmulator.SaveEDIDFile(edidControl);
            }
            else
            {
                objEdidEmulator.SaveEDIDFile(objEDIDControl);
            }
        }

        public void WriteEDIDFile()
        {
            // Saves the current EDID through the emulator using this engine's control.
            objEdidEmulator.SaveEDIDFile(objEDIDControl);
        }

        /// <summary>
        /// ReadEDIDBLock() wrapper: Used by QC_Module To Read EDID From A Particular Block
        /// </summary>
        /// <param name="startAddress"></param>
        /// <param name="numberOfBytes"></param>
        /// <returns></returns>
        public byte[] ReadEDIDBlock(int startAddress, int numberOfBytes)
        {
            // Returns an empty array, not null, while disconnected, so callers can test Length.
            if (EdidControl.ConnectStatus == true)
            {
                  ModuleHelper.DebugLoggerWrite("Read EDID Block");
                  return objEdidEmulator.ReadEDIDBlock(startAddress, numberOfBytes);
            }
            else
            { return new byte[0]; }
        }
        /// <summary>
        /// WriteEDIDBLock() wrapper: Used By QC_Module To Write EDID Into A Particular Block
        /// </summary>
        /// <param name="startAddress"></param>
        /// <param name="byteArray"></param>
        /// <returns></returns>
        public bool WriteEDIDBlock(int startAddress, byte[] byteArray)
        {
            if (EdidControl.ConnectStatus == true)
            {

                ModuleHelper.DebugLoggerWrite("Write EDID Block");
                // An empty array is refused and logged before reaching the emulator. A null array
                // throws a null reference error here, since this method has no catch.
                if (byteArray.Length != 0)
                {
                    return objEdidEmulator.WriteEDIDBlock(startAddress, byteArray);
                }
                else
                {
                    ModuleHelper.DebugLoggerWrite("Write EDID Block failed, no data");
                   return false;
                }
            }
            else
            { return false; }
        }

        /// <summary>
        /// Read EDID Byte from a particular address
        /// </summary>
        /// <param name="address"></param>
        public byte ReadEDIDByte(int address)
        {
            if (EdidControl.ConnectStatus == true)
            {
                // Reads a one-byte block; an empty result throws an index error to the caller,
                // since nothing is caught. The 0 returned while disconnected cannot be told apart
                // from a stored zero.
                byte[] tempByteArray = objEdidEmulator.ReadEDIDBlock(address, 1);
                ModuleHelper.DebugLoggerWrite("Read edid Byte, address "+address.ToString()+" Val : "+tempByteArray[0].ToString());
                return tempByteArray[0];
            }
            else
            { return 0; }
        }
        /// <summary>
        /// Write EDID byte value on a particular address.
        /// </summary>
        /// <param name="address"></param>
        /// <param name="value"></param>
        public bool WriteEDIDByte(int address, byte value)
        {
            if (EdidControl.ConnectStatus == true)
            {
                // The single byte is wrapped in a one-element array and written through the same
                // block write as WriteEDIDBlock; false while disconnected.
                byte[] tempByteArray = new byte[1];
                tempByteArray[0] = value;
                return objEdidEmulator.WriteEDIDBlock(address, tempByteArray);
            }
            else
            {
                return false;
            }
        }

        public bool SetHotPlugOn()
        {
            if (EdidControl.ConnectStatus == true)
            {
                // False either while disconnected or when the engine has no control; otherwise the
                // control's own result is returned.
                if (objEDIDControl != null)
                {
                    return objEDIDControl.SetHotPlugOn();
                  }
                else
                {
                    ModuleHelper.DebugLoggerWrite("Hot Plug could not be set");
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        

        /// <summary>
        /// Set hot plug value to OFF
        /// </summary>
        public bool SetHotPlugOFF()
        {
            if (EdidControl.ConnectStatus == true)
            {
                // Same guards as SetHotPlugOn; the missing-control case is logged before false is
                // returned.
                if (objEDIDControl != null)
                {
                    ModuleHelper.DebugLoggerWrite("Set Hot Plug Off");
                   return objEDIDControl.SetHotPlugOFF();
                }
                else
                {
                    ModuleHelper.DebugLoggerWrite("Set Hot Plug Off- Failed, due to control not initialized");
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Get Hot Plug Value. 
        /// True: HotPlug On
        /// False: HotPlug Off\Unknown
        /// </summary>
        public bool GetHotPlugValue()
        {
            if (EdidControl.ConnectStatus == true)
            {
                // The control is used without a null check here. False covers hot plug off,
                // unknown and disconnected alike.
                bool Value = objEDIDControl.GetHotPlugValue();
                ModuleHelper.DebugLoggerWrite("get Hot Plug Value = " + Value.ToString());

                // True: HotPlug On
                // False: HotPlug Off\Unknown

                return Value;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Read SCDCS Block
        /// </summary>
        /// <param name="startAddress"></param>
        /// <param name="numberOfBytes"></param>
        /// <returns></returns>
        public byte[] ReadSCDCSBlock(int startAddress, int numberOfBytes)
        {
            if (EdidControl.ConnectStatus == true)
            {
                // The control's array is returned as is, after its length is logged; while
                // disconnected an empty array is returned instead.
                byte[] tempBytes = objEDIDControl.ReadSCDCSBlock(startAddress, numberOfBytes);
                 ModuleHelper.DebugLoggerWrite("Read SCDC Block (total size  =" + tempBytes.Length.ToString() + ")");
                 return tempBytes;
            }

            return new byte[0];
        }
        /// <summary>
        /// Write SCDCS Block Data.
        /// </summary>
        /// <param name="startAddress"></param>
        /// <param name="byteArray"></param>
        /// <returns></returns>
        public bool WriteSCDCSBlock(int startAddress, byte[] byteArray)
        {
            if (EdidControl.ConnectStatus == true)
            {
               // The control's result is logged and then passed straight back; false also means
               // disconnected.
               bool res= objEDIDControl.WriteSCDCSBlock(startAddress, byteArray);
                ModuleHelper.DebugLoggerWrite("Write SCDC block : "+res);
                return res;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Read SCDCS offset Address.
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        public byte ReadSCDCSByte(int address)
        {
            if (EdidControl.ConnectStatus == true)
            {

                // Returns the byte read from the control, or 0 while disconnected, which matches a
                // stored zero.
                byte readByte = objEDIDControl.ReadSCDCSByte(address);
                ModuleHelper.DebugLoggerWrite("Write SCDC byte = address "+address+" Data: "+readByte);
                return readByte;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// This is obsolete.
        /// </summary>
        /// <returns></returns>
        public int ReadData0ErrorRegister()
        {
            if (EdidControl.ConnectStatus == true)
            {
                // -1 marks a disconnected adapter, kept apart from any count the register holds.
                int error = objEDIDControl.ReadData0ErrorRegister();
                ModuleHelper.DebugLoggerWrite("Read Data0 Error Register = " + error.ToString());
                return error;
            }
            else
            { return -1; }
        }

        /// <summary>
        /// This is Obsolete.
        /// </summary>
        /// <returns></returns>
        public int ReadData1ErrorRegister()
        {
            if (EdidControl.ConnectStatus == true)
            {

                // Same pattern as the Data0 reader, with -1 meaning disconnected.
                int  error= objEDIDControl.ReadData1ErrorRegister();
                ModuleHelper.DebugLoggerWrite("Read Data1 Error Register = " + error.ToString());
                return error;
             }
            else
            { return -1; }
        }

        /// <summary>
        /// This is obsolete
        /// </summary>
        /// <returns></returns>
        public int ReadData2ErrorRegister()
        {
            if (EdidControl.ConnectStatus == true)
            {

                // Same pattern as the Data0 reader, with -1 meaning disconnected.
                int error =  objEDIDControl.ReadData2ErrorRegister();
                ModuleHelper.DebugLoggerWrite("Read Data2 Error Register = " + error.ToString());
                return error;
            }
            else
            { return -1; }
        }

        /// <summary>
        /// Write SCDCS byte to offset address provided
        /// </summary>
        /// <param name="address"></param>
        /// <param name="bytevalue"></param>
        /// <returns></returns>
        public bool WriteSCDCSByte(int address, byte bytevalue)
        {
            if (EdidControl.ConnectStatus == true)
            {

                // Every SCDC setter in this engine writes through this method, so each one passes
                // this connection check a second time.
                bool  status=objEDIDControl.WriteSCDCSByte(address, bytevalue);
                ModuleHelper.DebugLoggerWrite("WriteSCDCSByte " + address + "," + bytevalue);
                return status;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// This method provides an interface to set the Detailed Timing Descriptors
        /// from QC_Module. The first parameter is the list of bytes that represent
        /// the detailed timing descriptor block. The second parameter is the address
        /// in the main block at which the descriptor is written and defaults to the
        /// first descriptor (0x36).
        /// IMPORTANT: It is the responsibility of the user to make sure that there 
        /// are 18 bytes of correct descriptor data. Attempts to set the descriptor
        /// with less than 18 block entries will result in an error.
        /// </summary>
        /// <param name="DTDByteValues"></param>
        /// <param name="StartIndex"></param>
        public void SetDetailedTimingDescriptors(List<byte> DTDByteValues, int StartIndex=0x36)
        {
            try
            {
                // Exactly 18 bytes are copied, whatever the list length. A list of fewer than 18
                // throws after its bytes are already written; the error is logged and no checksum
                // is recomputed. The default 0x36 is the first descriptor slot of the base block.
                for (int i = 0; i < 18; i++)
                {
                    Edid.MainBlockBytes[StartIndex++] = DTDByteValues[i];
                }
                // Only the base block checksum is recomputed, which covers descriptors written
                // within block 0.
                objEDIDControl.CalculateCheckSum(0);
            }
            catch(Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("SetFirstDetailedTimingDescriptors() : "+ex.ToString());
            }
        }
        /// <summary>
        /// Set VIC No 
        /// </summary>
        /// <param name="byteArray"></param>
        public bool SetVIC(byte[] byteArray)
        {
          
            bool validBlock = false;
            if (EdidControl.ConnectStatus == true)
            {
                try
                {
                    // Order matters: the VIC list is applied first, then the descriptor for the
                    // first VIC is built and written at 0x36, and finally the whole image is
                    // written to the EDID. An empty array throws at First() after SetVIC has
                    // already run; the error is logged and SetVIC's result is still returned.
                    validBlock = objEDIDControl.SetVIC(byteArray);
                    List<byte> dTDByteValue = GetDTDInformation(byteArray.First());
                    SetDetailedTimingDescriptors(dTDByteValue);  
                    ModuleHelper.DebugLoggerWrite("SetVic Called "+byteArray.ToString());
                    objEDIDControl.WriteIntoEDID();
                }
                catch (Exception ex)
                {
                    ModuleHelper.DebugLoggerWrite("SetVIC(byte[] byteArray) :"+ex.ToString());
                }
                
            }
            return validBlock;
        }

        /// <summary>
        /// Set the MaxTMDCSClock Rate
        /// </summary>
        /// <param name="vicList"></param>
        /// <param name="Is420Enabled"></param>
        /// <param name="DeepColorSupport"></param>
        /// <param name="_420OnlyVICs"></param>
        public void SetMaxTMDSClockRate(byte[] vicList, bool Is420Enabled, DeepColor DeepColorSupport, byte[] _420OnlyVICs = null)
        {
            try
            {
                double maxPixelClockValue = GetMaxPixelClockValue(vicList);
                double _420MaxPixelClockValue = 0;
                // With no 420-only VICs the 420 maximum stays 0, and it only counts when
                // Is420Enabled is set. It is halved before the comparison, so 594 MHz becomes 297
                // and replaces a 148.5 maximum.
                if (_420OnlyVICs != null)
                {
                    _420MaxPixelClockValue = GetMaxPixelClockValue(_420OnlyVICs);
                }
                if (Is420Enabled)
                {
                    _420MaxPixelClockValue /= 2;
                    if (_420MaxPixelClockValue > maxPixelClockValue)
                    {
                        maxPixelClockValue = _420MaxPixelClockValue;
                    }
                }

                // A DeepColor value outside the four listed cases keeps the ratio at 1.
                double deepcolorRatio = 1;
                switch (DeepColorSupport)
                {
                    case DeepColor.DC_24Bits:
                        {
                            deepcolorRatio = 1.0;
                            break;
                        }
                    case DeepColor.DC_30Bits:
                        {
                            deepcolorRatio = 1.25;
                            break;
                        }
                    case DeepColor.DC_36Bits:
                        {
                            deepcolorRatio = 1.5;
                            break;
                        }
                    case DeepColor.DC_48Bits:
                        {
                            deepcolorRatio = 2;
                            break;
                        }
                }

                // Example: a 297 MHz maximum at 30-bit gives 297 * 1.25 = 371.25, which is above
                // 340, so 371.25 / 5 = 74 after truncation goes to both vendor blocks; 148.5 at
                // 24-bit stays at or below 165, and both get 0.
                maxPixelClockValue = maxPixelClockValue*deepcolorRatio;

                // Values are stored in 5 MHz units, so the byte cast fits clocks up to 1275 MHz.
                // The middle band writes only the HDMI 1.4 block and zeroes the HDMI Forum one.
                if (maxPixelClockValue > 340)// above 340
                {
                    SetMaxTMDValueInVSDB14((byte)(maxPixelClockValue / 5));
                    SetMaxTMDValueInVSDB20((byte)(maxPixelClockValue / 5));
                }
                else if (maxPixelClockValue > 165)// 166-340
                {
                    SetMaxTMDValueInVSDB14((byte)(maxPixelClockValue / 5));
                    SetMaxTMDValueInVSDB20(0);
                }
                else// 0-165
                {
                    SetMaxTMDValueInVSDB14(0);
                    SetMaxTMDValueInVSDB20(0);
                }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("SetVIC(int VICNumber) :" + ex.ToString());
            }
        }

        /// <summary>
        /// Set the Max TMD Value in VSDB20.
        /// </summary>
        /// <param name="MaxTMDValue"></param>
        private void SetMaxTMDValueInVSDB20(byte MaxTMDValue)
        {
            try
            {

                // Same extension walk. Every tag-3 block is stepped over by its full length, and
                // only the one carrying D8 5D C4 is changed.
                int numberOfExtenBlocks = Edid.MainBlockBytes[EdidControl.NumOfExtenBlock]; //126
                if (numberOfExtenBlocks >= 1)
                {
                    int StartAddress = 128;
                    for (int i = 0; i < numberOfExtenBlocks; i++)
                    {

                        StartAddress = (i + 1) * 128;
                        int blocksStartAddress = StartAddress;
                        byte extenTag = Edid.MainBlockBytes[StartAddress];//0
                        byte shortDescOffset = Edid.MainBlockBytes[StartAddress + 2];//2
                        if (extenTag == (byte)BlockTags.CEA)
                        {
                            byte revision = Edid.MainBlockBytes[StartAddress + 1];//1
                            if (revision == 0x03)
                            {
                                bool validBlockFlag = false;
                                int endAddress = StartAddress + shortDescOffset;
                                StartAddress = StartAddress + 4;
                                while (StartAddress < endAddress)
                                {

                                    byte currentHeader = (byte)(Edid.MainBlockBytes[StartAddress] >> 5);
                                    if (currentHeader == 0x03)
                                    {
                                        // Length of the whole block including its header, used to
                                        // step past a tag-3 block whether or not it matches.
                                        byte dataLength = (byte)((Edid.MainBlockBytes[StartAddress ] & 0x1F)+ 1);
                                        if ((Edid.MainBlockBytes[StartAddress + 1] == 0xD8) &&
                                            (Edid.MainBlockBytes[StartAddress + 2] == 0x5D) && (Edid.MainBlockBytes[StartAddress + 3] == 0xC4))
                                        {
                                            //at index zero
                                            //n-Bit 15 ~ Bit 8 of the 24-bit IEEE Registration Identifier
                                            //n+1-Bit 7 ~ Bit 0 of the 24-bit IEEE Registration Identifier
                                            //at index two 
                                            //n+2-Bit23 ~ Bit 16 of the 24-bit IEEE Registration Identifier
                                            //n+5 in HDMI2.0a - bit 3 = port based dual link support
                                            //n+6 Bit 0-DC_30bit
                                            //Bit 1-DC_36bit
                                            //Bit 2-DC_48bit
                                            //Bit 3-DC_Y444
                                            //Bit 7-SCDCPresent
                                            validBlockFlag = true;
                                            //Oui
                                            // The HF block's maximum TMDS rate is at header + 5.
                                            Edid.MainBlockBytes[StartAddress + 5] = MaxTMDValue;
                                        }
                                        // The skip is measured from the header.
                                        StartAddress += dataLength;
                                    }
                                    else
                                    {
                                        int blockLength = (Edid.MainBlockBytes[StartAddress] & 0x1F) + 1;
                                        StartAddress += blockLength;
                                    }
                                }
                            }
                        }
                        objEDIDControl.CalculateCheckSum(blocksStartAddress);//<summary>Calculate CheckSum and Write To EDIDs Memory</summary>
                    }
                }

            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("SetMaxTMDValueInVSDB14 :" + ex.ToString());
            }
        }

        /// <summary>
        /// Set the Max TMD Value in VSDB14.
        /// </summary>
        /// <param name="MaxTMDValue"></param>
        private void SetMaxTMDValueInVSDB14(byte MaxTMDValue)
        {
            try
            {

                // Same walk as the VSDB20 writer, matching the 03 0C 00 identifier instead.
                int numberOfExtenBlocks = Edid.MainBlockBytes[EdidControl.NumOfExtenBlock]; //126
                if (numberOfExtenBlocks >= 1)
                {
                    int StartAddress = 128;
                    for (int i = 0; i < numberOfExtenBlocks; i++)
                    {

                        StartAddress = (i + 1) * 128;
                        int blocksStartAddress = StartAddress;
                        byte extenTag = Edid.MainBlockBytes[StartAddress];//0
                        byte shortDescOffset = Edid.MainBlockBytes[StartAddress + 2];//2
                        if (extenTag == (byte)BlockTags.CEA)
                        {
                            byte revision = Edid.MainBlockBytes[StartAddress + 1];//1
                            if (revision == 0x03)
                            {
                                bool validBlockFlag = false;
                                int endAddress = StartAddress + shortDescOffset;
                                StartAddress += 4;
                                while (StartAddress < endAddress)
                                {

                                    byte currentHeader = (byte)(Edid.MainBlockBytes[StartAddress] >> 5);
                                    if (currentHeader == 0x03)
                                    {
                                        byte dataLength = (byte)((Edid.MainBlockBytes[StartAddress ] & 0x1F)+ 1);
                                        if ((Edid.MainBlockBytes[StartAddress + 1] == 0x03) &&
                                            (Edid.MainBlockBytes[StartAddress + 2] == 0x0C) && (Edid.MainBlockBytes[StartAddress + 3] == 0x00))
                                        {
                                            //at index zero
                                            //n-Bit 15 ~ Bit 8 of the 24-bit IEEE Registration Identifier
                                            //n+1-Bit 7 ~ Bit 0 of the 24-bit IEEE Registration Identifier
                                            //at index two 
                                            //n+2-Bit23 ~ Bit 16 of the 24-bit IEEE Registration Identifier
                                            //HF-VSDB indicator- Bit 6-dual link, Bit 5-TMDS Rate greater than 165mHz
                                            //n+7 maxTMDS clock rate
                                            validBlockFlag = true;
                                            // Header + 7 of the HDMI 1.4 block takes the value in
                                            // 5 MHz units, so 74 stands for 370 MHz and 0 clears
                                            // the field.
                                            Edid.MainBlockBytes[StartAddress + 7] = MaxTMDValue;
                                        }
                                        StartAddress += dataLength;
                                    }
                                    else
                                    {
                                        int blockLength = (Edid.MainBlockBytes[StartAddress] & 0x1F) + 1;
                                        StartAddress += blockLength;
                                    }
                                }
                            }
                        }
                        objEDIDControl.CalculateCheckSum(blocksStartAddress);//<summary>Calculate CheckSum and Write To EDIDs Memory</summary>
                    }
                }

            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("SetMaxTMDValueInVSDB20 :" + ex.ToString());
            }
        }

        /// <summary>
        /// Get the maxmimum pixel clock value for the given VIC List.
        /// </summary>
        /// <param name="vicList"></param>
        /// <returns></returns>
        private double GetMaxPixelClockValue(byte[] vicList)
        {
            double maxPixelClock = 0;
            try
            {
                // A new VideoFormatEngine is built and its format lists filled on every call, then
                // each VIC is looked up in it.
                VIDEO_FORMAT_STRUCTURE videoFormatStructure = VIDEO_FORMAT_STRUCTURE.DEFAULT;
                VideoFormatEngine videoFormatEngine = new VideoFormatEngine();
                videoFormatEngine.SetVideoFormatLists();
                foreach (var item in vicList)
                {
                    int index = 0;
                    // Maps a VIC to a table index: VICs up to 64 use VIC - 1, and others use VIC -
                    // 29. For example, VIC 16 gives 15 and VIC 96 gives 67.
                    if (item <= 64)
                    {
                        index = item - 1;
                    }
                    else
                    {
                        index = item - 29;
                    }
                    VideoFormatDetails videoFormat = videoFormatEngine.GetVideoFormatDetails(index, videoFormatStructure);
                    // PIXEL_CLOCK is divided by 1,000,000, so 148,500,000 becomes 148.5, and the
                    // largest value wins. A VIC that fails lookup throws and ends the loop; the
                    // maximum found so far is returned, which is 0 for an empty list or a failing
                    // first entry.
                    if (maxPixelClock < ((double)(videoFormat.PIXEL_CLOCK) / 1000000))
                    {
                        maxPixelClock = ((double)(videoFormat.PIXEL_CLOCK) / 1000000);
                    }
                }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("GetMaxPixelClockValue :" + ex.ToString());
            }
            return maxPixelClock;
        }

        /// <summary>
        /// Get the detailed timing descriptor bytes for the given VIC.
        /// </summary>
        /// <param name="VICNumber"></param>
        private List<byte> GetDTDInformation(int VICNumber)
        {

            List<byte> dTDByteValue = new List<byte>();
            try
            {
               
                // Builds the 18-byte detailed timing descriptor, in EDID layout, from the timing
                // table entry for one VIC. On any lookup error the partial list is returned, and
                // SetDetailedTimingDescriptors then logs an index error.
                VIDEO_FORMAT_STRUCTURE videoFormatStructure = VIDEO_FORMAT_STRUCTURE.DEFAULT;
                VideoFormatEngine videoFormatEngine = new VideoFormatEngine();

                videoFormatEngine.SetVideoFormatLists();
                int VICIndex = 0;
                if (VICNumber <= 64)
                {
                    VICIndex = VICNumber - 1;
                }
                else
                {
                    VICIndex = VICNumber - 29;
                }
                VideoFormatDetails videoFormat = videoFormatEngine.GetVideoFormatDetails(VICIndex, videoFormatStructure);
                // EDID stores the pixel clock in 10 kHz units: 148,500,000 / 10,000 = 14850
                // (0x3A02), written below as 02 then 3A.
                int pixelClock = (int)(videoFormat.PIXEL_CLOCK / 10000);
                int HActive = videoFormat.H_ACTIVE_PIXELS;
                int HBlank = (videoFormat.H_TOTAL_PIXELS - videoFormat.H_ACTIVE_PIXELS);
                int VActive = videoFormat.V_ACTIVE.LowLimit;
                int VBlank = videoFormat.V_TOTAL.LowLimit - videoFormat.V_ACTIVE.LowLimit;
                int HSyncOffSet = videoFormat.VID_TO_HS_CLOCKS;
                int HSyncPulse = videoFormat.HS_LEN_CLOCKS;
                // The sync offset is the vertical blank minus VS_TO_VID: a 45-line blank with
                // VS_TO_VID 36 gives an offset of 9.
                int VSyncOffSet = VBlank -videoFormat.VS_TO_VID;
                int VSyncPulse = videoFormat.VS_LEN;
                int HImageSize = 0;
                int VImageSize = 0;
                // Image size is chosen by aspect ratio alone: 16:9 gives 800 by 450, and any ratio
                // not listed falls back to 600 by 450.
                switch (videoFormat.CEA_Code.AspectRatio)
                {
                    case ASPECTRATIO.AR16_9:
                        HImageSize =800;
                        VImageSize = 450;
                        break;
                    case ASPECTRATIO.AR256_135:
                        HImageSize = 800;
                        VImageSize = 422;
                        break;
                    case ASPECTRATIO.AR4_3:
                        HImageSize = 600;
                        VImageSize = 450;
                        break;
                    case ASPECTRATIO.AR64_27:
                        HImageSize = 800;
                        VImageSize = 337;
                        break;
                    default:
                        HImageSize = 600;
                        VImageSize = 450;
                        break;
                }
                byte HBorder = 0;
                byte VBorder = 0;
                byte Interlacing = 0;//1bit
                // A format name containing the letter i marks the timing as interlaced, which sets
                // bit 7 of the flags byte.
                if (videoFormat.Format.Contains('i'))
                {
                    Interlacing = 0b1;
                }
                // Bits 3 and 2 set mean digital separate sync (bits 4 and 3 of the flags byte after
                // the shift below); bit 1 (vsync) and bit 0 (hsync) are set for positive polarity.
                byte SyncConfiguration = 0b11 << 2;
                // Both polarities positive give 0b1111. After the shift on the flags line that
                // becomes 0x1E, and a progressive mode keeps bit 7 clear, so the last descriptor
                // byte is 0x1E.
                if (videoFormat.VS_POLARITY == POLARITY.POSITIVE)
                {
                    SyncConfiguration |= 0b10;
                }
                if (videoFormat.HS_POLARITY == POLARITY.POSITIVE)
                {
                    SyncConfiguration |= 0b01;
                }
                byte Flags2 = 0;
                Flags2 = (byte)(Flags2 | (byte)(Interlacing << 7));
                Flags2 = (byte)(Flags2 | (byte)(SyncConfiguration << 1));
                //map all values to bytes
                byte HActive_8_bits = (byte)(HActive >> 8);
                byte HBlank_8_bits = (byte)(HBlank >> 8);
                // The upper four bits of each 12-bit value share one byte: HActive 1920 (0x780)
                // and HBlank 280 (0x118) give 0x71, while the low bytes 0x80 and 0x18 are written
                // separately.
                byte HActive_HBlank_4_8_bits = (byte)((HActive_8_bits << 4) + HBlank_8_bits);
                byte VActive_8_bits = (byte)(VActive >> 8);
                byte VBlank_8_bits = (byte)(VBlank >> 8);
                byte VActive_VBlank_4_8_bits = (byte)((VActive_8_bits << 4) + VBlank_8_bits);
                byte HsyncVsyncStuff=0;
                // Bits 8 and 9 of the H sync offset and pulse width, then bits 4 and 5 of the V
                // sync offset and pulse width, are packed from bit 7 down to bit 0.
                HsyncVsyncStuff |= (byte)(((HSyncOffSet >> 8) & 0x03) << 6);
                HsyncVsyncStuff |= (byte)(((HSyncPulse >> 8) & 0x03) << 4);
                HsyncVsyncStuff |= (byte)(((VSyncOffSet >> 4) & 0x03) << 2);
                HsyncVsyncStuff |= (byte)(((VSyncPulse >> 4) & 0x03));
                // Bytes are appended in descriptor order: pixel clock low then high, horizontal
                // active, blank and shared nibble, the same for vertical, sync offsets and widths,
                // image size, borders and flags, 18 in all.
                dTDByteValue.Add((byte)((pixelClock >> 0) & 0xFF));
                dTDByteValue.Add((byte)((pixelClock >> 8) & 0xFF));

                dTDByteValue.Add((byte)(HActive& 0xFF));
                dTDByteValue.Add((byte)(HBlank & 0xFF));
                dTDByteValue.Add(HActive_HBlank_4_8_bits);
                dTDByteValue.Add((byte)(VActive & 0xFF));
                dTDByteValue.Add((byte)(VBlank  & 0xFF));
                dTDByteValue.Add(VActive_VBlank_4_8_bits);
                dTDByteValue.Add((byte)(HSyncOffSet  & 0xFF));
                dTDByteValue.Add((byte)(HSyncPulse & 0xFF));
                // The low 4 bits of the V offset and V pulse; the V pulse must be below 16.
                dTDByteValue.Add((byte)(VSyncOffSet<<4 | VSyncPulse));
                dTDByteValue.Add(HsyncVsyncStuff);
                dTDByteValue.Add((byte)(HImageSize & 0xFF));
                dTDByteValue.Add((byte)(VImageSize & 0xFF));
                // The upper nibble of the horizontal size goes above that of the vertical: 800
                // (0x320) and 450 (0x1C2) give 0x31.
                dTDByteValue.Add((byte)((((HImageSize >> 8) << 4) | (VImageSize >> 8))));
                dTDByteValue.Add(HBorder);
                dTDByteValue.Add(VBorder);
                dTDByteValue.Add(Flags2);
              

            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("GetDTDInformation(int VICNumber) :" + ex.ToString());
            }
            return dTDByteValue;
        }

        public byte[] GetSupportedVICs()
        {
            byte[] vicList=null;
            // Returns null, not an empty array, while disconnected. When connected, the EDID is
            // first read from the adapter so the list reflects the device.
            if (EdidControl.ConnectStatus == true)
            {
                objEDIDControl.ReadEDID();
               
               vicList =objEDIDControl.GetSupportedVIC();
               ModuleHelper.DebugLoggerWrite("Get supported VICS :"+vicList.ToString());
            }
                return vicList;
        }

        /// <summary>
        /// Set SCDS Scrembler 
        /// </summary>
        /// <returns></returns>
        public bool  SetScrambler()
        {
            if (EdidControl.ConnectStatus == true)
            {
              // CheckScrambler is called with 1 here and with 0 in ResetScrambler; its result is
              // passed back, and false also covers a disconnected adapter.
              bool status =  objEDIDControl.CheckScrambler(1);
              ModuleHelper.DebugLoggerWrite("Set Scrambler = 0x1:" +status.ToString());
              return status;
            }
            return false;
        }

        /// <summary>
        /// Resset SCDS Scrembler 
        /// </summary>
        /// <returns></returns>
        public bool ResetScrambler()
        {
            if (EdidControl.ConnectStatus == true)
            {
                bool status = objEDIDControl.CheckScrambler(0);
                ModuleHelper.DebugLoggerWrite("Reset Scrambler = 0x0:" + status.ToString());
                return status;
            }
            return false;
        }
        /// <summary>
        /// Generate the EDID main block for the given control (or the own control when null)
        /// </summary>
        /// <param name="edidControl"></param>
        private void GenerateEDIDMainBlock(EdidControl edidControl)
        {
            // A null argument selects this engine's own control as the one the main block is
            // generated for.
            if (edidControl != null)
            {
                objEdidEmulator.GenerateEDIDMainBlock(edidControl);
            }
            else
            {
                objEdidEmulator.GenerateEDIDMainBlock(objEDIDControl);
            }
        }

        private void RemoveBlock(EdidControl edidControl)
        {
            // A null argument selects this engine's own control for the block removal.
            if (edidControl != null)
            {
                objEdidEmulator.RemoveBlock(edidControl);
            }
            else
            {
                objEdidEmulator.RemoveBlock(objEDIDControl);
            }
        }

        public bool Set_SinkVersion()
        {
            bool status = false;
            try
            {
                if (EdidControl.ConnectStatus == true)
                {
                    // Writes 0x01 to SCDC offset 0x01. WriteSCDCSByte checks the connection again
                    // and returns false if it has dropped in between.
                    status = WriteSCDCSByte(0x01, 0x01);
                    return status;
                }
                return status;
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Exception in EDIDEngin => Set_SinkVersion() :" + ex.ToString());
            }
            return status;
        }

        public bool Set_FLT_No_Timeout(bool enable)
        {
            bool status = false;
            byte readData = 0;
            try
            {
                if (EdidControl.ConnectStatus == true)
                {
                    // Read-modify-write: the full 256-byte SCDC space is read, one bit of offset
                    // 53 (0x35) is changed, and only that byte is written back, so its other bits
                    // keep their current values. Bit 5 (0x20) is toggled: 0x81 becomes 0xA1 when
                    // enabled.
                    mSCDCSDataBuffer = ReadSCDCSBlock(0x00, 0x100);
                    readData = mSCDCSDataBuffer[53];
                    if (enable)
                    {
                        readData |= 0x20;
                    }
                    else
                    {
                        readData &= 0xDF;
                    }
                    status = WriteSCDCSByte(0x35, readData);
                    return status;
                }
                return status;
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Exception in EDIDEngin => Set_FLT_No_Timeout() :" + ex.ToString());
            }
            return status;
        }

        public bool Get_FLT_No_Timeout()
        {
            try
            {
                byte flag = 0;
                if (EdidControl.ConnectStatus == true)
                {
                    mSCDCSDataBuffer = ReadSCDCSBlock(0x00, 0x100);
                    // Tests bit 5 of offset 53 (0x35), the bit Set_FLT_No_Timeout changes. A read
                    // shorter than 54 bytes throws and is logged, giving false.
                    flag = (byte)((mSCDCSDataBuffer[53] & 0x20) >> 5);
                    if (flag == 1)
                        return true;
                    else
                        return false;
                }
                return false;
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Exception in EDIDEngin => Get_FLT_No_Timeout() :" + ex.ToString());
            }
            return false;
        }

        public bool Set_FRL_Max(bool enable)
        {
            bool status = false;
            byte readData = 0;
            try
            {
                if (EdidControl.ConnectStatus == true)
                {
                    // Same read-modify-write as Set_FLT_No_Timeout, on bit 7 (0x80) of offset
                    // 0x35, so the two flags can be changed without disturbing each other.
                    mSCDCSDataBuffer = ReadSCDCSBlock(0x00, 0x100);
                    readData = mSCDCSDataBuffer[0x35];
                    if (enable)
                    {
                        readData |= 0x80;
                    }
                    else
                    {
                        readData &= 0x7F;
                    }
                    status = WriteSCDCSByte(0x35, readData);
                    return status;
                }
                return status;
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Exception in EDIDEngin => Set_FRL_Max() :" + ex.ToString());
            }
            return status;
        }

        public bool Get_FRL_Max()
        {
            try
            {
                byte flag = 0;
                if (EdidControl.ConnectStatus == true)
                {
                    mSCDCSDataBuffer = ReadSCDCSBlock(0x00, 0x100);
                    // Index 53 is offset 0x35, the same byte Set_FRL_Max writes; bit 7 decides the
                    // result.
                    flag = (byte)((mSCDCSDataBuffer[53] & 0x80) >> 7);
                    if (flag == 1)
                        return true;
                    else
                        return false;
                }
                return false;
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Exception in EDIDEngin => Get_FRL_Max() :" + ex.ToString());
            }
            return false;
        }

        public bool Set_FLT_Ready(bool enable)
        {
            try
            {
                byte readData = 0;
                bool status = false;
                if (EdidControl.ConnectStatus == true)
                {
                    // Bit 6 (0x40) of offset 0x40 is set or cleared and the rest is written back
                    // as read: 0x05 becomes 0x45 when enabled.
                    mSCDCSDataBuffer = ReadSCDCSBlock(0x00, 0x100);
                    readData = mSCDCSDataBuffer[0x40];
                    if (enable)
                    {
                        readData |= 0x40;
                    }
                    else
                    {
                        readData &= 0xBF;
                    }
                    status = WriteSCDCSByte(0x40, readData);
                    return status;
                }
                return status;
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Exception in Get_FLT_No_Timeout => Set_FLT_Ready() :" + ex.ToString());
            }
            return false;
        }

        public bool Get_FLT_Ready()
        {
            try
            {
                byte flag = 0;
                if (EdidControl.ConnectStatus == true)
                {
                    mSCDCSDataBuffer = ReadSCDCSBlock(0x00, 0x100);
                    // Reports bit 6 of offset 0x40, the bit Set_FLT_Ready changes; false also
                    // covers disconnected and logged errors.
                    flag = (byte)((mSCDCSDataBuffer[0x40] & 0x40) >> 6);
                    if (flag == 1)
                        return true;
                    else
                        return false;
                }
                return false;
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Exception in Get_FLT_No_Timeout => Get_FLT_Ready() :" + ex.ToString());
            }
            return false;
        }

        public bool Set_FLT_Update(bool enable)
        {
            byte readData = 0;
            bool status = false;
            try
            {
                if (EdidControl.ConnectStatus == true)
                {
                    mSCDCSDataBuffer = ReadSCDCSBlock(0x00, 0x100);
                    // Bit 7 of offset 0x10 is cleared and written as 0 whatever it was, then bit 5
                    // (0x20) is set or cleared. A read of 0xB0 writes 0x30 when enabled and 0x10
                    // when disabled.
                    readData = (byte)(mSCDCSDataBuffer[0x10] & 0x7F);
                    if (enable)
                    {
                        readData |= 0x20;
                    }
                    else
                    {
                        readData &= 0xDF;
                    }
                    status = WriteSCDCSByte(0x10, readData);
                    return status;
                }
                return status;
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Exception in Get_FLT_No_Timeout => Set_FLTUpdate() :" + ex.ToString());
            }
            return status;
        }

        public bool Get_FLT_Update()
        {
            try
            {
                byte flag = 0;
                if (EdidControl.ConnectStatus == true)
                {
                    mSCDCSDataBuffer = ReadSCDCSBlock(0x00, 0x100);
                    // Bit 7 is masked away before bit 5 (0x20) of offset 0x10 (16) is tested, so
                    // only bit 5 decides the result.
                    flag = (byte)(mSCDCSDataBuffer[16] & 0x7F);
                    flag = (byte)((flag & 0x20) >> 5);
                    if (flag == 1)
                        return true;
                    else
                        return false;
                }
                return false;
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Exception in Get_FLT_No_Timeout => Get_FLT_Update() :" + ex.ToString());
            }
            return false;
        }


        public bool Set_Ln1_Ln0_LTP_req(LinkTrainingPattern request1 = LinkTrainingPattern.NoLTP, LinkTrainingPattern request0 = LinkTrainingPattern.NoLTP)
        {
            byte data = 0;
            bool status = false;
            try
            {
                if (EdidControl.ConnectStatus == true)
                {
                    // Lane 0's request goes in the low nibble and lane 1's in the high nibble of
                    // offset 0x41: values 1 and 2 for lanes 0 and 1 give 0x21. The byte is written
                    // whole with no read first, and a request0 value above 15 spills into lane 1's
                    // nibble.
                    data = (byte)((byte)(request0) | ((byte)(request1) << 4));
                    status = WriteSCDCSByte(0x41, data);
                    return status;
                }
                return status;
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Exception in Get_FLT_No_Timeout => Set_Ln1_Ln0_LTP_req() :" + ex.ToString());
            }
            return status;
        }

        /// <summary>
        /// Get Ln0 LTP Request 
        /// </summary>
        /// <returns></returns>
        public LinkTrainingPattern Get_Ln0_LTP_req()
        {
            try
            {
                if (EdidControl.ConnectStatus)
                {
                    mSCDCSDataBuffer = ReadSCDCSBlock(0, 0x100);
                    // The low nibble of offset 0x41 is the lane 0 half written by
                    // Set_Ln1_Ln0_LTP_req.
                    return (LinkTrainingPattern)((byte)(mSCDCSDataBuffer[0x41] & 0x0F));
                }
                else
                    return LinkTrainingPattern.NoLTP;
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Exception in EdidEngine => Get_Ln0_LtP_req() :" + ex.ToString());
            }
            return LinkTrainingPattern.NoLTP;
        }

        /// <summary>
        /// Get Ln1 LTP 
        /// </summary>
        /// <returns></returns>
        public LinkTrainingPattern Get_Ln1_LTP_req()
        {
            try
            {
                if (EdidControl.ConnectStatus)
                {
                    mSCDCSDataBuffer = ReadSCDCSBlock(0, 0x100);
                    // The high nibble is masked and then shifted down four bits, so 0x21 gives 2.
                    return (LinkTrainingPattern)((byte)(mSCDCSDataBuffer[0x41] & 0xF0) >> 4);
                }
                else
                    return LinkTrainingPattern.NoLTP;
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Exception in EdidEngine => Get_Ln1_LTP_req() :" + ex.ToString());
            }
            return LinkTrainingPattern.NoLTP;
        }
        /// <summary>
        /// Ln3_Ln2_LTP_Request
        /// </summary>
        /// <param name="request3"></param>
        /// <param name="request2"></param>
        /// <returns></returns>
        public bool Set_Ln3_Ln2_LTP_req(LinkTrainingPattern request3 = LinkTrainingPattern.NoLTP, LinkTrainingPattern request2 = LinkTrainingPattern.NoLTP)
        {
            try
            {
                byte data = 0;
                bool status = false;
                if (EdidControl.ConnectStatus == true)
                {
                    // Same layout at offset 0x42: lane 2 in the low nibble and lane 3 in the high
                    // nibble, written whole with no read first.
                    data = (byte)((byte)(request2) | (byte)((byte)(request3) << 4));
                    status = WriteSCDCSByte(0x42, data);
                    return status;
                }
                return status;
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Exception in EdidEngine => Set_Ln3_Ln2_LTP_req() :" + ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Read Ln2 LTP request
        /// </summary>
        /// <returns></returns>
        public LinkTrainingPattern Get_Ln2_LTP_req()
        {
            try
            {
                if (EdidControl.ConnectStatus)
                {
                    mSCDCSDataBuffer = ReadSCDCSBlock(0, 0x100);
                    // The low nibble of offset 0x42 is the lane 2 half written by
                    // Set_Ln3_Ln2_LTP_req.
                    return (LinkTrainingPattern)((byte)(mSCDCSDataBuffer[0x42] & 0x0F));
                }
                else
                    return LinkTrainingPattern.NoLTP;
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Exception in EdidEngine => Get_Ln2_LTP_req() :" + ex.ToString());
            }
            return LinkTrainingPattern.NoLTP;
        }
        
        /// <summary>
        /// Read Ln3 LTP request
        /// </summary>
        /// <returns></returns>
        public LinkTrainingPattern Get_Ln3_LTP_req()
        {
            try
            {
                if (EdidControl.ConnectStatus)
                {
                    mSCDCSDataBuffer = ReadSCDCSBlock(0, 0x100);
                    // The high nibble of offset 0x42 is shifted down four bits for lane 3.
                    return (LinkTrainingPattern)((byte)(mSCDCSDataBuffer[0x42] & 0xF0) >> 4);
                }
                else
                    return LinkTrainingPattern.NoLTP;
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Exception in EdidEngine => Get_Ln3_LTP_req() :" + ex.ToString());
            }
            return LinkTrainingPattern.NoLTP;
        }

        /// <summary>
        /// Set FRL_Rate
        /// </summary>
        /// <param name="fRL_Rate"></param>
        /// <returns></returns>
        public bool Set_FRL_Rate(FRL_Rate fRL_Rate = FRL_Rate.Disable_FRL)
        {
            try
            {
                byte data = 0;
                bool status = false;
                if (EdidControl.ConnectStatus == true)
                {
                    // The whole byte at offset 0x31 is replaced by the enum value, with no read
                    // first.
                    data = (byte)fRL_Rate;
                    status = WriteSCDCSByte(0x31, data);
                    return status;
                }
                return status;
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Exception in EdidEngine => Set_FRL_Rate() :" + ex.ToString());
            }
            return false;
        }
        /// <summary>
        /// Get_FRL_Rate
        /// </summary>
        /// <returns></returns>
        public FRL_Rate Get_FRL_Rate()
        {
            try
            {
                if (EdidControl.ConnectStatus)
                {
                    mSCDCSDataBuffer = ReadSCDCSBlock(0, 0x100);
                    // Only the low nibble of 0x31 is returned, so higher bits in that byte do not
                    // affect the rate read back.
                    return (FRL_Rate)(mSCDCSDataBuffer[0x31] & 0x0F);
                }
                else
                    return FRL_Rate.Disable_FRL;
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Exception in EdidEngine => Get_FRL_Rate() :" + ex.ToString());
            }
            return FRL_Rate.Disable_FRL;
        }

        public bool Set_FRL_Start(bool enable)
        {
            try
            {
                byte data = 0;
                bool status = false;
                if (EdidControl.ConnectStatus == true)
                {
                    mSCDCSDataBuffer = ReadSCDCSBlock(0, 0x100);
                    // Bit 4 (0x10) of offset 0x10 is changed while the other bits, bit 7 included,
                    // go back as read; Set_FLT_Update, by contrast, clears bit 7 of this byte.
                    data = mSCDCSDataBuffer[0x10];


                    if (enable)
                    {
                        data |= 0x10;
                    }
                    else
                    {
                        data &= 0xEF;
                    }
                    status = WriteSCDCSByte(0x10, data);
                    return status;
                }
                return status;
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Exception in EdidEngine => Set_FRL_Start() :" + ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Get_FRL_Start
        /// </summary>
        /// <returns></returns>
        public bool Get_FRL_Start()
        {
            try
            {
                byte flag = 0;
                if (EdidControl.ConnectStatus == true)
                {
                    mSCDCSDataBuffer = ReadSCDCSBlock(0x00, 0x100);
                    // Tests bit 4 of offset 0x10 (16), the bit Set_FRL_Start changes.
                    flag = (byte)((mSCDCSDataBuffer[16] & 0x10) >> 4);
                    if (flag == 1)
                        return true;
                    else
                        return false;
                }
                return false;
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Exception in EdidEngine => Get_FRL_Start() :" + ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Set_Source_Test_Update
        /// </summary>
        /// <param name="enable"></param>
        /// <returns></returns>
        public bool Set_Source_Test_Update(bool enable)
        {
            try
            {
                byte readData = 0;
                bool status = false;
                if (EdidControl.ConnectStatus == true)
                {
                    mSCDCSDataBuffer = ReadSCDCSBlock(0, 0x100);
                    // Bit 3 (0x08) of offset 0x10 is set or cleared; the other bits go back as
                    // read.
                    readData = mSCDCSDataBuffer[0x10];
                    if (enable)
                    {
                        readData |= 0x08;
                    }
                    else
                    {
                        readData &= 0xF7;
                    }
                    status = WriteSCDCSByte(0x10, readData);
                    return status;
                }
                return status;
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Exception in EdidEngine => Set_Source_Test_Update() :" + ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Get_Source_Test_Update
        /// </summary>
        /// <returns></returns>
        public bool Get_Source_Test_Update()
        {
            try
            {
                byte flag = 0;
                if (EdidControl.ConnectStatus == true)
                {
                    mSCDCSDataBuffer = ReadSCDCSBlock(0x00, 0x100);
                    // Tests bit 3 of offset 0x10 (16), the bit Set_Source_Test_Update changes.
                    flag = (byte)((mSCDCSDataBuffer[16] & 0x08) >> 3);
                    if (flag == 1)
                        return true;
                    else
                        return false;
                }
                return false;
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Exception in EdidEngine => Get_Source_Test_Update() :" + ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Get CED if in TMDS mode.
        /// </summary>
        /// <param name="eDC_Channel"></param>
        /// <param name="errorCount"></param>
        /// <param name="validFlag"></param>
        /// <returns></returns>
        public bool Get_CED(EDC_Channel eDC_Channel,out int errorCount,out bool validFlag)
        {
            // Both out values start at 0 and false, so a disconnected adapter, an unknown channel
            // or a logged error leaves them that way; the results come only through the out
            // parameters.
            errorCount = 0;
            validFlag=false;
            byte flag = 0;
            try
            {
                if (EdidControl.ConnectStatus == true)
                {
                    mSCDCSDataBuffer = ReadSCDCSBlock(0x00, 0x100);

                    // Each channel's count has 15 bits: the low byte sits at the first offset, and
                    // bits 6 to 0 of the next byte are the high part, whose bit 7 is the valid
                    // flag. 0x50 = 0x34 and 0x51 = 0x81 give a count of 0x134 = 308 with valid
                    // true.
                    if (eDC_Channel == EDC_Channel.Ch0_Ln0)
                    {
                        flag = mSCDCSDataBuffer[0x50];
                        errorCount = ((mSCDCSDataBuffer[0x51] & 0x7F) << 8) | flag;
                        flag = (byte)((mSCDCSDataBuffer[0x51] & 0x80) >> 7);
                        if (flag == 1)
                            validFlag = true;
                        else
                            validFlag = false;
                    }
                    else if (eDC_Channel == EDC_Channel.Ch1_Ln1)
                    {
                        flag = mSCDCSDataBuffer[0x52];
                        errorCount = ((mSCDCSDataBuffer[0x53] & 0x7F) << 8) | flag;
                        flag = (byte)((mSCDCSDataBuffer[0x53] & 0x80) >> 7);
                        if (flag == 1)
                            validFlag = true;
                        else
                            validFlag = false;
                    }
                    else if (eDC_Channel == EDC_Channel.Ch2_Ln2)
                    {
                        flag = mSCDCSDataBuffer[0x54];
                        errorCount = ((mSCDCSDataBuffer[0x55] & 0x7F) << 8) | flag;
                        flag = (byte)((mSCDCSDataBuffer[0x55] & 0x80) >> 7);
                        if (flag == 1)
                            validFlag = true;
                        else
                            validFlag = false;
                    }
                    else if (eDC_Channel == EDC_Channel.Ln3_Valid)
                    {
                        // Lane 3 is read from 0x57 and 0x58, skipping 0x56, the byte the FRL
                        // overload returns as its checksum.
                        flag = mSCDCSDataBuffer[0x57];
                        errorCount = ((mSCDCSDataBuffer[0x58] & 0x7F) << 8) | flag;
                        flag = (byte)((mSCDCSDataBuffer[0x58] & 0x80) >> 7);
                        if (flag == 1)
                            validFlag = true;
                        else
                            validFlag = false;
                    }
                    else if (eDC_Channel == EDC_Channel.RS_C_Valid)
                    {
                        flag = mSCDCSDataBuffer[0x59];
                        errorCount = ((mSCDCSDataBuffer[0x5A] & 0x7F) << 8) | flag;
                        flag = (byte)((mSCDCSDataBuffer[0x5A] & 0x80) >> 7);
                        if (flag == 1)
                            validFlag = true;
                        else
                            validFlag = false;
                    }
                    else
                    {
                        errorCount = 0;
                        validFlag = false;
                    }
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Exception in EdidEngine => Get_ErrorCount() :" + ex.ToString());
            }
            return false;
        }


        /// <summary>
        /// Get CED if in FRL mode
        /// </summary>
        /// <param name="fRL_Lane"></param>
        /// <param name="errorCount"></param>
        /// <param name="checksum"></param>
        /// <returns></returns>
        public bool Get_CED(FRL_Lane  fRL_Lane, out int errorCount, out int checksum)
        {
            errorCount = 0;
            checksum = 0;
            try
            {
                // This zeroed 9-byte buffer stays in place for any lane value other than Lane3 or
                // Lane4, so the sums below stay 0 in that case.
                byte[] tempReadBuff = new byte[0x09];
                if (EdidControl.ConnectStatus == true)
                {

                    if (fRL_Lane == FRL_Lane.Lane3)
                    {
                        // Lane3 reads 7 bytes from 0x50: three counters and the byte at 0x56.
                        // Lane4 reads 9 to include the fourth counter at 0x57 and 0x58.
                        tempReadBuff = ReadSCDCSBlock(0x50, 7);
                    }
                    else if (fRL_Lane == FRL_Lane.Lane4)
                    {
                        tempReadBuff = ReadSCDCSBlock(0x50, 0x09);
                    }

                        // Only counters whose bit 7 is set are added: counts 10 (valid), 5 (not
                        // valid) and 3 (valid) sum to 13.
                        int laneErrorCount = tempReadBuff[0];
                        laneErrorCount = ((tempReadBuff[1] & 0x7F) << 8) | laneErrorCount;
                        byte valid_error = (byte)((tempReadBuff[1] & 0x80) >> 7);
                        if (valid_error == 1)
                        {
                            errorCount += laneErrorCount;
                        }

                        laneErrorCount = tempReadBuff[2];
                        laneErrorCount = ((tempReadBuff[3] & 0x7F) << 8) | laneErrorCount;
                        valid_error = (byte)((tempReadBuff[3] & 0x80) >> 7);
                        if (valid_error == 1)
                        {
                            errorCount += laneErrorCount;
                        }

                        laneErrorCount = tempReadBuff[4];
                        laneErrorCount = ((tempReadBuff[5] & 0x7F) << 8) | laneErrorCount;
                        valid_error = (byte)((tempReadBuff[5] & 0x80) >> 7);
                        if (valid_error == 1)
                        {
                            errorCount += laneErrorCount;
                        }

                        // The byte at offset 0x56 is passed out as the checksum without being
                        // compared with anything.
                        checksum = tempReadBuff[6];

                        // The fourth counter is read only for Lane4; with Lane3 the array has 7
                        // bytes, so indexes 7 and 8 do not exist.
                        if (fRL_Lane == FRL_Lane.Lane4)
                        {
                            laneErrorCount = tempReadBuff[7];
                            laneErrorCount = ((tempReadBuff[8] & 0x7F) << 8) | laneErrorCount;
                            valid_error = (byte)((tempReadBuff[8] & 0x80) >> 7);
                            if (valid_error == 1)
                            {
                                errorCount += laneErrorCount;
                            }
                        }
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Exception in EdidEngine => Get_CED_FRL_Lane() :" + ex.ToString());
            }
            return false;
        }
    }
}
