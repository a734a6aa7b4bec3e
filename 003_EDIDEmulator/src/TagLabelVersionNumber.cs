/*
 * Describes two consecutive bytes as full-byte sub-elements: the tag label at StartIndex and the
 * structure version number at StartIndex+1. StartIndex is a value parameter, so the increments do
 * not change the caller's variable.
 */
using System;
using System.Collections.Generic;

namespace EDIDEmulator
{
    class TagLabelVersionNumber : BaseEdidElement, IEdidElement
    {
        public TagLabelVersionNumber(int StartIndex)
        {
            this.Name = "Tag Label Version Number";
            this.m_EDID_Struct = EDID_STRUCTURE.VTB_TAG_LABEL_VERSION_NUMBER_00_02;
            this.m_SubElements = new List<IEdidSubElement>();

            List<ByteData> data = new List<ByteData>();
            data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            EDIDSubElement subElement = new EDIDSubElement("VTB-EXT Tag Label", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);

            data = new List<ByteData>();
            data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("VTB-EXT Data Structure Version Number", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
        }
    }
}
