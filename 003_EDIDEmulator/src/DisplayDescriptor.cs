/*
 * Builds the editable layout of one 18-byte display descriptor in the monitor-range form as eleven
 * sub-elements, each a list of full-byte (mask 255) locations tagged as extension-block bytes. The
 * constructor picks one of two branches. One places every byte relative to StartIndex, and the
 * other hard-codes offsets 0x6C to 0x7D. Both produce the same names in the same order, with every
 * field a free VARIABLE value and no list of choices, so code that walks m_SubElements sees one
 * shape either way.
 */
using System;
using System.Collections.Generic;

namespace EDIDEmulator
{
    /// <summary>
    /// Layout of a display descriptor, with the fields of a monitor range description. It is 18
    /// consecutive bytes, at a caller-supplied offset or at the default offsets 0x6C to 0x7D.
    /// </summary>
    class DisplayDescriptor : BaseEdidElement, IEdidElement
    {
        /// <summary>
        /// A StartIndex of 0 selects the fixed defaults, so offset 0 cannot be requested
        /// explicitly. Ordinal numbers the display descriptors apart in their names.
        /// </summary>
        public DisplayDescriptor(int StartIndex, int Ordinal)
        {
            // Ordinal only goes into the name and shifts no offset, so two descriptors differ in
            // position only through StartIndex.
            Name = "Display Descriptor #" + Ordinal;
            m_EDID_Struct = EDID_STRUCTURE.DISPLAY_DISCRIPTOR;
            // The list is filled in byte order, so index 0 is always the two-byte Flag field and
            // the last entry is always Fixed.
            m_SubElements = new List<IEdidSubElement>();
            // StartIndex advances once per byte, so the order of the Add calls decides each
            // field's offset.
            if (StartIndex != 0)
            {
                // The leading two flag bytes share one sub-element. With StartIndex 0x6C they take
                // 0x6C and 0x6D.
                List<ByteData> Blockdata = new List<ByteData>();
                // StartIndex is a parameter copy, so these increments do not move the caller's
                // index; the next descriptor's start has to be computed separately, for example
                // 0x6C + 18 = 0x7E.
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                // Apart from Fixed, this is the only sub-element that holds more than one
                // ByteData.
                EDIDSubElement Sub = new EDIDSubElement("Flag", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                // The reserved byte sits at StartIndex+2, which is 0x6E from 0x6C.
                Sub = new EDIDSubElement("Flag(RESERVED)", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                // StartIndex+3 holds the data type flag, 0x6F from 0x6C; nothing here reads it, so
                // the range field names below are applied whatever value the byte holds.
                Sub = new EDIDSubElement("Data Type Flag", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                // This second sub-element named Flag takes StartIndex+4. It shares its name with
                // the first, so only its position in m_SubElements and its offset tell the two
                // apart.
                Sub = new EDIDSubElement("Flag", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                // The rate limits take one byte each, in min/max pairs: vertical first, then
                // horizontal.
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                // With StartIndex 0x6C the four rate bytes land on 0x71 to 0x74.
                Sub = new EDIDSubElement("Min Vertical Rate in Hz", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("Max Vertical Rate in Hz", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("Min Horizontal Rate in Hz", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("Max Horizontal Rate in Hz", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                // This byte is in units of MHz/10, as the label states.
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                // Like the other fields it takes the full byte, and no scaling is applied here.
                Sub = new EDIDSubElement("Max supported pixel clock rate in MHz/10", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                // The tag byte is StartIndex+10, 0x76 from 0x6C, and is the last single-byte field
                // before the seven-byte run.
                Sub = new EDIDSubElement("Tag for secondary timing formula", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                // The seven remaining bytes are the "Fixed" field, in a list of their own.
                Blockdata = new List<ByteData>();
                // These seven Adds must stay consecutive, because inserting or dropping one would
                // move the end of the descriptor away from StartIndex+17.
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                // With StartIndex 0x6C the padding runs from 0x77 to 0x7D, which ends the 18-byte
                // descriptor.
                Sub = new EDIDSubElement("Fixed", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
            }
            else
            {
                // The default offsets must mirror the StartIndex branch exactly. Any change here
                // must be repeated there.
                List<ByteData> Blockdata = new List<ByteData>();
                // These are the same ByteData arguments the walking branch uses with StartIndex
                // 0x6C, so DisplayDescriptor(0, n) and DisplayDescriptor(0x6C, n) give identical
                // layouts.
                Blockdata.Add(new ByteData(0x6C, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Blockdata.Add(new ByteData(0x6D, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                EDIDSubElement Sub = new EDIDSubElement("Flag", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(0x6E, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("Flag(RESERVED)", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(0x6F, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("Data Type Flag", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                // Offset 0x70 is the second Flag, at StartIndex+4 in the other branch.
                Blockdata.Add(new ByteData(0x70, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("Flag", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(0x71, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("Min Vertical Rate in Hz", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(0x72, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("Max Vertical Rate in Hz", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(0x73, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("Min Horizontal Rate in Hz", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(0x74, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("Max Horizontal Rate in Hz", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                // Offset 0x75, the pixel clock byte, matches StartIndex+9 in the walking branch.
                Blockdata.Add(new ByteData(0x75, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("Max supported pixel clock rate in MHz/10", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(0x76, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("Tag for secondary timing formula", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                // As in the StartIndex branch, the seven remaining bytes get a list of their own.
                Blockdata = new List<ByteData>();
                // The run 0x77 to 0x7D is seven bytes, and 0x6C plus 18 would be 0x7E, the first
                // byte past this descriptor.
                Blockdata.Add(new ByteData(0x77, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Blockdata.Add(new ByteData(0x78, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Blockdata.Add(new ByteData(0x79, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Blockdata.Add(new ByteData(0x7A, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Blockdata.Add(new ByteData(0x7B, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Blockdata.Add(new ByteData(0x7C, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Blockdata.Add(new ByteData(0x7D, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("Fixed", Blockdata, ValueEditOption.VARIABLE, null);
                // After this Add the fixed branch also has eleven sub-elements and eighteen byte
                // locations, the same counts as the walking branch.
                m_SubElements.Add(Sub);
            }
        }
    }
}
