/*
 * Builds a single sub-element over the whole extension-block byte at StartIndex (mask 0xFF). The
 * value can only be set by picking from a fixed list of three conformance levels.
 */
using System.Collections.Generic;

namespace EDIDEmulator
{
    class ConformanceLevelInformation : BaseEdidElement, IEdidElement
    {
        public ConformanceLevelInformation(int StartIndex)
            : base()
        {
            this.Name = "Conformance Level Information";
            this.m_EDID_Struct = EDID_STRUCTURE.DPVL_CONFORMANCE_LEVEL_INFORMATION_03_04;

            m_SubElements = new List<IEdidSubElement>();

            List<ByteData> bytes = new List<ByteData>();
            bytes.Add(new ByteData(StartIndex, 0xFF, BLOCK_TYPE.ExtensionBlock));
            // Keys are the labels offered for selection and values are the codes they stand for:
            // 0, 1 and 2.
            Dictionary<string, byte> items = new Dictionary<string, byte>();
            items.Add("Level 0: Basic", 0x00);
            items.Add("Level 1: Multiple-Basic", 0x01);
            items.Add("Level 2: Extended", 0x02);
            EDIDSubElement subE = new EDIDSubElement("Conformance Level", bytes, ValueEditOption.FIXED_LIST, items);
            m_SubElements.Add(subE);
        }

    }
}
