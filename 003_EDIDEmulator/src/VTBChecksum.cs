/*
 * Exposes the single byte at StartIndex as an editable full-byte checksum sub-element. It only
 * names the byte; no value is computed or compared here.
 */
using System.Collections.Generic;

namespace EDIDEmulator
{
    class VTBChecksum : BaseEdidElement, IEdidElement
    {
        public VTBChecksum(int StartIndex)
        {
            this.Name = "Checksum";
            this.m_EDID_Struct = EDID_STRUCTURE.VTB_CHECKSUM;
            this.m_SubElements = new List<IEdidSubElement>();

            List<ByteData> data = new List<ByteData>();
            data.Add(new ByteData(StartIndex, 0xFF, BLOCK_TYPE.ExtensionBlock));
            EDIDSubElement subElement = new EDIDSubElement("CHECKSUM", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
        }
    }
}
