/*
 * Builds the extension-flag element as one free-value byte tagged as extension-block data. It is
 * placed at StartIndex when that is nonzero, and otherwise at offset 126 (0x7E).
 */
using System.Collections.Generic;

namespace EDIDEmulator
{
    class ExtensionFlag : BaseEdidElement, IEdidElement
    {
        public ExtensionFlag(int StartIndex = 0)
        {
            Name = "Extension Flag";


            m_EDID_Struct = EDID_STRUCTURE.EXTENSION_FLAG_7E_7F;

            m_SubElements = new List<IEdidSubElement>();

            List<ByteData> edidData = new List<ByteData>();

            if (0 != StartIndex)
            {
                // Unlike the other elements, this byte is tagged BLOCK_TYPE.ExtensionBlock rather
                // than MainBlock. StartIndex is used without incrementing because only one byte is
                // needed.
                edidData.Add(new ByteData( StartIndex, 255, BLOCK_TYPE.ExtensionBlock, 0, 0));
                EDIDSubElement flag = new EDIDSubElement("Extension Flag", edidData, ValueEditOption.VARIABLE);

                m_SubElements.Add(flag);
            }
            else
            {
                edidData.Add(new ByteData(126, 255, BLOCK_TYPE.ExtensionBlock, 0, 0));
                EDIDSubElement flag = new EDIDSubElement("Extension Flag", edidData, ValueEditOption.VARIABLE);

                m_SubElements.Add(flag);
            }


        }

    }

}
