/*
 * Maps two consecutive extension-block bytes onto four named sub-elements by offset and bit mask.
 * They are added to m_SubElements in bit order, starting from the top of the first byte.
 */
namespace EDIDEmulator
{
    using System.Collections.Generic;

    /// <summary>
    /// Covers two bytes; the green field straddles them.
    /// </summary>
    internal class GammaTableInformation : BaseEdidElement, IEdidElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GammaTableInformation"/> class.
        /// </summary>
        /// <param name="StartIndex">The start index.</param>
        public GammaTableInformation(int StartIndex)
        {
            Name = "Gamma Table Information";
            m_EDID_Struct = EDID_STRUCTURE.DPVL_GAMMA_TABLE_INFORMATION_23_25;
            m_SubElements = new List<IEdidSubElement>();
            List<ByteData> bytes = new List<ByteData>();
            // The first byte is split top down: bit 7 is reserved (0x80), the next five bits are
            // red (0x7c), and bits 1-0 are left for the start of green.
            bytes.Add(new ByteData(StartIndex, 0x80, BLOCK_TYPE.ExtensionBlock, 0, 0));
            EDIDSubElement subElement = new EDIDSubElement("RESERVED", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex, 0x7c, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("Maximum Number of Output Red Bits", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            bytes = new List<ByteData>();
            // Green is one sub-element built from two ByteData entries. It takes bits 1-0 of byte
            // StartIndex and then, after the ++, bits 6-4 of the next byte, five bits in all.
            bytes.Add(new ByteData(StartIndex++, 0x03, BLOCK_TYPE.ExtensionBlock, 0, 0));
            bytes.Add(new ByteData(StartIndex, 0x70, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("Maximum Number of Output Green Bits", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            bytes = new List<ByteData>();
            // Blue takes the low five bits of the second byte, and no sub-element covers bit 7 of
            // that byte.
            bytes.Add(new ByteData(StartIndex, 0x1f, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("Maximum Number of Output Blue Bits", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
        }
    }
}
