using System;
using System.Collections.Generic;

namespace EDIDEmulator
{
    /// <summary>
    /// A sub-element that fills its displayed value from captured device memory.
    /// </summary>
    class MfrSubElement : EDIDSubElement, IEdidSubElement
    {
        public MfrSubElement(string subElementName, List<ByteData> data, ValueEditOption editorType, Dictionary<string, byte> elemetFixedValues = null)
            : base(subElementName, data, editorType, elemetFixedValues)
        {
        }

        /// <summary>
        /// Returns true in every path; a read failure is not reported through the return value.
        /// </summary>
        public bool UpdateFromSnapMemory()
        {
            bool result = true; // capture is supported.

            // In the single-value case only the first byte is read, and the value is replaced only
            // when that byte equals one of the option values; otherwise the previous value
            // remains.
            if (ValueEditOption.VARIABLE == m_ValueEditorType)
            {
                if (m_Data.Count >= 1)
                {
                    m_Data[0].ReadMemory();
                    if (m_Options.ContainsValue(m_Data[0].Data))
                    {
                        m_Value = m_Data[0].Data.ToString();
                    }
                }
            }
            else
            {
                // The value is rebuilt from empty on each capture so readings do not accumulate.
                m_Value = "";

                // Get Data into Data Member.
                for (int i = 0; i < m_Data.Count; i++)
                {
                    m_Data[i].ReadMemory();
                }



                // Three 5-bit letter codes: bits 6-2 of the first byte, bits 1-0 of the first byte
                // with bits 7-5 of the second, and bits 4-0 of the second.
                m_Value += Convert.ToString(((m_Data[0].Data & 0x7C) >> 2));
                byte mfgName1 = (byte)((m_Data[0].Data & 0x03));
                 mfgName1 = (byte)(((mfgName1 << 3)) | (m_Data[1].Data >> 5));
                m_Value += Convert.ToString(mfgName1);

                 m_Value += Convert.ToString(((m_Data[1].Data & 0x1F)));
            }

            return result;
        }
    }
}
