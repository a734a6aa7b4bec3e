/*
 * Maps two consecutive extension-block bytes, version then revision, to two free-value
 * sub-elements, each with the full 0xFF mask.
 */
using System.Collections.Generic;

namespace EDIDEmulator
{
    class LSExtensionVersionRevision : BaseEdidElement, IEdidElement
    {
        public LSExtensionVersionRevision(int StartIndex)
        {
            this.Name = "LSExtension Version/Revision";
            this.m_EDID_Struct = EDID_STRUCTURE.LC_EXTENSION_VERSION_REVISION_01_03;
            this.m_SubElements = new List<IEdidSubElement>();

            List<ByteData> _dataAddr = new List<ByteData>();
            // StartIndex is post-incremented, so the revision number reads the byte just after the
            // version number.
            _dataAddr.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
            EDIDSubElement _verrevisionno = new EDIDSubElement
                ("Version Number", _dataAddr, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(_verrevisionno);

            // A new list is started so the revision byte is not appended to the list already given
            // to the version sub-element; from StartIndex 0x01 the version reads 0x01 and the
            // revision reads 0x02.
            _dataAddr = new List<ByteData>();
            _dataAddr.Add(new ByteData(StartIndex, 0xFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
            _verrevisionno = new EDIDSubElement
                ("Revision Number", _dataAddr, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(_verrevisionno);
        }
    }
}
