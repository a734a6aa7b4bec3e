/*
 * Parses a 1024-byte EDID image held in MainBlockBytes into per-block lists of element objects,
 * then shows the raw bytes in a hex grid and the parsed structure in a tree. GenerateAllBlocks
 * clears the shared state, rewrites the header, builds the base block through
 * MainBlockImplementation, then walks the extension blocks in 128-byte steps and picks a parser
 * from each block's tag byte. Each Generate*_Ext_Block method builds elements at fixed or
 * length-driven offsets, copies the working ListOfEdidElements into EDID_ElementStructure and
 * records the block kind in BlockTypeList. PopulateTreeView reads EDID_ElementStructure, so it
 * must run after a parse, while the grid methods read MainBlockBytes directly. Every field is
 * static, so all Edid instances read and write the same lists and buffer.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
namespace EDIDEmulator
{
    public class Edid
    {
        /// <summary>
        /// One inner list per parsed block, in parse order. Each generator adds a copy of its
        /// ListOfEdidElements, so the next block's new working list does not alter a stored block;
        /// PopulateTreeView builds one root node per entry.
        /// </summary>
        public static List<List<IEdidElement>> EDID_ElementStructure = new List<List<IEdidElement>>();
        public static int m_TagIndex = 0;
        /// <summary>
        /// Grows by 128 for each block that some paths here build, so after a parse it is the start
        /// of the next block; the Add CEA Block dialog builds its block there. GenerateAllBlocks
        /// resets it to zero before a parse.
        /// </summary>
        public static int LastBlockEndIndex = 0;
        /// <summary>
        /// The whole EDID image as eight 128-byte blocks, block n starting at n * 128, so byte 128
        /// is the first extension's tag. Every parser and grid method indexes this buffer directly,
        /// and an offset past 1023 throws, which the callers' catch blocks log.
        /// </summary>
        public static byte[] MainBlockBytes = new byte[1024];
        public static List<int> m_ExtBlockTags = new List<int>();
        public static bool m_ShiftRequired = false;

        #region ExtBlock List Class Objects
        /// <summary>
        /// Kind of each parsed block in order. GenerateAllBlocks adds MAINBLOCK and CEA, and the
        /// VTB, LS, DI, DPVL and CEA generators add their own kind, while ReadExtBlockMap and
        /// GenerateMainBlock add none, so its positions need not line up with
        /// EDID_ElementStructure.
        /// </summary>
        public static List<BlockType> BlockTypeList = new List<BlockType>();
        /// <summary>
        /// In GenerateAllBlocks only the base block and CEA blocks are added here;
        /// GenerateMainBlock adds a new MainBlockImplementation before it parses.
        /// </summary>
        public static List<IBlockInterface> ListOfBlockInterfaceImplementation = new List<IBlockInterface>();
        #endregion
        /// <summary>
        /// Working list for the block being parsed. Each generator replaces it with a new list,
        /// fills it and copies it into EDID_ElementStructure; it is also passed by ref to
        /// CreateBlock, which can replace it.
        /// </summary>
        public static List<IEdidElement> ListOfEdidElements;
        /// <summary>
        /// Extension count read from the base block by GenerateAllBlocks. A value of 1 takes the
        /// single-block branch, 0 and 2 to 127 take the loop (0 runs it zero times), and 128 to 254
        /// parse nothing beyond the base block.
        /// </summary>
        public static int m_ExtBlockCount;
        #region CEA LEN and List
        /// <summary>
        /// Lengths and offsets of the CEA data blocks, copied from CEADataBlockCollection by
        /// GenerateCEA_Ext_Block. GenerateAllBlocks does not reset them, so after a parse that
        /// finds no such data they keep their earlier values.
        /// </summary>
        public static int m_CEA_LengthofVideoDataBlock = 0,
            m_CEA_LengthofAudioBlock = 0,
            m_CEA_LengthofColorimetry = 0,
            m_CEA_LengthofVideoCapabilityDataBlock = 0,
            m_CEA_LengthofSpeakerAllocationBlock = 0,
            m_CEA_LengthofVendorSpecificBlock = 0,
            m_CEA_ByteOffset = 0,
            m_CEA_RevisionNumber = 0,
            m_CEA_PaddingCount = 0,
            m_CEA_HDMI_3D_length = 0,
            m_CEA_HDMI_VIC_length = 0;

        public static int m_CEA_HDMI_3D_PreFieldLen = 0, m_CEA_HDMI_VIC_PreFieldLen = 0,
            m_CEA_VideoDataBlockPreFieldLen = 0,
            m_CEA_AudioBlockPreFieldLen = 0,
            m_CEA_ColorimetryPreFieldLen = 0,
            m_CEA_VideoCapabilityDataBlockPreFieldLen = 0,
            m_CEA_SpeakerAllocationBlockPreFieldLen = 0,
            m_CEA_VendorSpecificBlockPreFieldLen = 0;

        public static bool m_CEA_HDMI_Video_Present = false;
        public static bool m_CEA_LatencyPresent = false;
        public static bool m_CEA_ILatencyPresent = false;
        #endregion
        #region Generate Complete Bytes List
        /// <summary>
        /// Clears all shared state and rebuilds the block list from MainBlockBytes. Any exception
        /// is logged, and a failed parse can leave the lists partly filled.
        /// </summary>
        public void GenerateAllBlocks()
        {
            try
            {

                // The lists are cleared and the counters zeroed so that a repeated parse starts
                // empty instead of appending to the previous one.
                ListOfBlockInterfaceImplementation.Clear();
                BlockTypeList.Clear();
                m_TagIndex = 0;
                LastBlockEndIndex = 0;
                // The count is taken from the base-block byte at EdidControl.NumOfExtenBlock
                // before the header is rewritten below, and it selects the branch further on.
                m_ExtBlockCount = MainBlockBytes[EdidControl.NumOfExtenBlock];
                EDID_ElementStructure.Clear();



                // Bytes 0-7 are overwritten with the standard EDID header pattern 00 FF FF FF FF
                // FF FF 00 whatever was loaded, so the header element built next sees that
                // pattern.
                MainBlockBytes[0] = 0;
                MainBlockBytes[1] = 255;
                MainBlockBytes[2] = 255;
                MainBlockBytes[3] = 255;
                MainBlockBytes[4] = 255;
                MainBlockBytes[5] = 255;
                MainBlockBytes[6] = 255;
                MainBlockBytes[7] = 0;

                MainBlockImplementation MainEntity = new MainBlockImplementation();
                BlockTypeList.Add(BlockType.MAINBLOCK);
                // The base block is built at offset 0 by MainBlockImplementation, not by
                // GenerateMainBlock, and LastBlockEndIndex is not advanced for it on this path.
                MainEntity.CreateBlock(0, ref ListOfEdidElements);
                ListOfBlockInterfaceImplementation.Add(MainEntity);

                // Offset 128 is the first extension block; its tag byte picks the parser in the
                // single-extension branch.
                int blockTag = MainBlockBytes[128];

                // With exactly one extension, only offset 128 is examined. An unknown tag shows a
                // message box and adds nothing for that block.
                if (m_ExtBlockCount == 1)
                {
                    switch (blockTag)
                    {
                        case (int)BlockTags.EmptyBlock:
                            //EmptyBlock Present
                            break;
                        case (int)BlockTags.CEA:

                            // CEA blocks go through CEABlockImplementation.CreateBlock rather than
                            // GenerateCEA_Ext_Block. Only this case advances LastBlockEndIndex
                            // here, because the other parsers advance it themselves.
                            CEABlockImplementation CEAEntity = new CEABlockImplementation();
                            BlockTypeList.Add(BlockType.CEA);
                            CEAEntity.CreateBlock(128, ref ListOfEdidElements);
                            ListOfBlockInterfaceImplementation.Add(CEAEntity);
                            LastBlockEndIndex += 128;
                            break;
                        case (int)BlockTags.VTB:
                            GenerateVTB_Ext_Block(128);
                            break;
                        case (int)BlockTags.DI:
                            GenerateDI_Ext_Block(128);
                            break;
                        case (int)BlockTags.LS:
                            GenerateLS_Ext_Block(128);
                            break;
                        case (int)BlockTags.MR:
                            GenerateDPVL_Ext_Block(128);
                            break;
                        case (int)BlockTags.BlockMap:
                            ReadExtBlockMap(128);
                            break;
                        default:
                            MessageBox.Show("Unknown Extenstion Block");
                            break;
                    }
                }
                else if (m_ExtBlockCount <= 127)
                {
                    int StartIndex = 128;
                    // Extension i starts at 128 * (i + 1): with a count of 3 the tags at 128, 256
                    // and 384 are read. Counts above 7 reach past the 1024-byte buffer; the
                    // exception ends the loop and is logged, and the blocks already parsed stay in
                    // the lists.
                    for (int i = 0; i < m_ExtBlockCount; i++, StartIndex += 128)
                    {
                        blockTag = MainBlockBytes[StartIndex];

                        switch (blockTag)
                        {

                            // Empty blocks add nothing to any list, so after one the entries of
                            // EDID_ElementStructure no longer match block positions in the image.
                            case (int)BlockTags.EmptyBlock:
                                //EmptyBlock Present
                                break;
                            case (int)BlockTags.CEA:



                                CEABlockImplementation CEAEntity = new CEABlockImplementation();
                                BlockTypeList.Add(BlockType.CEA);
                                CEAEntity.CreateBlock(StartIndex, ref ListOfEdidElements);
                                ListOfBlockInterfaceImplementation.Add(CEAEntity);
                                LastBlockEndIndex += 128;

                                break;
                            case (int)BlockTags.VTB:
                                GenerateVTB_Ext_Block(StartIndex);
                                break;
                            case (int)BlockTags.DI:
                                GenerateDI_Ext_Block(StartIndex);
                                break;
                            case (int)BlockTags.LS:
                                GenerateLS_Ext_Block(StartIndex);
                                break;
                            case (int)BlockTags.MR:
                                GenerateDPVL_Ext_Block(StartIndex);
                                break;
                            case (int)BlockTags.BlockMap:
                                ReadExtBlockMap(StartIndex);
                                break;
                            default:
                                MessageBox.Show("Unknown Extenstion Block");
                                break;
                        }

                    }
                }
                else if (m_ExtBlockCount <= 254)
                {

                }
            }
            catch (Exception e)
            {
                ModuleHelper.DebugLoggerWrite("Exception in GenerateAllBlocks " + e.ToString());
            }



        }




        /// <summary>
        /// Builds the base block as element objects at fixed offsets from StartIndex. With
        /// StartIndex 0 the header is at 0, vendor and product at 8, version at 18, basic
        /// parameters at 20, color at 25, established timings at 35, standard timings at 38, the
        /// four 18-byte descriptors at 54, 72, 90 and 108, the extension count at 126 and the
        /// checksum at 127.
        /// </summary>
        public void GenerateMainBlock(int StartIndex)
        {
            // The implementation object is added before the try, so it stays in the list even if
            // parsing fails. This path adds nothing to BlockTypeList.
            ListOfBlockInterfaceImplementation.Add(new MainBlockImplementation());
            try
            {
                //Header
                MainBlockBytes[0] = 0;
                MainBlockBytes[1] = 255;
                MainBlockBytes[2] = 255;
                MainBlockBytes[3] = 255;
                MainBlockBytes[4] = 255;
                MainBlockBytes[5] = 255;
                MainBlockBytes[6] = 255;
                MainBlockBytes[7] = 0;
                // Display descriptors are numbered only as they occur: if slots 2 and 4 are
                // display descriptors and slot 3 is a timing, they get 1 and 2.
                int DescriptionBlockCounter = 1;
                ListOfEdidElements = new List<IEdidElement>();
                //Header
                ListOfEdidElements.Add(new EdidHeader(StartIndex));
                StartIndex += 8;
                //Vendor ID,Code and Serial
                ListOfEdidElements.Add(new EDIDVendorAndProductID(StartIndex));
                StartIndex += 10;
                //Version and Revision
                ListOfEdidElements.Add(new EDIDStructureVersionAndRevision(StartIndex));
                StartIndex += 2;
                //Basic Display Parameters/Features
                ListOfEdidElements.Add(new BasicDisplayParametersAndFeatures(StartIndex));
                StartIndex += 5;
                //Color Characterisitics
                ListOfEdidElements.Add(new ColorCharacteristics(StartIndex));
                StartIndex += 10;
                //Established Timings 
                ListOfEdidElements.Add(new EstablishedTimings(StartIndex));
                StartIndex += 3;
                //Standard Timings Identification
                ListOfEdidElements.Add(new StandardTimingsIdentification1_8(StartIndex));
                StartIndex += 16;
                //Detail Timing Descriptor #1
                ListOfEdidElements.Add(new DetailedTimingDescriptor(StartIndex, 1));
                StartIndex += 18;
                //Detail Timing Descriptor OR Display Descriptor #2
                if (MainBlockBytes[StartIndex] != 0)
                {
                    ListOfEdidElements.Add(new DetailedTimingDescriptor(StartIndex, 2));
                }
                else
                {
                    ListOfEdidElements.Add(new DisplayDescriptor(StartIndex, DescriptionBlockCounter++));
                }
                StartIndex += 18;
                //Detail Timing Descriptor OR Display Descriptor #3
                if (MainBlockBytes[StartIndex] != 0)
                {
                    ListOfEdidElements.Add(new DetailedTimingDescriptor(StartIndex, 3));
                }
                else
                {
                    ListOfEdidElements.Add(new DisplayDescriptor(StartIndex, DescriptionBlockCounter++));
                }
                StartIndex += 18;
                //Detail Timing Descriptor OR Display Descriptor #4
                if (MainBlockBytes[StartIndex] != 0)
                {
                    ListOfEdidElements.Add(new DetailedTimingDescriptor(StartIndex, 4));
                }
                else
                {
                    ListOfEdidElements.Add(new DisplayDescriptor(StartIndex, DescriptionBlockCounter++));
                }
                StartIndex += 18;
                //Number of Extn blocks
                ListOfEdidElements.Add(new ExtensionFlag(0));
                StartIndex += 1;
                //Checksum
                ListOfEdidElements.Add(new Checksum(StartIndex));

                // A copy is stored so the next block's working list cannot change this one, and
                // LastBlockEndIndex grows by one block.
                EDID_ElementStructure.Add(new List<IEdidElement>(ListOfEdidElements));
                LastBlockEndIndex += 128;

            }
            catch (Exception e)
            {
                ModuleHelper.DebugLoggerWrite("Exception in GenerateMainBlock " + e.ToString());
            }
        }
        /// <summary>
        /// Static parser for a CEA block at StartIndex, split on the revision byte at StartIndex +
        /// 1. Revision 3 reads data blocks and timings guided by the offset byte, and any other
        /// revision reads a fixed run of descriptors. It leaves LastBlockEndIndex unchanged, and
        /// the kind is added to BlockTypeList before the try, so it is recorded even if parsing
        /// throws.
        /// </summary>
        public static void GenerateCEA_Ext_Block(int StartIndex)
        {
            BlockTypeList.Add(BlockType.CEA);
            try
            {
                ListOfEdidElements = new List<IEdidElement>();
                int RevNum = MainBlockBytes[StartIndex + 1];
                m_CEA_RevisionNumber = RevNum;

                if (RevNum == 3)
                {
                    // EndIndex is the checksum byte, the last byte of the block, and every loop
                    // below stops short of it.
                    int EndIndex = StartIndex + 127;
                    ListOfEdidElements.Add(new CEAExtensionHeader(StartIndex));
                    StartIndex += 4;

                    // StartIndex - 2 is header byte 2, the block offset of the first detailed
                    // timing. A value of 4 means no data blocks sit between the header and the
                    // timings, so the collection is skipped.
                    if (MainBlockBytes[StartIndex - 2] != 4)
                    {
                        CEADataBlockCollection CEADBC = new CEADataBlockCollection(StartIndex);
                        //Assignment for Later Usage By The Revision 2 CEA Extension Block
                        m_CEA_LengthofVideoDataBlock = CEADBC.m_VideoByteLen;
                        m_CEA_LengthofAudioBlock = CEADBC.m_AudioByteLen;
                        m_CEA_LengthofSpeakerAllocationBlock = CEADBC.m_SpeakerAllocationByteLen;
                        m_CEA_LengthofVendorSpecificBlock = CEADBC.m_VendorSpecificByteLen;
                        m_CEA_LengthofColorimetry = CEADBC.m_ColorimetryBlockLen;
                        m_CEA_LengthofVideoCapabilityDataBlock = CEADBC.m_VideoCapabilityDataBlockLen;
                        m_CEA_HDMI_VIC_length = CEADBC.m_HDMI_VIC_length;
                        m_CEA_HDMI_3D_length = CEADBC.m_HDMI_3D_length;
                        m_CEA_VideoDataBlockPreFieldLen = CEADBC.m_VideoBytePrevFieldLen;
                        m_CEA_AudioBlockPreFieldLen = CEADBC.m_AudioBytePrevFieldLen;
                        m_CEA_ColorimetryPreFieldLen = CEADBC.m_ColorimetryBlockPrevFieldLen;
                        m_CEA_VideoCapabilityDataBlockPreFieldLen = CEADBC.m_VideoCapabilityDataBlockPrevFieldLen;
                        m_CEA_SpeakerAllocationBlockPreFieldLen = CEADBC.m_SpeakerAllocationBytePrevFieldLen;
                        m_CEA_VendorSpecificBlockPreFieldLen = CEADBC.m_VendorSpecificBytePrevFieldLen;
                        m_CEA_HDMI_3D_PreFieldLen = CEADBC.m_HDMI_3D_PrevFieldLen;
                        // The HDMI VICs come right before the 3D fields.
                        m_CEA_HDMI_VIC_PreFieldLen = CEADBC.m_HDMI_3D_PrevFieldLen - CEADBC.m_HDMI_VIC_length;
                        m_CEA_HDMI_Video_Present = CEADBC.m_HDMI_Video_Present;
                        m_CEA_LatencyPresent = CEADBC.m_LatencyPresent;
                        m_CEA_ILatencyPresent = CEADBC.m_ILatencyPresent;
                        ListOfEdidElements.Add(CEADBC);
                        // Moves from block offset 4 to the offset given by byte 2: a block at 128
                        // with offset 26 goes from 132 to 132 + 22 = 154.
                        StartIndex += MainBlockBytes[StartIndex - 2] - 4;
                    }
                    // Timing numbering starts at 3 and counts up once per descriptor.
                    int DetailedTimingCounter = 3;
                    // A zero first byte ends the timings, and the bound keeps a whole 18-byte
                    // descriptor before the checksum. At block offset 109 one still fits (bytes
                    // 109 to 126), and at 110 the loop stops.
                    while (MainBlockBytes[StartIndex] != 0 && (StartIndex < EndIndex - 17))
                    {
                        ListOfEdidElements.Add(new DetailedTimingDescriptor(StartIndex, DetailedTimingCounter));
                        DetailedTimingCounter++;
                        StartIndex += 18;
                    }

                    // Whatever lies between the last timing and the checksum is padding. With
                    // offset 26 and two timings the data ends at block offset 62, so 127 - 62 = 65
                    // bytes. The count is stored even when it is zero.
                    m_CEA_PaddingCount = (EndIndex - StartIndex);
                    if (((EndIndex - StartIndex) > 0))
                    {
                        ListOfEdidElements.Add(new Padding(StartIndex, (EndIndex - StartIndex)));
                    }
                    StartIndex = StartIndex + (EndIndex - StartIndex);
                    ListOfEdidElements.Add(new Checksum(StartIndex));
                }
                else //!= 3 (RevCEA=2;)
                {
                    int EndIndex = StartIndex + 127;
                    ListOfEdidElements.Add(new CEAExtensionHeader(StartIndex));
                    StartIndex += 4;
                    //Support for 6 Detailed Timing Descriptors
                    for (int i = 3; (MainBlockBytes[StartIndex] != 0) && i < 7; i++)
                    {
                        ListOfEdidElements.Add(new DetailedTimingDescriptor(StartIndex, i));
                        StartIndex += 18;

                    }
                    // The manufacturer descriptor and the serial number always follow, 18 bytes
                    // each. After four timings they sit at block offsets 76 and 94, and the
                    // padding covers 112 to 126, which is 15 bytes.
                    ListOfEdidElements.Add(new DescriptorDefinedbyManufacturer(StartIndex));
                    StartIndex += 18;
                    ListOfEdidElements.Add(new MonitorSerialNumber(StartIndex));
                    StartIndex += 18;

                    // If the descriptors reach or pass EndIndex, no padding is added, and the next
                    // line still puts the checksum at EndIndex.
                    if (((EndIndex - StartIndex) > 0))
                    {
                        ListOfEdidElements.Add(new Padding(StartIndex, (EndIndex - StartIndex)));
                    }
                    StartIndex = StartIndex + (EndIndex - StartIndex);
                    ListOfEdidElements.Add(new Checksum(StartIndex));
                }

                EDID_ElementStructure.Add(new List<IEdidElement>(ListOfEdidElements));
            }
            catch (Exception e)
            {
                ModuleHelper.DebugLoggerWrite("Exception in GenerateCEA_Ext_Block " + e.ToString());
            }
        }


        /// <summary>
        /// Stores a block map as a single element. It has no try block, so a failure reaches the
        /// handler in GenerateAllBlocks, and it adds nothing to BlockTypeList.
        /// </summary>
        public void ReadExtBlockMap(int StartIndex)
        {
            ListOfEdidElements = new List<IEdidElement>();
            ListOfEdidElements.Add(new BlockMap(StartIndex));
            EDID_ElementStructure.Add(new List<IEdidElement>(ListOfEdidElements));
            LastBlockEndIndex += 128;
        }
        public void GenerateVTB_Ext_Block(int StartIndex)
        {
            BlockTypeList.Add(BlockType.VTB);
            try
            {
                ListOfEdidElements = new List<IEdidElement>();
                int EndIndex = StartIndex + 127;
                ListOfEdidElements.Add(new TagLabelVersionNumber(StartIndex));
                StartIndex += 2;

                // The layout element sits at block offset 2. Its NumDTB, NumCVT and NumST counts
                // size the three sections after it, so it must be read before they are placed.
                VTBDataStructureLayout VTB_REF = new VTBDataStructureLayout(StartIndex);
                ListOfEdidElements.Add(VTB_REF);
                StartIndex += 3;
                ListOfEdidElements.Add(new DetailedTimingBlock(StartIndex));
                // Each section starts where the previous one ends. With 2 timings, 3 CVT entries
                // and 4 standard timings, the sections begin at offsets 5, 41 and 50, and the
                // unused run covers 58 to 126, which is 69 bytes.
                StartIndex += (VTB_REF.NumDTB * 18);
                ListOfEdidElements.Add(new CoordinatedVideoTimingDescription(StartIndex, VTB_REF.NumCVT));
                StartIndex += (VTB_REF.NumCVT * 3);
                ListOfEdidElements.Add(new StandardTimingsDescriptions(StartIndex, VTB_REF.NumST));
                StartIndex += (VTB_REF.NumST * 2);
                // The unused element is added even when the sections fill the block and its length
                // is zero.
                ListOfEdidElements.Add(new VTB_UnusedByteReserved(StartIndex, EndIndex - StartIndex));
                StartIndex = EndIndex;
                ListOfEdidElements.Add(new VTBChecksum(StartIndex));
                EDID_ElementStructure.Add(new List<IEdidElement>(ListOfEdidElements));
                LastBlockEndIndex += 128;
            }
            catch (Exception e)
            {
                ModuleHelper.DebugLoggerWrite("Exception in GenerateVTB_Ext_Block " + e.ToString());
            }
        }

        /// <summary>
        /// Reads an LS block: fields at offsets 0, 1 and 3, then string tables from offset 5 until
        /// a zero byte or the end of the block, then padding and the checksum.
        /// </summary>
        public void GenerateLS_Ext_Block(int StartIndex)
        {
            BlockTypeList.Add(BlockType.LS);
            try
            {
                ListOfEdidElements = new List<IEdidElement>();
                int EndIndex = StartIndex + 127;
                ListOfEdidElements.Add(new ExtID(StartIndex));
                StartIndex += 1;

                ListOfEdidElements.Add(new LSExtensionVersionRevision(StartIndex));
                StartIndex += 2;
                ListOfEdidElements.Add(new Unicode_Version(StartIndex));
                StartIndex += 2;
                // Each table's size moves StartIndex past it, then the loop steps one more byte
                // and continues only if that byte is nonzero. A 20-byte table at offset 5 ends at
                // 25; if offset 26 is zero the loop stops there, and the padding covers 26 to 126.
                do
                {
                    StringTable strTable = new StringTable(StartIndex);
                    ListOfEdidElements.Add(strTable);
                    StartIndex += strTable.m_StringTableSize;
                    // Reaching the checksum byte ends the loop before the pre-increment in the
                    // condition can step past it.
                    if (StartIndex >= EndIndex)
                    {
                        break;
                    }

                } while (MainBlockBytes[++StartIndex] != 0);


                if (StartIndex < EndIndex)
                {
                    ListOfEdidElements.Add(new Padding(StartIndex, (EndIndex - StartIndex)));
                }
                // The checksum is placed at EndIndex wherever the tables ended.
                ListOfEdidElements.Add(new LSChecksum(EndIndex));

                EDID_ElementStructure.Add(new List<IEdidElement>(ListOfEdidElements));
                LastBlockEndIndex += 128;
            }
            catch (Exception e)
            {
                ModuleHelper.DebugLoggerWrite("Exception in GenerateLS_Ext_Block " + e.ToString());
            }
        }

        /// <summary>
        /// Reads a DI block as a fixed layout with sections at offsets 0, 2, 14, 20, 55, 72 and 81.
        /// Their sizes add up to 127, so the checksum is the last byte.
        /// </summary>
        public void GenerateDI_Ext_Block(int StartIndex)
        {
            BlockTypeList.Add(BlockType.DI);
            try
            {
                int EndIndex = StartIndex + 127;
                ListOfEdidElements = new List<IEdidElement>();
                //Header
                ListOfEdidElements.Add(new DIGeneralInformation(StartIndex));
                StartIndex += 2;
                ListOfEdidElements.Add(new DigitalInterface(StartIndex));
                StartIndex += 12;
                ListOfEdidElements.Add(new DisplayDevice(StartIndex));
                StartIndex += 6;
                ListOfEdidElements.Add(new DisplayCapabilitiesFeatureSupportSet(StartIndex));
                StartIndex += 35;
                ListOfEdidElements.Add(new DI_UnusedBytes(StartIndex));
                StartIndex += 17;
                ListOfEdidElements.Add(new AudioSupport(StartIndex));
                StartIndex += 9;
                ListOfEdidElements.Add(new DisplayTransferCharacteristicGamma(StartIndex));
                StartIndex += 46;
                ListOfEdidElements.Add(new Checksum(EndIndex));

                EDID_ElementStructure.Add(new List<IEdidElement>(ListOfEdidElements));
                LastBlockEndIndex += 128;
            }
            catch (Exception e)
            {
                ModuleHelper.DebugLoggerWrite("Exception in GenerateDI_Ext_Block " + e.ToString());
            }
        }
        /// <summary>
        /// Reads a DPVL block of fixed-size sections that end at block offset 60. The unused
        /// element covers 60 to 126, which is 67 bytes, and the checksum is the last byte.
        /// </summary>
        public void GenerateDPVL_Ext_Block(int StartIndex)
        {
            BlockTypeList.Add(BlockType.DPVL);
            try
            {
                ListOfEdidElements = new List<IEdidElement>();
                int EndIndex = StartIndex + 127;
                ListOfEdidElements.Add(new DPVL_GeneralInformation(StartIndex));
                StartIndex += 2;
                ListOfEdidElements.Add(new DPVLStandardVersionInformation(StartIndex));
                StartIndex += 1;
                ListOfEdidElements.Add(new ConformanceLevelInformation(StartIndex));
                StartIndex += 1;
                ListOfEdidElements.Add(new DisplayModuleNativeTimingInformation(StartIndex));
                StartIndex += 6;
                ListOfEdidElements.Add(new TransmissionTimingInformation(StartIndex));
                StartIndex += 5;
                ListOfEdidElements.Add(new FrameBufferInformation(StartIndex));
                StartIndex += 8;
                ListOfEdidElements.Add(new Level2SupportedExtendedPacketsInformation(StartIndex));
                StartIndex += 4;
                ListOfEdidElements.Add(new ScaledVideoStreamWindowInformation(StartIndex));
                StartIndex += 8;
                ListOfEdidElements.Add(new GammaTableInformation(StartIndex));
                StartIndex += 2;
                ListOfEdidElements.Add(new MiscellaneousCapabilitiesInformation(StartIndex));
                StartIndex += 1;
                ListOfEdidElements.Add(new DelayParametersInformation(StartIndex));
                StartIndex += 22;
                ListOfEdidElements.Add(new DPVL_Unused(StartIndex, EndIndex - StartIndex));
                ListOfEdidElements.Add(new DPVL_CheckSum(EndIndex));

                EDID_ElementStructure.Add(new List<IEdidElement>(ListOfEdidElements));
                LastBlockEndIndex += 128;
            }
            catch (Exception e)
            {
                ModuleHelper.DebugLoggerWrite("Exception in GenerateDPVL_Ext_Block " + e.ToString());
            }
        }



        #endregion
        #region Tree Population and Node Selection
        /// <summary>
        /// Clears the grid and rebuilds it as 128 rows of eight bytes, covering all 1024 bytes. The
        /// first cell is the row address in unpadded hex (0X0, 0X8, 0X10), and each byte is shown
        /// as two hex digits, so 10 shows as 0A.
        /// </summary>
        public void RepopulateGrid(SuperGridControl dataGrid)
        {
            try
            {
                dataGrid.PrimaryGrid.Rows.Clear();
                List<string> ColumnHeader = new List<string>();
                int i = 0, j = 0;
                // The bound is checked once per row only. The inner loop adds eight bytes per row,
                // which fits because 1024 is a multiple of 8.
                while (j < MainBlockBytes.Length)
                {

                    GridRow rowmain = new GridRow();
                    rowmain.Cells.Add(new GridCell("0X" + j.ToString("X")));

                    int arow = 1;
                    for (i = 0; i < 8; i++)
                    {
                        rowmain.Cells.Add(new GridCell(MainBlockBytes[j].ToString("X").PadLeft(2, '0')));
                        j++;
                    }
                    dataGrid.PrimaryGrid.Rows.Add(rowmain);

                }
            }
            catch (Exception e)
            {
                ModuleHelper.DebugLoggerWrite("Exception in RepopulateGrid " + e.ToString());
            }


        }
        /// <summary>
        /// Builds the same hex rows as RepopulateGrid but does not clear first, so rows already in
        /// the grid stay and a second call doubles them.
        /// </summary>
        public void PopulateGrid(SuperGridControl dataGrid)
        {
            try
            {
                DataTable DataTableDwgheader = new DataTable();
                List<string> ColumnHeader = new List<string>();
                int i = 0, j = 0;
                while (j < MainBlockBytes.Length)
                {

                    GridRow rowmain = new GridRow();
                    rowmain.Cells.Add(new GridCell("0X" + j.ToString("X")));

                    for (i = 0; i < 8; i++)
                    {
                        rowmain.Cells.Add(new GridCell(MainBlockBytes[j].ToString("X").PadLeft(2, '0')));
                        j++;

                    }
                    dataGrid.PrimaryGrid.Rows.Add(rowmain);

                }

            }
            catch (Exception e)
            {
                ModuleHelper.DebugLoggerWrite(e.ToString());
                ModuleHelper.DebugLoggerWrite("Exception in PopulateGrid " + e.ToString());
            }


        }




        /// <summary>
        /// Builds one root node per stored block, one child per element and one grandchild per
        /// sub-element, and each node's Tag holds that item's TagIndex. Existing tree nodes are not
        /// removed, and the data comes from EDID_ElementStructure, so this must run after a parse.
        /// </summary>
        public void PopulateTreeView(AdvTree treeView)
        {
            try
            {
                for (int blockIndex = 0; blockIndex < EDID_ElementStructure.Count; blockIndex++)
                {
                    // A block with no elements throws at the [0] lookup below. The catch logs it,
                    // and the roots already added to the tree stay, while the failing root is
                    // never added.
                    Node node1 = new Node("Block #" + blockIndex.ToString());
                    // Takes the tag of the block's own first element.
                    node1.Tag = EDID_ElementStructure[blockIndex][0].TagIndex;
                    node1.Expanded = true;


                    for (int elementIndex = 0; elementIndex < EDID_ElementStructure[blockIndex].Count; elementIndex++)
                    {
                        Node ChildNode = new Node(EDID_ElementStructure[blockIndex][elementIndex].Name);
                        ChildNode.Tag = EDID_ElementStructure[blockIndex][elementIndex].TagIndex;
                        for (int i = 0; i < EDID_ElementStructure[blockIndex][elementIndex].SubElements.Count; i++)
                        {
                            ChildNode.Nodes.Add(CreateChildNode(EDID_ElementStructure[blockIndex][elementIndex].SubElements[i].Name, EDID_ElementStructure[blockIndex][elementIndex].SubElements[i].TagIndex));
                        }
                        node1.Nodes.Add(ChildNode);
                    }
                    treeView.Nodes.Add(node1);
                }
            }
            catch (Exception e)
            {
                ModuleHelper.DebugLoggerWrite(e.ToString());
                ModuleHelper.DebugLoggerWrite("Exception In tree population" + e.ToString());
            }
        }

        /// <summary>
        /// Makes a leaf node whose Tag carries the sub-element's TagIndex, the same tagging used
        /// for the root and element nodes.
        /// </summary>
        private Node CreateChildNode(string nodeText, int TagIndex)
        {
            Node childNode = new Node(nodeText);
            childNode.Tag = TagIndex;
            return childNode;

        }
        public static void TreeNodeSelected(TreeNodeMouseEventArgs selectedNode)
        {
        }
        #endregion

    }
}
