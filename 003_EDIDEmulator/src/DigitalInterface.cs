/*
 * Builds the editable field list for a twelve-byte display-interface block that starts at
 * StartIndex in the extension block. Each field is an EDIDSubElement that pairs one or more (byte
 * index, bit mask) entries with a fixed list of labelled values, a set of check-box bits or free
 * entry. A local copy of StartIndex walks forward and advances only after the last field in a
 * byte, so fields packed into one byte share an index. Bytes one to four are laid out according to
 * the top two bits of byte one, which are read once from Edid.MainBlockBytes during construction.
 * Every other field sits at a fixed offset.
 */
using System;
using System.Collections.Generic;

namespace EDIDEmulator
{
    /// <summary>
    /// All of the block-specific work happens in the constructor; the class declares no members of
    /// its own.
    /// </summary>
    class DigitalInterface : BaseEdidElement, IEdidElement
    {
        /// <summary>
        /// StartIndex is an int passed by value, so the advances below stay local and nothing
        /// reports where the block ends; the caller must already know that it spans twelve bytes.
        /// For StartIndex = s the layout is: standard at s, type-dependent bytes at s+1 to s+4,
        /// flag byte at s+5, data format at s+6, minimum clock at s+7, maximum clock at s+8 and
        /// s+9, and crossover at s+10 and s+11.
        /// </summary>
        public DigitalInterface(int StartIndex)
        {
            Name = "Digital Interface";
            this.m_EDID_Struct = EDID_STRUCTURE.DI_DIGITAL_INTERFACE;
            // Sub-elements are appended in byte order, so a field inserted elsewhere changes its
            // place in this list relative to the others.
            m_SubElements = new List<IEdidSubElement>();
            List<ByteData> b_Data = new List<ByteData>();
            // Post-increment: the standard field uses index s, and StartIndex is already s+1 when
            // the type byte is read below.
            b_Data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
            // Dictionary.Add throws on a repeated key, so each label must be unique within one
            // list. Here the values count up from zero under a full-byte mask.
            Dictionary<String, byte> d_List = new Dictionary<string, byte>();
            d_List.Add("Display has an Analog Video Input", 0x00);
            d_List.Add("Display has a Digital Video Input but the Standard/Specification cannot be defined", 0x01);
            d_List.Add("Digital Visual Interface Single Link", 0x02);
            d_List.Add("Digital Visual Interface Dual Link(High Resolution)", 0x03);
            d_List.Add("Digital Visual Interface Dual Link(High Color)", 0x04);
            d_List.Add(" Digital Visual Interface For Consumer Electronics", 0x05);
            d_List.Add(" Plug & Display", 0x06);
            d_List.Add("Digital Flat Panel", 0x07);
            d_List.Add("Open LDI Single Link", 0x08);
            d_List.Add("Open LDI Dual link", 0x09);
            d_List.Add("Open LDI For Consumer Electronics", 0x0A);
            d_List.Add("RESERVED", 0x0B);
            EDIDSubElement f_SubELement = new EDIDSubElement("Digital Interface Standard/Specification Supported ", b_Data, ValueEditOption.FIXED_LIST, d_List);
            m_SubElements.Add(f_SubELement);
            // Masking with 0xC0 keeps only the top two bits, so _Type can only be 0x00, 0x40, 0x80
            // or 0xC0, and exactly one branch below runs; for example, a byte of 0x47 gives 0x40.
            // The value is read once, so later edits to these bits do not rebuild the branch
            // fields. This read needs s+1 to be a valid index into Edid.MainBlockBytes.
            byte _Type = (byte)(Edid.MainBlockBytes[StartIndex] & 0xC0);
            b_Data = new List<ByteData>();
            // No increment here: the type bits and the first field of every branch share byte s+1.
            b_Data.Add(new ByteData(StartIndex, 0xc0, BLOCK_TYPE.ExtensionBlock, 0, 0));
            f_SubELement = new EDIDSubElement("Type Definition", b_Data, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(f_SubELement);
            #region Type Dependant Information
            // Each branch covers bytes s+1 to s+4 and leaves StartIndex at s+5, so the fields
            // after the region line up whichever type was found.
            if (_Type == 0x00)
            {
                b_Data = new List<ByteData>();
                // Takes the low six bits of s+1, which the type does not use, and then the three
                // whole bytes s+2, s+3 and s+4.
                b_Data.Add(new ByteData(StartIndex++, 0x3F, BLOCK_TYPE.ExtensionBlock, 0, 0));
                b_Data.Add(new ByteData(StartIndex++, 0XFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
                b_Data.Add(new ByteData(StartIndex++, 0XFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
                b_Data.Add(new ByteData(StartIndex++, 0XFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
                f_SubELement = new EDIDSubElement("RESERVED", b_Data, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(f_SubELement);
            }
            else if (_Type == 0x40)
            {
                b_Data = new List<ByteData>();
                // Pre-increment and then pre-decrement: the first entry is all of byte s+2, and
                // the second is the low six bits of s+1. StartIndex ends back at s+1, and the
                // entries are listed in that order rather than in byte order.
                b_Data.Add(new ByteData(++StartIndex, 0xFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
                b_Data.Add(new ByteData(--StartIndex, 0x3F, BLOCK_TYPE.ExtensionBlock, 0, 0));
                f_SubELement = new EDIDSubElement("Version/Realease number", b_Data, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(f_SubELement);
                // Skips s+1 and s+2, which the version field has already claimed, and lands on
                // s+3.
                StartIndex += 2;
                b_Data = new List<ByteData>();
                // The two revision bytes at s+3 and s+4 are separate one-byte fields with the same
                // label, which leaves StartIndex at s+5.
                b_Data.Add(new ByteData(StartIndex++, 0XFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
                f_SubELement = new EDIDSubElement("Revision Number", b_Data, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(f_SubELement);
                b_Data = new List<ByteData>();
                b_Data.Add(new ByteData(StartIndex++, 0XFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
                f_SubELement = new EDIDSubElement("Revision Number", b_Data, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(f_SubELement);
            }
            else if (_Type == 0x80)
            {
                b_Data = new List<ByteData>();
                // Takes the low six bits of s+1, then a one-byte field at s+2, and then one
                // reserved field made of the two bytes s+3 and s+4.
                b_Data.Add(new ByteData(StartIndex++, 0x3F, BLOCK_TYPE.ExtensionBlock, 0, 0));
                f_SubELement = new EDIDSubElement("RESERVED", b_Data, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(f_SubELement);
                b_Data = new List<ByteData>();
                b_Data.Add(new ByteData(StartIndex++, 0XFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
                f_SubELement = new EDIDSubElement("Letter Designation", b_Data, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(f_SubELement);
                b_Data = new List<ByteData>();
                b_Data.Add(new ByteData(StartIndex++, 0XFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
                b_Data.Add(new ByteData(StartIndex++, 0XFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
                f_SubELement = new EDIDSubElement("RESERVED", b_Data, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(f_SubELement);
            }
            else if (_Type == 0xC0)
            {
                b_Data = new List<ByteData>();
                // Takes the low six bits of s+1, then one whole byte each at s+2, s+3 and s+4.
                b_Data.Add(new ByteData(StartIndex++, 0x3F, BLOCK_TYPE.ExtensionBlock, 0, 0));
                f_SubELement = new EDIDSubElement("RESERVED", b_Data, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(f_SubELement);
                b_Data = new List<ByteData>();
                b_Data.Add(new ByteData(StartIndex++, 0XFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
                f_SubELement = new EDIDSubElement("Year Code", b_Data, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(f_SubELement);
                b_Data = new List<ByteData>();
                b_Data.Add(new ByteData(StartIndex++, 0XFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
                f_SubELement = new EDIDSubElement("Month Code", b_Data, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(f_SubELement);
                b_Data = new List<ByteData>();
                b_Data.Add(new ByteData(StartIndex++, 0XFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
                f_SubELement = new EDIDSubElement("Day Code", b_Data, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(f_SubELement);
            }
            #endregion
            // Flag byte s+5: the masks 0xC0, 0x30, 0x08, 0x04, 0x02 and 0x01 together cover all
            // eight bits, and only the last of these fields advances StartIndex.
            b_Data = new List<ByteData>();
            b_Data.Add(new ByteData(StartIndex, 0xC0, BLOCK_TYPE.ExtensionBlock, 0, 0));
            Dictionary<String, byte> d1_List = new Dictionary<string, byte>();
            // Check-box entries hold bit values already placed under their mask (0x80 and 0x40
            // within 0xC0). The fixed lists that follow number a multi-bit field from zero
            // instead, for example 0x00 to 0x03 for the two bits under 0x30.
            d1_List.Add("Data Enable Signal Usage Available", 0x80);
            d1_List.Add("Data Enable Signal High or Low", 0x40);
            f_SubELement = new EDIDSubElement("Data Enable", b_Data, ValueEditOption.CHECK_BOX, d1_List);
            m_SubElements.Add(f_SubELement);
            b_Data = new List<ByteData>();
            b_Data.Add(new ByteData(StartIndex, 0x30, BLOCK_TYPE.ExtensionBlock, 0, 0));
            Dictionary<String, byte> d2_List = new Dictionary<string, byte>();
            d2_List.Add("Edge of Shift Clock is not specified", 0x00);
            d2_List.Add("Display uses rising edge of shift clock", 0x01);
            d2_List.Add("Display uses falling edge of shift clock", 0x02);
            d2_List.Add("Display uses both rising and falling edges of the shift clock", 0x03);
            f_SubELement = new EDIDSubElement("Edge of Shift Clock", b_Data, ValueEditOption.FIXED_LIST, d2_List);
            m_SubElements.Add(f_SubELement);
            b_Data = new List<ByteData>();
            b_Data.Add(new ByteData(StartIndex, 0x08, BLOCK_TYPE.ExtensionBlock, 0, 0));
            Dictionary<String, byte> d3_List = new Dictionary<string, byte>();
            d3_List.Add("HDCP is not supported", 0x00);
            d3_List.Add("HDCP is supported", 0x01);
            f_SubELement = new EDIDSubElement("High-bandwidth Digital Content Protection", b_Data, ValueEditOption.FIXED_LIST, d3_List);
            m_SubElements.Add(f_SubELement);
            b_Data = new List<ByteData>();
            b_Data.Add(new ByteData(StartIndex, 0x04, BLOCK_TYPE.ExtensionBlock, 0, 0));
            Dictionary<String, byte> d4_List = new Dictionary<string, byte>();
            d4_List.Add("Double Clocking of Input Data is not supported", 0x00);
            d4_List.Add("Double Clocking of Input Data is supported", 0x01);
            f_SubELement = new EDIDSubElement("Double Clocking of Input Data", b_Data, ValueEditOption.FIXED_LIST, d4_List);
            m_SubElements.Add(f_SubELement);
            b_Data = new List<ByteData>();
            b_Data.Add(new ByteData(StartIndex, 0x02, BLOCK_TYPE.ExtensionBlock, 0, 0));
            Dictionary<String, byte> d5_List = new Dictionary<string, byte>();
            d5_List.Add("Packetized Digital Video is not supported", 0x00);
            d5_List.Add("Packetized Digital Video is supported", 0x01);
            f_SubELement = new EDIDSubElement("Packetized Digital Video Support", b_Data, ValueEditOption.FIXED_LIST, d5_List);
            m_SubElements.Add(f_SubELement);
            b_Data = new List<ByteData>();
            // This is the only field in the flag byte that post-increments, moving StartIndex to
            // s+6, so any new field for this byte must be added before it.
            b_Data.Add(new ByteData(StartIndex++, 0x01, BLOCK_TYPE.ExtensionBlock, 0, 0));
            f_SubELement = new EDIDSubElement("RESERVED", b_Data, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(f_SubELement);
            b_Data = new List<ByteData>();
            // Uses the whole of byte s+6; only six of the 256 possible values have labels.
            b_Data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
            Dictionary<String, byte> d6_List = new Dictionary<string, byte>();
            d6_List.Add("Display has an Analog Video Input", 0x00);
            d6_List.Add(" 8-Bit Over 8-Bit RGB", 0x01);
            d6_List.Add("12-Bit Over 12-Bit RGB", 0x02);
            d6_List.Add("24-Bit MSB-Aligned RGB", 0x03);
            d6_List.Add("48-Bit MSB-Aligned RGB(High Resolution)", 0x04);
            d6_List.Add("48-Bit MSB-Aligned RGB(High Color)", 0x05);
            f_SubELement = new EDIDSubElement("Digital Interface Standard Data Formats", b_Data, ValueEditOption.FIXED_LIST, d6_List);
            m_SubElements.Add(f_SubELement);
            b_Data = new List<ByteData>();
            // The minimum clock is the single byte s+7, while the maximum clock and the crossover
            // below each span two consecutive bytes (s+8 and s+9, then s+10 and s+11), ending with
            // StartIndex at s+12.
            b_Data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
            f_SubELement = new EDIDSubElement("Minimum Pixel Clock Frequency Per Link", b_Data, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(f_SubELement);
            b_Data = new List<ByteData>();
            b_Data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
            b_Data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
            f_SubELement = new EDIDSubElement("Maximum Pixel Clock Frequency Per Link", b_Data, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(f_SubELement);
            b_Data = new List<ByteData>();
            b_Data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
            b_Data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
            f_SubELement = new EDIDSubElement("Crossover Frequency", b_Data, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(f_SubELement);
        }
    }
}
