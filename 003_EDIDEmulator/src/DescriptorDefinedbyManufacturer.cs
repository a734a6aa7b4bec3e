/*
 * Builds an 18-byte descriptor as six sub-elements: five single-byte fields, then 13 data bytes.
 * Each ByteData takes the next index counted up from StartIndex, starts as 0xFF and is marked
 * ExtensionBlock. For example, StartIndex 72 numbers the bytes 72 through 89.
 */
using System;
using System.Collections.Generic;

namespace EDIDEmulator {
    class DescriptorDefinedbyManufacturer : BaseEdidElement, IEdidElement {
        public DescriptorDefinedbyManufacturer(int StartIndex = 0) {
            Name = "Descriptor Defined by Manufacturer";
            // This is the same CHECK_SUM tag that MonitorSerialNumber uses.
            m_EDID_Struct = EDID_STRUCTURE.CHECK_SUM;

            m_SubElements = new List<IEdidSubElement>();
            List<ByteData> bytes;
            EDIDSubElement subElement;

            // StartIndex++ uses the current index and then advances it, so the order in which
            // sub-elements are built fixes each byte's position.
            bytes = new List<ByteData> {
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

            subElement = new EDIDSubElement("RESERVED", bytes);
            m_SubElements.Add(subElement);

            bytes = new List<ByteData> {
                new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock)
            };
            subElement = new EDIDSubElement("Data Type 01-0F", bytes);
            m_SubElements.Add(subElement);

            bytes = new List<ByteData> {
                new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock)
            };
            subElement = new EDIDSubElement("Flag", bytes);
            m_SubElements.Add(subElement);

            bytes = new List<ByteData>();
            // These thirteen bytes, after the five single-byte fields, bring the total to 18.
            for(int count = 0;count < 13;count ++)
            {
                 bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            }
            subElement = new EDIDSubElement("Descriptor Defined by Manufacturer", bytes);
            m_SubElements.Add(subElement);
        }
    }
}
