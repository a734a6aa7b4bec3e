/*
 * Builds editable sub-elements for a run of 18-byte detailed timing descriptors in an extension
 * block. The constructor reads the descriptor count from the byte three places before the first
 * descriptor. It then calls DetailedTimingDescriptorBlocks once per descriptor, advancing 18 bytes
 * each time. Each call appends entries to m_SubElements in byte order. A value split across a full
 * byte and part of a shared byte appears as separate entries with the same name, one per byte and
 * mask.
 */
using System;
using System.Collections.Generic;

namespace EDIDEmulator
{
    class DetailedTimingBlock : BaseEdidElement, IEdidElement
    {
        public DetailedTimingBlock(int StartIndex)
        {
            this.Name = "Detailed Timing Block";
            this.m_EDID_Struct = EDID_STRUCTURE.VTB_DETAILED_TIMING_BLOCK;
            this.m_SubElements = new List<IEdidSubElement>();
            // The count byte sits three before StartIndex; for StartIndex 133 it is byte 130. With
            // count 2, the descriptors cover bytes 133-150 and 151-168. A count of zero builds no
            // sub-elements.
            int len = Edid.MainBlockBytes[StartIndex - 3];
            int i = 0;
            for (i = 0; i < len; i++)
            {
                DetailedTimingDescriptorBlocks(StartIndex, i + 1);
                StartIndex = StartIndex + 18;
            }
        }

        /// <summary>
        /// Consumes exactly the 18 bytes s to s+17 starting at StartIndex (s). Each post-increment
        /// ends one byte, and entries without one add another mask to the same byte.
        /// </summary>
        public void DetailedTimingDescriptorBlocks(int StartIndex = 0, int DTDNum = 0)
        {
            List<ByteData> data = new List<ByteData>();
            // Pixel clock spans bytes s and s+1 as a single two-byte sub-element.
            data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            EDIDSubElement subElement = new EDIDSubElement("Pixel Clock", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);

            data = new List<ByteData>();
            // Byte s+2 is a full-byte horizontal addressable entry. A second entry of the same
            // name takes the 0xF0 nibble of byte s+4.
            data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("Horizontal Addressable Video in pixels", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);

            data = new List<ByteData>();
            data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("Horizontal Blanking in pixels", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);

            data = new List<ByteData>();
            // Byte s+4 is shared: the 0xF0 nibble goes to horizontal addressable and the 0x0F
            // nibble to horizontal blanking. Only the second entry advances the index, to s+5.
            data.Add(new ByteData(StartIndex, 0xF0, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("Horizontal Addressable Video in pixels", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            data = new List<ByteData>();
            data.Add(new ByteData(StartIndex++, 0x0F, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("Horizontal Blanking in pixels", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);

            data = new List<ByteData>();
            // Bytes s+5 to s+7 repeat the horizontal pattern for the vertical values: two full
            // bytes, then a byte split 0xF0/0x0F.
            data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));

            subElement = new EDIDSubElement("Vertical Addressable Video in lines", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            data = new List<ByteData>();
            data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("Vertical Blanking in lines", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            data = new List<ByteData>();
            data.Add(new ByteData(StartIndex, 0xF0, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("Vertical Addressable Video in lines", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            data = new List<ByteData>();
            data.Add(new ByteData(StartIndex++, 0x0F, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("Vertical Blanking in lines", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);

            data = new List<ByteData>();
            // Bytes s+8 and s+9 are full-byte horizontal porch and sync width. Byte s+10 splits
            // vertical porch and sync width into nibbles.
            data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("Horizontal Front Porch in pixels", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            data = new List<ByteData>();
            data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("Horizontal Sync Pulse Width in pixels", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            data = new List<ByteData>();
            data.Add(new ByteData(StartIndex, 0xF0, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("Vertical Front Porch in Lines", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            data = new List<ByteData>();
            data.Add(new ByteData(StartIndex++, 0x0F, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("Vertical Sync Pulse Width in Lines", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);

            data = new List<ByteData>();
            // Byte s+11 is split into four two-bit masks (0xC0, 0x30, 0x0C, 0x03), adding one more
            // entry for each of the four porch and sync names above. The index moves only after
            // the last of them.
            data.Add(new ByteData(StartIndex, 0xC0, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("Horizontal Front Porch in pixels", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            data = new List<ByteData>();
            data.Add(new ByteData(StartIndex, 0x30, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("Horizontal Sync Pulse Width in Pixels", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            data = new List<ByteData>();
            data.Add(new ByteData(StartIndex, 0x0C, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("Vertical Front Porch in lines", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            data = new List<ByteData>();
            data.Add(new ByteData(StartIndex++, 0x03, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("Vertical Sync Pulse Width in lines", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);

            data = new List<ByteData>();
            // Bytes s+12 to s+14 hold image size: two full bytes, then a byte split 0xF0 for
            // horizontal and 0x0F for vertical.
            data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("Horizontal Addressable Video Image Size", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            data = new List<ByteData>();
            data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("Vertical Addressable Video Image Size", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            data = new List<ByteData>();
            data.Add(new ByteData(StartIndex, 0xF0, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("Horizontal Addressable Video Image Size", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            data = new List<ByteData>();
            data.Add(new ByteData(StartIndex++, 0x0F, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("Vertical Addressable Video Image Size", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);

            data = new List<ByteData>();
            // Bytes s+15 and s+16 are the border bytes. That leaves StartIndex on the flags byte
            // s+17, which is never advanced past.
            data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("Right Horizontal Border/Left Horizontal Border", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            data = new List<ByteData>();
            data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("Top Vertical Border/Bottom Vertical Border", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);

            data = new List<ByteData>();
            // The flags byte s+17 is read through masks 0x80, 0x61 and 0x1E, which do not overlap
            // and together cover all eight bits.
            data.Add(new ByteData(StartIndex, 0x80, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("Signal Interface Type", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
            data = new List<ByteData>();
            // The stereo mask covers bits 6, 5 and 0, and each listed value already lies inside it
            // (0x41 is bits 6 and 0). The values are written in their byte positions rather than
            // counted from bit 0.
            data.Add(new ByteData(StartIndex, 0x61, BLOCK_TYPE.ExtensionBlock));
            Dictionary<string, byte> stereoModes = new Dictionary<string, byte>();
            stereoModes.Add("Normal Display – No Stereo", 0);
            stereoModes.Add("Field sequential stereo, right image when stereo sync signal", 0x20);
            stereoModes.Add("Field sequential stereo, left image when stereo sync signal", 0x40);
            stereoModes.Add("2-way interleaved stereo, right image on even lines", 0x21);
            stereoModes.Add("2-way interleaved stereo, left image on even lines", 0x41);
            stereoModes.Add("4-way interleaved stereo", 0x60);
            stereoModes.Add("Side-by-Side interleaved stereo", 0x61);
            subElement = new EDIDSubElement("Stereo Viewing Support:", data, ValueEditOption.FIXED_LIST, stereoModes);
            m_SubElements.Add(subElement);

            // Bit 4 of the flags byte is clear for analog sync and set for digital sync.
            if ((Edid.MainBlockBytes[StartIndex] & 0x10) == 0x00)
            {
                data = new List<ByteData>();
                data.Add(new ByteData(StartIndex, 0x1E, BLOCK_TYPE.ExtensionBlock));
                subElement = new EDIDSubElement("Analog Sync Signal Definitions", data, ValueEditOption.VARIABLE);
                m_SubElements.Add(subElement);
            }
            else
            {
                // Uses the same mask as the analog branch and differs only in its label. The label
                // is chosen from bit 4 as it reads when this method runs.
                data = new List<ByteData>();
                data.Add(new ByteData(StartIndex, 0x1E, BLOCK_TYPE.ExtensionBlock));
                subElement = new EDIDSubElement("Digital Sync Signal Definitions", data, ValueEditOption.VARIABLE);
                m_SubElements.Add(subElement);
            }
        }
    }
}
