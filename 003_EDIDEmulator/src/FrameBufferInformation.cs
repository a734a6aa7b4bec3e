/*
 * Describes an eight-byte run of an extension block as nine named sub-elements, each pairing one
 * or more byte offsets with a bit mask. The constructor walks the offsets upward from StartIndex
 * and appends sub-elements in byte order to m_SubElements, after setting Name and m_EDID_Struct on
 * the base element. StartIndex is post-incremented only when the last field on a byte is added, so
 * fields sharing a byte get the same offset with complementary masks.
 */
namespace EDIDEmulator
{
    using System;
    using System.Collections.Generic;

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
            List<ByteData> bytes = new List<ByteData>();
            // Byte StartIndex is taken whole, and the ++ moves on so the width starts one byte
            // later.
            bytes.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            EDIDSubElement subElement = new EDIDSubElement("Frame Buffer Control Capability", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            // Frame Buffer Width bytes
            bytes = new List<ByteData>();
            // Each dimension takes two full bytes: with StartIndex 10, width uses bytes 11 and 12
            // and height uses 13 and 14.
            bytes.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            bytes.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("Frame Buffer Width", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            // Frame Buffer Height bytes
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            bytes.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("Frame Buffer Height", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            bytes = new List<ByteData>();
            // There is no increment here because this high nibble and the low nibble for red on
            // the next line both address StartIndex + 5. The red entry then steps past that byte.
            bytes.Add(new ByteData(StartIndex, 0xf0, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("Transmission Color Format", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            // max red value
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0x0f, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("Maximum Number of Red Bits", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex, 0xf0, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("Maximum Number of Green Bits", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0x0f, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("Maximum Number of Blue Bits", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            bytes = new List<ByteData>();
            // The final byte, StartIndex + 7, splits into the top three bits (0xe0) and the low
            // five bits (0x1f). Neither entry increments because no field follows.
            bytes.Add(new ByteData(StartIndex, 0xe0, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("RESERVED", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex, 0x1F, BLOCK_TYPE.ExtensionBlock, 0, 0));
            subElement = new EDIDSubElement("Frame Buffer Maximum Monochrome Depth", bytes, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
        }
    }
}
