/*
 * Maps one full byte (mask 0xFF) at StartIndex in the extension block to a single freely editable
 * sub-element named Checksum. No list of allowed values is given, so items is null.
 */
using System.Collections.Generic;

namespace EDIDEmulator
{
    class DI_MiscellaneousItems : BaseEdidElement, IEdidElement
    {
        public DI_MiscellaneousItems(int StartIndex)
            : base()
        {
            this.Name = "Miscellaneous Items";
            this.m_EDID_Struct = EDID_STRUCTURE.DI_MISCELLANEOUS_ITEMS;

            m_SubElements = new List<IEdidSubElement>();

            List<ByteData> bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex, 0xFF, BLOCK_TYPE.ExtensionBlock));
            EDIDSubElement subE = new EDIDSubElement("Checksum", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);
        }

    }
}
