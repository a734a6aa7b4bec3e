namespace EDIDEmulator
{
    using System.Collections.Generic;

    /// <summary>
    /// Spans eight bytes: one nibble-split mode byte, two single-byte factors, two two-byte pixel
    /// counts and one nibble-split final byte.
    /// </summary>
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
            List<ByteData> m_ByteData = new List<ByteData>();
            // Window mode and scaling mode share the first byte, high and low nibble; only the
            // second entry advances the index.
            m_ByteData.Add(new ByteData(StartIndex, 0xf0, BLOCK_TYPE.ExtensionBlock, 0, 0));
            EDIDSubElement m_EDIDSubElement = new EDIDSubElement("Scaled Video Stream Window Mode", m_ByteData, ValueEditOption.VARIABLE);
            m_SubElements.Add(m_EDIDSubElement);
            m_ByteData = new List<ByteData>();
            m_ByteData.Add(new ByteData(StartIndex++, 0x0f, BLOCK_TYPE.ExtensionBlock, 0, 0));
            m_EDIDSubElement = new EDIDSubElement("Scaled Video Stream Scaling Mode", m_ByteData, ValueEditOption.VARIABLE);
            m_SubElements.Add(m_EDIDSubElement);
            m_ByteData = new List<ByteData>();
            m_ByteData.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            m_EDIDSubElement = new EDIDSubElement("Scaled Video Stream Expansion Factor", m_ByteData, ValueEditOption.VARIABLE);
            m_SubElements.Add(m_EDIDSubElement);
            m_ByteData = new List<ByteData>();
            m_ByteData.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            m_EDIDSubElement = new EDIDSubElement("Scaled Video Stream Shrinking Factor", m_ByteData, ValueEditOption.VARIABLE);
            m_SubElements.Add(m_EDIDSubElement);
            m_ByteData = new List<ByteData>();
            // Each pixel count is two consecutive bytes in one sub-element, read with the lower
            // index first.
            m_ByteData.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            m_ByteData.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            m_EDIDSubElement = new EDIDSubElement("Scaled Video Stream Maximum Scaling Horizontal Input Pixel Count", m_ByteData, ValueEditOption.VARIABLE);
            m_SubElements.Add(m_EDIDSubElement);
            m_ByteData = new List<ByteData>();
            m_ByteData.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            m_ByteData.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            m_EDIDSubElement = new EDIDSubElement("Maximum Scaling Horizontal Output Pixel Count", m_ByteData, ValueEditOption.VARIABLE);
            m_SubElements.Add(m_EDIDSubElement);
            m_ByteData = new List<ByteData>();
            // The final byte pairs 0xf0 and 0x0f without advancing, so the masks must stay
            // disjoint and together cover the byte.
            m_ByteData.Add(new ByteData(StartIndex, 0xf0, BLOCK_TYPE.ExtensionBlock, 0, 0));
            m_EDIDSubElement = new EDIDSubElement("RESERVED", m_ByteData, ValueEditOption.VARIABLE);
            m_SubElements.Add(m_EDIDSubElement);
            m_ByteData = new List<ByteData>();
            m_ByteData.Add(new ByteData(StartIndex, 0x0f, BLOCK_TYPE.ExtensionBlock, 0, 0));
            m_EDIDSubElement = new EDIDSubElement("Maximum Transparency Map Depth", m_ByteData, ValueEditOption.VARIABLE);
            m_SubElements.Add(m_EDIDSubElement);
        }
    }
}
