using System.Collections.Generic;

namespace EDIDEmulator
{
    /// <summary>
    /// Holds CVTLength descriptors of 3 bytes each, laid out one after another from StartIndex.
    /// </summary>
    class CoordinatedVideoTimingDescription : BaseEdidElement, IEdidElement
    {
        public CoordinatedVideoTimingDescription(int StartIndex, int CVTLength)
        {
            this.Name = "Coordinated Video Timing Description";
            this.m_EDID_Struct = EDID_STRUCTURE.VTB_COORDINATED_VIDEO_TIMING_DESCRIPTION;
            this.m_SubElements = new List<IEdidSubElement>();

            List<ByteData> data = new List<ByteData>();
            for (int i = 0; i < CVTLength; i++)
            {
                CoordinatedVideoTimingDescriptionBlock(StartIndex);
                // Each descriptor takes 3 bytes, so with StartIndex 10 and CVTLength 2 the blocks
                // begin at 10 and 16 is never reached; they begin at 10 and 13.
                StartIndex = StartIndex + 3;
            }

        }
        /// <summary>
        /// The two VSize entries are built with assignments inside the arguments: the first lands
        /// at StartIndex+1 with mask 0xF0, the second back at StartIndex with mask 0xFF.
        /// </summary>
        public void CoordinatedVideoTimingDescriptionBlock(int StartIndex)
        {
            List<ByteData> data = new List<ByteData>();
            data.Add(new ByteData(StartIndex = StartIndex + 1, (byte)0xF0, BLOCK_TYPE.ExtensionBlock));
            data.Add(new ByteData(StartIndex = StartIndex - 1, (byte)0xFF, BLOCK_TYPE.ExtensionBlock));
            EDIDSubElement subElement = new EDIDSubElement("VSize", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            // From here the aspect ratio mask 0x0E and the reserved 0x01 share byte StartIndex+1.
            StartIndex++;

            data = new List<ByteData>();
            data.Add(new ByteData(StartIndex, (byte)0x0E, BLOCK_TYPE.ExtensionBlock));
            Dictionary<string, byte> data1 = new Dictionary<string, byte>();
            data1.Add("4 : 3", (byte)(0));
            data1.Add("16 : 9", (byte)(0x01));
            data1.Add("16 : 10", (byte)(0x02));
            subElement = new EDIDSubElement("Aspect Ratio", data, ValueEditOption.FIXED_LIST, data1);
            m_SubElements.Add(subElement);

            data = new List<ByteData>();
            // The post-increment moves on to StartIndex+2, which holds the reserved 0x80 bit, the
            // preferred rate under mask 0x60 and the supported rates under mask 0x1F.
            data.Add(new ByteData(StartIndex++, (byte)0x01, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("RESERVED", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);

            data = new List<ByteData>();
            data.Add(new ByteData(StartIndex, (byte)0x80, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("RESERVED", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);

            data = new List<ByteData>();
            data.Add(new ByteData(StartIndex, (byte)0x60, BLOCK_TYPE.ExtensionBlock));
            Dictionary<string, byte> data2 = new Dictionary<string, byte>();
            data2.Add("50Hz", (byte)(0x00));
            data2.Add("60Hz", (byte)(0x01));
            data2.Add("75Hz", (byte)(0x02));
            data2.Add("85Hz", (byte)(0x03));
            subElement = new EDIDSubElement("Prefered Referesh rate", data, ValueEditOption.FIXED_LIST, data2);
            m_SubElements.Add(subElement);

            data = new List<ByteData>();
            data.Add(new ByteData(StartIndex, (byte)0x1F, BLOCK_TYPE.ExtensionBlock));
            Dictionary<string, byte> data3 = new Dictionary<string, byte>();
            data3.Add("50Hz", (byte)(0x10));
            data3.Add("60Hz", (byte)(0x08));
            data3.Add("75Hz", (byte)(0x04));
            data3.Add("85Hz", (byte)(0x02));
            data3.Add("60Hz Reduced Blanking", (byte)(0x01));
            // Supported rates are bit flags that can be combined, which is why this one uses check
            // boxes and the preferred rate above uses a single-choice list.
            subElement = new EDIDSubElement("Supported Refresh Rate", data, ValueEditOption.CHECK_BOX, data3);
            m_SubElements.Add(subElement);
        }
    }
}
