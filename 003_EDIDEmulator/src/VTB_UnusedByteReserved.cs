/*
 * Gathers RESBlockCount consecutive bytes from StartIndex into one reserved sub-element, each byte
 * with a full 0xFF mask.
 */
using System;
using System.Collections.Generic;

namespace EDIDEmulator
{
    class VTB_UnusedByteReserved : BaseEdidElement, IEdidElement
    {
        public VTB_UnusedByteReserved(int StartIndex,int RESBlockCount)
        {
            this.Name = "Unused Byte Reserved";
            this.m_EDID_Struct = EDID_STRUCTURE.VTB_UNUSED_BYTE_RESERVED;
            this.m_SubElements = new List<IEdidSubElement>();

            List<ByteData> data = new List<ByteData>();
            // A count of zero or less yields a sub-element with an empty byte list.
            for (int i = 0; i < RESBlockCount; i++)
            {
                data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            }
            EDIDSubElement subElement = new EDIDSubElement("RESERVED", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
        }
    }
}
