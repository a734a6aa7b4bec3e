/*
 * Defines the header element as one sub-element spanning eight consecutive main-block bytes, each
 * added with the same 255 argument and editable as a single free value. The offsets start at
 * StartIndex when it is nonzero and at 0 otherwise.
 */
using System.Collections.Generic;

namespace EDIDEmulator
{
    public class EdidHeader : BaseEdidElement, IEdidElement
    {

        public EdidHeader(int StartIndex = 0)
        {
            Name = "Header";


            m_EDID_Struct = EDID_STRUCTURE.HEADER_00_08;

            m_SubElements = new List<IEdidSubElement>();

            // Main..
            if (0 != StartIndex)
            {
                // Post-increment gives StartIndex through StartIndex+7 in ascending order; a start
                // of 10 covers bytes 10 to 17.
                List<ByteData> headData = new List<ByteData>();
                headData.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.MainBlock, 0, 0));
                headData.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.MainBlock, 0, 0));
                headData.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.MainBlock, 0, 0));
                headData.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.MainBlock, 0, 0));
                headData.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.MainBlock, 0, 0));
                headData.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.MainBlock, 0, 0));
                headData.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.MainBlock, 0, 0));
                headData.Add(new ByteData(StartIndex++, 255, BLOCK_TYPE.MainBlock, 0, 0));

                // All eight bytes belong to one sub-element rather than eight separate ones.
                EDIDSubElement head = new EDIDSubElement("Header", headData, ValueEditOption.VARIABLE);
                m_SubElements.Add(head);
            }
            else
            {
                // The fixed offsets 0 to 7 are what the other branch would also produce for a
                // start of 0, so both branches agree at that value.
                List<ByteData> headData = new List<ByteData>();
                headData.Add(new ByteData(0, 255, BLOCK_TYPE.MainBlock, 0, 0));
                headData.Add(new ByteData(1, 255, BLOCK_TYPE.MainBlock, 0, 0));
                headData.Add(new ByteData(2, 255, BLOCK_TYPE.MainBlock, 0, 0));
                headData.Add(new ByteData(3, 255, BLOCK_TYPE.MainBlock, 0, 0));
                headData.Add(new ByteData(4, 255, BLOCK_TYPE.MainBlock, 0, 0));
                headData.Add(new ByteData(5, 255, BLOCK_TYPE.MainBlock, 0, 0));
                headData.Add(new ByteData(6, 255, BLOCK_TYPE.MainBlock, 0, 0));
                headData.Add(new ByteData(7, 255, BLOCK_TYPE.MainBlock, 0, 0));
                EDIDSubElement head = new EDIDSubElement("Header", headData, ValueEditOption.VARIABLE);
                m_SubElements.Add(head);
            }

        }


    }
}
