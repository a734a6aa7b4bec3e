using System;
using System.Collections.Generic;

namespace EDIDEmulator
{
    public class EDIDSubElement : IEdidSubElement
    {
        protected string m_Value;
        protected ValueEditOption m_ValueEditorType;
        protected Dictionary<string, byte> m_Options;
        protected int m_TagIndex;
        protected string m_ElementName;

        /// <summary>
        /// Byte Data is used only in case of Online Mode and will add the location of the Byte in the device memory
        /// </summary>
        public List<ByteData> m_Data;
        public List<ByteData> Data
        {
            get
            {
                
                return this.m_Data;
            }

        }

        public int TagIndex
        {
            get
            {
                return m_TagIndex;
            }
            set
            {
                this.m_TagIndex = value;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="subElement">SubElement whoes behaviour and attribute is to be replicated over here</param>
        public EDIDSubElement(IEdidSubElement subElement)
        {
            // Each new sub-element takes the next value of the shared Edid counter, so tag indices
            // are unique only in creation order and are not thread-safe.
            m_TagIndex = Edid.m_TagIndex++;
            m_Value = subElement.Value;
            m_ElementName = subElement.Name;
            m_ValueEditorType = subElement.Type;
            // The options are copied into a new dictionary, so later changes to the source's
            // dictionary do not reach this instance. The address list is copied the same way.
            m_Options = new Dictionary<string, byte>(subElement.Options);
            m_Data = new List<ByteData>(subElement.Data);
        }

        public EDIDSubElement()
        {
            m_TagIndex = Edid.m_TagIndex++;
            m_Value = "";
            m_ElementName = "";
            m_ValueEditorType = ValueEditOption.VARIABLE;
            m_Options = new Dictionary<string, byte>();
            m_Data = new List<ByteData>();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="subElementName">Name of the SubElement</param>
        /// <param name="data">An list of address location in the EDID ROM where this data resides in</param>
        public EDIDSubElement(string subElementName, List<ByteData> data, ValueEditOption editorType = ValueEditOption.VARIABLE, Dictionary<string, byte> elemetFixedValues = null)
        {
            m_TagIndex = Edid.m_TagIndex++;
            m_ElementName = subElementName;
            m_ValueEditorType = editorType;
            m_Data = data;
            if (elemetFixedValues != null)
            {
                m_Options = new Dictionary<string, byte>(elemetFixedValues);
            }
            m_Value = "";
            // Reading memory here needs m_Data to be non-null; for FIXED_LIST it also needs
            // m_Options, which stays null when no fixed values are passed.
            UpdateFromSnapMemory();
        }

        /// <summary>
        /// Name of the SubElement
        /// </summary>
        public string Name
        {
            get
            {
                return m_ElementName;
            }

            set
            {
                m_ElementName = value;
            }
        }

        /// <summary>
        /// Value of the SubElement
        /// </summary>
        public string Value
        {
            get
            {
                // Every read goes back to memory first, so a string assigned through the setter is
                // overwritten on the next get when the sub-element has addresses.
                UpdateFromSnapMemory();
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// If the ValueEditorType is FIXED_LIST then this will represent the corresponding value
        /// </summary>
        public Dictionary<string, byte> Options
        {
            get
            {
                return m_Options;
            }
        }
        public ValueEditOption Type
        {
            get
            {
                return m_ValueEditorType;
            }
        }

        /// <summary>
        /// Update the stored value of the SubElement. This call is not saved in the profile 
        /// automatically. It has to be called explicitly
        /// </summary>
        /// <param name="data">New value of the SubElement</param>
        /// <returns></returns>
        public bool UpdateValue(string data)
        {
            try
            {
                // Only the cached string changes here; device memory is untouched, and the next
                // Value read replaces this string.
                m_Value = data;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public bool UpdateValue(List<byte> data)
        {
            try
            {
                for (int i = 0; i < m_Data.Count; i++)
                {
                    // Copies byte for byte across every address; if data is shorter than m_Data,
                    // the index error is caught and false is returned after part of the bytes have
                    // already been written.
                    m_Data[i].Data = data[i];
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public bool UpdateValue(List<ByteData> inpData)
        {
            // Replaces the address list itself, not the byte values; later reads come from the new
            // addresses.
            m_Data = inpData;
            return true;
        }
        public bool UpdateFromSnapMemory()
        {
            bool success = true;
            if (m_ValueEditorType == ValueEditOption.FIXED_LIST)
            {
                // An empty address list leaves the value unchanged rather than failing.
                if (m_Data.Count >= 1)
                {
                    m_Data[0].ReadMemory();
                    // Only a byte that matches one of the known options replaces the value; any
                    // other byte leaves the previous m_Value untouched.
                    if (m_Options.ContainsValue(m_Data[0].Data))
                    {
                        m_Value = m_Data[0].Data.ToString();
                    }
                }
            }
            else
            {
                // The value is rebuilt from scratch on every read so that it always reflects
                // device memory rather than any string set through Value or UpdateValue.
                m_Value = "";
                for (int i = 0; i < m_Data.Count; i++)
                {
                    m_Data[i].ReadMemory();
                    // Each pass prepends, so the last ByteData ends up first in the string: bytes
                    // read as 1, 2, 3 give "03 02 01 ". PadLeft(2) only pads single-digit decimal
                    // values, since ToString() here is decimal, not hex.
                    m_Value = m_Data[i].Data.ToString().PadLeft(2, '0') + " " + m_Value;
                }
                
            }
            return success;
        }
    }
}
