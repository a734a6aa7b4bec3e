/*
 * Keeps one 128-byte CEA extension block of the EDID byte array editable. CreateBlock parses the
 * block into a header, a data block collection, detailed timing descriptors, padding and a
 * checksum, and records where each sub-block starts. The editing methods then insert or remove
 * bytes in the local array BlockByteValues, adjust the bytes that depend on the change, and copy
 * the block's 128 bytes back into Edid.MainBlockBytes. Field edits arrive as UI labels and values
 * through ModifyDataBeforeMemoryUpdate, which merges the masked bits and passes them to
 * UpdateNewValueIntoLocalArray; that method picks a combo box, check box or text box rule to work
 * out how many bytes move and where. CreateBlock must run first, because the sub-block indices,
 * dependency map and data block collection it fills are read by the later edits. Several steps
 * open modal dialogs to ask for lengths or an HDMI version, and CollectedBlockCreationDetails
 * builds a whole new block from a form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace EDIDEmulator
{
    /// <summary>
    /// Implements IBlockInterface for blocks of BlockType.CEA. All indices it keeps are absolute
    /// positions in the whole EDID byte array, not offsets inside the block, and the block number
    /// handed to ModuleHelper is BlockStartIndex / 128, for example 2 for a block starting at 256.
    /// </summary>
    public class CEABlockImplementation : IBlockInterface
    {
        /// <summary>
        /// Local working copy laid out like Edid.MainBlockBytes and indexed with the same absolute
        /// positions; LoadLocalByteArrayIntoMainArray copies back only the 128 bytes from
        /// m_BlockStartIndex.
        /// </summary>
        private byte[] m_BlockByteValues;
        private int m_BlockStartIndex;
        /// <summary>
        /// Start index of each sub-block kind found by CreateBlock. Detailed_Timing_Descriptor
        /// holds one entry per descriptor in block order, while Padding and Checksum hold one each.
        /// The first Padding entry is the lower bound of free space for the add checks.
        /// </summary>
        private Dictionary<CEABlockSubFields, List<int>> m_SubBlockIndices;
        /// <summary>
        /// Maps a field name to the bytes that must change with it. It is built from the header's
        /// dependencies, plus those of the data block collection when that collection exists.
        /// </summary>
        private FieldDependencyInformation m_FiledsWithDependents;
        /// <summary>
        /// Parsed data block collection. It stays null unless CreateBlock saw revision 3 with a
        /// descriptor offset other than 4, and the methods that read it catch the resulting
        /// exception.
        /// </summary>
        private CEADataBlockCollection m_CEADataBlock;
        /// <summary>
        /// Bytes to write after an insertion, keyed by absolute index. The check box helper fills
        /// it when HDMI video is turned on; UpdateNewValueIntoLocalArray clears it at the start of
        /// each edit and writes it once the inserted bytes exist.
        /// </summary>
        private Dictionary<int, byte> ValuesOfNewByteFiledsAdded;
        /// <summary>
        /// Index of the field being edited. UpdateDependencyValues changes a dependent byte only
        /// when it lies before this index, or changes every dependent while this value is 0, which
        /// is both its starting value and what the 3D multi combo sets.
        /// </summary>
        private int m_CurrentFieldIndex;
        /// <summary>
        /// Set while a required HDMI 1.4 VSDB is being added ahead of an HDMI 2.0 one. It skips the
        /// version dialog and makes the nested add record its size in m_HDMI14VSBDLength.
        /// </summary>
        private bool m_AddingRequiredHDMI14VSDB;
        /// <summary>
        /// Size, header byte included, of the HDMI 1.4 VSDB added by the nested call; it is 0 until
        /// one has been added.
        /// </summary>
        private int m_HDMI14VSBDLength;
        /// <summary>
        /// Static, so the click handler CreateNewCEABlockFromUserData can read the form's text
        /// boxes while CollectedBlockCreationDetails has the form open.
        /// </summary>
        private static CEABlockDetailsCollector CEADetailsCollectionForm = null;
        
        /// <summary>
        /// Only the start index and the maps are set here; BlockByteValues stays null until
        /// CreateBlock or an assignment fills it.
        /// </summary>
        public CEABlockImplementation()
        {
            m_BlockStartIndex = 0;
            m_SubBlockIndices = new Dictionary<CEABlockSubFields, List<int>>();
            m_FiledsWithDependents = new FieldDependencyInformation();
            ValuesOfNewByteFiledsAdded = new Dictionary<int, byte>();
        }
        /// <summary>
        /// This property defines the BlockType Value for CEA Extension Block
        /// </summary>
        public BlockType CurrentBlockType { get { return BlockType.CEA; } }
        /// <summary>
        /// This property stores the start index of the block
        /// </summary>
        public int BlockStartIndex { get { return m_BlockStartIndex; } set { m_BlockStartIndex = value; } }
        /// <summary>
        /// This property stores the values of byte in the block, used to validate and calculated block checksum value
        /// </summary>
        public byte[] BlockByteValues { get { return m_BlockByteValues; } set { m_BlockByteValues = value; } }
        /// <summary>
        /// This function is used to Validate the new structure created for CEA extension block
        /// </summary>
        /// <returns></returns>
        public bool ValidateBlockStructure()
        {
            return true;
        }
        /// <summary>
        /// This function is used to add new subfields to the CEA extension block
        /// </summary>
        /// <param name="sSubBlockToBeAdded"></param>
        /// <param name="IndexOfSubBlock"></param>
        public void AddSubFieldsIntoBlock(string sSubBlockToBeAdded, int IndexOfSubBlock = -1)
        {
            // The name must parse as a CEABlockSubFields member through Enum.TryParse, which is
            // case sensitive in this form. A name that does not parse does nothing.
            try
            {
                CEABlockSubFields sub;
                if(Enum.TryParse(sSubBlockToBeAdded,out sub))
                {
                    // Timing descriptors have a fixed 18-byte layout and take their own insert
                    // path; every other kind goes through the length dialog in
                    // AddCEABlockSubFields.
                    if (sub == CEABlockSubFields.Detailed_Timing_Descriptor)
                        AddDetailedTimeingDescriptor();
                    else
                        AddCEABlockSubFields(sub);

                    // On true the edited block is copied into the main array; otherwise the local
                    // edits are dropped by reloading from the main array.
                    bool ret = ValidateBlockStructure();
                    if (ret == true)
                        LoadLocalByteArrayIntoMainArray();
                    else
                        LoadMainByteArrayIntoLocalArray();
                }
            }
            catch (Exception ex)
            {
                // The local bytes are taken back from the main array, which the failed add did
                // not reach.
                ModuleHelper.DebugLoggerWrite("AddSubFieldsIntoBlock(): " + ex.ToString());
                LoadMainByteArrayIntoLocalArray();
            }
        }
        /// <summary>
        /// This function is used to remove exsisting subfields form the CEA extension block
        /// </summary>
        /// <param name="sSubBlockToBeRemoved"></param>
        /// <param name="IndexOfSubBlock"></param>
        public void RemoveSubFieldsFromBlock(string sSubBlockToBeRemoved, int IndexOfSubBlock = -1)
        {
            // The UI label is mapped to a sub-block kind. Unknown labels give UNKNOWN, and nothing
            // is removed unless the map holds the resulting kind.
            CEABlockSubFields subBlockToRemove = ConvertStringToEnum_CEABlockSubFields(sSubBlockToBeRemoved);
            int RemoveIndex = 0;
            int numberOfBytesToRemove = 0;
            try
            {
                if (m_SubBlockIndices.ContainsKey(subBlockToRemove))
                {
                    // IndexOfSubBlock must be the absolute index of the sub-block's first byte,
                    // and a timing descriptor is always 18 bytes.
                    if (subBlockToRemove == CEABlockSubFields.Detailed_Timing_Descriptor)
                    {
                        RemoveIndex = IndexOfSubBlock;
                        numberOfBytesToRemove = 18;
                    }
                    else
                    {
                        RemoveIndex = IndexOfSubBlock;
                        // A data block is its header byte plus the payload length held in the
                        // header's low five bits, so a header of 0x43 removes 4 bytes.
                        numberOfBytesToRemove = (BlockByteValues[RemoveIndex] & 0x1f) + 1;
                        // A VSDB whose first payload byte is 0x03, directly followed by a block
                        // with tag bits 0x60 whose first payload byte is 0xd8, is the HDMI 1.4 and
                        // HDMI 2.0 pair that AddCEABlockSubFields writes. The second block needs
                        // the first, so both are removed together.
                        if (subBlockToRemove == CEABlockSubFields.Vendor_Specific_Data_Block
                            && BlockByteValues[RemoveIndex + 1] == 0x03
                            && (BlockByteValues[RemoveIndex + numberOfBytesToRemove] & 0xe0) == 0x60
                            && BlockByteValues[RemoveIndex + numberOfBytesToRemove + 1] == 0xd8)
                        {
                            // Example: a 1.4 block with header 0x68 (9 bytes) followed by one with
                            // header 0x67 gives 9 + 7 + 1 = 17 bytes removed.
                            int extraByte = BlockByteValues[RemoveIndex + numberOfBytesToRemove] & 0x1f;
                            numberOfBytesToRemove += extraByte + 1;
                        }
                    }
                    // The helper receives the index one below the first removed byte and the block
                    // number BlockStartIndex / 128, and its result replaces BlockByteValues.
                    BlockByteValues = ModuleHelper.RemoveBytesFromMainBlock(numberOfBytesToRemove, RemoveIndex - 1, BlockStartIndex / 128, BlockByteValues);
                    // Dependents shrink by the removed count. For example, a dependent byte of
                    // 0x20 with no shift becomes 0x1C after 4 bytes are removed.
                    UpdateDependencyValues(subBlockToRemove.ToString(), numberOfBytesToRemove, true);
                    bool ret = ValidateBlockStructure();
                    if (ret == true)
                        LoadLocalByteArrayIntoMainArray();
                    else
                        LoadMainByteArrayIntoLocalArray();
                 }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("RemoveSubFieldsFromBlock(): " + ex.ToString());
                LoadMainByteArrayIntoLocalArray();
            }

        }
        /// <summary>
        /// This function is used to create a new CEA extension block when there is change in block type Requested
        /// </summary>
        /// <param name="StartIndex"></param>
        /// <param name="MainBlock"></param>
        public void CreateBlock(int StartIndex, ref List<IEdidElement> MainBlock)
        {
            // StartIndex is the absolute index of the block's first byte. The local array falls
            // back to the main array when nothing has been assigned yet.
            m_BlockStartIndex = StartIndex;
            if (BlockByteValues == null)
                BlockByteValues = Edid.MainBlockBytes;
            try
            {
                // The ref parameter is replaced by a fresh list, so the caller's variable ends up
                // holding only this block's elements.
                MainBlock = new List<IEdidElement>();
                int blockEndIndex;
                // Byte 1 of the block is the revision. Revision 3 is parsed into data blocks, and
                // any other revision into a raw reserved area.
                int Revision_No = BlockByteValues[StartIndex + 1];
                if (Revision_No == 0x03)
                {
                    // The checksum is the block's last byte, at StartIndex + 127.
                    blockEndIndex = StartIndex + 127;
                    CEAExtensionHeader header = new CEAExtensionHeader(StartIndex);
                    m_FiledsWithDependents = header.FieldDependencyCollection;
                    MainBlock.Add(header);
                    StartIndex += 4;
                    // After the 4 header bytes, StartIndex - 2 is block byte 2, the offset of the
                    // first timing descriptor; a value of 4 means there are no data blocks.
                    if (BlockByteValues[StartIndex - 2] != 0x04)
                    {
                        m_CEADataBlock = new CEADataBlockCollection(StartIndex);
                        m_FiledsWithDependents.MergeDependency(m_CEADataBlock.FieldDependencyCollection);
                        m_SubBlockIndices = m_CEADataBlock.SubBlockIndices;
                        MainBlock.Add(m_CEADataBlock);
                        // Skips the data blocks: with an offset of 0x10 the scan moves from block
                        // byte 4 to block byte 16.
                        StartIndex += BlockByteValues[StartIndex - 2] - 0x04;
                    }
                    // Descriptor numbering starts at 3 here and at 0 for other revisions, and the
                    // number is passed to each descriptor element.
                    int DTDIndex = 3;
                    // A descriptor starts wherever the first two bytes are not both zero. Scanning
                    // stops at the first zero pair, or when fewer than 18 bytes remain before the
                    // checksum; for a block at 128 the last start tried is 237, since 237 + 17 =
                    // 254.
                    while ((BlockByteValues[StartIndex] != 0 || BlockByteValues[StartIndex + 1] != 0) && StartIndex < blockEndIndex - 17)
                    {
                        MainBlock.Add(new DetailedTimingDescriptor(StartIndex, DTDIndex));
                        // Positions are appended in scan order, so First() is the first descriptor
                        // and Last() the final one, which the add methods rely on.
                        if (m_SubBlockIndices.ContainsKey(CEABlockSubFields.Detailed_Timing_Descriptor))
                            m_SubBlockIndices[CEABlockSubFields.Detailed_Timing_Descriptor].Add(StartIndex);
                        else
                        {
                            List<int> temp = new List<int>();
                            temp.Add(StartIndex);
                            m_SubBlockIndices.Add(CEABlockSubFields.Detailed_Timing_Descriptor, temp);
                        }
                        StartIndex += 0x12;
                        DTDIndex++;
                    }                    
                }
                else
                {
                    blockEndIndex = StartIndex + 127;
                    MainBlock.Add(new CEAExtensionHeader(StartIndex));
                    // Block byte 2 gives where the descriptors start, and any bytes between the
                    // header and that point become one reserved element.
                    byte dataBlockCollectionEndIndex = (Edid.MainBlockBytes[StartIndex + 0x02]);
                    if (dataBlockCollectionEndIndex > 0x02)
                    {
                        // The reserved length is the offset minus 4; for example, 0x10 gives 12
                        // bytes starting at block byte 4.
                        CEAReservedBlock reservedBlock = new CEAReservedBlock(StartIndex + 4, dataBlockCollectionEndIndex - 4);
                        MainBlock.Add(reservedBlock);
                    }
                    StartIndex += dataBlockCollectionEndIndex;
                    int DTDIndex = 0;
                    // Same stop rule as the revision 3 loop, written as StartIndex + 18 <=
                    // blockEndIndex.
                    while ((BlockByteValues[StartIndex] != 0 || BlockByteValues[StartIndex + 1] != 0) && StartIndex + 18 <= blockEndIndex)
                    {
                        MainBlock.Add(new DetailedTimingDescriptor(StartIndex, DTDIndex));
                        if (m_SubBlockIndices.ContainsKey(CEABlockSubFields.Detailed_Timing_Descriptor))
                            m_SubBlockIndices[CEABlockSubFields.Detailed_Timing_Descriptor].Add(StartIndex);
                        else
                        {
                            List<int> temp = new List<int>();
                            temp.Add(StartIndex);
                            m_SubBlockIndices.Add(CEABlockSubFields.Detailed_Timing_Descriptor, temp);
                        }
                        StartIndex += 18;
                        DTDIndex++;
                    }
                    // After the descriptors, an 18-byte slot whose byte 3 is non-zero is read as a
                    // manufacturer descriptor. The slot after it is read as a monitor serial
                    // number by the same test.
                    if ((StartIndex + 18 <= blockEndIndex) && BlockByteValues[StartIndex + 3] != 0x00)
                    {
                        MainBlock.Add(new DescriptorDefinedbyManufacturer(StartIndex));
                        StartIndex += 18;
                    }
                    if ((StartIndex + 18 <= blockEndIndex) && BlockByteValues[StartIndex + 3] != 0x00)
                    {
                        MainBlock.Add(new MonitorSerialNumber(StartIndex));
                        StartIndex += 18;
                    }
                }

                // Everything left between the last element and the checksum is padding. Example: a
                // block at 128 with two descriptors from 144 leaves StartIndex at 180, so the
                // padding covers 180 to 254, which is 75 bytes.
                if (blockEndIndex - StartIndex > 0)
                {
                    List<int> temp = new List<int>();
                    temp.Add(StartIndex);
                    // Dictionary.Add throws if a Padding key is already present; the catch below
                    // then logs the error and skips the rest, including the checksum element.
                    m_SubBlockIndices.Add(CEABlockSubFields.Padding, temp);
                    MainBlock.Add(new Padding(StartIndex, blockEndIndex - StartIndex));
                }
                // This lands StartIndex on blockEndIndex, the checksum byte.
                StartIndex += blockEndIndex - StartIndex;
                m_SubBlockIndices.Add(CEABlockSubFields.Checksum, new List<int> { StartIndex });
                MainBlock.Add(new Checksum(StartIndex));
                // A copy of the list is stored, so later changes to MainBlock do not alter the
                // stored structure.
                Edid.EDID_ElementStructure.Add(new List<IEdidElement>(MainBlock));
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Exception in GenerateCEA_Ext_Block \n" + ex.ToString());
            }

        }
        /// <summary>
        /// This function is used to reload the Local List(BlockByteValues) into th main EDID array
        /// </summary>
        public void LoadLocalByteArrayIntoMainArray()
        {
            try
            {
                // Swaps exactly 128 bytes at m_BlockStartIndex: the main array's block is cut out
                // and the same range of the local array is put in its place, leaving the other
                // blocks untouched. A failure, such as a local array that ends before the block
                // does, is swallowed and leaves the main array as it was.
                List<byte> EdidBlockValues = Edid.MainBlockBytes.ToList<byte>();
                EdidBlockValues.RemoveRange(m_BlockStartIndex, 128);
                IEnumerable<byte> ByteRange = BlockByteValues.ToList<byte>().GetRange(m_BlockStartIndex, 128);
                EdidBlockValues.InsertRange(m_BlockStartIndex, ByteRange);
                Edid.MainBlockBytes = EdidBlockValues.ToArray();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// This function is used to Reload the local List with the current values in Main Edid Array
        /// </summary>
        public void LoadMainByteArrayIntoLocalArray()
        {
            try
            {
                // After this, BlockByteValues gives whatever Edid.MainBlockBytes holds, and any
                // local edits not yet copied back are lost.
                BlockByteValues = Edid.MainBlockBytes;
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// This function is used to update values of all affected fields when DataBlock(which has dependents) value is changed
        /// </summary>
        /// <param name="Name">Name</param>
        /// <param name="ValueToBeUpdated"></param>
        /// <param name="SubtractFromCurrentValue"></param>
        public void UpdateDependencyValues(string Name, int ValueToBeUpdated, bool SubtractFromCurrentValue)
        {
            try
            {
                // Name is an enum name; a null result means the field has no dependents.
                List<DependentFieldInformation> DependentInfo = m_FiledsWithDependents.GetFieldDependents(Name);
                if (DependentInfo != null)
                {
                    for (int i = 0; i < DependentInfo.Count; i++)
                    {
                        // Each dependent changes by ValueToBeUpdated shifted into its bit
                        // position, so with 3 shifts a change of 2 moves the byte by 16. The byte
                        // cast wraps, so 0x02 minus 4 gives 0xFE.
                        byte preFieldValue = BlockByteValues[DependentInfo[i].FieldIndex];
                        if (SubtractFromCurrentValue)
                        {
                            // Example: while the field at 140 is being edited, a dependent at 130
                            // is updated but one at 150 is left as it is.
                            if (m_CurrentFieldIndex > DependentInfo[i].FieldIndex | m_CurrentFieldIndex == 0)
                                BlockByteValues[DependentInfo[i].FieldIndex] = (byte)(preFieldValue - (ValueToBeUpdated << DependentInfo[i].FieldNumberOfShifts));
                        }
                        else
                        {
                            if (m_CurrentFieldIndex > DependentInfo[i].FieldIndex | m_CurrentFieldIndex == 0)
                                BlockByteValues[DependentInfo[i].FieldIndex] = (byte)(preFieldValue + (ValueToBeUpdated << DependentInfo[i].FieldNumberOfShifts));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// This function is used to insert new values form UI into the local EDID_Array. Which has to be commited to HWDevice
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="Value"></param>
        /// <param name="FieldName"></param>
        /// <param name="mask"></param>
        /// <param name="numberOfShifts"></param>
        public void UpdateNewValueIntoLocalArray(int Index, byte Value, string FieldName, int mask, int numberOfShifts)
        {
            try
            {
                // Remembered for UpdateDependencyValues. The 3D multi combo helper resets it to 0
                // so that all of that field's dependents move.
                m_CurrentFieldIndex = Index;
                ValuesOfNewByteFiledsAdded.Clear();
                int ChangeInLengthValue = 0;
                bool SubtractFromCurrentValue = false;
                int totalLengthChange = 0;

                CEABlockFieldsWithDependents FieldNameToEnum = ConvertStringToEnum_CEABlockFieldsWithDependents(FieldName);
                // Combo box and check box fields add or drop whole optional sub-fields. Other
                // known fields are lengths or counts handled by the text box rule, and UNKNOWN
                // fields only get their byte written.
                if (FieldNameToEnum == CEABlockFieldsWithDependents.CEABlock_HDMI_3D_Multi_Present |
                    FieldNameToEnum == CEABlockFieldsWithDependents.CEABlock_HDMI_3D_Structure_Present |
                    FieldNameToEnum == CEABlockFieldsWithDependents.CEABlock_HDMI_Video_Present |
                    FieldNameToEnum == CEABlockFieldsWithDependents.CEABlock_ILatencyPresent |
                    FieldNameToEnum == CEABlockFieldsWithDependents.CEABlock_LatencyPresent)
                {
                    if (FieldNameToEnum == CEABlockFieldsWithDependents.CEABlock_HDMI_3D_Multi_Present |
                        FieldNameToEnum == CEABlockFieldsWithDependents.CEABlock_HDMI_3D_Structure_Present)
                    {
                        int IndexOffset = 0;
                        ChangeInLengthValue = GetChangeInLengthValueForComboBoxField(Index, Value, FieldNameToEnum, out IndexOffset);
                        // A negative change means removal: the count is made positive, and the
                        // flag makes UpdateDependencyValues subtract it.
                        if (ChangeInLengthValue < 0)
                        {
                            SubtractFromCurrentValue = true;
                            ChangeInLengthValue = -ChangeInLengthValue;
                            // Every offset from these helpers is zero or more, so the resize
                            // happens at or after the edited byte and Index still points at the
                            // field afterwards.
                            BlockByteValues = ModuleHelper.RemoveBytesFromMainBlock(ChangeInLengthValue, Index + IndexOffset, BlockStartIndex / 128, BlockByteValues);
                        }
                        else
                        {
                            BlockByteValues = ModuleHelper.AddBytesIntoArray(ChangeInLengthValue, Index + IndexOffset, BlockStartIndex / 128, BlockByteValues);
                        }
                    }
                    else
                    {
                        int IndexOffset = 0;
                        ChangeInLengthValue = GetChangeInLengthValueForCheckBoxField(Index, Value, FieldNameToEnum, out IndexOffset);
                        if (ChangeInLengthValue < 0)
                        {
                            SubtractFromCurrentValue = true;
                            ChangeInLengthValue = -ChangeInLengthValue;
                            BlockByteValues = ModuleHelper.RemoveBytesFromMainBlock(ChangeInLengthValue, Index + IndexOffset, BlockStartIndex / 128, BlockByteValues);
                        }
                        else
                        {
                            BlockByteValues = ModuleHelper.AddBytesIntoArray(ChangeInLengthValue, Index + IndexOffset, BlockStartIndex / 128, BlockByteValues);
                            // Bytes the check box helper queued, such as the packed HDMI VIC and
                            // 3D length byte, can only be written now that the insertion has made
                            // room for them.
                            foreach (int indx in ValuesOfNewByteFiledsAdded.Keys)
                            {
                                BlockByteValues[indx] = ValuesOfNewByteFiledsAdded[indx];
                            }
                        }
                    }
                }
                else if (FieldNameToEnum != CEABlockFieldsWithDependents.UNKNOWN)
                {
                    // Comparing the whole byte decides the direction: a larger byte is treated as
                    // growth, and anything else, including an equal value, as a shrink of the
                    // computed size.
                    if (Value > BlockByteValues[Index])
                    {
                        List<int> ListOfIndices;
                        List<int> ListOfLengthChanges = new List<int>();
                        ListOfLengthChanges = GetChangeInLengthValueForTextBoxField(Index, Value, mask, numberOfShifts, FieldNameToEnum, out ListOfIndices);
                        // The helper returns parallel lists, a byte count and an offset from Index
                        // for each resize, and they are applied in order.
                        for (int i = 0; i < ListOfIndices.Count; i++)
                        {
                            BlockByteValues = ModuleHelper.AddBytesIntoArray(ListOfLengthChanges[i], Index + ListOfIndices[i], BlockStartIndex / 128, BlockByteValues);
                            totalLengthChange += ListOfLengthChanges[i];
                        }
                        ChangeInLengthValue = totalLengthChange;
                    }
                    else
                    {
                        SubtractFromCurrentValue = true;
                        List<int> ListOfIndices;
                        List<int> ListOfLengthChanges = new List<int>();
                        ListOfLengthChanges = GetChangeInLengthValueForTextBoxField(Index, Value, mask, numberOfShifts, FieldNameToEnum, out ListOfIndices);
                        for (int i = 0; i < ListOfIndices.Count; i++)
                        {
                            BlockByteValues = ModuleHelper.RemoveBytesFromMainBlock(ListOfLengthChanges[i], Index + ListOfIndices[i], BlockStartIndex / 128, BlockByteValues);
                            totalLengthChange += ListOfLengthChanges[i];
                        }
                        ChangeInLengthValue = totalLengthChange;
                    }
                }

                // The new value is written after the resize, at Index, which the resize did not
                // move.
                BlockByteValues[Index] = Value;
                // ChangeInLengthValue holds the total number of bytes moved as a positive count,
                // and the flag gives the direction.
                UpdateDependencyValues(FieldNameToEnum.ToString(), ChangeInLengthValue, SubtractFromCurrentValue);
                bool ret = ValidateBlockStructure();
                if (ret == true)
                    LoadLocalByteArrayIntoMainArray();
                else
                    LoadMainByteArrayIntoLocalArray();

            }
            catch (Exception ex)
            {
                // Unlike the other methods here, a failure in this method reaches the caller.
                throw;
            }
        }

        /// <summary>
        /// This function is used to determine wheather the incoming request for data cahnge is valid input value to the given
        /// index in block
        /// </summary>
        /// <param name="Address"></param>
        /// <param name="newData"></param>
        /// <param name="mask"></param>
        /// <param name="numberOfShifts"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public bool ModifyDataBeforeMemoryUpdate(int Address, byte newData, int mask, int numberOfShifts, string fieldName, bool checkFiledMaxValue)
        {
            // A mask of 0xff replaces the whole byte. Any other mask has the value shifted into
            // the mask's bits and, on request, checked against the field width.
            if (mask == 0xff)
            {
                if (BlockByteValues.Length >= Address)
                {
                    byte value = (byte)((BlockByteValues[Address] & ~mask) | (newData & mask));
                    UpdateNewValueIntoLocalArray(Address, value, fieldName, mask, numberOfShifts);
                }
            }
            else
            {
                int newValueIntChecking = newData;
                newData <<= numberOfShifts; ;
                // Field width comes from the mask in binary with the zeros cut off both ends: mask
                // 0x1c is 11100, trimmed to 111, so the width is 3 and the largest value is 7.
                string binaryMaskString = Convert.ToString(mask, 2).Trim(new char[] { '0' });
                double binary_Filed_Lenght = binaryMaskString.Length;
                int maxIntvalueForTheField = (int)Math.Pow(2.00, binary_Filed_Lenght) - 1;
                if (checkFiledMaxValue)
                {
                    // The value is also refused when the shifted byte came out smaller than the
                    // input; for example, 0x10 shifted by 4 loses its bit and becomes 0. The
                    // message and the false result leave the block unchanged.
                    if (maxIntvalueForTheField < newValueIntChecking | newValueIntChecking > newData)
                    {
                        MessageBox.Show("Invalid Input Maximun Value = 0x" + (maxIntvalueForTheField).ToString("X").PadLeft(2, '0'));
                        return false;
                    }
                }
                if (BlockByteValues.Length >= Address)
                {
                    // Bits outside the mask are kept. Example: existing byte 0x43, mask 0x1f and
                    // new value 5 with no shift give (0x43 & 0xE0) | 0x05 = 0x45.
                    byte value = (byte)((BlockByteValues[Address] & ~mask) | (newData & mask));
                    UpdateNewValueIntoLocalArray(Address, value, fieldName, mask, numberOfShifts);
                }
            }
            return true;
        }
        /// <summary>
        /// This function is used to check wheather the given field is removable from the block by know the user wants to
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public bool CheckIfFieldIsRemovable(string fieldName)
        {
            // These are the UI's tag labels. Only these data block tags and any label containing "
            // Detailed Timing Descriptor" can be removed, which is the same set
            // ConvertStringToEnum_CEABlockSubFields maps.
            switch(fieldName)
            {
                case "Tag (HDMI Audio Block)":
                case "Tag (Audio Block)":
                case "Tag (Video Block)":
                case "Tag (Vendor Specification Block)":
                case "Tag (Video Capability Block)":
                case "Tag (Colorimetry Data Block)":
                case "Tag (Speaker Allocation Block)":
                case "Tag (YCbCr 4:2:0 Video Data Block)":
                case "Tag (YCbCr 4:2:0 Capability Bit Map)":
                    return true;
                default:
                    if (fieldName.Contains(" Detailed Timing Descriptor"))
                        return true;
                    else
                        return false;
            }
        }
        /// <summary>
        /// This function is used to get the list of fields which can be added to the block ny the user request.
        /// </summary>
        /// <returns></returns>
        public List<string> GetListOfFieldsThatCanBeAdded()
        {
            List<string> tempList = new List<string>();
            try
            {
                // Every CEABlockSubFields name except Padding, Checksum and UNKNOWN is offered,
                // with underscores shown as spaces.
                Array CEABasicEnums = Enum.GetValues(typeof(CEABlockSubFields));
                for (int i = 0; i < CEABasicEnums.Length; i++)
                {
                    string enumString = CEABasicEnums.GetValue(i).ToString();
                    if (enumString != "Padding" && enumString != "Checksum" && enumString != "UNKNOWN")
                        tempList.Add(enumString.Replace('_', ' '));
                }
            }
            catch (Exception ex)
            {
            }
            return tempList;
        }
        /// <summary>
        /// This function is used to check if the block has sufficient padding to add given field length
        /// </summary>
        /// <param name="requiredNumberOfPadding"></param>
        /// <returns></returns>
        public bool CheckIfRequiredNumberofPaddingPresentInBlock(int requiredNumberOfPadding)
        {
            try
            {
                int paddingFieldIndex = 0;
                // Free room is measured from the padding start up to, but not including, the
                // checksum at BlockStartIndex + 127; a block at 128 with padding at 180 has 75
                // bytes free. A block without padding reports no room.
                if (m_SubBlockIndices.ContainsKey(CEABlockSubFields.Padding))
                {
                    paddingFieldIndex = m_SubBlockIndices[CEABlockSubFields.Padding].First();
                    if (BlockStartIndex + 127 - paddingFieldIndex >= requiredNumberOfPadding)
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
            }
            return false;
        }
        /// <summary>
        /// This function is used to add new subfields into the block
        /// </summary>
        /// <param name="SubBlockToBeAdded"></param>
        public void AddCEABlockSubFields(CEABlockSubFields SubBlockToBeAdded)
        {
            try
            {
                int IndexToStartAdd = 0;
                // New data blocks go at the end of the data block collection, just before the
                // first descriptor or, when there are none, before the padding. The index is one
                // below that first byte, and the header is written at IndexToStartAdd + 1.
                if (m_SubBlockIndices.ContainsKey(CEABlockSubFields.Detailed_Timing_Descriptor))
                    IndexToStartAdd = m_SubBlockIndices[CEABlockSubFields.Detailed_Timing_Descriptor].First() - 1;
                else
                    IndexToStartAdd = m_SubBlockIndices[CEABlockSubFields.Padding].First() - 1;

                // Each case sets the tag bits for the header, an optional extended tag for the
                // first payload byte, the default length shown in the dialog, and the picture
                // shown with it.
                GetNewFieldLength getLength = new GetNewFieldLength();
                byte extraDataOffset = 0;
                List<byte> extraData = new List<byte>();
                byte length = 0;
                byte tagCode = 0;
                byte extendedTag = 0;
                switch (SubBlockToBeAdded)
                {
                    case CEABlockSubFields.Audio_Data_Block:
                        tagCode = 0x20;
                        getLength.PicBoxImage = Properties.Resources.AudioDataBlock;
                        length = 3;
                        break;
                    case CEABlockSubFields.Colorimetry_Data_Block:
                        tagCode = 0xe0;
                        extendedTag = 5;
                        length = 3;
                        getLength.PicBoxImage = Properties.Resources.ColorimetryDataBlock;
                        break;
                    case CEABlockSubFields.HDMI_Audio_Data_Block:
                        tagCode = 0xe0;
                        extendedTag = 18;
                        length = 3;
                        getLength.PicBoxImage = Properties.Resources.HDMIAudioBlock;
                        break;
                    case CEABlockSubFields.Speaker_Allocation_Data_Block:
                        tagCode = 0x80;
                        getLength.PicBoxImage = Properties.Resources.SpeakerAllocationDataBlock;
                        length = 3;
                        break;
                    case CEABlockSubFields.Vendor_Specific_Data_Block:
                        tagCode = 0x60;
                        // When the flag is set, this call is the nested add of the required HDMI
                        // 1.4 block, so the version dialog is skipped and length 8 is used.
                        if (m_AddingRequiredHDMI14VSDB == false)
                            length = CollectedVSDBDetails();
                        else
                            length = 0x08;
                        extraDataOffset = 0x01;
                        // Length 7 is the HDMI 2.0 choice from CollectedVSDBDetails, and that
                        // block must sit directly after an HDMI 1.4 VSDB.
                        if (length == 0x07)
                        {
                            int indexValue = CheckIfHDMI14VSDBPresnt();
                            if (indexValue >= 0)
                            {
                                IndexToStartAdd = indexValue;
                                // The header index plus the payload length is the last byte of
                                // that VSDB, so the new block follows it: a header at 140 holding
                                // 0x68 gives 148.
                                IndexToStartAdd += (BlockByteValues[indexValue] & 0x1f);
                            }
                            else
                            {
                                m_AddingRequiredHDMI14VSDB = true;
                                MessageBox.Show("HDMI 2.0 Vendor Specific Block can exsist only if VSDB of HDMI 1.4 is present", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // The nested call first adds the HDMI 1.4 block at the usual place
                                // and stores its size in m_HDMI14VSBDLength, so the insertion
                                // point moves past it.
                                AddCEABlockSubFields(CEABlockSubFields.Vendor_Specific_Data_Block);
                                IndexToStartAdd += m_HDMI14VSBDLength;
                                // The padding now starts after the inserted block too.
                                if (m_HDMI14VSBDLength > 0)
                                    m_SubBlockIndices[CEABlockSubFields.Padding][0] += m_HDMI14VSBDLength;
                                m_AddingRequiredHDMI14VSDB = false;
                            }
                            // Three fixed bytes are written from the first payload byte on. The
                            // leading 0xd8 is what RemoveSubFieldsFromBlock looks for when it
                            // removes an HDMI 1.4 block together with this one.
                            extraData.Add(0xd8);
                            extraData.Add(0x5d);
                            extraData.Add(0xc4);
                            getLength.PicBoxImage = Properties.Resources.HDMI20VSDB;
                        }
                        else if (length == 0x08)
                        {
                            // Three fixed bytes are written from the first payload byte on. The
                            // leading 0x03 marks the block that CheckIfHDMI14VSDBPresnt and
                            // RemoveSubFieldsFromBlock treat as HDMI 1.4.
                            extraData.Add(0x03);
                            extraData.Add(0x0c);
                            extraData.Add(0x00);
                            getLength.PicBoxImage = Properties.Resources.VendorSpecificData;
                        }
                        break;
                    case CEABlockSubFields.Video_Data_Block:
                        tagCode = 0x40;
                        getLength.PicBoxImage = Properties.Resources.VideoDataBlock;
                        length = 1;
                        break;
                    case CEABlockSubFields.Video_Capability_Data_Block:
                        tagCode = 0xe0;
                        length = 2;
                        getLength.PicBoxImage = Properties.Resources.VideoCapabilityDataBlock;
                        extendedTag = 0;
                        break;
                    case CEABlockSubFields.CEABlock_YCbCr_420_Capability_Bit_Map:
                        tagCode = 0xe0;
                        length = 2;
                        extendedTag = 0xf;
                        break;
                    case CEABlockSubFields.CEABlock_YCbCr_420_Video_Data_Block:
                        tagCode = 0xe0;
                        length = 2;
                        extendedTag = 0xe;
                        break;
                    default:
                        break;
                }

                // The dialog shows the default and returns hex text, so "5" means 5 bytes and "10"
                // means 16.
                getLength.LabelText = SubBlockToBeAdded.ToString().Replace('_', ' ') + " length(0x) ";
                getLength.LengthDefautlValue = length.ToString();
                getLength.ShowDialog();
                int newLength = 0;

                try
                {
                    newLength = Convert.ToInt32(getLength.NewFieldLength, 16);
                }
                catch (Exception ex)
                {
                    newLength = -1;
                }
                getLength.Dispose();
                // A result of 0 keeps the default length, while text that fails to parse becomes
                // -1 and cancels the add.
                if (newLength == 0)
                {
                    newLength = length;
                }
                else if (newLength == -1)
                {
                    return;
                }

                if (SubBlockToBeAdded == CEABlockSubFields.Vendor_Specific_Data_Block)
                {
                    // These length rules apply to the payload only; the header byte adds one more.
                    if (newLength > 8 || newLength < 5)
                    {
                        MessageBox.Show("Invalid Length of " + SubBlockToBeAdded.ToString().Replace('_', ' ') + " Minimum length is 5 and Maximum Length is 8");
                        return;
                    }
                }
                if (SubBlockToBeAdded == CEABlockSubFields.Video_Data_Block)
                {
                    if (newLength > 3)
                    {
                        MessageBox.Show("Invalid Length of " + SubBlockToBeAdded.ToString().Replace('_', ' ') + " Maximum Length is 3");
                        return;
                    }
                }
                if ((SubBlockToBeAdded == CEABlockSubFields.Audio_Data_Block) |
                    SubBlockToBeAdded == CEABlockSubFields.Speaker_Allocation_Data_Block |
                    SubBlockToBeAdded == CEABlockSubFields.Colorimetry_Data_Block)
                {
                    if (newLength % 3 != 0)
                    {
                        MessageBox.Show("Invalid Length " + SubBlockToBeAdded.ToString().Replace('_', ' ') + " length Should be in multiples of 3");
                        return;
                    }
                }
                // Header plus payload must fit in the padding, so an Audio block of 6 needs 7 free
                // bytes.
                if (CheckIfRequiredNumberofPaddingPresentInBlock(newLength + 1))
                {
                    if (m_AddingRequiredHDMI14VSDB)
                        m_HDMI14VSBDLength = newLength + 1;
                    BlockByteValues = ModuleHelper.AddBytesIntoArray(newLength + 1, IndexToStartAdd, BlockStartIndex / 128, BlockByteValues);
                    // The payload length fills the low five bits: Audio tag 0x20 with length 6
                    // gives 0x26.
                    tagCode = (byte)(tagCode | newLength);
                    if (tagCode != 0)
                        BlockByteValues[IndexToStartAdd + 1] = tagCode;
                    else
                        return;
                    // An extended tag of 0, as for the Video Capability block, leaves the first
                    // payload byte as inserted.
                    if (extendedTag != 0)
                        BlockByteValues[IndexToStartAdd + 2] = extendedTag;
                    if (extraDataOffset != 0)
                    {
                        for (int i = 0; i < extraData.Count; i++)
                            BlockByteValues[IndexToStartAdd + 1 + extraDataOffset + i] = extraData[i];
                    }
                    // Dependents grow by the same header-plus-payload count.
                    UpdateDependencyValues(SubBlockToBeAdded.ToString(), newLength + 1, false);
                }
                else
                {
                    MessageBox.Show("Not Enough Space in Block");
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// This function is used to check wheather the HDMI 1.4 VSDB is present or not.
        /// This is used to check wheather HDMI 2.0 VSDB can be added or not
        /// </summary>
        /// <returns></returns>
        private int CheckIfHDMI14VSDBPresnt()
        {
            try
            {
                // Only the last VSDB in the data block collection is checked, and it counts as
                // HDMI 1.4 when its first payload byte is 0x03. A result of -1 covers both no
                // match and any failure, including a missing collection.
                if (m_CEADataBlock.SubBlockIndices.ContainsKey(CEABlockSubFields.Vendor_Specific_Data_Block))
                {
                    int indexOfVSDB = m_CEADataBlock.SubBlockIndices[CEABlockSubFields.Vendor_Specific_Data_Block].Last();
                    if (BlockByteValues[indexOfVSDB + 1] == 0x03)
                        return indexOfVSDB;
                }
            }
            catch (Exception ex)
            {
            }
            return -1;
        }
        /// <summary>
        /// This function is used to collect user selection, when VSDB is slected to be added.
        /// It allows the user to select beteen HDMI 1.4 VSDB and HDMI 2.0 VSDB
        /// </summary>
        /// <returns></returns>
        private byte CollectedVSDBDetails()
        {
            try
            {
                using (HDMIVersionForVSDBDialogBox getHDMIVersion = new HDMIVersionForVSDBDialogBox())
                {
                    getHDMIVersion.ShowDialog();
                    // Version 2.00 gives payload length 7; any other choice, or a failure of the
                    // dialog, gives 8.
                    if (getHDMIVersion.HDMIVersion == 2.00)
                        return 0x07;
                    else
                        return 0x08;
                }
            }
            catch (Exception ex)
            {

            }
            return 0x08;
        }
        /// <summary>
        /// This funcion is used to add new detailed timing descriptor
        /// </summary>
        public void AddDetailedTimeingDescriptor()
        {
            try
            {
                // A descriptor needs 18 bytes of padding.
                if (CheckIfRequiredNumberofPaddingPresentInBlock(18))
                {
                    int IndexToStartAdd = 0;
                    if (m_SubBlockIndices.ContainsKey(CEABlockSubFields.Detailed_Timing_Descriptor))
                    {
                        // New descriptors follow the last one, so with the last at 162 the
                        // insertion is at 180. The first two bytes are set non-zero because
                        // CreateBlock's scan stops at a zero pair.
                        IndexToStartAdd = m_SubBlockIndices[CEABlockSubFields.Detailed_Timing_Descriptor].Last() + 18;
                        BlockByteValues = ModuleHelper.AddBytesIntoArray(18, IndexToStartAdd, BlockStartIndex / 128, BlockByteValues);
                        BlockByteValues[IndexToStartAdd] = 0x8C;
                        BlockByteValues[IndexToStartAdd + 1] = 0x0a;
                    }
                    else
                    {
                        // With no descriptors yet, the descriptor takes the padding start and is
                        // marked the same way, so the scan sees it.
                        IndexToStartAdd = m_SubBlockIndices[CEABlockSubFields.Padding].First();
                        BlockByteValues = ModuleHelper.AddBytesIntoArray(18, IndexToStartAdd, BlockStartIndex / 128, BlockByteValues);
                        BlockByteValues[IndexToStartAdd] = 0x8C;
                        BlockByteValues[IndexToStartAdd + 1] = 0x0a;
                    }
                }
                else
                {
                    MessageBox.Show("Not Enough Space in Block to add Detailed Timeing Descriptos");
                    // Reloading from the main array drops the local state and leaves the block
                    // unchanged.
                    LoadMainByteArrayIntoLocalArray();
                }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("AddDetailedTimeingDescriptor(): " + ex.ToString());
            }
        }
        /// <summary>
        /// This function is used to convert the string fields to enum CEABlockFieldsWithDependents
        /// </summary>
        /// <param name="FieldName"></param>
        /// <returns></returns>
        private CEABlockFieldsWithDependents ConvertStringToEnum_CEABlockFieldsWithDependents(string FieldName)
        {
            // Maps the UI's field labels to dependency keys. Any label containing "3D_Structure"
            // is treated as a 3D structure combo, and any other unlisted label becomes UNKNOWN,
            // which only gets its byte written.
            switch (FieldName)
            {
                case "HDMI 3D Audio Descriptor Count":
                    return CEABlockFieldsWithDependents.HDMI_Audio_Block_Descriptor_Count;
                case "Length of Audio Block":
                    return CEABlockFieldsWithDependents.Audio_Data_Block;
                case "HDMI_3D_LEN":
                    return CEABlockFieldsWithDependents.CEABlock_HDMI_3D_length;
                case "3D Multi present":
                    return CEABlockFieldsWithDependents.CEABlock_HDMI_3D_Multi_Present;
                case "3D Present":
                    return CEABlockFieldsWithDependents.CEABLOCK_HDMI_3D_Present;
                case "HDMI_VIC_LEN":
                    return CEABlockFieldsWithDependents.CEABlock_HDMI_VIC_length;
                case "HDMI_Video_present":
                    return CEABlockFieldsWithDependents.CEABlock_HDMI_Video_Present;
                case "I_Latency_Fields_Present":
                    return CEABlockFieldsWithDependents.CEABlock_ILatencyPresent;
                case "Latency_Fields_Present":
                    return CEABlockFieldsWithDependents.CEABlock_LatencyPresent;
                case "Length of Colorimetry Data Block":
                    return CEABlockFieldsWithDependents.Colorimetry_Data_Block;
                case "Length of Speaker Allocation Block":
                    return CEABlockFieldsWithDependents.Speaker_Allocation_Data_Block;
                case "Length of Vendor Specification Byte":
                    return CEABlockFieldsWithDependents.Vendor_Specific_Data_Block;
                case "Length of Video Capability Data Block":
                    return CEABlockFieldsWithDependents.Video_Capability_Data_Block;
                case "Length of Video Data Block":
                    return CEABlockFieldsWithDependents.Video_Data_Block;
                case "Length of YCbCr 4:2:0 Capability Bit Map":
                    return CEABlockFieldsWithDependents.CEABlock_YCbCr_420_Capability_Bit_Map;
                default:
                    if (FieldName.Contains("3D_Structure"))
                        return CEABlockFieldsWithDependents.CEABlock_HDMI_3D_Structure_Present;
                    else
                        return CEABlockFieldsWithDependents.UNKNOWN;
            }
        }
        /// <summary>
        /// This function is used to convert the string fields to enum CEABlockFields
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        private CEABlockSubFields ConvertStringToEnum_CEABlockSubFields(string fieldName)
        {
            try
            {
                switch (fieldName)
                {
                    case "Tag (HDMI Audio Block)":
                        return CEABlockSubFields.HDMI_Audio_Data_Block;
                    case "Tag (Audio Block)":
                        return CEABlockSubFields.Audio_Data_Block;
                    case "Tag (Colorimetry Data Block)":
                        return CEABlockSubFields.Colorimetry_Data_Block;
                    case "Tag (Speaker Allocation Block)":
                        return CEABlockSubFields.Speaker_Allocation_Data_Block;
                    case "Tag (Vendor Specification Block)":
                        return CEABlockSubFields.Vendor_Specific_Data_Block;
                    case "Tag (Video Capability Block)":
                        return CEABlockSubFields.Video_Capability_Data_Block;
                    case "Tag (Video Block)":
                        return CEABlockSubFields.Video_Data_Block;
                    case "Tag (YCbCr 4:2:0 Video Data Block)":
                        return CEABlockSubFields.CEABlock_YCbCr_420_Video_Data_Block;
                    case "Tag (YCbCr 4:2:0 Capability Bit Map)":
                        return CEABlockSubFields.CEABlock_YCbCr_420_Capability_Bit_Map;
                    default:
                        if (fieldName.Contains(" Detailed Timing Descriptor"))
                            return CEABlockSubFields.Detailed_Timing_Descriptor;
                        else
                            break;
                }
            }
            catch (Exception ex)
            {

            }
            return CEABlockSubFields.UNKNOWN;
 
        }
        /// <summary>
        /// This fucnion is used to calculate change in length field when textbox value is modified
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="Value"></param>
        /// <param name="mask"></param>
        /// <param name="numberOfShifts"></param>
        /// <param name="FieldName"></param>
        /// <param name="IndexOffset"></param>
        /// <returns></returns>
        private List<int> GetChangeInLengthValueForTextBoxField(int Index, byte Value, int mask, int numberOfShifts, CEABlockFieldsWithDependents FieldName, out List<int> IndexOffset)
        {
            // Returns one byte count per resize and fills IndexOffset with the matching offsets
            // from Index. On failure, both lists come back as far as they were built.
            List<int> ChangeInLength = new List<int>(0);
            IndexOffset = new List<int>();
            try
            {
                // Each descriptor count step is 4 bytes. Example: raising the count from 1 to 3
                // gives Diff 2, so 8 bytes at offset 0 and 4 more at offset 8, 12 in all; lowering
                // the count uses the same two entries.
                if (FieldName == CEABlockFieldsWithDependents.HDMI_Audio_Block_Descriptor_Count)
                {
                    byte currentValue = (byte)((BlockByteValues[Index] & mask) >> numberOfShifts);
                    byte NewValue = (byte)((Value & mask) >> numberOfShifts);
                    int Diff = 0;
                    if (currentValue > NewValue)
                        Diff = currentValue - NewValue;
                    else
                        Diff = NewValue - currentValue;
                    ChangeInLength.Add(Diff * 4);
                    ChangeInLength.Add(4);
                    if (currentValue > NewValue)
                    {
                        IndexOffset.Add(0);
                        IndexOffset.Add(Diff * 4);
                    }
                    else
                    {
                        IndexOffset.Add(0);
                        IndexOffset.Add(Diff * 4);
                    }
                }
                else if (FieldName == CEABlockFieldsWithDependents.CEABlock_HDMI_3D_length)
                {
                    // Example: a masked current value of 5 and a new value of 7 give a change of
                    // 2.
                    byte currentValue = (byte)((BlockByteValues[Index] & mask) >> numberOfShifts);
                    byte NewValue = (byte)((Value & mask) >> numberOfShifts);
                    if (currentValue > NewValue)
                        ChangeInLength.Add(currentValue - NewValue);
                    else
                        ChangeInLength.Add(NewValue - currentValue);

                    // The offset starts at the HDMI_VIC length held in the top three bits of the
                    // same byte, so the change lands past the VIC bytes.
                    IndexOffset.Add((BlockByteValues[Index] & 0xe0) >> 5);
                    // A 3D multi value of 0x40 puts the change 4 bytes further on, after
                    // 3D_Structure_ALL and 3D_MASK, and 0x20 puts it 2 bytes further on.
                    if (m_CEADataBlock.m_CEA_3D_MultiPresent == 0x40)
                        IndexOffset[0] += 4;
                    else if (m_CEADataBlock.m_CEA_3D_MultiPresent == 0x20)
                        IndexOffset[0] += 2;

                }
                else if (FieldName == CEABlockFieldsWithDependents.Vendor_Specific_Data_Block |
                         FieldName == CEABlockFieldsWithDependents.Video_Capability_Data_Block |
                         FieldName == CEABlockFieldsWithDependents.Speaker_Allocation_Data_Block |
                         FieldName == CEABlockFieldsWithDependents.Audio_Data_Block |
                         FieldName == CEABlockFieldsWithDependents.Colorimetry_Data_Block |
                         FieldName == CEABlockFieldsWithDependents.Video_Data_Block)
                {
                    byte currentValue = (byte)((BlockByteValues[Index] & mask) >> numberOfShifts);
                    byte NewValue = (byte)((Value & mask) >> numberOfShifts);
                    // Low 5 bits give the current payload length. Growth is inserted at the
                    // payload end, and shrinking removes the last bytes of the payload.
                    int length = BlockByteValues[Index] & 0x1f;
                    if (currentValue > NewValue)
                    {
                        // Example with mask 0x1f: header 0x45 edited to 0x43 removes 2 bytes at
                        // offset 3, and 0x45 to 0x47 adds 2 bytes at offset 5.
                        ChangeInLength.Add(currentValue - NewValue);
                        IndexOffset.Add(length - (currentValue - NewValue));
                    }
                    else
                    {
                        ChangeInLength.Add(NewValue - currentValue);
                        IndexOffset.Add(length);
                    }
                }
                else
                {
                    // Other fields count from the masked value, with the offset taken from the low
                    // five bits of the same byte. A shrink uses length - 1 whatever the size of
                    // the change.
                    byte currentValue = (byte)((BlockByteValues[Index] & mask) >> numberOfShifts);
                    byte NewValue = (byte)((Value & mask) >> numberOfShifts);
                    int length = BlockByteValues[Index] & 0x1f;
                    if (currentValue > NewValue)
                    {
                        ChangeInLength.Add(currentValue - NewValue);
                        IndexOffset.Add(length - 1);
                    }
                    else
                    {
                        ChangeInLength.Add(NewValue - currentValue);
                        IndexOffset.Add(length);
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return ChangeInLength;
        }
        /// <summary>
        ///This fucnion is used to calculate change in length field when checkBox value is modified
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="Value"></param>
        /// <param name="FieldName"></param>
        /// <param name="IndexOffset"></param>
        /// <returns></returns>
        private int GetChangeInLengthValueForCheckBoxField(int Index, byte Value, CEABlockFieldsWithDependents FieldName, out int IndexOffset)
        {
            int ChangeInLength = 0;
            IndexOffset = 0;
            try
            {
                int freeSpace = (BlockStartIndex + 126 - m_SubBlockIndices[CEABlockSubFields.Padding].First());
                byte currentValue = 0;
                byte NewValue = 0;
                if (FieldName == CEABlockFieldsWithDependents.CEABlock_ILatencyPresent)
                {
                    currentValue = (byte)((BlockByteValues[Index] & 0x40) >> 6);
                    NewValue = (byte)((Value & 0x40) >> 6);
                    int latencyPresent = (BlockByteValues[Index] & 0x80) >> 7;
                    if (latencyPresent == 1)
                    {
                        IndexOffset += 2;
                    }
                    if (NewValue == 1 && currentValue == 0)
                    {
                        ChangeInLength += 2;
                    }
                    else if (NewValue == 0 && currentValue == 1)
                    {
                        ChangeInLength -= 2;
                    }
                }
                else if (FieldName == CEABlockFieldsWithDependents.CEABlock_LatencyPresent)
                {
                    // Latency is bit 7, and its two bytes come first, so the offset stays 0.
                    currentValue = (byte)((BlockByteValues[Index] & 0x80) >> 7);
                    NewValue = (byte)((Value & 0x80) >> 7);
                    if (NewValue == 1 && currentValue == 0)
                    {
                        ChangeInLength += 2;
                    }
                    else if (NewValue == 0 && currentValue == 1)
                    {
                        ChangeInLength -= 2;
                    }
                }
                else if (FieldName == CEABlockFieldsWithDependents.CEABlock_HDMI_Video_Present)
                {
                    // HDMI video present is bit 5, and its bytes follow 2 or 4 latency bytes
                    // depending on bits 7 and 6.
                    currentValue = (byte)((BlockByteValues[Index] & 0x20) >> 5);
                    NewValue = (byte)((Value & 0x20) >> 5);
                    int latencyPresent = (BlockByteValues[Index] & 0x80) >> 7;
                    int i_latencyPresent = (BlockByteValues[Index] & 0x40) >> 6;
                    if (latencyPresent == 1 & i_latencyPresent == 1)
                        IndexOffset += 4;
                    else if (latencyPresent == 1 | i_latencyPresent == 1)
                        IndexOffset += 2;
                    if (NewValue == 1 && currentValue == 0)
                    {
                        int HDMI_VIC_length = 0;
                        int HDMI_3D_length = 0;
                        bool condition = false;
                        // The dialog repeats until the HDMI 3D length, read as hex, is above 4.
                        while (condition == false)
                        {
                            CEA_Block_Get_HDMI_VIC_3D_length_Form form = new CEA_Block_Get_HDMI_VIC_3D_length_Form();
                            form.ShowDialog();
                            HDMI_3D_length = Convert.ToInt32(form.HDMI_3D_length, 16);
                            HDMI_VIC_length = Convert.ToInt32(form.HDMI_VIC_length, 16);
                            form.Dispose();

                            if (HDMI_3D_length > 4)
                                condition = true;
                            else
                                MessageBox.Show("HDMI 3D Length must be greater than 4", "EDID Emulator", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        // The change is both lengths plus 2. The length byte packs VIC into the
                        // top three bits and 3D into the low five, so VIC 1 and 3D 5 give 0x25 and
                        // 8 bytes.
                        ChangeInLength += HDMI_3D_length + HDMI_VIC_length + 2;
                        ValuesOfNewByteFiledsAdded.Add(Index + 2 + IndexOffset, (byte)(HDMI_3D_length | (HDMI_VIC_length << 5)));
                    }
                    else if (NewValue == 0 && currentValue == 1)
                    {
                        // Turning the field off reads the same packed byte back to know how many
                        // bytes to remove.
                        int HDMI_3D_length = BlockByteValues[Index + 2 + IndexOffset] & 0x1f;
                        int HDMI_VIC_length = (BlockByteValues[Index + 2 + IndexOffset] & 0xe0) >> 5;
                        ChangeInLength -= HDMI_3D_length + HDMI_VIC_length + 2;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return ChangeInLength;
        }
        /// <summary>
        /// This fucnion is used to calculate change in length field when comboBox value is modified
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="Value"></param>
        /// <param name="FieldName"></param>
        /// <param name="IndexOffset"></param>
        /// <returns></returns>
        private int GetChangeInLengthValueForComboBoxField(int Index, byte Value, CEABlockFieldsWithDependents FieldName, out int IndexOffset)
        {
            int ChangeInLength = 0;
            IndexOffset = 0;
            try
            {
                int freeSpace = (BlockStartIndex + 126 - m_SubBlockIndices[CEABlockSubFields.Padding].First());
                byte currentValue = 0;
                byte NewValue = 0;
                if (FieldName == CEABlockFieldsWithDependents.CEABlock_HDMI_3D_Multi_Present)
                {
                    // Zero makes UpdateDependencyValues change every dependent of the 3D multi
                    // field.
                    m_CurrentFieldIndex = 0;
                    // 3D multi is bits 5 and 6. The offset is one byte past the next byte, plus
                    // the VIC length held in that byte's bits 5 to 7.
                    currentValue = (byte)(BlockByteValues[Index] & 0x60);
                    NewValue = (byte)(Value & 0x60);
                    IndexOffset = 1 + ((BlockByteValues[Index + 1] & 0xe0) >> 5);
                    // A value of 0x60 matches none of the branches below and changes no length.
                    BlockByteValues[Index] = (byte)((currentValue & 0x60) | NewValue);
                    // Turning 3D multi on with 0x40 adds 4 bytes, and with 0x20 adds 2. Going from
                    // 0x40 down removes 2 or 4; from 0x20, 3D_MASK is added after 3D_Structure_ALL
                    // or 3D_Structure_ALL is removed.
                    if (currentValue < 0x20 && NewValue >= 0x20)
                    {
                        if (NewValue == 0x40)
                        {
                            ChangeInLength += 4;
                        }
                        else if (NewValue == 0x20)
                        {
                            ChangeInLength += 2;
                        }
                    }
                    else if (currentValue == 0x40 && NewValue < 0x40)
                    {
                        if (NewValue == 0x20)
                        {
                            ChangeInLength -= 2;
                        }
                        else if (NewValue == 0x00)
                        {
                            ChangeInLength -= 4;
                        }
                    }
                    else if (currentValue == 0x20 && NewValue != 0x20)
                    {
                        if (NewValue == 0x40)
                        {
                            IndexOffset += 2;
                            ChangeInLength += 2;
                        }
                        else if (NewValue == 0x00)
                        {
                            ChangeInLength -= 2;
                        }
                    }
                  
                }
                else if (FieldName == CEABlockFieldsWithDependents.CEABlock_HDMI_3D_Structure_Present)
                {
                    // 3D structure uses the low nibble. Free space is counted up to
                    // BlockStartIndex + 126, so a block at 128 with padding at 250 has 4 bytes.
                    currentValue = (byte)(BlockByteValues[Index] & 0x0f);
                    NewValue = (byte)(Value & 0x0f);
                    // Going from below 8 to 8 or more adds the 3D_Detail byte when at least one
                    // free byte remains.
                    if (NewValue >= 0x08 && currentValue < 0x8)
                    {
                        if (freeSpace >= 1)
                        {
                            ChangeInLength = 1;
                        }
                        else
                        {
                            MessageBox.Show("Not Enough Space in block to accomadate new length");
                        }
                    }
                    else if (NewValue < 0x8 && currentValue >= 0x08)
                    {
                        ChangeInLength = -1;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return ChangeInLength;
        }
        /// <summary>
        /// This function is used top collect all the necessory details. To create a new CEA Extension block
        /// </summary>
        public void CollectedBlockCreationDetails()
        {
            try
            {
                CEADetailsCollectionForm = new CEABlockDetailsCollector();
                // Block creation runs in the button handler while the modal form is open; the
                // handler closes the form, and it is disposed once ShowDialog has returned.
                CEADetailsCollectionForm.btnCreateBlock.Click += new EventHandler(CreateNewCEABlockFromUserData);
                CEADetailsCollectionForm.ShowDialog();
                CEADetailsCollectionForm.Dispose();
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Exception In CollectedBlockCreationDetails(): " + ex.ToString());
            }
        }
        /// <summary>
        /// This function is used to create the new copy of the CEA extension block from the details provided by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CreateNewCEABlockFromUserData(object sender, EventArgs e)
        {
            // The new block's bytes start at Edid.LastBlockEndIndex, and 128 bytes from there are
            // cleared before they are filled.
            BlockByteValues = Edid.MainBlockBytes;
            int LastElementEndIndex = Edid.LastBlockEndIndex;
            // Each press starts from a cleared block, so nothing is left of a refused press.
            Array.Clear(BlockByteValues, LastElementEndIndex, 128);
            byte revisionNumber, byteOffset, totalNumberOfDTDS;
            // Each TryParse reads decimal text and leaves 0 when the text does not parse.
            byte.TryParse(CEADetailsCollectionForm.txtBoxNumberofDTDs.Text, out totalNumberOfDTDS);
            byte.TryParse(CEADetailsCollectionForm.txtBoxRevisionNum.Text, out revisionNumber);
            byte.TryParse(CEADetailsCollectionForm.txtBoxByteOffset.Text, out byteOffset);
            if (revisionNumber > 0x03 | revisionNumber < 0x00)
            {
                MessageBox.Show("Invalid Revision Number");
                return;
            }
            // Block bytes 1 and 2 take the revision and the descriptor offset. The descriptor
            // count then goes into byte 3 with OR, which keeps any bits already set there.
            BlockByteValues[LastElementEndIndex + 1] = revisionNumber;
            BlockByteValues[LastElementEndIndex + 2] = byteOffset;
            // Up to 15 descriptors are accepted here; how many actually fit is checked below.
            if (totalNumberOfDTDS > 15)
            {
                MessageBox.Show("Total Number of Detailed Timing Descriptor out of range");
                return;
            }
            Edid.MainBlockBytes[LastElementEndIndex + 3] = (byte)(Edid.MainBlockBytes[LastElementEndIndex + 3] | totalNumberOfDTDS);
            byte shortVideoLen, audioDescLen, speakerBytes, vendorSpecificLen;
            byte.TryParse(CEADetailsCollectionForm.txtBoxShortVideoLen.Text, out shortVideoLen);
            byte.TryParse(CEADetailsCollectionForm.txtBoxAudioDescLen.Text, out audioDescLen);
            byte.TryParse(CEADetailsCollectionForm.txtBoxSpeakerBytes.Text, out speakerBytes);
            byte.TryParse(CEADetailsCollectionForm.txtBoxVendorSpecificLen.Text, out vendorSpecificLen);
            // A value of 0 means no vendor block; any other value must be 5 to 31, the largest a
            // five-bit length holds.
            if (vendorSpecificLen < 5 || vendorSpecificLen > 31)
            {
                if (vendorSpecificLen != 0)
                {
                    MessageBox.Show("Invalid Length of Vendor Specific Block Length");
                    return;
                }
            }
            int numberOfDataBlocks = 0;
            // Data blocks start at block byte 4 and are written in a fixed order: video, audio,
            // speaker allocation, vendor specific.
            LastElementEndIndex += 4;

            if (CEADetailsCollectionForm.ChkBoxShortVideoDesc.Checked)
            {
                // A header is the tag shifted left by 5, ORed with the length: video tag 2 with
                // length 3 gives 0x43, and the next header goes 4 bytes on.
                BlockByteValues[LastElementEndIndex] = (byte)(BlockByteValues[LastElementEndIndex] | (0x02 << 5));
                BlockByteValues[LastElementEndIndex] = (byte)(BlockByteValues[LastElementEndIndex] | shortVideoLen);
                LastElementEndIndex += shortVideoLen + 1;
                numberOfDataBlocks++;
            }
            if (CEADetailsCollectionForm.chkBoxShortAudioDesc.Checked)
            {
                if (audioDescLen % 3 != 0)
                {
                    MessageBox.Show("Short audio description block length must be multiple of 3");
                    return;
                }
                // Audio tag 1 with length 6 gives 0x26.
                BlockByteValues[LastElementEndIndex] = (byte)(BlockByteValues[LastElementEndIndex] | (0x01 << 5));
                BlockByteValues[LastElementEndIndex] = (byte)(BlockByteValues[LastElementEndIndex] | audioDescLen);
                LastElementEndIndex += audioDescLen + 1;
                numberOfDataBlocks++;
            }
            if (CEADetailsCollectionForm.chkBoxSpeakerAllocationBlock.Checked)
            {
                if (speakerBytes % 3 != 0)
                {
                    MessageBox.Show("Speaker allocation block length must be multiple of 3");
                    return;
                }
                // Speaker allocation tag 4 with length 3 gives 0x83.
                BlockByteValues[LastElementEndIndex] = (byte)(BlockByteValues[LastElementEndIndex] | (0x04 << 5));
                BlockByteValues[LastElementEndIndex] = (byte)(BlockByteValues[LastElementEndIndex] | speakerBytes);
                LastElementEndIndex += speakerBytes + 1;
                numberOfDataBlocks++;
            }
            if (CEADetailsCollectionForm.ChkBoxVendorSpecificData.Checked)
            {
                // Vendor specific tag 3 with length 5 gives 0x65.
                BlockByteValues[LastElementEndIndex] = (byte)(BlockByteValues[LastElementEndIndex] | (0x03 << 5));
                BlockByteValues[LastElementEndIndex] = (byte)(BlockByteValues[LastElementEndIndex] | vendorSpecificLen);
                LastElementEndIndex += vendorSpecificLen + 1;
                numberOfDataBlocks++;
            }
            // The offset must equal all payloads plus one header per chosen block plus 4. For
            // example, video 3 and audio 3 give 3 + 3 + 2 + 4 = 12. The data block bytes are
            // already written when this check fails; the next press clears them.
            if (byteOffset != (vendorSpecificLen + speakerBytes + audioDescLen + shortVideoLen + numberOfDataBlocks + 4))
            {
                MessageBox.Show("Total Block Length does not match ByteOffset");
                return;
            }
            // Each descriptor gets 0x01 in its first byte so that CreateBlock's scan counts it.
            // With data ending at block byte 16, slots start at 16, 34, 52, 70, 88 and 106, so six
            // fit; a slot at 124 would pass block byte 126.
            for (int index = 0; index < totalNumberOfDTDS; index++)
            {
                if (LastElementEndIndex + 18 > (Edid.LastBlockEndIndex + 126))
                {
                    MessageBox.Show("Not enough space in the block for all the Detail timing descriptors");
                    break;
                }
                BlockByteValues[LastElementEndIndex] = 0x01;
                LastElementEndIndex += 18;
            }
            // A fresh instance parses the new block from Edid.LastBlockEndIndex. Passing
            // Edid.ListOfEdidElements by ref lets CreateBlock replace it with the new block's
            // elements.
            CEABlockImplementation NewCEABlock = new CEABlockImplementation();
            NewCEABlock.CreateBlock(Edid.LastBlockEndIndex, ref Edid.ListOfEdidElements);
            Edid.BlockTypeList.Add(BlockType.CEA);
            Edid.ListOfBlockInterfaceImplementation.Add(NewCEABlock);
            ModuleHelper.CalculateCheckSum(Edid.LastBlockEndIndex);
            LoadLocalByteArrayIntoMainArray();
            // Closing ends the modal ShowDialog, so CollectedBlockCreationDetails can dispose the
            // form.
            CEADetailsCollectionForm.Close();
        }
    }
}
