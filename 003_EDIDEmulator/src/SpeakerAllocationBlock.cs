/*
 * Describes a speaker allocation block as four one-byte sub-elements at consecutive byte
 * positions, in the order start, speaker designation and two reserved bytes. Each byte is created
 * with the same arguments and marked as variably editable.
 */
using System.Collections.Generic;

namespace EDIDEmulator
{
    class SpeakerAllocationBlock : BaseEdidElement, IEdidElement
    {
        /// <summary>
        /// StartIndex is post-incremented once per byte, so the block covers StartIndex through
        /// StartIndex+3; with the default 0, the positions are 0, 1, 2 and 3.
        /// </summary>
        public SpeakerAllocationBlock(int StartIndex = 0)
        {
            Name = "Speaker Allocation Block";
            m_EDID_Struct = EDID_STRUCTURE.SPEAKER_ALLOCATION_BLOCK_90_94;
            m_SubElements = new List<IEdidSubElement>();
            List<ByteData> Blockdata = new List<ByteData>();
            Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
            EDIDSubElement Sub = new EDIDSubElement("Start of Speaker Allocation", Blockdata, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(Sub);
            // Each sub-element is given its own new list holding exactly one byte.
            Blockdata = new List<ByteData>();
            Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
            Sub = new EDIDSubElement("Speaker Designation", Blockdata, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(Sub);
            Blockdata = new List<ByteData>();
            Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
            Sub = new EDIDSubElement("RESERVED", Blockdata, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(Sub);
            Blockdata = new List<ByteData>();
            Blockdata.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock, 0x00, 0x00));
            Sub = new EDIDSubElement("RESERVED", Blockdata, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(Sub);
        }
    }
}
