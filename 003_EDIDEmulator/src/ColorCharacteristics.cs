/*
 * Describes ten consecutive main-block bytes of chromaticity data as ten one-byte sub-elements:
 * two bytes of packed low-order bits for red/green and blue/white, then the high-order bits of the
 * x and y coordinates of red, green, blue and white. A nonzero StartIndex places the first byte
 * there and walks forward one byte per sub-element; the default 0 falls back to the fixed indices
 * 25 to 34. Both branches add the same names in the same order with a full 0xFF mask, so consumers
 * see one layout either way.
 */
using System.Collections.Generic;

namespace EDIDEmulator
{
    class ColorCharacteristics : BaseEdidElement, IEdidElement
    {
        #region Class Constructor

        /// <summary>
        /// 0 acts as a marker rather than an index, so the first byte can never be placed at index
        /// 0; passing 25 gives exactly the result of the default. With StartIndex 40 the
        /// sub-elements cover indices 40 to 49.
        /// </summary>
        public ColorCharacteristics(int StartIndex = 0)
        {
            Name = "Color Characteristics";
            m_EDID_Struct = EDID_STRUCTURE.COLOR_CHARACTERISTICS_19_10;
            m_SubElements = new List<IEdidSubElement>();

            // Each post-increment moves to the next byte, so the order sub-elements are added in
            // is also their byte order.
            if (StartIndex != 0)
            {
                // main block
                List<ByteData> bytes = new List<ByteData>();
                bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.MainBlock));
                EDIDSubElement SubElement = new EDIDSubElement("Red/Green: Low Order Bits", bytes);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.MainBlock));
                SubElement = new EDIDSubElement("Blue/White: Low Order Bits", bytes);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.MainBlock));
                // The two low-order-bit bytes come first, so the eight high-order coordinate bytes
                // start two past the original StartIndex.
                SubElement = new EDIDSubElement("Red-x: High Order Bits", bytes);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.MainBlock));
                SubElement = new EDIDSubElement("Red-y: High Order Bits", bytes);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.MainBlock));
                SubElement = new EDIDSubElement("Green-x: High Order Bits", bytes);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.MainBlock));
                SubElement = new EDIDSubElement("Green-y: High Order Bits", bytes);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.MainBlock));
                SubElement = new EDIDSubElement("Blue-x: High Order Bits", bytes);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.MainBlock));
                SubElement = new EDIDSubElement("Blue-y: High Order Bits", bytes);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.MainBlock));
                SubElement = new EDIDSubElement("White-x: High Order Bits", bytes);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.MainBlock));
                SubElement = new EDIDSubElement("White-y: High Order Bits", bytes);
                m_SubElements.Add(SubElement);
            }
            else
            {
                // These fixed indices are the sequence a StartIndex of 25 produces in the branch
                // above; a change to one branch's names or order must be mirrored in the other to
                // keep the layouts equal.
                List<ByteData> bytes = new List<ByteData>();
                bytes.Add(new ByteData(25, 0xFF, BLOCK_TYPE.MainBlock));
                EDIDSubElement SubElement = new EDIDSubElement("Red/Green: Low Order Bits", bytes);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                bytes.Add(new ByteData(26, 0xFF, BLOCK_TYPE.MainBlock));
                SubElement = new EDIDSubElement("Blue/White: Low Order Bits", bytes);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                bytes.Add(new ByteData(27, 0xFF, BLOCK_TYPE.MainBlock));
                SubElement = new EDIDSubElement("Red-x: High Order Bits", bytes);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                bytes.Add(new ByteData(28, 0xFF, BLOCK_TYPE.MainBlock));
                SubElement = new EDIDSubElement("Red-y: High Order Bits", bytes);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                bytes.Add(new ByteData(29, 0xFF, BLOCK_TYPE.MainBlock));
                SubElement = new EDIDSubElement("Green-x: High Order Bits", bytes);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                bytes.Add(new ByteData(30, 0xFF, BLOCK_TYPE.MainBlock));
                SubElement = new EDIDSubElement("Green-y: High Order Bits", bytes);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                bytes.Add(new ByteData(31, 0xFF, BLOCK_TYPE.MainBlock));
                SubElement = new EDIDSubElement("Blue-x: High Order Bits", bytes);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                bytes.Add(new ByteData(32, 0xFF, BLOCK_TYPE.MainBlock));
                SubElement = new EDIDSubElement("Blue-y: High Order Bits", bytes);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                bytes.Add(new ByteData(33, 0xFF, BLOCK_TYPE.MainBlock));
                SubElement = new EDIDSubElement("White-x: High Order Bits", bytes);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                bytes.Add(new ByteData(34, 0xFF, BLOCK_TYPE.MainBlock));
                // White-y is the tenth byte, index 34, the same slot StartIndex plus 9 gets in the
                // branch above.
                SubElement = new EDIDSubElement("White-y: High Order Bits", bytes);
                m_SubElements.Add(SubElement);
            }
        }
        #endregion
    }
}
