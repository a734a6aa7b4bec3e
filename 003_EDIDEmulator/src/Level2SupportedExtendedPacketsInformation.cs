/*
 * Builds four single-byte sub-elements covering StartIndex through StartIndex + 3 of an extension
 * block. Each uses a full 0xff mask, and they are added to m_SubElements in byte order.
 */
namespace EDIDEmulator
{
    using System.Collections.Generic;

    internal class Level2SupportedExtendedPacketsInformation : BaseEdidElement, IEdidElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Level2SupportedExtendedPacketsInformation"/> class.
        /// </summary>
        /// <param name="StartIndex">The start index.</param>
        public Level2SupportedExtendedPacketsInformation(int StartIndex)
        {
            Name = "Level 2 Supported Extended Packets Information";
            m_EDID_Struct = EDID_STRUCTURE.DPVL_LEVEL_2_SUPPORTED_EXTENDED_PACKETS_INFORMATION_17_1B;
            m_SubElements = new List<IEdidSubElement>();
            List<ByteData> bytes = new List<ByteData>();
            // The first three bytes share one label, so only their byte offsets tell them apart.
            // Each ++ moves on to the next byte.
            bytes.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            EDIDSubElement subElement = new EDIDSubElement("Extended Packets Supported(RESERVED)", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("Extended Packets Supported(RESERVED)", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("Extended Packets Supported(RESERVED)", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            bytes = new List<ByteData>();
            // The last byte takes no increment because no sub-element follows it. With StartIndex
            // 20 it is byte 23.
            bytes.Add(new ByteData(StartIndex, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("Extended Packets Supported", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
        }
    }
}
