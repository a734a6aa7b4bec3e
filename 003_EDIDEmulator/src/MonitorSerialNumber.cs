using System.Collections.Generic;

namespace EDIDEmulator {
    /// <summary>
    /// Also an 18-byte descriptor: a two-byte flag, two single bytes, the tag byte, then 13
    /// serial-number bytes.
    /// </summary>
    class MonitorSerialNumber : BaseEdidElement, IEdidElement {
        public MonitorSerialNumber(int StartIndex = 0) {
            Name = "Monitor Serial Number";
            m_EDID_Struct = EDID_STRUCTURE.CHECK_SUM;

            m_SubElements = new List<IEdidSubElement>();
            List<ByteData> subElement;
            EDIDSubElement subElementObj;

            subElement = new List<ByteData> {
                new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock),
                new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock)
            };
            subElementObj = new EDIDSubElement("Flag", subElement);
            m_SubElements.Add(subElementObj);

            subElement = new List<ByteData> {
                new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock)
            };

            subElementObj = new EDIDSubElement("Flag", subElement);
            m_SubElements.Add(subElementObj);

            subElement = new List<ByteData> {
                new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock)
            };
            subElementObj = new EDIDSubElement("Serial Number Tag", subElement);
            m_SubElements.Add(subElementObj);

            subElement = new List<ByteData> {
                new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock)
            };
            subElementObj = new EDIDSubElement("Flag", subElement);
            m_SubElements.Add(subElementObj);

            subElement = new List<ByteData>();
            // 13 bytes fill the descriptor out to 18, the same length as the manufacturer
            // descriptor.
            for (int count = 0; count < 13; count++)
            {
                subElement.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            }
            subElementObj = new EDIDSubElement("Serial number data", subElement);
            m_SubElements.Add(subElementObj);
        }
    }
}
