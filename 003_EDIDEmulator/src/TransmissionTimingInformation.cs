/*
 * Maps the timing fields onto extension-block offsets and masks, building m_SubElements in order
 * from StartIndex. Every nibble pair follows the same pattern: the 0xf0 entry is added without
 * advancing StartIndex, and the 0x0f entry post-increments it so the next pair lands on the
 * following byte.
 */
namespace EDIDEmulator
{
    using System.Collections.Generic;

    /// <summary>
    /// Covers five bytes: a two-byte data rate then three bytes each split into high and low nibbles.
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
            List<ByteData> bytes = new List<ByteData>();
            // With StartIndex 40 the rate uses bytes 40 and 41, and the two ++ leave StartIndex at
            // 42 for the first nibble pair.
            bytes.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            bytes.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            EDIDSubElement subElement = new EDIDSubElement("Maximum Transmission Data Rate", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            bytes = new List<ByteData>();
            // Byte StartIndex + 2 holds the vertical front porch in its high nibble and the
            // vertical sync pulse width in its low nibble.
            bytes.Add(new ByteData(StartIndex, 0xf0, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("Minimum Transmission Vertical Front Porch", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0x0f, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("Minimum Transmission Vertical Sync Pulse Width", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            bytes = new List<ByteData>();
            // Byte StartIndex + 3 mixes the two axes: the vertical back porch is in the high
            // nibble and the horizontal front porch in the low nibble.
            bytes.Add(new ByteData(StartIndex, 0xf0, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("Minimum Transmission Vertical Back Porch", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0x0f, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("Minimum Transmission Horizontal Front Porch", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            bytes = new List<ByteData>();
            // Byte StartIndex + 4 holds the horizontal sync pulse width high and the horizontal
            // back porch low. The final ++ leaves StartIndex one past the element, and nothing
            // reads it afterward.
            bytes.Add(new ByteData(StartIndex, 0xf0, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("Minimum Transmission Horizontal Sync Pulse Width", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0x0f, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("Minimum Transmission Horizontal Back Porch", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
        }
    }
}
