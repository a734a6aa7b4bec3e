/*
 * Splits a Unicode version field in Edid.MainBlockBytes into Major, Minor and Update sub-elements.
 * Major and Minor share the first byte as its high and low nibbles, and Update takes the whole
 * next byte.
 */
using System;
using System.Collections.Generic;

namespace EDIDEmulator
{
    class Unicode_Version:BaseEdidElement,IEdidElement
    {
        public Unicode_Version(int StartIndex)
        {
            Name = "Unicode Version";
            m_EDID_Struct = EDID_STRUCTURE.LC_UNICODE_VERSION_03_05;
            m_SubElements = new List<IEdidSubElement>();

            List<ByteData> unicodeByteList = new List<ByteData>();
            unicodeByteList.Add(new ByteData(StartIndex, 0xF0, BLOCK_TYPE.ExtensionBlock, 0,0));
            EDIDSubElement subElement = new EDIDSubElement("Major", unicodeByteList, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subElement);
            unicodeByteList = new List<ByteData>();
            // StartIndex advances only here, after both nibbles of the first byte are mapped. For
            // example, StartIndex 40 gives Major and Minor at 40 and Update at 41.
            unicodeByteList.Add(new ByteData(StartIndex++, 0x0F, BLOCK_TYPE.ExtensionBlock, 0,0));
            subElement = new EDIDSubElement("Minor", unicodeByteList, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subElement);
            unicodeByteList = new List<ByteData>();
            unicodeByteList.Add(new ByteData(StartIndex, 0xFF, BLOCK_TYPE.ExtensionBlock, 0,0));
            subElement = new EDIDSubElement("Update", unicodeByteList, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subElement);
            
        }
    }
}
