using System.Collections.Generic;

namespace EDIDEmulator
{
    /// <summary>
    /// A block map extension as one element over its 128 bytes: the 0xF0 tag, the tags of the
    /// extension blocks that follow it (bytes 1 to 126) and the checksum.
    /// </summary>
    class BlockMap : BaseEdidElement, IEdidElement
    {
        /// <summary>
        /// StartIndex is the block's first byte; the element covers StartIndex to StartIndex + 127.
        /// </summary>
        public BlockMap(int StartIndex)
        {
            Name = "Block Map";
            m_EDID_Struct = EDID_STRUCTURE.NONE;
            m_SubElements = new List<IEdidSubElement>();

            List<ByteData> bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            EDIDSubElement SubElement = new EDIDSubElement("Tag", bytes);
            m_SubElements.Add(SubElement);

            bytes = new List<ByteData>();
            for (int i = 0; i < 126; i++)
            {
                bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            }
            SubElement = new EDIDSubElement("Extension Block Tags", bytes);
            m_SubElements.Add(SubElement);

            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex, 0xFF, BLOCK_TYPE.ExtensionBlock));
            SubElement = new EDIDSubElement("Checksum", bytes);
            m_SubElements.Add(SubElement);
        }
    }
}
