/*
 * Groups Count consecutive extension-block bytes from StartIndex, each under full mask 0xFF, into
 * one freely editable sub-element.
 */
using System.Collections.Generic;

namespace EDIDEmulator
{
    class DPVL_Unused : BaseEdidElement, IEdidElement
    {
        public DPVL_Unused(int StartIndex, int Count = 0)
            : base()
        {
            this.Name = "Unused";
            this.m_EDID_Struct = EDID_STRUCTURE.DPVL_UNUSED_BYTES_3C_7F;

            m_SubElements = new List<IEdidSubElement>();

            List<ByteData> bytes = new List<ByteData>();
            EDIDSubElement subE;
            // With the default Count of 0 the loop adds nothing, but the sub-element is still
            // created with an empty byte list.
            for (int i = 0; i < Count; i++)
            {
                bytes.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock));
            }
            subE = new EDIDSubElement("Unused Bytes", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);
        }
    }
}
