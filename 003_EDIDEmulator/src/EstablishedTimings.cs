/*
 * Describes the three established-timing bytes in one of two layouts, chosen by StartIndex. With a
 * nonzero start, each of the first two bytes becomes one checkbox sub-element carrying a
 * label-to-bit dictionary. The third byte is split into two free-value sub-elements that share the
 * same offset. With a zero start, offsets 0x23, 0x24 and 0x25 are fixed and each bit of the first
 * two bytes becomes its own free-value sub-element, giving 18 sub-elements instead of 4. Code that
 * indexes m_SubElements must know which layout was built.
 */
using System.Collections.Generic;

namespace EDIDEmulator
{
    class EstablishedTimings : BaseEdidElement, IEdidElement
    {
        public EstablishedTimings(int StartIndex = 0)
        {

            Name = "Established Timings";

            m_EDID_Struct = EDID_STRUCTURE.ESTABLISHED_TIMINGs_23_3;

            m_SubElements = new List<IEdidSubElement>();

            // Block data

            if (0 != StartIndex)
            {
                // StartIndex is post-incremented here and at the second byte only. A start of 35
                // therefore yields bytes 35 and 36, and then 37 for both of the last two
                // sub-elements.
                List<ByteData> data = new List<ByteData>();
                data.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.MainBlock, 0, 0));

                // Keys are display labels and values are single-bit masks from 0x80 down to 0x01,
                // one per bit. Dictionary.Add throws on a repeated label, so every label must be
                // unique within a byte.
                Dictionary<string, byte> FIValues = new Dictionary<string, byte>();
                FIValues.Add("720 x 400 @ 70Hz", 0x80);
                FIValues.Add("720 x 400 @ 88Hz", 0x40);
                FIValues.Add("640 x 480 @ 60Hz", 0x20);
                FIValues.Add("640 x 480 @ 67Hz", 0x10);
                FIValues.Add("640 x 480 @ 72Hz", 0x08);
                FIValues.Add("640 x 480 @ 75Hz", 0x04);
                FIValues.Add("800 x 600 @ 56Hz", 0x02);
                FIValues.Add("800 x 600 @ 60Hz", 0x01);

                // The CHECK_BOX option is paired with the dictionary. Because the eight masks are
                // disjoint, any combination ORs to a distinct byte value: 640 x 480 @ 60Hz plus
                // 800 x 600 @ 60Hz gives 0x20 | 0x01 = 0x21.
                VideoTimingSubElement subElement = new VideoTimingSubElement("Established Timing I", data, ValueEditOption.CHECK_BOX, FIValues);
                m_SubElements.Add(subElement);

                // A new list keeps the second byte from being appended to the list already handed
                // to the first sub-element.
                data = new List<ByteData>();
                data.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.MainBlock, 0, 0));

                Dictionary<string, byte> FIIValues = new Dictionary<string, byte>();
                FIIValues.Add("800 x 600 @ 72Hz", 0x80);
                FIIValues.Add("800 x 600 @ 75Hz", 0x40);
                FIIValues.Add("832 x 624 @ 75Hz", 0x20);
                FIIValues.Add("1024 x 768 @ 87Hz(I)", 0x10);
                FIIValues.Add("1024 x 768 @ 60Hz", 0x08);
                FIIValues.Add("1024 x 768 @ 70Hz", 0x04);
                FIIValues.Add("1024 x 768 @ 75Hz", 0x02);
                FIIValues.Add("1280 x 1024 @ 75Hz", 0x01);

                subElement = new VideoTimingSubElement("Established Timing II(800 x 600 @ 72Hz)", data, ValueEditOption.CHECK_BOX, FIIValues);
                m_SubElements.Add(subElement);


                // Manufacure timings
                data = new List<ByteData>();
                // StartIndex is not incremented here, so this entry and the reserved one address
                // the same byte. 0x80 selects the top bit and 0x7F the remaining seven, and
                // together they cover 0xFF.
                data.Add(new ByteData(StartIndex, 0x80, BLOCK_TYPE.MainBlock, 0, 0));
                subElement = new VideoTimingSubElement("Manufacturer's Timings(1152 x 870 @ 75Hz)", data, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(subElement);

                // Reserved 
                data = new List<ByteData>();
                // Both third-byte entries use VARIABLE and pass null instead of a dictionary,
                // unlike the two checkbox bytes above.
                data.Add(new ByteData(StartIndex, 0x7F, BLOCK_TYPE.MainBlock, 0, 0));
                subElement = new VideoTimingSubElement("Reserved for Manufacturer Specified Timings", data, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(subElement);
            }
            else
            {
                // Established Timing I
                List<ByteData> data = new List<ByteData>();
                // In the fixed layout the second argument is a single-bit mask and the fourth is
                // that bit's position, e.g. 0x80 with 7 and 0x01 with 0. Offset 0x23 is byte 35.
                data.Add(new ByteData(0x23, 0x80, BLOCK_TYPE.MainBlock, 7, 0));
                EDIDSubElement subElement = new EDIDSubElement("Established Timing I(720 x 400 @ 70Hz)", data, ValueEditOption.VARIABLE);
                m_SubElements.Add(subElement);

                data = new List<ByteData>();
                data.Add(new ByteData(0x23, 0x40, BLOCK_TYPE.MainBlock, 6, 0));
                subElement = new EDIDSubElement("Established Timing I(720 x 400 @ 88Hz)", data, ValueEditOption.VARIABLE);
                m_SubElements.Add(subElement);

                data = new List<ByteData>();
                data.Add(new ByteData(0x23, 0x20, BLOCK_TYPE.MainBlock, 5, 0));
                subElement = new EDIDSubElement("Established Timing I(640 x 480 @ 60Hz)", data, ValueEditOption.VARIABLE);
                m_SubElements.Add(subElement);

                data = new List<ByteData>();
                data.Add(new ByteData(0x23, 0x10, BLOCK_TYPE.MainBlock, 4, 0));
                subElement = new EDIDSubElement("Established Timing I(640 x 480 @ 67Hz)", data, ValueEditOption.VARIABLE);
                m_SubElements.Add(subElement);

                data = new List<ByteData>();
                data.Add(new ByteData(0x23, 0x08, BLOCK_TYPE.MainBlock, 3, 0));
                subElement = new EDIDSubElement("Established Timing I(640 x 480 @ 72Hz)", data, ValueEditOption.VARIABLE);
                m_SubElements.Add(subElement);

                data = new List<ByteData>();
                data.Add(new ByteData(0x23, 0x04, BLOCK_TYPE.MainBlock, 2, 0));
                subElement = new EDIDSubElement("Established Timing I(640 x 480 @ 75Hz)", data, ValueEditOption.VARIABLE);
                m_SubElements.Add(subElement);

                data = new List<ByteData>();
                data.Add(new ByteData(0x23, 0x02, BLOCK_TYPE.MainBlock, 1, 0));
                subElement = new EDIDSubElement("Established Timing I(800 x 600 @ 56Hz)", data, ValueEditOption.VARIABLE);
                m_SubElements.Add(subElement);

                data = new List<ByteData>();
                data.Add(new ByteData(0x23, 0x01, BLOCK_TYPE.MainBlock, 0, 0));
                subElement = new EDIDSubElement("Established Timing I(800 x 600 @ 60Hz)", data, ValueEditOption.VARIABLE);
                m_SubElements.Add(subElement);

                // Established Timing II
                data = new List<ByteData>();
                // Offset 0x24 (byte 36) repeats the same mask-and-position pattern for the second
                // group of eight timings.
                data.Add(new ByteData(0x24, 0x80, BLOCK_TYPE.MainBlock, 7, 0));
                subElement = new EDIDSubElement("Established Timing II(800 x 600 @ 72Hz)", data, ValueEditOption.VARIABLE);
                m_SubElements.Add(subElement);

                data = new List<ByteData>();
                data.Add(new ByteData(0x24, 0x40, BLOCK_TYPE.MainBlock, 6, 0));
                subElement = new EDIDSubElement("Established Timing II(800 x 600 @ 75Hz)", data, ValueEditOption.VARIABLE);
                m_SubElements.Add(subElement);

                data = new List<ByteData>();
                data.Add(new ByteData(0x24, 0x20, BLOCK_TYPE.MainBlock, 5, 0));
                subElement = new EDIDSubElement("Established Timing II(832 x 624 @ 75Hz)", data, ValueEditOption.VARIABLE);
                m_SubElements.Add(subElement);

                data = new List<ByteData>();
                data.Add(new ByteData(0x24, 0x10, BLOCK_TYPE.MainBlock, 4, 0));
                subElement = new EDIDSubElement("Established Timing II(1024 x 768 @ 87Hz(I))", data, ValueEditOption.VARIABLE);
                m_SubElements.Add(subElement);

                data = new List<ByteData>();
                data.Add(new ByteData(0x24, 0x08, BLOCK_TYPE.MainBlock, 3, 0));
                subElement = new EDIDSubElement("Established Timing II(1024 x 768 @ 60Hz)", data, ValueEditOption.VARIABLE);
                m_SubElements.Add(subElement);

                data = new List<ByteData>();
                data.Add(new ByteData(0x24, 0x04, BLOCK_TYPE.MainBlock, 2, 0));
                subElement = new EDIDSubElement("Established Timing II(1024 x 768 @ 70Hz)", data, ValueEditOption.VARIABLE);
                m_SubElements.Add(subElement);

                data = new List<ByteData>();
                data.Add(new ByteData(0x24, 0x02, BLOCK_TYPE.MainBlock, 1, 0));
                subElement = new EDIDSubElement("Established Timing II(1024 x 768 @ 75Hz)", data, ValueEditOption.VARIABLE);
                m_SubElements.Add(subElement);

                data = new List<ByteData>();
                data.Add(new ByteData(0x24, 0x01, BLOCK_TYPE.MainBlock, 0, 0));
                subElement = new EDIDSubElement("Established Timing II(1280 x 1024 @ 75Hz)", data, ValueEditOption.VARIABLE);
                m_SubElements.Add(subElement);

                // Manufacure timings
                data = new List<ByteData>();
                // Offset 0x25 (byte 37) again holds two entries: the top-bit timing and the seven
                // reserved bits.
                data.Add(new ByteData(0x25, 0x80, BLOCK_TYPE.MainBlock, 7, 0));
                subElement = new EDIDSubElement("Manufacturer's Timings(1152 x 870 @ 75Hz)", data, ValueEditOption.VARIABLE);
                m_SubElements.Add(subElement);

                // Reserved 
                data = new List<ByteData>();
                // The reserved entry keeps mask 0x7F, matching the nonzero-start layout, so both
                // layouts split this byte the same way.
                data.Add(new ByteData(0x25, 0x7F, BLOCK_TYPE.MainBlock, 6, 0));
                subElement = new EDIDSubElement("Reserved for Manufacturer Specified Timings", data, ValueEditOption.VARIABLE);
                m_SubElements.Add(subElement);
            }
        }
    }
}
