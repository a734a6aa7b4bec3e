/*
 * Defines a one-byte extension-block element whose single sub-element covers the whole byte at
 * StartIndex with mask 0xff. Unlike the multi-field elements, it never advances StartIndex.
 */
namespace EDIDEmulator
{
    using System.Collections.Generic;

    internal class MiscellaneousCapabilitiesInformation : BaseEdidElement, IEdidElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MiscellaneousCapabilitiesInformation"/> class.
        /// </summary>
        /// <param name="StartIndex">The start index.</param>
        public MiscellaneousCapabilitiesInformation(int StartIndex)
        {
            Name = "Miscellaneous Capabilities Information";
            m_EDID_Struct = EDID_STRUCTURE.DPVL_MISCELLANEOUS_CAPABILITIES_INFORMATION_25_26;
            m_SubElements = new List<IEdidSubElement>();
            List<ByteData> bytes = new List<ByteData>();
            // With only one field there is no following offset to compute, so no ++ is needed.
            bytes.Add(new ByteData(StartIndex, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            EDIDSubElement subElement = new EDIDSubElement("Miscellaneous Capability Information", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
        }
    }
}
