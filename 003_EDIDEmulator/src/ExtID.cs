/*
 * Exposes a single extension-block byte at StartIndex as one editable sub-element named ExtID,
 * whose value is entered freely rather than picked from a list; StartIndex is used as given, with
 * no offset added.
 */
using System.Collections.Generic;

namespace EDIDEmulator
{
    class ExtID : BaseEdidElement, IEdidElement
    {
        public ExtID(int StartIndex)
        {
            this.Name = "Ext ID";
            this.m_EDID_Struct = EDID_STRUCTURE.LC_EXTENSION_ID_00_01;
            this.m_SubElements = new List<IEdidSubElement>();

            List<ByteData> _dataAddr = new List<ByteData>();
            // A single full-byte (0xFF) extension-block location at StartIndex.
            _dataAddr.Add(new ByteData(StartIndex, 0xFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
            EDIDSubElement _ExtID = new EDIDSubElement
                ("ExtID", _dataAddr, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(_ExtID);
        }
    }
}
