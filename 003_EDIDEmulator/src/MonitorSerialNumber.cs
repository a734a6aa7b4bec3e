/*
 * Lays out the serial-number descriptor the same way as DescriptorDefinedbyManufacturer. Every
 * byte takes the next index counted up from StartIndex, starts as 0xFF and is marked
 * ExtensionBlock. For example, StartIndex 90 numbers the 18 bytes 90 through 107.
 */
using System.Collections.Generic;

namespace EDIDEmulator {
    /// <summary>
    /// Also an 18-byte descriptor: a two-byte flag, a single byte, the tag byte, another single
    /// byte, then 13 serial-number bytes.
    /// </summary>
    class MonitorSerialNumber : BaseEdidElement, IEdidElement {
        public MonitorSerialNumber(int StartIndex = 0) {
            Name = "Monitor Serial Number";
            m_EDID_Struct = EDID_STRUCTURE.CHECK_SUM;

            m_SubElements = new List<IEdidSubElement>();
            List<ByteData> bytes;
            EDIDSubElement subElement;

            // Both bytes sit in one sub-element, so this field covers indices StartIndex and
            // StartIndex + 1.
            bytes = new List<ByteData> {
                new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock),
                new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock)
            };
            subElement = new EDIDSubElement("Flag", bytes);
            m_SubElements.Add(subElement);

            bytes = new List<ByteData> {
                new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock)
            };

            subElement = new EDIDSubElement("Flag", bytes);
            m_SubElements.Add(subElement);

            bytes = new List<ByteData> {
                new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock)
            };
            subElement = new EDIDSubElement("Serial Number Tag", bytes);
            m_SubElements.Add(subElement);

            bytes = new List<ByteData> {
                new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock)
            };
            subElement = new EDIDSubElement("Flag", bytes);
            m_SubElements.Add(subElement);

            bytes = new List<ByteData>();
            // The 2 + 1 + 1 + 1 earlier bytes plus these 13 make 18.
            for (int count = 0; count < 13; count++)
            {
                bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            }
            subElement = new EDIDSubElement("Serial number data", bytes);
            m_SubElements.Add(subElement);
        }
    }
}
