/*
 * Describes the 128-byte EDID base block as element objects, each pairing a display name with the
 * byte addresses it covers. FirstDetailedTimingDescriptor and MonitorDescription map descriptor
 * fields to addresses, either counted from a given start or at fixed defaults.
 * MainBlockImplementation.CreateBlock loads the shared main byte array and writes the fixed header
 * pattern. It then walks the block offset by offset, choosing timing or display descriptors from
 * the byte at each descriptor slot, and registers the resulting list in the global Edid structure.
 * ModifyDataBeforeMemoryUpdate writes masked bit fields straight into that shared array.
 */
namespace EDIDEmulator
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Element that names each byte of one 18-byte detailed timing descriptor, so each value can be
    /// edited on its own.
    /// </summary>
    class FirstDetailedTimingDescriptor : BaseEdidElement, IEdidElement
    {
        /// <summary>
        /// A nonzero StartIndex lays the fields out relative to it; 0 selects the fixed addresses
        /// 0x36 to 0x47 instead, so this constructor cannot place a descriptor at address 0.
        /// </summary>
        public FirstDetailedTimingDescriptor(int StartIndex = 0)
        {
            Name = "First Detailed Timing Descriptor";
            m_EDID_Struct = EDID_STRUCTURE.DETAILED_TIMING_DESCRIPTOR;

            m_SubElements = new List<IEdidSubElement>();
            // Each field takes the current StartIndex and then advances it by one, so the order of
            // these blocks fixes the byte layout. Example: StartIndex 0x48 puts the two leading
            // bytes at 0x48 and 0x49, H Active at 0x4A and Flags at 0x59, eighteen bytes in all.
            if (StartIndex != 0)
            {
                // The first two bytes form one two-byte field, and StartIndex moves past both
                // before H Active is assigned.
                List<ByteData> ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(StartIndex, 255, BLOCK_TYPE.ExtensionBlock));
                StartIndex++;
                ByteList.Add(new ByteData(StartIndex, 255, BLOCK_TYPE.ExtensionBlock));
                StartIndex++;
                EDIDSubElement SubElementPixelClock = new EDIDSubElement("Pixel Clock", ByteList, ValueEditOption.VARIABLE);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(StartIndex, 255, BLOCK_TYPE.ExtensionBlock));
                StartIndex++;
                EDIDSubElement SubElementHActive = new EDIDSubElement("H Active", ByteList, ValueEditOption.VARIABLE);
                // Sub-elements are appended in address order, which is the order m_SubElements
                // presents them in.
                m_SubElements.Add(SubElementHActive);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(StartIndex, 255, BLOCK_TYPE.ExtensionBlock));
                StartIndex++;
                EDIDSubElement SubElementHBlanking = new EDIDSubElement("H Blanking", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementHBlanking);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(StartIndex, 255, BLOCK_TYPE.ExtensionBlock));
                StartIndex++;
                // Fields whose labels join several values cover a single byte because, in the EDID
                // layout, that byte packs bits belonging to each named value.
                EDIDSubElement SubElementHAH = new EDIDSubElement("H Active : H Blanking", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementHAH);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(StartIndex, 255, BLOCK_TYPE.ExtensionBlock));
                StartIndex++;
                EDIDSubElement SubElementVActive = new EDIDSubElement("V Active", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementVActive);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(StartIndex, 255, BLOCK_TYPE.ExtensionBlock));
                StartIndex++;
                EDIDSubElement SubElementVBlanking = new EDIDSubElement("V Blanking", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementVBlanking);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(StartIndex, 255, BLOCK_TYPE.ExtensionBlock));
                StartIndex++;
                EDIDSubElement SubElementVAV = new EDIDSubElement("V Active : V Blanking", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementVAV);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(StartIndex, 255, BLOCK_TYPE.ExtensionBlock));
                StartIndex++;
                EDIDSubElement SubElementHSyncOffset = new EDIDSubElement("H Sync Offset", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementHSyncOffset);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(StartIndex, 255, BLOCK_TYPE.ExtensionBlock));
                StartIndex++;
                EDIDSubElement SubElementHSyncPulseWidth = new EDIDSubElement("H Sync Pulse Width", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementHSyncPulseWidth);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(StartIndex, 255, BLOCK_TYPE.ExtensionBlock));
                StartIndex++;
                EDIDSubElement SubElementVSOffsetVSPulseWidth = new EDIDSubElement("VS Offset: VS Pulse Width", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementVSOffsetVSPulseWidth);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(StartIndex, 255, BLOCK_TYPE.ExtensionBlock));
                StartIndex++;
                EDIDSubElement SubElementHSyncOffsetHSyncPulseWidth = new EDIDSubElement("HS Offset: HS Pulse Width: VS Offset: VS Pulse Width", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementHSyncOffsetHSyncPulseWidth);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(StartIndex, 255, BLOCK_TYPE.ExtensionBlock));
                StartIndex++;
                EDIDSubElement SubElementHImageSize = new EDIDSubElement("H Image Size", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementHImageSize);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(StartIndex, 255, BLOCK_TYPE.ExtensionBlock));
                StartIndex++;
                EDIDSubElement SubElementVImageSize = new EDIDSubElement("V Image Size", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementVImageSize);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(StartIndex, 255, BLOCK_TYPE.ExtensionBlock));
                StartIndex++;
                EDIDSubElement SubElementHVImageSize = new EDIDSubElement("H&V Image Size", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementHVImageSize);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(StartIndex, 255, BLOCK_TYPE.ExtensionBlock));
                StartIndex++;
                EDIDSubElement SubElementHBorder = new EDIDSubElement("H Border", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementHBorder);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(StartIndex, 255, BLOCK_TYPE.ExtensionBlock));
                StartIndex++;
                EDIDSubElement SubElementVBorder = new EDIDSubElement("V Border", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementVBorder);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(StartIndex, 255, BLOCK_TYPE.ExtensionBlock));
                StartIndex++;
                EDIDSubElement SubElementFlags = new EDIDSubElement("Flags", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementFlags);
            }
            else
            {
                // Default layout: the same fields at fixed addresses. It starts at 0x36, the
                // standard offset of the first detailed timing descriptor in an EDID base block,
                // and ends with Flags at 0x47, 18 bytes in total.
                List<ByteData> ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(0x36, 255, BLOCK_TYPE.ExtensionBlock));
                ByteList.Add(new ByteData(0x37, 255, BLOCK_TYPE.ExtensionBlock));

                EDIDSubElement SubElementPixelClock = new EDIDSubElement("Pixel Clock", ByteList, ValueEditOption.VARIABLE);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(0x38, 255, BLOCK_TYPE.ExtensionBlock));
                EDIDSubElement SubElementHActive = new EDIDSubElement("H Active", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementHActive);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(0x39, 255, BLOCK_TYPE.ExtensionBlock));
                EDIDSubElement SubElementHBlanking = new EDIDSubElement("H Blanking", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementHBlanking);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(0x3a, 255, BLOCK_TYPE.ExtensionBlock));
                EDIDSubElement SubElementHAH = new EDIDSubElement("H Active : H Blanking", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementHAH);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(0x3b, 255, BLOCK_TYPE.ExtensionBlock));
                EDIDSubElement SubElementVActive = new EDIDSubElement("V Active", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementVActive);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(0x3c, 255, BLOCK_TYPE.ExtensionBlock));
                EDIDSubElement SubElementVBlanking = new EDIDSubElement("V Blanking", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementVBlanking);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(0x3d, 255, BLOCK_TYPE.ExtensionBlock));
                EDIDSubElement SubElementVAV = new EDIDSubElement("V Active : V Blanking", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementVAV);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(0x3e, 255, BLOCK_TYPE.ExtensionBlock));
                EDIDSubElement SubElementHSyncOffset = new EDIDSubElement("H Sync Offset", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementHSyncOffset);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(0x3f, 255, BLOCK_TYPE.ExtensionBlock));
                EDIDSubElement SubElementHSyncPulseWidth = new EDIDSubElement("H Sync Pulse Width", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementHSyncPulseWidth);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(0x40, 255, BLOCK_TYPE.ExtensionBlock));
                EDIDSubElement SubElementVSOffsetVSPulseWidth = new EDIDSubElement("VS Offset: VS Pulse Width", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementVSOffsetVSPulseWidth);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(0x41, 255, BLOCK_TYPE.ExtensionBlock));
                EDIDSubElement SubElementHSyncOffsetHSyncPulseWidth = new EDIDSubElement("HS Offset: HS Pulse Width: VS Offset: VS Pulse Width", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementHSyncOffsetHSyncPulseWidth);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(0x42, 255, BLOCK_TYPE.ExtensionBlock));
                EDIDSubElement SubElementHImageSize = new EDIDSubElement("H Image Size", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementHImageSize);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(0x43, 255, BLOCK_TYPE.ExtensionBlock));
                EDIDSubElement SubElementVImageSize = new EDIDSubElement("V Image Size", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementVImageSize);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(0x44, 255, BLOCK_TYPE.ExtensionBlock));
                EDIDSubElement SubElementHVImageSize = new EDIDSubElement("H&V Image Size", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementHVImageSize);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(0x45, 255, BLOCK_TYPE.ExtensionBlock));
                EDIDSubElement SubElementHBorder = new EDIDSubElement("H Border", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementHBorder);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(0x46, 255, BLOCK_TYPE.ExtensionBlock));
                EDIDSubElement SubElementVBorder = new EDIDSubElement("V Border", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementVBorder);

                ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(0x47, 255, BLOCK_TYPE.ExtensionBlock));
                EDIDSubElement SubElementFlags = new EDIDSubElement("Flags", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementFlags);
            }
        }
    }

    internal class MonitorDescription : BaseEdidElement, IEdidElement
    {
        /// <summary>
        /// Exposes one byte as an editable Checksum field: the byte at StartIndex, or address 90
        /// when StartIndex is 0.
        /// </summary>
        public MonitorDescription(int StartIndex = 0)
        {
            Name = "Monitor Description";
            m_EDID_Struct = EDID_STRUCTURE.CHECK_SUM;

            m_SubElements = new List<IEdidSubElement>();
            if (StartIndex != 0)
            {
                List<ByteData> ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(StartIndex, 255, BLOCK_TYPE.ExtensionBlock));
                EDIDSubElement SubElementChecksum = new EDIDSubElement("Checksum", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementChecksum);
            }
            else
            {
                List<ByteData> ByteList = new List<ByteData>();
                ByteList.Add(new ByteData(90, 255, BLOCK_TYPE.ExtensionBlock));

                EDIDSubElement SubElementChecksum = new EDIDSubElement("Checksum", ByteList, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElementChecksum);
            }
        }
    }

    /// <summary>
    /// Builds and edits the base block. Its working array is taken from and handed back to
    /// Edid.MainBlockBytes through the two Load methods, so that array must be populated before
    /// CreateBlock runs.
    /// </summary>
    public class MainBlockImplementation : IBlockInterface
    {
        /// <summary>
        /// Working byte array for the block, assigned from Edid.MainBlockBytes by
        /// LoadMainByteArrayIntoLocalArray.
        /// </summary>
        byte[] m_BlockByteValues;
        int m_BlockStartIndex;

        Dictionary<CEABlockSubFields, List<int>> m_SubBlockIndices;
        FieldDependencyInformation m_FiledsWithDependents;
        CEADataBlockCollection m_CEADataBlock;
        Dictionary<int, byte> ValuesOfNewByteFiledsAdded;

        public bool CheckIfRequiredNumberofPaddingPresentInBlock(int requiredNumberOfPadding)
        {
            return false;
        }
        public MainBlockImplementation()
        {

        }

        public BlockType CurrentBlockType
        {
            get { throw new NotImplementedException(); }
        }

        public byte[] BlockByteValues
        {
            get
            {
                return m_BlockByteValues;
            }
            set
            {
                m_BlockByteValues = value;
            }
        }

        public int BlockStartIndex
        {
            get
            {
                return m_BlockStartIndex;
            }
            set
            {
                m_BlockStartIndex = value;
            }
        }
        public bool ValidateBlockStructure()
        {
            return true;
        }

        public void AddSubFieldsIntoBlock(string SubBlockToBeAdded, int IndexOfSubBlock = -1)
        {
        }

        public void RemoveSubFieldsFromBlock(string SubBlockToBeRemoved, int IndexOfSubBlock = -1)
        {
        }

        /// <summary>
        /// Replaces the caller's MainBlock with a new list of elements covering the whole block,
        /// appends a copy of that list to Edid.EDID_ElementStructure and advances
        /// Edid.LastBlockEndIndex by 128. StartIndex serves both as each element's start address
        /// and as an index into BlockByteValues, so it must be an offset within that array.
        /// </summary>
        public void CreateBlock(int StartIndex, ref List<IEdidElement> MainBlock)
        {
            try
            {
                // The array has to be loaded first, because the header writes and the descriptor
                // checks below use it.
                LoadMainByteArrayIntoLocalArray();
                // The eight-byte header pattern 00 FF FF FF FF FF FF 00 always goes to indices 0
                // to 7, whatever StartIndex is.
                BlockByteValues[0] = 0x00;
                BlockByteValues[1] = 0xFF;
                BlockByteValues[2] = 0xFF;
                BlockByteValues[3] = 0xFF;
                BlockByteValues[4] = 0xFF;
                BlockByteValues[5] = 0xFF;
                BlockByteValues[6] = 0xFF;
                BlockByteValues[7] = 0x00;

                // Numbers display descriptors separately from timing descriptors; it is read then
                // incremented, so the first display descriptor found gets 1 and the next gets 2.
                int BlockTracker = 1;

                MainBlock = new List<IEdidElement>();
                // Each element is built at the running offset, and StartIndex then advances by
                // that element's length. From StartIndex 0: vendor/product at 8, version at 18,
                // basic parameters at 20, color at 25, established timings at 35, standard timings
                // at 38 and the first timing descriptor at 54.
                MainBlock.Add(new EdidHeader(StartIndex));
                StartIndex = StartIndex + 8;
                MainBlock.Add(new EDIDVendorAndProductID(StartIndex));
                StartIndex = StartIndex + 10;
                MainBlock.Add(new EDIDStructureVersionAndRevision(StartIndex));
                StartIndex = StartIndex + 2;
                MainBlock.Add(new BasicDisplayParametersAndFeatures(StartIndex));
                StartIndex = StartIndex + 5;
                MainBlock.Add(new ColorCharacteristics(StartIndex));
                StartIndex = StartIndex + 10;
                MainBlock.Add(new EstablishedTimings(StartIndex));
                StartIndex = StartIndex + 3;
                MainBlock.Add(new StandardTimingsIdentification1_8(StartIndex));
                StartIndex = StartIndex + 16;
                // The first descriptor slot is always built as timing descriptor 1 without
                // inspecting its bytes.
                MainBlock.Add(new DetailedTimingDescriptor(StartIndex, 1));
                StartIndex = StartIndex + 18;

                // A nonzero first byte marks a timing descriptor and zero marks a display
                // descriptor. From StartIndex 0 the three slots start at 72, 90 and 108. Example:
                // first bytes zero, nonzero, zero give display descriptor 1, timing descriptor 3
                // and display descriptor 2.
                if (BlockByteValues[StartIndex] != 0x00)
                {
                    MainBlock.Add(new DetailedTimingDescriptor(StartIndex, 2));
                }
                else
                {
                    MainBlock.Add(new DisplayDescriptor(StartIndex, BlockTracker++));
                }
                StartIndex = StartIndex + 18;
                if (BlockByteValues[StartIndex] != 0x00)
                {
                    MainBlock.Add(new DetailedTimingDescriptor(StartIndex, 3));
                }
                else
                {
                    MainBlock.Add(new DisplayDescriptor(StartIndex, BlockTracker++));
                }
                StartIndex = StartIndex + 18;
                if (BlockByteValues[StartIndex] != 0x00)
                {
                    MainBlock.Add(new DetailedTimingDescriptor(StartIndex, 4));
                }
                else
                {
                    MainBlock.Add(new DisplayDescriptor(StartIndex, BlockTracker++));
                }
                StartIndex = StartIndex + 18;

                // From StartIndex 0 the offset here is 126, so the checksum element below lands at
                // 127, the last byte of the block.
                MainBlock.Add(new ExtensionFlag(0x00));
                StartIndex = StartIndex + 1;
                MainBlock.Add(new Checksum(StartIndex));

                // A new list is stored so that later changes to the caller's MainBlock list do not
                // alter the registered structure; the element objects themselves are shared.
                Edid.EDID_ElementStructure.Add(new List<IEdidElement>(MainBlock));
                Edid.LastBlockEndIndex = Edid.LastBlockEndIndex + 128;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed. MainBlock may then hold a partial list, and
                // if the failure came before registration, neither the structure nor
                // LastBlockEndIndex is updated.
                ModuleHelper.DebugLoggerWrite("Exception in GenerateMainBlock " + ex.ToString());
            }
        }

        public void LoadLocalByteArrayIntoMainArray()
        {
            // Hands the working array back by reference, the counterpart of
            // LoadMainByteArrayIntoLocalArray.
            Edid.MainBlockBytes = BlockByteValues;
        }

        public void UpdateNewValueIntoLocalArray(int Index, byte Value, string FiledName, int mask, int numberOfShifts)
        {
        }


        public void UpdateByteValueLocally()
        {
            throw new NotImplementedException();
        }


        public void LoadMainByteArrayIntoLocalArray()
        {
            // Takes the shared main array as the working array by reference; CreateBlock calls
            // this before touching any bytes.
            BlockByteValues = Edid.MainBlockBytes;
        }

        public void UpdateDependencyValues(string Name, int ValueToBeUpdated, bool SubtractFromCurrentValue)
        {
        }

        /// <summary>
        /// Read-modify-write of one byte in Edid.MainBlockBytes: the bits set in mask are cleared,
        /// then newData shifted left by numberOfShifts is ORed in, and all other bits are kept.
        /// Example: byte 0xAB, mask 0xF0, newData 0x3 and 4 shifts give (0xAB &amp; 0x0F) | 0x30 =
        /// 0x3B.
        /// </summary>
        public bool ModifyDataBeforeMemoryUpdate(int Address, byte newData, int mask, int numberOfShifts, string fieldName, bool checkMaxLength)
        {
            byte tempDestinationValue = Edid.MainBlockBytes[Address];
            Edid.MainBlockBytes[Address] = (byte)((tempDestinationValue & ~mask) | (newData << numberOfShifts));
            return true;
        }


        public bool CheckIfFieldIsRemovable(string fieldName)
        {
            return false;
        }

        public List<string> GetListOfFieldsThatCanBeAdded()
        {
            return null;
        }

        public void CollectedBlockCreationDetails()
        {

        }
    }
}
