namespace EDIDEmulator
{
    using System.Collections.Generic;

    /// <summary>
    /// Covers six bytes: a two-byte data rate then four bytes each split into high and low nibbles.
    /// </summary>
    internal class TransmissionTimingInformation : BaseEdidElement, IEdidElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TransmissionTimingInformation"/> class.
        /// </summary>
        /// <param name="StartIndex">The start index.</param>
        public TransmissionTimingInformation(int StartIndex)
        {
            Name = "Transmission Timing Information";
            m_EDID_Struct = EDID_STRUCTURE.DPVL_TRANSMISSION_TIMING_INFORMATION_0A_0F;
            m_SubElements = new List<IEdidSubElement>();
            List<ByteData> m_ByteData = new List<ByteData>();
            m_ByteData.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            m_ByteData.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            EDIDSubElement m_EDIDSubElement = new EDIDSubElement("Maximum Transmission Data Rate", m_ByteData, ValueEditOption.VARIABLE);
            m_SubElements.Add(m_EDIDSubElement);
            m_ByteData = new List<ByteData>();
            // In each shared byte the high-nibble field is added first without an increment, and
            // the low-nibble field advances; swapping them would shift the high nibble onto the
            // next byte.
            m_ByteData.Add(new ByteData(StartIndex, 0xf0, BLOCK_TYPE.ExtensionBlock, 0, 0));
            m_EDIDSubElement = new EDIDSubElement("Minimum Transmission Vertical Front Porch", m_ByteData, ValueEditOption.VARIABLE);
            m_SubElements.Add(m_EDIDSubElement);
            m_ByteData = new List<ByteData>();
            m_ByteData.Add(new ByteData(StartIndex++, 0x0f, BLOCK_TYPE.ExtensionBlock, 0, 0));
            m_EDIDSubElement = new EDIDSubElement("Minimum Transmission Vertical Sync Pulse Width", m_ByteData, ValueEditOption.VARIABLE);
            m_SubElements.Add(m_EDIDSubElement);
            m_ByteData = new List<ByteData>();
            m_ByteData.Add(new ByteData(StartIndex, 0xf0, BLOCK_TYPE.ExtensionBlock, 0, 0));
            m_EDIDSubElement = new EDIDSubElement("Minimum Transmission Vertical Back Porch", m_ByteData, ValueEditOption.VARIABLE);
            m_SubElements.Add(m_EDIDSubElement);
            m_ByteData = new List<ByteData>();
            m_ByteData.Add(new ByteData(StartIndex++, 0x0f, BLOCK_TYPE.ExtensionBlock, 0, 0));
            m_EDIDSubElement = new EDIDSubElement("Minimum Transmission Horizontal Front Porch", m_ByteData, ValueEditOption.VARIABLE);
            m_SubElements.Add(m_EDIDSubElement);
            m_ByteData = new List<ByteData>();
            // The horizontal sync and back porch pair fill the last byte; the index ends one past
            // the block.
            m_ByteData.Add(new ByteData(StartIndex, 0xf0, BLOCK_TYPE.ExtensionBlock, 0, 0));
            m_EDIDSubElement = new EDIDSubElement("Minimum Transmission Horizontal Sync Pulse Width", m_ByteData, ValueEditOption.VARIABLE);
            m_SubElements.Add(m_EDIDSubElement);
            m_ByteData = new List<ByteData>();
            m_ByteData.Add(new ByteData(StartIndex++, 0x0f, BLOCK_TYPE.ExtensionBlock, 0, 0));
            m_EDIDSubElement = new EDIDSubElement("Minimum Transmission Horizontal Back Porch", m_ByteData, ValueEditOption.VARIABLE);
            m_SubElements.Add(m_EDIDSubElement);
        }
    }
}
