/*
 * Lays out eight consecutive extension-block bytes, starting at StartIndex, as eight named
 * sub-elements. Each sub-element is a list of byte offsets with bit masks, appended to
 * m_SubElements in byte order. Nibble fields share a byte: the high-nibble entry uses StartIndex
 * unchanged and the low-nibble entry post-increments it, so the next field starts on a fresh byte.
 * The two pixel counts each span two fully masked bytes.
 */
namespace EDIDEmulator
{
    using System.Collections.Generic;

    internal class ScaledVideoStreamWindowInformation : BaseEdidElement, IEdidElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ScaledVideoStreamWindowInformation"/> class.
        /// </summary>
        /// <param name="StartIndex">The start index.</param>
        public ScaledVideoStreamWindowInformation(int StartIndex)
        {
            Name = "Scaled Video Stream Window Information";
            m_EDID_Struct = EDID_STRUCTURE.DPVL_SCALED_VIDEO_STREAM_WINDOW_INFORMATION_1B_23;
            m_SubElements = new List<IEdidSubElement>();
            List<ByteData> bytes = new List<ByteData>();
            // Byte StartIndex holds the window mode in its high nibble and the scaling mode in its
            // low nibble. The ++ on the second entry moves on to StartIndex + 1.
            bytes.Add(new ByteData(StartIndex, 0xf0, BLOCK_TYPE.ExtensionBlock, 0, 0));
            EDIDSubElement subElement = new EDIDSubElement("Scaled Video Stream Window Mode", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0x0f, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("Scaled Video Stream Scaling Mode", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            bytes = new List<ByteData>();
            // The expansion and shrinking factors each take one whole byte, StartIndex + 1 and
            // StartIndex + 2.
            bytes.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("Scaled Video Stream Expansion Factor", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("Scaled Video Stream Shrinking Factor", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            bytes = new List<ByteData>();
            // The counts take two bytes each: with StartIndex 0, the input pixel count uses bytes
            // 3 and 4 and the output count uses bytes 5 and 6.
            bytes.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            bytes.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("Scaled Video Stream Maximum Scaling Horizontal Input Pixel Count", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            bytes.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("Maximum Scaling Horizontal Output Pixel Count", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            bytes = new List<ByteData>();
            // The last byte, StartIndex + 7, has a reserved high nibble and a low nibble for the
            // transparency map depth. Neither entry increments because nothing follows.
            bytes.Add(new ByteData(StartIndex, 0xf0, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("RESERVED", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex, 0x0f, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("Maximum Transparency Map Depth", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
        }
    }
}
