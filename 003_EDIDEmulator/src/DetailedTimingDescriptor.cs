/*
 * Lays out the 18 bytes of a detailed timing descriptor as 17 named fields for the EDID tree and
 * editor. The constructor adds one EDIDSubElement per field to m_SubElements in byte order. Each
 * field wraps a list of one ByteData, except the pixel clock, which wraps two. Offsets either
 * count up from a nonzero StartIndex or are the fixed 0x48 to 0x59. Building each EDIDSubElement
 * takes the next value of the shared Edid tag counter and reads its bytes from memory at once, so
 * one descriptor uses 17 tag indices and shows memory as it stood when built.
 */
using System;
using System.Collections.Generic;

namespace EDIDEmulator
{
    /// <summary>
    /// Layout of a detailed timing descriptor. It is 18 consecutive bytes, built either at a
    /// caller-supplied offset or at fixed default offsets.
    /// </summary>
    class DetailedTimingDescriptor : BaseEdidElement, IEdidElement
    {
        /// <summary>
        /// A StartIndex of 0 selects the fixed offsets 0x48 to 0x59, so a block can never be placed
        /// at offset 0 through this constructor. Ordinal numbers the descriptor in its name, which
        /// ends in " Detailed Timing Descriptor" as the CEA block's remove code looks for.
        /// </summary>
        public DetailedTimingDescriptor(int StartIndex, int Ordinal)
        {
            // Ordinal is concatenated as given with no check, so 2 gives "#2 Detailed Timing
            // Descriptor", and 0 or a negative number appears as it stands.
            Name = "#" + Ordinal + " Detailed Timing Descriptor";
            m_EDID_Struct = EDID_STRUCTURE.DETAILED_TIMING_DESCRIPTOR;
            // The list is created before either branch, so m_SubElements is never null, and each
            // branch adds the same 17 entries in the same order.
            m_SubElements = new List<IEdidSubElement>();
            // Each ByteData takes the current StartIndex and post-increments it, so sub-element
            // order fixes byte order. Inserting, removing or reordering an entry shifts every
            // later byte.
            if (StartIndex != 0)
            {
                // The first two bytes together form the pixel clock. Example: with StartIndex 0x48
                // they take 0x48 and 0x49, and H Active then starts at 0x4A.
                List<ByteData> Blockdata = new List<ByteData>();
                // Post-increment gives this first byte the original StartIndex, and the next byte
                // gets StartIndex + 1.
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                // For a two-byte field, Value lists the second byte first: 0x48 = 2 and 0x49 = 58
                // read as "58 02 ". The editor reverses the typed entries, so typing "58 02"
                // writes 2 back to 0x48.
                EDIDSubElement Sub = new EDIDSubElement("Pixel Clock", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                // Each field gets a fresh list because EDIDSubElement keeps the list it is given
                // rather than copying it. Reusing one list would make several fields share the
                // same addresses.
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                // VARIABLE with null options is safe, because the VARIABLE read path never touches
                // m_Options. A FIXED_LIST field would need an options dictionary passed here.
                Sub = new EDIDSubElement("H Active", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("H Blanking", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                // One byte holds bits of both horizontal values. Its field name joins their names
                // with " : ".
                Sub = new EDIDSubElement("H Active : H Blanking", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);

                // The vertical fields follow the three horizontal bytes. The byte after each pair
                // holds the combined upper bits of both values.
                Blockdata = new List<ByteData>();
                // V Active is the fifth byte, StartIndex + 4, so 0x4C when StartIndex is 0x48,
                // matching the fixed branch.
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("V Active", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("V Blanking", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("V Active : V Blanking", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);

                // The sync fields take four bytes. The last byte packs parts of all four sync
                // values, so its name lists each of them.
                Blockdata = new List<ByteData>();
                // H Sync Offset sits at StartIndex + 7, which is 0x4F for a start of 0x48.
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("H Sync Offset", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("H Sync Pulse Width", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                // A single byte carries both vertical sync values, at StartIndex + 9.
                Sub = new EDIDSubElement("VS Offset: VS Pulse Width", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("HS Offset: HS Pulse Width: VS Offset: VS Pulse Width", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);

                // The image size fields follow the same pattern as active and blanking: two
                // single-value bytes, then one shared byte.
                Blockdata = new List<ByteData>();
                // H Image Size starts the size group at StartIndex + 11, which is 0x53 for a start
                // of 0x48.
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("H Image Size", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("V Image Size", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("H&V Image Size", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);


                // The two border fields are single bytes with no shared byte after them, at
                // StartIndex + 14 and + 15.
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("H Border", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("V Border", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);

                // Flags is the 18th byte. With StartIndex 0x48 it lands on 0x59, the same offset
                // the default branch uses.
                Blockdata = new List<ByteData>();
                // After this line StartIndex is 18 past its input. Being a value parameter, the
                // change never reaches the caller.
                Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("Flags", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
            }
            else
            {
                // These default offsets must stay byte-for-byte in step with the StartIndex branch
                // above, so that both paths produce the same layout.
                List<ByteData> Blockdata = new List<ByteData>();
                // This branch runs only for StartIndex 0. Every address is absolute: 0x48 is 72,
                // inside the first 128-byte block. EdidControl computes a block start as (address
                // / 128) * 128, which gives 0 for all of these fields.
                Blockdata.Add(new ByteData(0x48, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Blockdata.Add(new ByteData(0x49, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                // Same two-byte pixel clock as the other branch, read as "byte 0x49, byte 0x48".
                EDIDSubElement Sub = new EDIDSubElement("Pixel Clock", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(0x4A, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("H Active", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(0x4B, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("H Blanking", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(0x4C, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("H Active : H Blanking", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);

                // Vertical fields at 0x4C to 0x4E, matching StartIndex + 4 to + 6 with a start of
                // 0x48.
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(0x4D, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("V Active", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(0x4E, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("V Blanking", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(0x4F, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("V Active : V Blanking", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);

                // Sync fields at 0x4F to 0x52, the same four-byte group as the other branch.
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(0x50, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("H Sync Offset", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(0x51, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("H Sync Pulse Width", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(0x52, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("VS Offset: VS Pulse Width", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(0x53, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("HS Offset: HS Pulse Width: VS Offset: VS Pulse Width", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);

                // Image size fields at 0x53 to 0x55.
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(0x54, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("H Image Size", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(0x55, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("V Image Size", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(0x56, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("H&V Image Size", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);


                // Borders at 0x56 and 0x57. Changing either address here without the matching
                // change above makes the two branches disagree.
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(0x57, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("H Border", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
                Blockdata = new List<ByteData>();
                Blockdata.Add(new ByteData(0x58, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("V Border", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);

                Blockdata = new List<ByteData>();
                // 0x59 is 0x48 + 17, the 18th byte, which closes the descriptor.
                Blockdata.Add(new ByteData(0x59, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
                Sub = new EDIDSubElement("Flags", Blockdata, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(Sub);
            }
        }
    }
}
