/*
 * Exposes the single extension-block byte at StartIndex, under full mask 0xFF, as one freely
 * editable sub-element named Checksum. Nothing here computes or checks the sum.
 */
using System.Collections.Generic;

namespace EDIDEmulator
{
    class DPVL_CheckSum : BaseEdidElement, IEdidElement
    {
        public DPVL_CheckSum(int StartIndex)  
            : base()
        {
            this.Name = "CheckSum";
            this.m_EDID_Struct = EDID_STRUCTURE.DPVL_CHECKSUM_7F_80;

            m_SubElements = new List<IEdidSubElement>();

            List<ByteData> bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex, 0xff, BLOCK_TYPE.ExtensionBlock));
            EDIDSubElement subE = new EDIDSubElement("Checksum", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);
        }

    }
}
