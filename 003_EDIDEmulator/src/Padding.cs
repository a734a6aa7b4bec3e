/*
 * Builds a padding element: one Padding sub-element covering PaddingLen consecutive byte addresses
 * starting at StartIndex. With the default length of 0, the sub-element holds an empty byte list.
 */
namespace EDIDEmulator
{
    using System.Collections.Generic;

    class Padding : BaseEdidElement, IEdidElement
    {
        public Padding(int StartIndex = 0, int PaddingLen = 0)
        {
            Name = "Padding";
            m_EDID_Struct = EDID_STRUCTURE.CHECK_SUM;

            m_SubElements = new List<IEdidSubElement>();
            List<ByteData> ByteList = new List<ByteData>();
            for (int i = 0; i < PaddingLen; i++)
            {
                ByteList.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.ExtensionBlock));
            }
            EDIDSubElement subElement = new EDIDSubElement("Padding", ByteList, ValueEditOption.VARIABLE);
            m_SubElements.Add(subElement);
        }
    }
}
