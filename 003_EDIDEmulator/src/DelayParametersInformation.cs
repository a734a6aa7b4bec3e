/*
 * Creates one freely editable sub-element per delay field, each covering a whole extension-block
 * byte under mask 0xFF, so the element spans StartIndex through StartIndex + 21. Every field
 * follows the same three steps: it makes a fresh byte list, adds one ByteData at the current
 * StartIndex and then post-increments it, and appends the sub-element to m_SubElements. The
 * post-increment is what moves each field onto the next byte. Dropping it from one field would put
 * that field and the next on the same byte and leave the last byte undescribed.
 */
using System.Collections.Generic;

namespace EDIDEmulator
{
    /// <summary>
    /// Lays out 22 consecutive one-byte delay fields from StartIndex, so the entry order has to
    /// follow the byte order of the block.
    /// </summary>
    class DelayParametersInformation : BaseEdidElement, IEdidElement
    {
        public DelayParametersInformation(int StartIndex)
            : base()
        {
            this.Name = "Delay Parameters Information";
            this.m_EDID_Struct = EDID_STRUCTURE.DPVL_GENERAL_INFORMATION_0_2;

            m_SubElements = new List<IEdidSubElement>();

            List<ByteData> bytes = new List<ByteData>();
            // Offset 0 is the pixel delay shared by basic and video packets. StartIndex is read
            // here and then becomes StartIndex + 1.
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            EDIDSubElement subE = new EDIDSubElement("Pixel Delay of Basic Packet and Video Packet", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            // Offset 1 is the line delay, also shared by basic and video packets.
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("Line Delay of Basic Packet and Video Packet", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            // Offsets 2 and 3 give the basic packet and the video packet separate packet delays,
            // in that order.
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("Packet Delay of Basic Packet", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("Packet Delay of Video Packet", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            // Offset 4 belongs to the scaled video stream setup packet, which has only a packet
            // delay and no pixel or line delay.
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("Packet Delay of Scaled Video Stream Setup Packet", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            // Offsets 5 to 7 hold the pixel, line and packet delay of the scaled video stream
            // packet, in that order. The transparency map, area fill, pattern fill and Bit BLT
            // groups below repeat this three-byte order.
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("Pixel Delay of Scaled Video Stream Packet", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("Line Delay of Scaled Video Stream Packet", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("Packet Delay of Scaled Video Stream Packet", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            // Offsets 8 to 10 cover the transparency map packet.
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("Pixel Delay of Transparency Map Packet", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("Line Delay of Transparency Map Packet", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("Packet Delay of Transparency Map Packet", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            // Offsets 11 to 13 cover the area fill packet.
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("Pixel Delay of Area Fill Packet", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("Line Delay of Area Fill Packet", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("Packet Delay of Area Fill Packet", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            // Offsets 14 to 16 cover the pattern fill packet.
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("Pixel Delay of Pattern Fill Packet", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("Line Delay of Pattern Fill Packet", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("Packet Delay of Pattern Fill Packet", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            // Offsets 17 to 19 cover the Bit BLT packet.
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("Pixel Delay of Bit BLT Packet", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("Line Delay of Bit BLT Packet", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("Packet Delay of Bit BLT Packet", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            // Offset 20 is the gamma table pixel delay. The gamma table group has no line delay,
            // so its packet delay follows directly at offset 21.
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("Pixel Delay of GammaTable Packet", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            // Offset 21 is the last byte. StartIndex ends at its starting value + 22, but since
            // the parameter is passed by value, the caller's index is unchanged.
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("Packet Delay of Gamma Table Packet", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);
        }
    }
}
