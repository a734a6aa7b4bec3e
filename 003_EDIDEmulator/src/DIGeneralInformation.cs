/*
 * Builds an element with two extension-block sub-elements of one whole byte each: the byte at
 * StartIndex is the block header and the byte right after it is the version number.
 */
namespace EDIDEmulator
{
    using System.Collections.Generic;

    internal class DIGeneralInformation : BaseEdidElement, IEdidElement
    {
        public DIGeneralInformation(int StartIndex)
        {
            this.Name = "General Information";
            this.m_EDID_Struct = EDID_STRUCTURE.DI_GENERAL_INFORMATION;
            this.m_SubElements = new List<IEdidSubElement>();
            List<ByteData> byteValues = new List<ByteData>();
            byteValues.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            EDIDSubElement element = new EDIDSubElement("Block Header", byteValues, ValueEditOption.VARIABLE, null);
            this.m_SubElements.Add(element);
            byteValues = new List<ByteData>();
            // StartIndex was already advanced by the header entry, so a StartIndex of 10 puts the
            // header at 10 and the version at 11.
            byteValues.Add(new ByteData(StartIndex, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            element = new EDIDSubElement("Version Number", byteValues, ValueEditOption.VARIABLE, null);
            this.m_SubElements.Add(element);
        }
    }
}
