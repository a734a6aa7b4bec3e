/*
 * Sub-element whose value can be replaced three ways: as a string, by copying bytes into its
 * existing ByteData entries, or by swapping in a new ByteData list.
 */
using System;
using System.Collections.Generic;

namespace EDIDEmulator
{
    class VideoTimingSubElement : EDIDSubElement, IEdidSubElement
    {
        public VideoTimingSubElement(string subElementName, List<ByteData> data, ValueEditOption editorType, Dictionary<string, byte> elemetFixedValues = null)
            : base(subElementName, data, editorType, elemetFixedValues)
        {

        }

        public bool UpdateValue(string data)
        {
            try
            {
                m_Value = data;
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        public bool UpdateValue(List<byte> data)
        {
            try
            {
                // Copies one input byte into each existing entry, and extra input bytes are
                // ignored. A shorter list throws inside the loop, which returns false with the
                // earlier entries already changed.
                for (int i = 0; i < m_Data.Count; i++)
                {
                    m_Data[i].Data = data[i];
                }
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        public bool UpdateValue(List<ByteData> inpData)
        {
            // Replaces the list reference without checking it and always reports success.
            m_Data = inpData;
            return true;
        }
    }
}
