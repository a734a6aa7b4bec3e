/*
 * Produces one "RESERVED" sub-element holding RESBlockCount bytes. Each byte is 0xFF, marked
 * ExtensionBlock and numbered on from StartIndex. For example, StartIndex 100 with a count of 3
 * gives indices 100, 101 and 102, and a count of zero or less gives an empty byte list.
 */
using System.Collections.Generic;

namespace EDIDEmulator {
    class ReservedBytes : BaseEdidElement, IEdidElement {
        public ReservedBytes(int StartIndex, int RESBlockCount ) 
        {
            Name = "Reserved";
            m_EDID_Struct = EDID_STRUCTURE.VTB_UNUSED_BYTE_RESERVED;
            m_SubElements = new List<IEdidSubElement>();
            List<ByteData> bytes = new List<ByteData>();
            for (int count = 0; count < RESBlockCount; count ++)
            {
                bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            }
            EDIDSubElement subElement = new EDIDSubElement("RESERVED", bytes);
            m_SubElements.Add(subElement);

        }
    }
}
