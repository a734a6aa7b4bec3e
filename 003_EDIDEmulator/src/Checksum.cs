/*
 * Describes the checksum as one full-byte extension-block sub-element at the caller's index.
 */
using System.Collections.Generic;

namespace EDIDEmulator
{
    class Checksum : BaseEdidElement, IEdidElement
    {
        #region Class Constructor

        /// <summary>
        /// StartIndex has no default, so callers must supply it.
        /// </summary>
        public Checksum(int StartIndex)
        {
            Name = "Checksum";
            m_EDID_Struct = EDID_STRUCTURE.CHECK_SUM;
            m_SubElements = new List<IEdidSubElement>();

            List<ByteData> bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex, 0xFF, BLOCK_TYPE.ExtensionBlock));
            EDIDSubElement SubElement = new EDIDSubElement("Checksum", bytes);
            m_SubElements.Add(SubElement);
        }
        #endregion
    }
}
