/*
 * Maps the five basic display parameter bytes of the main block onto a list of editable
 * sub-elements, each naming one byte and a bit mask within it. The constructor first reads the
 * video input byte to choose between a digital and an analog set of fields. It then walks
 * StartIndex forward byte by byte, so every field's offset depends on the order of the Add calls.
 * Bit fields that share a byte are separate sub-elements with disjoint masks, and coded fields
 * carry a name-to-value list for a fixed-choice editor.
 */
using System.Collections.Generic;

namespace EDIDEmulator
{
    /// <summary>
    /// The five basic display parameter bytes of the base block from 0x14: video input definition,
    /// horizontal and vertical screen size, gamma and feature support.
    /// </summary>
    class BasicDisplayParametersAndFeatures : BaseEdidElement, IEdidElement
    {
        /// <summary>
        /// Bit 7 of the video input definition byte, read when the element is built, picks the
        /// digital or the analog meaning of that byte and of the color type bits of the feature
        /// byte. An element built before that bit changes keeps its layout.
        /// </summary>
        public BasicDisplayParametersAndFeatures(int StartIndex)
        {
            Name = "Basic Display Parameters & Features";
            m_EDID_Struct = EDID_STRUCTURE.BASIC_DISPLAY_PARAMETERS_14_5;
            m_SubElements = new List<IEdidSubElement>();

            // Edid.MainBlockBytes must already hold the block before construction, and StartIndex
            // must lie inside it. Masking with 0x80 keeps only bit 7, so any input byte of 0x80 or
            // above gives the digital layout: 0xA5 is digital and 0x35 is analog.
            bool Digital = (Edid.MainBlockBytes[StartIndex] & 0x80) != 0;

            // Video input definition: every field below shares the byte at StartIndex.
            List<ByteData> bytes = new List<ByteData>();
            // The one-bit 0x80 mask has two states, matching the two items below.
            bytes.Add(new ByteData(StartIndex, 0x80, BLOCK_TYPE.MainBlock));
            Dictionary<string, byte> items = new Dictionary<string, byte>();
            items.Add("Analog", 0x00);
            items.Add("Digital", 0x01);
            EDIDSubElement SubElement = new EDIDSubElement("Video Input Definition", bytes, ValueEditOption.FIXED_LIST, items);
            m_SubElements.Add(SubElement);

            if (Digital)
            {
                // A new list is started for each sub-element so its byte is not appended to a list
                // already handed to an earlier sub-element.
                bytes = new List<ByteData>();
                // The 0x70 mask covers bits 6 to 4, three bits, which gives the eight entries 0x00
                // to 0x07.
                bytes.Add(new ByteData(StartIndex, 0x70, BLOCK_TYPE.MainBlock));
                items = new Dictionary<string, byte>();
                items.Add("Color Bit Depth is undefined", 0x00);
                items.Add("6 Bits per Primary Color", 0x01);
                items.Add("8 Bits per Primary Color", 0x02);
                items.Add("10 Bits per Primary Color", 0x03);
                items.Add("12 Bits per Primary Color", 0x04);
                items.Add("14 Bits per Primary Color", 0x05);
                items.Add("16 Bits per Primary Color", 0x06);
                items.Add("Reserved", 0x07);
                SubElement = new EDIDSubElement("Color Bit Depth", bytes, ValueEditOption.FIXED_LIST, items);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                // The post-increment makes this the last field read from the input byte;
                // afterwards StartIndex points at the horizontal size byte.
                bytes.Add(new ByteData(StartIndex++, 0x0F, BLOCK_TYPE.MainBlock));
                items = new Dictionary<string, byte>();
                items.Add("Digital Interface is not defined", 0x00);
                items.Add("DVI", 0x01);
                items.Add("HDMI-a", 0x02);
                items.Add("HDMI-b", 0x03);
                items.Add("MDDI", 0x04);
                items.Add("DisplayPort", 0x05);
                SubElement = new EDIDSubElement("Digital Video Interface Standard", bytes, ValueEditOption.FIXED_LIST, items);
                m_SubElements.Add(SubElement);
            }
            else
            {
                bytes = new List<ByteData>();
                // Bits 6 and 5 (mask 0x60) allow four codes, hence four entries.
                bytes.Add(new ByteData(StartIndex, 0x60, BLOCK_TYPE.MainBlock));
                items = new Dictionary<string, byte>();
                items.Add("0.700 : 0.300 : 1.000 V p-p", 0x00);
                items.Add("0.714 : 0.286 : 1.000 V p-p", 0x01);
                items.Add("1.000 : 0.400 : 1.400 V p-p", 0x02);
                items.Add("0.700 : 0.000 : 0.700 V p-p", 0x03);
                SubElement = new EDIDSubElement("Signal Level Standard", bytes, ValueEditOption.FIXED_LIST, items);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                bytes.Add(new ByteData(StartIndex, 0x10, BLOCK_TYPE.MainBlock));
                // The single-bit flags of the analog byte are VARIABLE with no item list, so their
                // value is entered directly rather than picked from a list.
                SubElement = new EDIDSubElement("Video Setup (Blank-to-Black Setup)", bytes, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                bytes.Add(new ByteData(StartIndex, 0x08, BLOCK_TYPE.MainBlock));
                SubElement = new EDIDSubElement("Separate Sync H & V Signals", bytes, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                bytes.Add(new ByteData(StartIndex, 0x04, BLOCK_TYPE.MainBlock));
                SubElement = new EDIDSubElement("Composite Sync Signal on Horizontal", bytes, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                bytes.Add(new ByteData(StartIndex, 0x02, BLOCK_TYPE.MainBlock));
                SubElement = new EDIDSubElement("Composite Sync Signal on Green Video", bytes, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElement);

                bytes = new List<ByteData>();
                // The analog branch ends on bit 0, and as in the digital branch the post-increment
                // moves StartIndex past the input byte only after its last field.
                bytes.Add(new ByteData(StartIndex++, 0x01, BLOCK_TYPE.MainBlock));
                SubElement = new EDIDSubElement("Serration on the Vertical Sync", bytes, ValueEditOption.VARIABLE);
                m_SubElements.Add(SubElement);
            }

            // Screen size in cm; 0 in both marks an unknown or variable size.
            bytes = new List<ByteData>();
            // Each size byte takes the full 0xFF mask and advances StartIndex; from a start of
            // 0x14 the horizontal size is at 0x15 and the vertical size at 0x16.
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.MainBlock));
            SubElement = new EDIDSubElement("Horizontal Screen Size (cm)", bytes);
            m_SubElements.Add(SubElement);

            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.MainBlock));
            SubElement = new EDIDSubElement("Vertical Screen Size (cm)", bytes);
            m_SubElements.Add(SubElement);

            // Stored as (gamma x 100) - 100, so 0x78 is a gamma of 2.20.
            bytes = new List<ByteData>();
            // Gamma is the third byte after the input byte, 0x17 from a start of 0x14. This is the
            // last increment, which leaves StartIndex on the feature byte.
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.MainBlock));
            SubElement = new EDIDSubElement("Display Transfer Characteristic (Gamma)", bytes);
            m_SubElements.Add(SubElement);

            // Feature support: every field below shares the byte at StartIndex.
            bytes = new List<ByteData>();
            // No feature field increments StartIndex, so the element spans exactly five bytes;
            // from 0x14 all of them sit at 0x18.
            bytes.Add(new ByteData(StartIndex, 0x80, BLOCK_TYPE.MainBlock));
            SubElement = new EDIDSubElement("Standby Mode", bytes);
            m_SubElements.Add(SubElement);

            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex, 0x40, BLOCK_TYPE.MainBlock));
            SubElement = new EDIDSubElement("Suspend Mode", bytes);
            m_SubElements.Add(SubElement);

            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex, 0x20, BLOCK_TYPE.MainBlock));
            SubElement = new EDIDSubElement("Active Off Mode", bytes);
            m_SubElements.Add(SubElement);

            bytes = new List<ByteData>();
            // The two-bit 0x18 mask has the same four codes in both layouts; only the labels and
            // the sub-element name follow the Digital flag read at the start.
            bytes.Add(new ByteData(StartIndex, 0x18, BLOCK_TYPE.MainBlock));
            items = new Dictionary<string, byte>();
            if (Digital)
            {
                items.Add("RGB 4:4:4", 0x00);
                items.Add("RGB 4:4:4 & YCrCb 4:4:4", 0x01);
                items.Add("RGB 4:4:4 & YCrCb 4:2:2", 0x02);
                items.Add("RGB 4:4:4 & YCrCb 4:4:4 & YCrCb 4:2:2", 0x03);
                SubElement = new EDIDSubElement("Supported Color Encoding Formats", bytes, ValueEditOption.FIXED_LIST, items);
            }
            else
            {
                items.Add("Monochrome or Grayscale Display", 0x00);
                items.Add("RGB Color Display", 0x01);
                items.Add("Non-RGB Color Display", 0x02);
                items.Add("Display Color Type is Undefined", 0x03);
                SubElement = new EDIDSubElement("Display Color Type", bytes, ValueEditOption.FIXED_LIST, items);
            }
            // Whichever branch ran, exactly one sub-element is added here, so both layouts have
            // the same number of feature fields.
            m_SubElements.Add(SubElement);

            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex, 0x04, BLOCK_TYPE.MainBlock));
            SubElement = new EDIDSubElement("sRGB Standard is the Default Color Space", bytes);
            m_SubElements.Add(SubElement);

            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex, 0x02, BLOCK_TYPE.MainBlock));
            SubElement = new EDIDSubElement("Preferred Timing Mode in DTD #1", bytes);
            m_SubElements.Add(SubElement);

            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex, 0x01, BLOCK_TYPE.MainBlock));
            SubElement = new EDIDSubElement("Continuous Frequency", bytes);
            m_SubElements.Add(SubElement);
        }
    }
}
