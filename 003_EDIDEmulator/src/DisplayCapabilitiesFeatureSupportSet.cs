/*
 * Builds the editable field list for a 35-byte block of display capability flags and values that
 * starts at StartIndex in the extension block. Each field becomes an EDIDSubElement that ties
 * (byte index, bit mask) entries either to a fixed list of labelled values or to free entry.
 * Fields packed into one byte share an index because the local StartIndex advances only after the
 * last field of that byte. As a result, the order of the statements fixes both the byte layout and
 * the order of the sub-element list. No current byte is read, so the layout is the same for every
 * input.
 */
using System;
using System.Collections.Generic;

namespace EDIDEmulator
{
    /// <summary>
    /// All of the block-specific work happens in the constructor; the class declares no members of
    /// its own.
    /// </summary>
    class DisplayCapabilitiesFeatureSupportSet : BaseEdidElement, IEdidElement
    {
        /// <summary>
        /// StartIndex is passed by value, so the caller must know the block length. For StartIndex
        /// = s the layout is: flag bytes s and s+1, frequencies s+2 to s+5, orientation byte s+6,
        /// colour decoding s+7 to s+10, dithering s+11, bit depths s+12 to s+17, aspect ratio s+18,
        /// and packetized information s+19 to s+34.
        /// </summary>
        public DisplayCapabilitiesFeatureSupportSet(int StartIndex)
        {
            Name = "Display Capabilities Feature Support Set";
            this.m_EDID_Struct = EDID_STRUCTURE.DI_DISPLAY_CAPABILITIES_FEATURE_SUPPORT_SET;
            m_SubElements = new List<IEdidSubElement>();
            // A fresh list is created for each field rather than clearing the previous one, so no
            // two sub-elements are handed the same list instance.
            List<ByteData> b_Data = new List<ByteData>();
            // Byte s holds six fields under the masks 0x80, 0x70, 0x08, 0x04, 0x02 and 0x01, which
            // together cover all eight bits. None of them moves the index until the last.
            b_Data.Add(new ByteData(StartIndex, 0x80, BLOCK_TYPE.ExtensionBlock, 0, 0));
            Dictionary<String, byte> d_List = new Dictionary<string, byte>();
            // Values are numbered from zero for the width of the field rather than placed at the
            // mask's bit position; for example, 0x01 is used for the one-bit field under 0x80.
            d_List.Add("All VGA/DOS Legacy Timing Modes are not supported", 0x00);
            d_List.Add("All VGA/DOS Legacy Timing Modes are supported", 0x01);
            EDIDSubElement f_SubElement = new EDIDSubElement("Legacy Modes", b_Data, ValueEditOption.FIXED_LIST, d_List);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            b_Data.Add(new ByteData(StartIndex, 0x70, BLOCK_TYPE.ExtensionBlock, 0, 0));
            Dictionary<String, byte> d1_List = new Dictionary<string, byte>();
            // The three bits under 0x70 allow eight values, but only four are listed.
            d1_List.Add("No direct stereo", 0x00);
            d1_List.Add("Field seq. stereo via stereo sync signal", 0x01);
            d1_List.Add("auto-stereoscopic, column interleave", 0x02);
            d1_List.Add("auto-stereoscopic, line interleave", 0x03);
            f_SubElement = new EDIDSubElement("Stereo Video", b_Data, ValueEditOption.FIXED_LIST, d1_List);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            b_Data.Add(new ByteData(StartIndex, 0x08, BLOCK_TYPE.ExtensionBlock, 0, 0));
            Dictionary<String, byte> d2_List = new Dictionary<string, byte>();
            d2_List.Add("Scaler is not on board the display", 0x00);
            d2_List.Add("Scaler is on board the display", 0x01);
            f_SubElement = new EDIDSubElement("Scaler On Board", b_Data, ValueEditOption.FIXED_LIST, d2_List);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            b_Data.Add(new ByteData(StartIndex, 0x04, BLOCK_TYPE.ExtensionBlock, 0, 0));
            Dictionary<String, byte> d3_List = new Dictionary<string, byte>();
            d3_List.Add("Image Centering is not available", 0x00);
            d3_List.Add("Image Centering is available", 0x01);
            f_SubElement = new EDIDSubElement("Image Centering", b_Data, ValueEditOption.FIXED_LIST, d3_List);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            b_Data.Add(new ByteData(StartIndex, 0x02, BLOCK_TYPE.ExtensionBlock, 0, 0));
            Dictionary<String, byte> d4_List = new Dictionary<string, byte>();
            d4_List.Add("Display does not support Conditional Updates", 0x00);
            d4_List.Add("Display need only be updated if the image changes", 0x01);
            f_SubElement = new EDIDSubElement("Conditional Update", b_Data, ValueEditOption.FIXED_LIST, d4_List);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            // The post-increment on the last field of byte s moves StartIndex to s+1.
            b_Data.Add(new ByteData(StartIndex++, 0x01, BLOCK_TYPE.ExtensionBlock, 0, 0));
            Dictionary<String, byte> d5_List = new Dictionary<string, byte>();
            d5_List.Add("Only non-interlaced video is supported", 0x00);
            d5_List.Add("Both interlaced and non-interlaced video are supported", 0x01);
            f_SubElement = new EDIDSubElement("Interlaced Video", b_Data, ValueEditOption.FIXED_LIST, d5_List);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            // Byte s+1 is split under the masks 0x80, 0x60 and 0x0F. The reserved field under 0x0F
            // is the one that advances the index to s+2.
            b_Data.Add(new ByteData(StartIndex, 0x80, BLOCK_TYPE.ExtensionBlock, 0, 0));
            Dictionary<String, byte> d6_List = new Dictionary<string, byte>();
            d6_List.Add("Display does not support Frame Lock", 0x00);
            d6_List.Add("Display supports Frame Lock", 0x01);
            f_SubElement = new EDIDSubElement("Frame Lock", b_Data, ValueEditOption.FIXED_LIST, d6_List);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            // The two bits under 0x60 give exactly the four listed values, 0x00 to 0x03.
            b_Data.Add(new ByteData(StartIndex, 0x60, BLOCK_TYPE.ExtensionBlock, 0, 0));
            Dictionary<String, byte> d7_List = new Dictionary<string, byte>();
            d7_List.Add("Frame Rate Conversion is not supported", 0x00);
            d7_List.Add("Vertical is converted to a single frequency", 0x01);
            d7_List.Add("Horizontal is converted to a single frequency", 0x02);
            d7_List.Add("Both Vertical & Horizontal are converted to single frequencies", 0x03);
            f_SubElement = new EDIDSubElement("Frame Rate Conversion", b_Data, ValueEditOption.FIXED_LIST, d7_List);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            b_Data.Add(new ByteData(StartIndex++, 0x0F, BLOCK_TYPE.ExtensionBlock, 0, 0));
            f_SubElement = new EDIDSubElement("RESERVED", b_Data, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            // Each frequency takes two whole consecutive bytes. The vertical and horizontal
            // frequencies together use four bytes.
            b_Data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
            b_Data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
            f_SubElement = new EDIDSubElement("Vertical Frequency", b_Data, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(f_SubElement);
            // The horizontal frequency takes s+4 and s+5, which leaves StartIndex at s+6 for the
            // orientation byte.
            b_Data = new List<ByteData>();
            b_Data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
            b_Data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
            f_SubElement = new EDIDSubElement("Horizontal Frequency", b_Data, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            // Byte s+6 is fully divided among the masks 0xC0, 0x20, 0x18, 0x06 and 0x01. Only the
            // projector field under 0x01 advances the index, to s+7.
            b_Data.Add(new ByteData(StartIndex, 0xC0, BLOCK_TYPE.ExtensionBlock, 0, 0));
            Dictionary<String, byte> d8_List = new Dictionary<string, byte>();
            d8_List.Add("Display/Scan Orientation is not defined", 0x00);
            d8_List.Add("Display has a Fixed Orientation", 0x01);
            d8_List.Add("Display/Scan Orientation (Default Orientation) is defined", 0x02);
            d8_List.Add("Display/Scan Orientation (Current Orientation) is defined", 0x03);
            f_SubElement = new EDIDSubElement("Display/Scan Orientation Definition Type", b_Data, ValueEditOption.FIXED_LIST, d8_List);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            b_Data.Add(new ByteData(StartIndex, 0x20, BLOCK_TYPE.ExtensionBlock, 0, 0));
            Dictionary<String, byte> d9_List = new Dictionary<string, byte>();
            d9_List.Add("Screen Orientation is Landscape ", 0x00);
            d9_List.Add("Screen Orientation is Portrait ", 0x01);
            f_SubElement = new EDIDSubElement("Screen Orientation", b_Data, ValueEditOption.FIXED_LIST, d9_List);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            // The two bits under 0x18 give four corner values, 0x00 to 0x03.
            b_Data.Add(new ByteData(StartIndex, 0x18, BLOCK_TYPE.ExtensionBlock, 0, 0));
            Dictionary<String, byte> d10_List = new Dictionary<string, byte>();
            d10_List.Add("Zero Pixel Location is the Upper Left Hand Corner of the screen", 0x00);
            d10_List.Add("Zero Pixel Location is the Upper Right Hand Corner of the screen", 0x01);
            d10_List.Add("Zero Pixel Location is the Lower Left Hand Corner of the screen", 0x02);
            d10_List.Add("Zero Pixel Location is the Lower Right Hand Corner of the screen", 0x03);
            f_SubElement = new EDIDSubElement("Zero Pixel Location", b_Data, ValueEditOption.FIXED_LIST, d10_List);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            // The two bits under 0x06 give four values, and 0x03 carries the label Undefined.
            b_Data.Add(new ByteData(StartIndex, 0x06, BLOCK_TYPE.ExtensionBlock, 0, 0));
            Dictionary<String, byte> d11_List = new Dictionary<string, byte>();
            d11_List.Add("Scan Direction is not defined", 0x00);
            d11_List.Add("Fast Scan is on the Major Axis and Slow Scan is on the Minor Axis", 0x01);
            d11_List.Add("Fast Scan is on the Minor Axis and Slow Scan is on the Major Axis", 0x02);
            d11_List.Add("Undefined", 0x03);
            f_SubElement = new EDIDSubElement("Scan Direction", b_Data, ValueEditOption.FIXED_LIST, d11_List);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            b_Data.Add(new ByteData(StartIndex++, 0x01, BLOCK_TYPE.ExtensionBlock, 0, 0));
            // d_List gets a new dictionary instead of being cleared, so the Legacy Modes list
            // built at the top stays as it was.
            d_List = new Dictionary<string, byte>();
            d_List.Add("Display is not a Standalone Projector", 0x00);
            d_List.Add("Display is a Standalone Projector", 0x01);
            f_SubElement = new EDIDSubElement("Standalone Projector", b_Data, ValueEditOption.FIXED_LIST, d_List);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            // Bytes s+7 and s+8 are whole-byte selections from separate dictionaries. The same
            // label, such as BGR, may appear in both lists, but not twice in one list, because
            // Dictionary.Add throws on a repeated key.
            b_Data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
            Dictionary<String, byte> d12_List = new Dictionary<string, byte>();
            d12_List.Add("Default Color/Luminance Decoding is not defined", 0x00);
            d12_List.Add("BGR", 0x01);
            d12_List.Add("Y/C (S-Video) NTSC color", 0x02);
            d12_List.Add("Y/C (S-Video) PAL color", 0x03);
            d12_List.Add("Y/C (S-Video) SECAM color", 0x04);
            d12_List.Add("YCrCb per SMPTE 293M, SMPTE 294M(4:4:4)", 0x05);
            d12_List.Add("YCrCb per SMPTE 293M, SMPTE 294M(4:2:2)", 0x06);
            d12_List.Add("YCrCb per SMPTE 293M, SMPTE 294M (4:2:0)", 0x07);
            d12_List.Add("YCrCb per SMPTE 260M (Legacy HDTV)", 0x08);
            d12_List.Add("YPbPr per SMPTE 240M (Legacy HDTV)", 0x09);
            d12_List.Add("YCrCb per SMPTE 274M (Modern HDTV)", 0x0A);
            d12_List.Add("YPbPr per SMPTE 274M (Modern HDTV)", 0x0B);
            d12_List.Add("Y B-Y R-Y BetaCam", 0x0C);
            d12_List.Add("Y B-Y R-Y M-2", 0x0D);
            d12_List.Add("Monochrome", 0x0E);
            f_SubElement = new EDIDSubElement("Default Color/Luminance Decoding", b_Data, ValueEditOption.FIXED_LIST, d12_List);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            b_Data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
            Dictionary<String, byte> d13_List = new Dictionary<string, byte>();
            d13_List.Add("The display/monitor only supports the Default Color/Luminance Decoding", 0x00);
            d13_List.Add("BGR", 0x01);
            d13_List.Add("Y/C (S-Video) xxxxx color", 0x02);
            d13_List.Add(" Yxx (SMPTE 2xxM)", 0x03);
            d13_List.Add("Monochrome", 0x04);
            f_SubElement = new EDIDSubElement("Preferred Color/Luminance Decoding", b_Data, ValueEditOption.FIXED_LIST, d13_List);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            // Bytes s+9 and s+10 are kept as two one-byte free-entry fields rather than one
            // two-byte field.
            b_Data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
            f_SubElement = new EDIDSubElement("Color/Luminance Decoding Capabilities Part 1", b_Data, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            b_Data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
            f_SubElement = new EDIDSubElement("Color/Luminance Decoding Capabilities Part 2", b_Data, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            // In byte s+11 the dithering flag takes the top bit and the remaining seven bits form
            // the reserved field, which moves the index to s+12.
            b_Data.Add(new ByteData(StartIndex, 0x80, BLOCK_TYPE.ExtensionBlock, 0, 0));
            Dictionary<String, byte> d14_List = new Dictionary<string, byte>();
            d14_List.Add("Display does not use Dithering", 0x00);
            d14_List.Add("Display uses Dithering", 0x01);
            f_SubElement = new EDIDSubElement("Dithering", b_Data, ValueEditOption.FIXED_LIST, d14_List);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            b_Data.Add(new ByteData(StartIndex++, 0x7F, BLOCK_TYPE.ExtensionBlock, 0, 0));
            f_SubElement = new EDIDSubElement("RESERVED", b_Data, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            // Six consecutive bytes, s+12 to s+17, each expose only their low seven bits under
            // 0x7F, with one byte per channel in the order of the labels.
            b_Data.Add(new ByteData(StartIndex++, 0x7F, BLOCK_TYPE.ExtensionBlock, 0, 0));
            f_SubElement = new EDIDSubElement("Supported Color Bit-Depth of Sub-Channel 0(Blue)", b_Data, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            b_Data.Add(new ByteData(StartIndex++, 0x7F, BLOCK_TYPE.ExtensionBlock, 0, 0));
            f_SubElement = new EDIDSubElement("Supported Color Bit-Depth of Sub-Channel 0(Green)", b_Data, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            b_Data.Add(new ByteData(StartIndex++, 0x7F, BLOCK_TYPE.ExtensionBlock, 0, 0));
            f_SubElement = new EDIDSubElement("Supported Color Bit-Depth of Sub-Channel 0(Red)", b_Data, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            b_Data.Add(new ByteData(StartIndex++, 0x7F, BLOCK_TYPE.ExtensionBlock, 0, 0));
            f_SubElement = new EDIDSubElement("Supported Color Bit-Depth of Sub-Channel 0(Cb/Pb)", b_Data, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            b_Data.Add(new ByteData(StartIndex++, 0x7F, BLOCK_TYPE.ExtensionBlock, 0, 0));
            f_SubElement = new EDIDSubElement("Supported Color Bit-Depth of Sub-Channel 0(Y)", b_Data, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            b_Data.Add(new ByteData(StartIndex++, 0x7F, BLOCK_TYPE.ExtensionBlock, 0, 0));
            f_SubElement = new EDIDSubElement("Supported Color Bit-Depth of Sub-Channel 0(Cr/Pr)", b_Data, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            // Single whole byte s+18, which leaves StartIndex at s+19.
            b_Data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
            f_SubElement = new EDIDSubElement("Aspect Ratio Conversion Modes", b_Data, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(f_SubElement);
            b_Data = new List<ByteData>();
            // The loop appends sixteen whole bytes, s+19 to s+34, to one list, so together they
            // form a single field, and StartIndex finishes at s+35.
            for (int i = 0; i < 16; i++)
            {
                b_Data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
            }
            f_SubElement = new EDIDSubElement("Packetized Digital Video Support Information", b_Data, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(f_SubElement);
        }
    }
}
