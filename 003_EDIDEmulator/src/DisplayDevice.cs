/*
 * Describes six extension-block bytes from StartIndex as eleven sub-elements. The first five bytes
 * each hold one whole-byte field: three coded choices (sub-pixel layout, configuration and shape)
 * offered as fixed lists, then HPP and VPP as free values. The sixth byte is shared by six bit
 * fields. Their masks 0x80, 0x60, 0x10, 0x0C, 0x02 and 0x01 together cover all eight bits without
 * overlap, so each bit belongs to exactly one field.
 */
using System.Collections.Generic;

namespace EDIDEmulator
{
    class DisplayDevice : BaseEdidElement, IEdidElement
    {
        public DisplayDevice(int StartIndex)
            : base()
        {
            this.Name = "Display Device";
            this.m_EDID_Struct = EDID_STRUCTURE.DI_DISPLAY_DEVICE;

            m_SubElements = new List<IEdidSubElement>();

            List<ByteData> bytes = new List<ByteData>();
            // StartIndex is read and then advanced, so the five whole-byte fields land at offsets
            // 0 to 4.
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            // Each list maps a label shown for selection to its code. Here the codes run from 0,
            // meaning not defined, up to 4.
            Dictionary<string, byte> items = new Dictionary<string, byte>();
            items.Add("Sub-Pixel Layout is not defined", 0x00);
            items.Add("RGB", 0x01);
            items.Add("BGR", 0x02);
            items.Add("Quad Pixel(G at bottom left & top right)", 0x03);
            items.Add("Quad Pixel(G at bottom right & top left)", 0x04);

            EDIDSubElement subE = new EDIDSubElement("Sub-Pixel Layout", bytes, ValueEditOption.FIXED_LIST, items);
            m_SubElements.Add(subE);

            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            items = new Dictionary<string, byte>();
            items.Add("Sub-pixel Configuration is not defined", 0x00);
            items.Add("Delta", 0x01);
            items.Add("Stripe", 0x02);
            items.Add("Stripe Offset", 0x03);
            items.Add("Quad Pixel", 0x04);

            subE = new EDIDSubElement("Sub-Pixel Configuration", bytes, ValueEditOption.FIXED_LIST, items);
            m_SubElements.Add(subE);



            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            items = new Dictionary<string, byte>();
            // Shape offers one code more than layout and configuration do, running from 0 to 5.
            items.Add("Sub-pixel Shape is not defined", 0x00);
            items.Add("round", 0x01);
            items.Add("square", 0x02);
            items.Add("rectangular", 0x03);
            items.Add("oval", 0x04);
            items.Add("elliptical", 0x05);

            subE = new EDIDSubElement("Sub-Pixel Shape", bytes, ValueEditOption.FIXED_LIST, items);
            m_SubElements.Add(subE);


            // HPP and VPP accept any byte value, so they pass null instead of a list.
            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("HPP", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);


            bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("VPP", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            bytes = new List<ByteData>();
            // StartIndex is no longer incremented: it now points at offset 5, and every remaining
            // field reads that same byte through its own mask. Fixed Pixel Format takes the top
            // bit, 0x80.
            bytes.Add(new ByteData(StartIndex, 0x80, BLOCK_TYPE.ExtensionBlock));
            items = new Dictionary<string, byte>();
            items.Add("Display Device does not have a Fixed Pixel Format", 0x00);
            items.Add("Display Device has a Fixed Pixel Format", 0x01);

            subE = new EDIDSubElement("Fixed Pixel Format", bytes, ValueEditOption.FIXED_LIST, items);
            m_SubElements.Add(subE);

            bytes = new List<ByteData>();
            // Mask 0x60 covers bits 6 and 5. Being two bits wide is why its list stops at four
            // codes, 0 to 3.
            bytes.Add(new ByteData(StartIndex, 0x60, BLOCK_TYPE.ExtensionBlock));
            items = new Dictionary<string, byte>();
            items.Add("View Direction is not specified", 0x00);            
            items.Add("Direct View", 0x01);
            items.Add("Reflected View", 0x02);
            items.Add("Direct & Reflected View", 0x03);

            subE = new EDIDSubElement("View Direction", bytes, ValueEditOption.FIXED_LIST, items);
            m_SubElements.Add(subE);

            bytes = new List<ByteData>();
            // Bit 4 alone, giving a two-way choice.
            bytes.Add(new ByteData(StartIndex, 0x10, BLOCK_TYPE.ExtensionBlock));
            items = new Dictionary<string, byte>();
            items.Add("Display Device uses non-transparent background", 0x00);
            items.Add("Display Device uses transparent background ", 0x01);

            subE = new EDIDSubElement("Display Background", bytes, ValueEditOption.FIXED_LIST, items);
            m_SubElements.Add(subE);

            bytes = new List<ByteData>();
            // Mask 0x0C covers bits 3 and 2, again two bits for codes 0 to 3.
            bytes.Add(new ByteData(StartIndex, 0x0C, BLOCK_TYPE.ExtensionBlock));
            items = new Dictionary<string, byte>();
            items.Add("Physical Implementation is not specified", 0x00);
            items.Add("Large Image device for group viewing", 0x01);
            items.Add("Desktop or personal display", 0x02);
            items.Add("Eyepiece type personal display", 0x03);

            subE = new EDIDSubElement("Physical Implementation", bytes, ValueEditOption.FIXED_LIST, items);
            m_SubElements.Add(subE);

            bytes = new List<ByteData>();
            // Bit 1 carries DDC/CI support as a two-way choice.
            bytes.Add(new ByteData(StartIndex, 0x02, BLOCK_TYPE.ExtensionBlock));
            items = new Dictionary<string, byte>();
            items.Add(" Monitor/display does not support DDC/CI", 0x00);
            items.Add(" Monitor/display does support DDC/CI", 0x01);

            subE = new EDIDSubElement("DDC/CI", bytes, ValueEditOption.FIXED_LIST, items);
            m_SubElements.Add(subE);


            bytes = new List<ByteData>();
            // Bit 0 completes the byte as a freely editable reserved field.
            bytes.Add(new ByteData(StartIndex, 0x01, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("RESERVED", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            

            
        }
    }
}
