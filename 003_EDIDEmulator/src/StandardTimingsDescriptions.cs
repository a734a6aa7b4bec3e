using System.Collections.Generic;

namespace EDIDEmulator
{
    /// <summary>
    /// Count two-byte standard timings laid out one after another from StartIndex. The first byte
    /// of each holds the horizontal active pixels as (pixels / 8) - 31; the second holds the image
    /// aspect ratio in bits 7:6 and the refresh rate minus 60 in bits 5:0. 01 01 marks an unused
    /// entry.
    /// </summary>
    class StandardTimingsDescriptions : BaseEdidElement, IEdidElement
    {
        /// <summary>
        /// Lays out Count entries from StartIndex, three fields each; a count of 0 adds none.
        /// </summary>
        public StandardTimingsDescriptions(int StartIndex, int Count)
        {
            this.Name = "Standard Timings Descriptions";
            this.m_EDID_Struct = EDID_STRUCTURE.VTB_STANDARD_TIMINGS_DESCRIPTIONS;
            this.m_SubElements = new List<IEdidSubElement>();

            for (int i = 1; i <= Count; i++)
            {
                List<ByteData> data = new List<ByteData>();
                data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
                EDIDSubElement subElement = new EDIDSubElement("Standard Timing #" + i + " Horizontal Active Pixels", data, ValueEditOption.VARIABLE);
                m_SubElements.Add(subElement);

                // The aspect ratio and the refresh rate share the second byte, told apart by mask.
                data = new List<ByteData>();
                data.Add(new ByteData(StartIndex, 0xC0, BLOCK_TYPE.ExtensionBlock));
                Dictionary<string, byte> ratios = new Dictionary<string, byte>();
                ratios.Add("16 : 10", 0x00);
                ratios.Add("4 : 3", 0x01);
                ratios.Add("5 : 4", 0x02);
                ratios.Add("16 : 9", 0x03);
                subElement = new EDIDSubElement("Standard Timing #" + i + " Image Aspect Ratio", data, ValueEditOption.FIXED_LIST, ratios);
                m_SubElements.Add(subElement);

                data = new List<ByteData>();
                data.Add(new ByteData(StartIndex++, 0x3F, BLOCK_TYPE.ExtensionBlock));
                subElement = new EDIDSubElement("Standard Timing #" + i + " Refresh Rate", data, ValueEditOption.VARIABLE);
                m_SubElements.Add(subElement);
            }
        }
    }
}
