/*
 * Groups 17 consecutive extension-block bytes into one freely editable sub-element labelled as
 * reserved.
 */
using System.Collections.Generic;

namespace EDIDEmulator
{
    class DI_UnusedBytes : BaseEdidElement, IEdidElement
    {
        public DI_UnusedBytes(int StartIndex)
            : base()
        {
            this.Name = "Unused Bytes";
            this.m_EDID_Struct = EDID_STRUCTURE.DI_UNUSED_BYTES;

            m_SubElements = new List<IEdidSubElement>();

            List<ByteData> bytes = new List<ByteData>();
            EDIDSubElement subE;
            //Unused 17 bytes
            for (int i = 0; i < 17; i++)
            {
                // StartIndex is advanced for each byte, so the list covers StartIndex through
                // StartIndex + 16, each byte under the full mask 0xFF.
                bytes.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock));
            }
            subE = new EDIDSubElement("RESERVED BYTES", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);
        }

    }
}
