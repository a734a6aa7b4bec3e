/*
 * Holds an EDID block identifier, a bit count, a name and a replaceable list of sub-elements. Each
 * instance takes its tag from the shared Edid.m_TagIndex counter when it is built, and
 * UpdateElement swaps in a sub-element by name.
 */
using System;
using System.Collections.Generic;

namespace EDIDEmulator
{
    public class BaseEdidElement : IEdidElement
    {
        protected EDID_STRUCTURE m_EDID_Struct;
        protected int m_NumberOfBits;
        protected string m_Name;
        protected List<IEdidSubElement> m_SubElements;
        protected int m_TagIndex;

        public BaseEdidElement()
        {
            // Post-increment gives this instance the counter's current value and advances the
            // shared counter; a counter at 5 tags this element 5 and leaves 6 for the next.
            m_TagIndex = Edid.m_TagIndex++;
            m_EDID_Struct = EDID_STRUCTURE.NONE;
            m_NumberOfBits = 0;
            m_Name = "";
        }

        public int TagIndex
        {
            get { return m_TagIndex; }
            set { m_TagIndex = value; }
        }

        public BaseEdidElement(EDID_STRUCTURE blockName)
        {
            m_TagIndex = Edid.m_TagIndex++;
            m_EDID_Struct = blockName;
        }

        public void Initialize()
        {
        }


        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }
        public List<IEdidSubElement> SubElements
        {
            get
            {
                return m_SubElements;
            }
            set
            {
                m_SubElements = value;
            }
        }

        public bool UpdateElement(IEdidSubElement subElement)
        {
            try
            {
                // Only the first sub-element whose Name matches is replaced; later duplicates stay
                // unchanged.
                for (int i = 0; i < m_SubElements.Count; i++)
                {
                    if (m_SubElements[i].Name == subElement.Name)
                    {
                        m_SubElements[i] = subElement;
                        return true;
                    }

                }
            }
            catch (Exception)
            {

            }
            // Reached when no name matches, or when the list was never assigned and the resulting
            // exception was swallowed above.
            return false;
        }
    }

}
