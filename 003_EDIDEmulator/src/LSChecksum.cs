/*
 * Exposes the whole byte at StartIndex of the extension block as one free-value Checksum
 * sub-element; no sum is computed or checked here, and the stored byte is only shown for editing.
 */
using System.Collections.Generic;

namespace EDIDEmulator
{
    class LSChecksum : BaseEdidElement, IEdidElement
    {
        public LSChecksum(int StartIndex)
        {
            this.Name = "Check Sum";
            this.m_EDID_Struct = EDID_STRUCTURE.LC_CHECKSUM_7F_80;
            this.m_SubElements = new List<IEdidSubElement>();

            List<ByteData> _dataAddr = new List<ByteData>();
            _dataAddr.Add(new ByteData(StartIndex, 0xFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
            EDIDSubElement _chksum = new EDIDSubElement
                ("Checksum", _dataAddr, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(_chksum);
        }
    }
}
