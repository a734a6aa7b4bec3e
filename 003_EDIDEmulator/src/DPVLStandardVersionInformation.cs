/*
 * Splits one extension-block byte at StartIndex into two freely editable sub-elements: the major
 * version in the high nibble and the minor version in the low nibble.
 */
using System;
using System.Collections.Generic;

namespace EDIDEmulator
{
    class DPVLStandardVersionInformation : BaseEdidElement, IEdidElement
    {
        public DPVLStandardVersionInformation(int StartIndex)
            : base()
        {
            this.Name = "DPVL Standard Version Information";
            this.m_EDID_Struct = EDID_STRUCTURE.DPVL_DPVL_STANDARD_VERSION_INFORMATION_02_03;

            m_SubElements = new List<IEdidSubElement>();

            List<ByteData> bytes = new List<ByteData>();

            //versionNumber
            bytes.Add(new ByteData(StartIndex, 0xF0, BLOCK_TYPE.ExtensionBlock));
            EDIDSubElement subE = new EDIDSubElement("Major Version Level", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            bytes = new List<ByteData>();
            // StartIndex is not advanced, so this sub-element names the same byte as the major
            // version; masks 0xF0 and 0x0F together cover all eight bits. For example, a byte of
            // 0x12 holds 0x1 in the high nibble and 0x2 in the low one.
            bytes.Add(new ByteData(StartIndex, 0x0F, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("Minor Version Level", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);
        }
    }
}
