/*
 * Reads the three count bytes at StartIndex, StartIndex+1 and StartIndex+2 into NumDTB, NumCVT and
 * NumST. It also exposes each byte as a full-byte editable sub-element.
 */
using System.Collections.Generic;

namespace EDIDEmulator
{
    class VTBDataStructureLayout : BaseEdidElement, IEdidElement
    {
        /// <summary>
        /// Copied from MainBlockBytes once, in the constructor. Nothing here refreshes them, so
        /// they reflect the bytes as they were when the object was built.
        /// </summary>
        public int NumDTB, NumCVT, NumST;
        public VTBDataStructureLayout(int StartIndex)
        {
            this.Name = "VTB Data Structure Layout";
            this.m_EDID_Struct = EDID_STRUCTURE.VTB_EXT_DATA_STRUCTURE_LAYOUT_02_05;
            this.m_SubElements = new List<IEdidSubElement>();

            NumDTB = Edid.MainBlockBytes[StartIndex];
            List<ByteData> data = new List<ByteData>();
            data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            EDIDSubElement subElement = new EDIDSubElement("Number of Detailed Timing Blocks", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);

            NumCVT = Edid.MainBlockBytes[StartIndex];
            data = new List<ByteData>();
            data.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("Number CVT Descriptions", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);

            NumST = Edid.MainBlockBytes[StartIndex];
            data = new List<ByteData>();
            data.Add(new ByteData(StartIndex, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subElement = new EDIDSubElement("Number of ST Descriptions", data, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
        }
    }
}
