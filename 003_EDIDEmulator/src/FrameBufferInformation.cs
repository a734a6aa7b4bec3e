namespace EDIDEmulator
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Maps the frame buffer block as a run of byte-and-mask fields starting at StartIndex; it
    /// spans eight bytes, StartIndex to StartIndex+7.
    /// </summary>
    internal class FrameBufferInformation : BaseEdidElement, IEdidElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FrameBufferInformation"/> class.
        /// </summary>
        /// <param name="StartIndex">The start index.</param>
        public FrameBufferInformation(int StartIndex)
        {
            Name = "Frame Buffer Information";
            m_EDID_Struct = EDID_STRUCTURE.DPVL_FRAME_BUFFER_INFORMATION_0F_17;
            m_SubElements = new List<IEdidSubElement>();
            List<ByteData> m_ByteData = new List<ByteData>();
            // StartIndex++ passes the current index and then advances it, so each post-increment
            // closes one byte; fields on the same byte use StartIndex without the increment.
            m_ByteData.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            EDIDSubElement m_EDIDSubElement = new EDIDSubElement("Frame Buffer Control Capability", m_ByteData, ValueEditOption.VARIABLE);
            m_SubElements.Add(m_EDIDSubElement);
            // Frame Buffer Width bytes
            m_ByteData = new List<ByteData>();
            m_ByteData.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            m_ByteData.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            m_EDIDSubElement = new EDIDSubElement("Frame Buffer Width", m_ByteData, ValueEditOption.VARIABLE);
            m_SubElements.Add(m_EDIDSubElement);
            // Frame Buffer Height bytes
            m_ByteData = new List<ByteData>();
            m_ByteData.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            m_ByteData.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            m_EDIDSubElement = new EDIDSubElement("Frame Buffer Height", m_ByteData, ValueEditOption.VARIABLE);
            m_SubElements.Add(m_EDIDSubElement);
            m_ByteData = new List<ByteData>();
            // Color format takes the high nibble and red the low nibble of one byte, so only the
            // second field advances the index.
            m_ByteData.Add(new ByteData(StartIndex, 0xf0, BLOCK_TYPE.ExtensionBlock, 0, 0));
            m_EDIDSubElement = new EDIDSubElement("Transmission Color Format", m_ByteData, ValueEditOption.VARIABLE);
            m_SubElements.Add(m_EDIDSubElement);
            // max red value
            m_ByteData = new List<ByteData>();
            m_ByteData.Add(new ByteData(StartIndex++, 0x0f, BLOCK_TYPE.ExtensionBlock, 0, 0));
            m_EDIDSubElement = new EDIDSubElement("Maximum Number of Red Bits", m_ByteData, ValueEditOption.VARIABLE);
            m_SubElements.Add(m_EDIDSubElement);
            m_ByteData = new List<ByteData>();
            m_ByteData.Add(new ByteData(StartIndex, 0xf0, BLOCK_TYPE.ExtensionBlock, 0, 0));
            m_EDIDSubElement = new EDIDSubElement("Maximum Number of Green Bits", m_ByteData, ValueEditOption.VARIABLE);
            m_SubElements.Add(m_EDIDSubElement);
            m_ByteData = new List<ByteData>();
            m_ByteData.Add(new ByteData(StartIndex++, 0x0f, BLOCK_TYPE.ExtensionBlock, 0, 0));
            m_EDIDSubElement = new EDIDSubElement("Maximum Number of Blue Bits", m_ByteData, ValueEditOption.VARIABLE);
            m_SubElements.Add(m_EDIDSubElement);
            m_ByteData = new List<ByteData>();
            // The last byte is split 0xe0 and 0x1F, covering all eight bits; with no increment
            // after it, the block ends on this byte.
            m_ByteData.Add(new ByteData(StartIndex, 0xe0, BLOCK_TYPE.ExtensionBlock, 0, 0));
            m_EDIDSubElement = new EDIDSubElement("RESERVED", m_ByteData, ValueEditOption.VARIABLE);
            m_SubElements.Add(m_EDIDSubElement);
            m_ByteData = new List<ByteData>();
            m_ByteData.Add(new ByteData(StartIndex, 0x1F, BLOCK_TYPE.ExtensionBlock, 0, 0));
            m_EDIDSubElement = new EDIDSubElement("Frame Buffer Maximum Monochrome Depth", m_ByteData, ValueEditOption.VARIABLE);
            m_SubElements.Add(m_EDIDSubElement);
        }
    }
}
