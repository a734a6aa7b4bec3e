/*
 * Builds editable sub-elements for a run of three-byte coordinated video timing descriptions in an
 * extension block. The constructor walks the run and calls CoordinatedVideoTimingDescriptionBlock
 * once per descriptor. That method appends six sub-elements to m_SubElements, each naming a byte
 * of Edid data by index and a bit mask.
 */
using System.Collections.Generic;

namespace EDIDEmulator
{
    class CoordinatedVideoTimingDescription : BaseEdidElement, IEdidElement
    {
        public CoordinatedVideoTimingDescription(int StartIndex, int CVTLength)
        {
            this.Name = "Coordinated Video Timing Description";
            this.m_EDID_Struct = EDID_STRUCTURE.VTB_COORDINATED_VIDEO_TIMING_DESCRIPTION;
            this.m_SubElements = new List<IEdidSubElement>();

            // Each descriptor is 3 bytes. With StartIndex 10 and CVTLength 2, the descriptors
            // cover bytes 10-12 and 13-15. A CVTLength of zero or less leaves the list empty.
            for (int i = 0; i < CVTLength; i++)
            {
                CoordinatedVideoTimingDescriptionBlock(StartIndex);
                StartIndex = StartIndex + 3;
            }

        }
        /// <summary>
        /// Public, and it appends rather than resets, so calling it again on the same object adds
        /// another six entries.
        /// </summary>
        public void CoordinatedVideoTimingDescriptionBlock(int StartIndex)
        {
            List<ByteData> data = new List<ByteData>();
            // The assignments inside the arguments move StartIndex to s+1 and then back to s.
            // VSize therefore lists the 0xF0 nibble of byte s+1 first, then all of byte s. The
            // increment below leaves StartIndex at s+1.
            data.Add(new ByteData(StartIndex = StartIndex + 1, 0xF0, BLOCK_TYPE.ExtensionBlock));
            data.Add(new ByteData(StartIndex = StartIndex - 1, 0xFF, BLOCK_TYPE.ExtensionBlock));
            EDIDSubElement subElement = new EDIDSubElement("VSize", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            StartIndex++;

            data = new List<ByteData>();
            data.Add(new ByteData(StartIndex, 0x0E, BLOCK_TYPE.ExtensionBlock));
            Dictionary<string, byte> aspectRatios = new Dictionary<string, byte>();
            aspectRatios.Add("4 : 3", 0);
            aspectRatios.Add("16 : 9", 0x01);
            aspectRatios.Add("16 : 10", 0x02);
            subElement = new EDIDSubElement("Aspect Ratio", data, ValueEditOption.FIXED_LIST, aspectRatios);
            m_SubElements.Add(subElement);

            data = new List<ByteData>();
            // Byte s+1 carries mask 0x0E for aspect ratio and 0x01 for reserved. The
            // post-increment then moves to s+2, where the last three sub-elements split the byte
            // as 0x80, 0x60 and 0x1F.
            data.Add(new ByteData(StartIndex++, 0x01, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("RESERVED", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);

            data = new List<ByteData>();
            data.Add(new ByteData(StartIndex, 0x80, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("RESERVED", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);

            data = new List<ByteData>();
            data.Add(new ByteData(StartIndex, 0x60, BLOCK_TYPE.ExtensionBlock));
            Dictionary<string, byte> preferredRates = new Dictionary<string, byte>();
            preferredRates.Add("50Hz", 0x00);
            preferredRates.Add("60Hz", 0x01);
            preferredRates.Add("75Hz", 0x02);
            preferredRates.Add("85Hz", 0x03);
            subElement = new EDIDSubElement("Prefered Referesh rate", data, ValueEditOption.FIXED_LIST, preferredRates);
            m_SubElements.Add(subElement);

            data = new List<ByteData>();
            data.Add(new ByteData(StartIndex, 0x1F, BLOCK_TYPE.ExtensionBlock));
            Dictionary<string, byte> supportedRates = new Dictionary<string, byte>();
            supportedRates.Add("50Hz", 0x10);
            supportedRates.Add("60Hz", 0x08);
            supportedRates.Add("75Hz", 0x04);
            supportedRates.Add("85Hz", 0x02);
            supportedRates.Add("60Hz Reduced Blanking", 0x01);
            subElement = new EDIDSubElement("Supported Refresh Rate", data, ValueEditOption.CHECK_BOX, supportedRates);
            m_SubElements.Add(subElement);
        }
    }
}
