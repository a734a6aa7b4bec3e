using System.Collections.Generic;
using EDIDEmulator.CEA_Ext_Elements;

namespace EDIDEmulator
{
    /// <summary>
    /// The data block collection of a revision 3 CEA block: the bytes from byte 4 of the block up to
    /// the detailed timing offset held in byte 2. Each data block found there becomes a run of
    /// fields headed by its "Tag (...)" and "Length of ..." fields, the absolute index of its header
    /// byte is kept in SubBlockIndices, and the length fields that must follow when a field of the
    /// HDMI VSDB or the HDMI audio block adds or removes bytes are kept in
    /// FieldDependencyCollection.
    /// </summary>
    public class CEADataBlockCollection : BaseEdidElement, IEdidElement
    {
        /// <summary>
        /// Length fields inside the collection that grow or shrink with a field, by the
        /// CEABlockFieldsWithDependents name of that field. The CEA block merges these into the
        /// header's own list (the DTD offset).
        /// </summary>
        public FieldDependencyInformation FieldDependencyCollection = new FieldDependencyInformation();
        /// <summary>
        /// Absolute index of the header byte of every data block found, by its kind, in byte order.
        /// Blocks of a kind CEABlockSubFields does not name are not listed.
        /// </summary>
        public Dictionary<CEABlockSubFields, List<int>> SubBlockIndices = new Dictionary<CEABlockSubFields, List<int>>();

        /// <summary>
        /// Payload lengths (bits 4:0 of the header byte) of the last block found of each kind; 0
        /// when there is none.
        /// </summary>
        public int m_VideoByteLen, m_AudioByteLen, m_SpeakerAllocationByteLen, m_VendorSpecificByteLen,
            m_ColorimetryBlockLen, m_VideoCapabilityDataBlockLen;
        /// <summary>
        /// Number of collection bytes that come before the header of the last block found of each
        /// kind.
        /// </summary>
        public int m_VideoBytePrevFieldLen, m_AudioBytePrevFieldLen, m_SpeakerAllocationBytePrevFieldLen,
            m_VendorSpecificBytePrevFieldLen, m_ColorimetryBlockPrevFieldLen, m_VideoCapabilityDataBlockPrevFieldLen;
        /// <summary>
        /// HDMI_VIC_LEN and HDMI_3D_LEN of the HDMI 1.4 VSDB; 0 when it has no HDMI video fields.
        /// </summary>
        public int m_HDMI_VIC_length, m_HDMI_3D_length;
        /// <summary>
        /// Number of bytes of the HDMI 1.4 VSDB, its header included, that come before its first 3D
        /// byte.
        /// </summary>
        public int m_HDMI_3D_PrevFieldLen;
        /// <summary>
        /// The HDMI_Video_present, Latency_Fields_Present and I_Latency_Fields_Present flags of the
        /// HDMI 1.4 VSDB.
        /// </summary>
        public bool m_HDMI_Video_Present, m_LatencyPresent, m_ILatencyPresent;
        /// <summary>
        /// The 3D_Multi_present bits of the HDMI 1.4 VSDB as they sit in their byte: 0x00, 0x20
        /// (3D_Structure_ALL follows the HDMI VICs) or 0x40 (3D_Structure_ALL and 3D_MASK follow).
        /// </summary>
        public int m_CEA_3D_MultiPresent;

        /// <summary>
        /// Absolute index of the last byte of the data block being laid out. Fields past it are
        /// not added, so a short block gets only the fields its length covers.
        /// </summary>
        private int m_DataBlockEnd;

        #region Class Constructor
        /// <summary>
        /// StartIndex is byte 4 of the CEA block. The collection ends where byte 2 of the block
        /// says the detailed timings start; an offset of 4 or less gives no data blocks.
        /// </summary>
        public CEADataBlockCollection(int StartIndex)
        {
            Name = "CEA Data Block Collection";
            m_EDID_Struct = EDID_STRUCTURE.CEA_DATA_BLOCK_COLLECTION_VIDEO_DATA_BLOCK_84_8C;
            m_SubElements = new List<IEdidSubElement>();

            int CollectionStart = StartIndex;
            int EndIndex = StartIndex - 4 + Edid.MainBlockBytes[StartIndex - 2];
            CEADependencyFieldsIndex.ByteOffsetIndex = StartIndex - 2;

            // Each header byte holds the tag code in bits 7:5 and the payload length in bits 4:0,
            // so the next header is length + 1 bytes on.
            while (StartIndex < EndIndex)
            {
                int Tag = Edid.MainBlockBytes[StartIndex] >> 5;
                int Length = Edid.MainBlockBytes[StartIndex] & 0x1F;
                int PrevFieldLen = StartIndex - CollectionStart;
                m_DataBlockEnd = StartIndex + Length;
                switch (Tag)
                {
                    case 1:
                        m_AudioByteLen = Length;
                        m_AudioBytePrevFieldLen = PrevFieldLen;
                        CEADependencyFieldsIndex.AudioDataBlockStartIndex = StartIndex;
                        AddAudioDataBlock(StartIndex);
                        break;
                    case 2:
                        m_VideoByteLen = Length;
                        m_VideoBytePrevFieldLen = PrevFieldLen;
                        CEADependencyFieldsIndex.VideoDataBlockStartIndex = StartIndex;
                        AddHeaderFields(StartIndex, "Video Block", "Length of Video Data Block", CEABlockSubFields.Video_Data_Block);
                        for (int i = 1; i <= Length; i++)
                        {
                            AddField("Short Video Descriptor #" + i, StartIndex + i, 0xFF);
                        }
                        break;
                    case 3:
                        m_VendorSpecificByteLen = Length;
                        m_VendorSpecificBytePrevFieldLen = PrevFieldLen;
                        CEADependencyFieldsIndex.VendorSpecificBlockStartIndex = StartIndex;
                        AddVendorSpecificDataBlock(StartIndex);
                        break;
                    case 4:
                        m_SpeakerAllocationByteLen = Length;
                        m_SpeakerAllocationBytePrevFieldLen = PrevFieldLen;
                        CEADependencyFieldsIndex.SpeakerAllocationBlockStartIndex = StartIndex;
                        AddHeaderFields(StartIndex, "Speaker Allocation Block", "Length of Speaker Allocation Block", CEABlockSubFields.Speaker_Allocation_Data_Block);
                        Dictionary<string, byte> speakers = new Dictionary<string, byte>();
                        speakers.Add("FL/FR", 0x01);
                        speakers.Add("LFE", 0x02);
                        speakers.Add("FC", 0x04);
                        speakers.Add("RL/RR", 0x08);
                        speakers.Add("RC", 0x10);
                        speakers.Add("FLC/FRC", 0x20);
                        speakers.Add("RLC/RRC", 0x40);
                        speakers.Add("FLW/FRW", 0x80);
                        AddField("Speaker Allocation", StartIndex + 1, 0xFF, ValueEditOption.CHECK_BOX, speakers);
                        AddBytesField("RESERVED", StartIndex + 2, Length - 1);
                        break;
                    case 7:
                        AddExtendedTagDataBlock(StartIndex, PrevFieldLen);
                        break;
                    default:
                        AddHeaderFields(StartIndex, "Reserved Block", "Length of Reserved Block", CEABlockSubFields.UNKNOWN);
                        AddBytesField("Data", StartIndex + 1, Length);
                        break;
                }
                StartIndex += Length + 1;
            }
        }
        #endregion

        /// <summary>
        /// The tag field (bits 7:5) and the length field (bits 4:0) of the header byte at Index,
        /// and the header's index under Kind in SubBlockIndices. CEABlockImplementation knows the
        /// data blocks it may remove, and the lengths it must follow, by these field names.
        /// </summary>
        private void AddHeaderFields(int Index, string BlockName, string LengthName, CEABlockSubFields Kind)
        {
            AddField("Tag (" + BlockName + ")", Index, 0xE0);
            AddField(LengthName, Index, 0x1F);
            if (Kind == CEABlockSubFields.UNKNOWN)
                return;
            if (SubBlockIndices.ContainsKey(Kind))
                SubBlockIndices[Kind].Add(Index);
            else
                SubBlockIndices.Add(Kind, new List<int>() { Index });
        }

        /// <summary>
        /// Adds a field over the bits in Mask of the byte at Index, unless Index lies past the end
        /// of the data block being laid out.
        /// </summary>
        private void AddField(string FieldName, int Index, int Mask, ValueEditOption EditOption = ValueEditOption.VARIABLE, Dictionary<string, byte> Options = null)
        {
            if (Index > m_DataBlockEnd)
                return;
            List<ByteData> bytes = new List<ByteData>();
            bytes.Add(new ByteData(Index, Mask, BLOCK_TYPE.ExtensionBlock));
            m_SubElements.Add(new EDIDSubElement(FieldName, bytes, EditOption, Options));
        }

        /// <summary>
        /// Adds one field over Count whole bytes from Index, cut at the end of the data block
        /// being laid out; nothing when no byte is left.
        /// </summary>
        private void AddBytesField(string FieldName, int Index, int Count)
        {
            List<ByteData> bytes = new List<ByteData>();
            for (int i = Index; i < Index + Count && i <= m_DataBlockEnd; i++)
            {
                bytes.Add(new ByteData(i, 0xFF, BLOCK_TYPE.ExtensionBlock));
            }
            if (bytes.Count > 0)
                m_SubElements.Add(new EDIDSubElement(FieldName, bytes, ValueEditOption.VARIABLE));
        }

        /// <summary>
        /// Audio data block: three bytes a short audio descriptor.
        /// </summary>
        private void AddAudioDataBlock(int Index)
        {
            AddHeaderFields(Index, "Audio Block", "Length of Audio Block", CEABlockSubFields.Audio_Data_Block);
            Dictionary<string, byte> rates = new Dictionary<string, byte>();
            rates.Add("32 kHz", 0x01);
            rates.Add("44.1 kHz", 0x02);
            rates.Add("48 kHz", 0x04);
            rates.Add("88.2 kHz", 0x08);
            rates.Add("96 kHz", 0x10);
            rates.Add("176.4 kHz", 0x20);
            rates.Add("192 kHz", 0x40);
            int Descriptor = 1;
            for (Index++; Index <= m_DataBlockEnd; Index += 3, Descriptor++)
            {
                AddField("SAD #" + Descriptor + " Audio Format Code", Index, 0x78);
                AddField("SAD #" + Descriptor + " Max Number of Channels - 1", Index, 0x07);
                AddField("SAD #" + Descriptor + " Sampling Frequencies", Index + 1, 0x7F, ValueEditOption.CHECK_BOX, rates);
                AddField("SAD #" + Descriptor + " Sample Sizes / Max Bit Rate", Index + 2, 0xFF);
            }
        }

        /// <summary>
        /// Vendor specific data block: the IEEE OUI, then the HDMI 1.4 VSDB (OUI 00-0C-03) or the
        /// HDMI Forum VSDB (OUI C4-5D-D8) fields, or the vendor's bytes as one field.
        /// </summary>
        private void AddVendorSpecificDataBlock(int Index)
        {
            AddHeaderFields(Index, "Vendor Specification Block", "Length of Vendor Specification Byte", CEABlockSubFields.Vendor_Specific_Data_Block);
            AddBytesField("IEEE Registration Identifier", Index + 1, 3);
            byte[] edid = Edid.MainBlockBytes;
            if (m_DataBlockEnd >= Index + 3 && edid[Index + 1] == 0x03 && edid[Index + 2] == 0x0C && edid[Index + 3] == 0x00)
            {
                AddHDMIVendorSpecificDataBlock(Index);
            }
            else if (m_DataBlockEnd >= Index + 3 && edid[Index + 1] == 0xD8 && edid[Index + 2] == 0x5D && edid[Index + 3] == 0xC4)
            {
                AddField("Version", Index + 4, 0xFF);
                AddField("Max_TMDS_Character_Rate", Index + 5, 0xFF);
                AddField("SCDC_Present", Index + 6, 0x80);
                AddField("RR_Capable", Index + 6, 0x40);
                AddField("RESERVED", Index + 6, 0x30);
                AddField("LTE_340Mcsc_scramble", Index + 6, 0x08);
                AddField("Independent_view", Index + 6, 0x04);
                AddField("Dual_View", Index + 6, 0x02);
                AddField("3D_OSD_Disparity", Index + 6, 0x01);
                AddField("Max_FRL_Rate", Index + 7, 0xF0);
                AddField("RESERVED", Index + 7, 0x08);
                AddField("DC_48bit_420", Index + 7, 0x04);
                AddField("DC_36bit_420", Index + 7, 0x02);
                AddField("DC_30bit_420", Index + 7, 0x01);
                AddBytesField("Additional HF-VSDB Bytes", Index + 8, m_DataBlockEnd - Index - 7);
            }
            else
            {
                AddBytesField("Vendor Specific Data", Index + 4, m_DataBlockEnd - Index - 3);
            }
        }

        /// <summary>
        /// HDMI 1.4 VSDB after its OUI: physical address, the deep color and TMDS clock bytes, the
        /// latency fields, and the HDMI video fields (3D and HDMI VICs) as far as the flags in
        /// byte 8 say they are present. The flags byte, the 3D byte and the HDMI_VIC_LEN /
        /// HDMI_3D_LEN byte add and remove bytes when edited, so the VSDB length (and
        /// HDMI_3D_LEN) are registered as their dependents.
        /// </summary>
        private void AddHDMIVendorSpecificDataBlock(int Index)
        {
            byte[] edid = Edid.MainBlockBytes;
            AddBytesField("Source Physical Address", Index + 4, 2);
            AddField("Supports_AI", Index + 6, 0x80);
            AddField("DC_48bit", Index + 6, 0x40);
            AddField("DC_36bit", Index + 6, 0x20);
            AddField("DC_30bit", Index + 6, 0x10);
            AddField("DC_Y444", Index + 6, 0x08);
            AddField("RESERVED", Index + 6, 0x06);
            AddField("DVI_Dual", Index + 6, 0x01);
            AddField("Max_TMDS_Clock", Index + 7, 0xFF);

            // Every field that inserts or drops bytes inside the VSDB changes its length.
            FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.CEABlock_LatencyPresent.ToString(), new DependentFieldInformation(Index, 0x1F));
            FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.CEABlock_ILatencyPresent.ToString(), new DependentFieldInformation(Index, 0x1F));
            FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.CEABlock_HDMI_Video_Present.ToString(), new DependentFieldInformation(Index, 0x1F));
            FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.CEABlock_HDMI_3D_Multi_Present.ToString(), new DependentFieldInformation(Index, 0x1F));
            FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.CEABlock_HDMI_3D_Structure_Present.ToString(), new DependentFieldInformation(Index, 0x1F));
            FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.CEABlock_HDMI_3D_length.ToString(), new DependentFieldInformation(Index, 0x1F));
            FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.CEABlock_HDMI_VIC_length.ToString(), new DependentFieldInformation(Index, 0x1F));

            int FieldIndex = Index + 8;
            if (FieldIndex > m_DataBlockEnd)
                return;
            byte Flags = edid[FieldIndex];
            m_LatencyPresent = (Flags & 0x80) != 0;
            m_ILatencyPresent = (Flags & 0x40) != 0;
            m_HDMI_Video_Present = (Flags & 0x20) != 0;
            CEADependencyFieldsIndex.VDBS_Latency_Present_Index = FieldIndex;
            CEADependencyFieldsIndex.VDBS_ILatency_Present_Index = FieldIndex;
            CEADependencyFieldsIndex.VDBS_HDMI_Video_Present_Index = FieldIndex;
            AddField("Latency_Fields_Present", FieldIndex, 0x80);
            AddField("I_Latency_Fields_Present", FieldIndex, 0x40);
            AddField("HDMI_Video_present", FieldIndex, 0x20);
            AddField("RESERVED", FieldIndex, 0x10);
            AddField("CNC3..CNC0", FieldIndex, 0x0F);
            FieldIndex++;

            if (m_LatencyPresent)
            {
                AddField("Video_Latency", FieldIndex++, 0xFF);
                AddField("Audio_Latency", FieldIndex++, 0xFF);
            }
            if (m_ILatencyPresent)
            {
                AddField("Interlaced_Video_Latency", FieldIndex++, 0xFF);
                AddField("Interlaced_Audio_Latency", FieldIndex++, 0xFF);
            }
            if (m_HDMI_Video_Present && FieldIndex + 1 <= m_DataBlockEnd)
            {
                m_CEA_3D_MultiPresent = edid[FieldIndex] & 0x60;
                CEADependencyFieldsIndex.VDBS_3D_Multi_Present_Index = FieldIndex;
                AddField("3D Present", FieldIndex, 0x80);
                Dictionary<string, byte> multi = new Dictionary<string, byte>();
                multi.Add("No 3D_Structure_ALL or 3D_MASK", 0x00);
                multi.Add("3D_Structure_ALL present", 0x01);
                multi.Add("3D_Structure_ALL and 3D_MASK present", 0x02);
                AddField("3D Multi present", FieldIndex, 0x60, ValueEditOption.FIXED_LIST, multi);
                AddField("Image_Size", FieldIndex, 0x18);
                AddField("RESERVED", FieldIndex, 0x07);
                FieldIndex++;

                int LengthIndex = FieldIndex;
                m_HDMI_VIC_length = edid[LengthIndex] >> 5;
                m_HDMI_3D_length = edid[LengthIndex] & 0x1F;
                CEADependencyFieldsIndex.VDBS_HDMI_VIC_Length_Index = LengthIndex;
                CEADependencyFieldsIndex.VDBS_HDMI_3D_Length_Index = LengthIndex;
                AddField("HDMI_VIC_LEN", LengthIndex, 0xE0);
                AddField("HDMI_3D_LEN", LengthIndex, 0x1F);
                // 3D_Structure_ALL, 3D_MASK and the 3D detail bytes are counted in HDMI_3D_LEN.
                FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.CEABlock_HDMI_3D_Multi_Present.ToString(), new DependentFieldInformation(LengthIndex, 0x1F));
                FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.CEABlock_HDMI_3D_Structure_Present.ToString(), new DependentFieldInformation(LengthIndex, 0x1F));
                FieldIndex++;

                for (int i = 1; i <= m_HDMI_VIC_length; i++)
                {
                    AddField("HDMI_VIC #" + i, FieldIndex++, 0xFF);
                }

                m_HDMI_3D_PrevFieldLen = FieldIndex - Index;
                int End3D = FieldIndex + m_HDMI_3D_length;
                if (m_CEA_3D_MultiPresent == 0x20 || m_CEA_3D_MultiPresent == 0x40)
                {
                    AddBytesField("3D Structure ALL", FieldIndex, 2);
                    FieldIndex += 2;
                }
                if (m_CEA_3D_MultiPresent == 0x40)
                {
                    AddBytesField("3D MASK", FieldIndex, 2);
                    FieldIndex += 2;
                }
                // The names of the 3D_Structure fields hold "3D_Structure", which the CEA block
                // reads as the field whose value 8 and up adds a 3D_Detail byte.
                CEADependencyFieldsIndex.VDBS_3D_Structure_Index = FieldIndex;
                for (int i = 1; FieldIndex < End3D && FieldIndex <= m_DataBlockEnd; i++)
                {
                    int Structure = edid[FieldIndex] & 0x0F;
                    AddField("2D_VIC_order #" + i, FieldIndex, 0xF0);
                    AddField("3D_Structure #" + i, FieldIndex++, 0x0F);
                    if (Structure >= 0x08)
                    {
                        AddField("3D_Detail #" + i, FieldIndex, 0xF0);
                        AddField("RESERVED", FieldIndex++, 0x0F);
                    }
                }
            }
            AddBytesField("RESERVED", FieldIndex, m_DataBlockEnd - FieldIndex + 1);
        }

        /// <summary>
        /// Data blocks with tag code 7, told apart by the extended tag code in their second byte.
        /// </summary>
        private void AddExtendedTagDataBlock(int Index, int PrevFieldLen)
        {
            int Length = m_DataBlockEnd - Index;
            int ExtendedTag = Length > 0 ? Edid.MainBlockBytes[Index + 1] : -1;
            switch (ExtendedTag)
            {
                case 0:
                    m_VideoCapabilityDataBlockLen = Length;
                    m_VideoCapabilityDataBlockPrevFieldLen = PrevFieldLen;
                    CEADependencyFieldsIndex.VideoCapabilityBlockStartIndex = Index;
                    AddHeaderFields(Index, "Video Capability Block", "Length of Video Capability Data Block", CEABlockSubFields.Video_Capability_Data_Block);
                    AddField("Extended Tag Code", Index + 1, 0xFF);
                    AddField("QY", Index + 2, 0x80);
                    AddField("QS", Index + 2, 0x40);
                    AddField("S_PT", Index + 2, 0x30);
                    AddField("S_IT", Index + 2, 0x0C);
                    AddField("S_CE", Index + 2, 0x03);
                    AddBytesField("RESERVED", Index + 3, Length - 2);
                    break;
                case 5:
                    m_ColorimetryBlockLen = Length;
                    m_ColorimetryBlockPrevFieldLen = PrevFieldLen;
                    CEADependencyFieldsIndex.ColorimetryBlockIndexStartIndex = Index;
                    AddHeaderFields(Index, "Colorimetry Data Block", "Length of Colorimetry Data Block", CEABlockSubFields.Colorimetry_Data_Block);
                    AddField("Extended Tag Code", Index + 1, 0xFF);
                    Dictionary<string, byte> colorimetry = new Dictionary<string, byte>();
                    colorimetry.Add("xvYCC601", 0x01);
                    colorimetry.Add("xvYCC709", 0x02);
                    colorimetry.Add("sYCC601", 0x04);
                    colorimetry.Add("opYCC601", 0x08);
                    colorimetry.Add("opRGB", 0x10);
                    colorimetry.Add("BT2020cYCC", 0x20);
                    colorimetry.Add("BT2020YCC", 0x40);
                    colorimetry.Add("BT2020RGB", 0x80);
                    AddField("Colorimetry", Index + 2, 0xFF, ValueEditOption.CHECK_BOX, colorimetry);
                    AddField("Metadata Profiles", Index + 3, 0xFF);
                    AddBytesField("RESERVED", Index + 4, Length - 3);
                    break;
                case 14:
                    AddHeaderFields(Index, "YCbCr 4:2:0 Video Data Block", "Length of YCbCr 4:2:0 Video Data Block", CEABlockSubFields.CEABlock_YCbCr_420_Video_Data_Block);
                    AddField("Extended Tag Code", Index + 1, 0xFF);
                    for (int i = 1; i < Length; i++)
                    {
                        AddField("YCbCr 4:2:0 Short Video Descriptor #" + i, Index + 1 + i, 0xFF);
                    }
                    break;
                case 15:
                    AddHeaderFields(Index, "YCbCr 4:2:0 Capability Bit Map", "Length of YCbCr 4:2:0 Capability Bit Map", CEABlockSubFields.CEABlock_YCbCr_420_Capability_Bit_Map);
                    AddField("Extended Tag Code", Index + 1, 0xFF);
                    for (int i = 1; i < Length; i++)
                    {
                        AddField("Capability Bit Map Byte #" + i, Index + 1 + i, 0xFF);
                    }
                    break;
                case 18:
                    AddHDMIAudioDataBlock(Index, Length);
                    break;
                default:
                    AddHeaderFields(Index, "Extended Tag Block", "Length of Extended Tag Block", CEABlockSubFields.UNKNOWN);
                    AddField("Extended Tag Code", Index + 1, 0xFF);
                    AddBytesField("Data", Index + 2, Length - 1);
                    break;
            }
        }

        /// <summary>
        /// HDMI audio data block (extended tag 18): the multi-stream byte, the 3D audio descriptor
        /// count, that many 4-byte 3D audio descriptors and, when there is one or more, the 4-byte
        /// 3D speaker allocation descriptor; the rest are short audio descriptors. A change of the
        /// count resizes the block, so its length is registered as the count's dependent.
        /// </summary>
        private void AddHDMIAudioDataBlock(int Index, int Length)
        {
            AddHeaderFields(Index, "HDMI Audio Block", "Length of HDMI Audio Block", CEABlockSubFields.HDMI_Audio_Data_Block);
            AddField("Extended Tag Code", Index + 1, 0xFF);
            AddField("Supports_MS_NonMixed", Index + 2, 0x04);
            AddField("Max_Stream_Count-1", Index + 2, 0x03);
            AddField("HDMI 3D Audio Descriptor Count", Index + 3, 0x07);
            FieldDependencyCollection.AddFieldDependency(CEABlockFieldsWithDependents.HDMI_Audio_Block_Descriptor_Count.ToString(), new DependentFieldInformation(Index, 0x1F));
            if (Index + 3 > m_DataBlockEnd)
                return;
            int Count = Edid.MainBlockBytes[Index + 3] & 0x07;
            int FieldIndex = Index + 4;
            for (int i = 1; i <= Count; i++, FieldIndex += 4)
            {
                AddBytesField("HDMI 3D Audio Descriptor #" + i, FieldIndex, 4);
            }
            if (Count > 0)
            {
                AddBytesField("HDMI 3D Speaker Allocation Descriptor", FieldIndex, 4);
                FieldIndex += 4;
            }
            for (int i = 1; FieldIndex <= m_DataBlockEnd; i++, FieldIndex += 3)
            {
                AddBytesField("Short Audio Descriptor #" + i, FieldIndex, 3);
            }
        }
    }
}
