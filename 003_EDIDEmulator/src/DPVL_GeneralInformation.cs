/*
 * Describes two extension-block bytes from StartIndex as three freely editable sub-elements. The
 * block header takes the whole first byte. The major and minor version levels share the second
 * byte, in its high and low nibbles.
 */
using System;
using System.Collections.Generic;

namespace EDIDEmulator
{
    class DPVL_GeneralInformation : BaseEdidElement, IEdidElement
    {
        public DPVL_GeneralInformation(int StartIndex)
            : base()
        {
            this.Name = "General Information";
            this.m_EDID_Struct = EDID_STRUCTURE.DPVL_GENERAL_INFORMATION_0_2;

            m_SubElements = new List<IEdidSubElement>();

            List<ByteData> bytes = new List<ByteData>();

            //DPVL-EXT (general) Block Header
            bytes.Add(new ByteData(StartIndex, 0xFF, BLOCK_TYPE.ExtensionBlock));
            EDIDSubElement subE = new EDIDSubElement("DPVL-EXT Block Header", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            // DPVL-EXT (general) Version and Revision Level
            //DPVL-EXT Major Version Level
            bytes = new List<ByteData>();
            // Uses an offset of one instead of incrementing StartIndex. That lets the minor
            // version below name the same byte, StartIndex + 1, with mask 0x0F.
            bytes.Add(new ByteData(StartIndex + 1, 0xF0, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("DPVL-EXT  Major Version Level", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);


            //DPVL-EXT Minor Version Level
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex + 1, 0x0F, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("DPVL-EXT Minor Version Level", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);
        }
    }
}
