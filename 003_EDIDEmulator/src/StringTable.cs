/*
 * Maps a string table held in consecutive bytes of Edid.MainBlockBytes to a list of editable
 * sub-elements. The constructor walks forward from StartIndex through a size byte, a header byte,
 * a four-byte language ID, then three length-prefixed strings: manufacturer name, model name and
 * serial number. Each byte becomes a full-mask ByteData in the extension block, and each string's
 * length byte decides where the next field starts.
 */
using System;
using System.Collections.Generic;

namespace EDIDEmulator
{
    class StringTable : BaseEdidElement, IEdidElement
    {
        public StringTable(int StartIndex)
        {
            Name = "String Table";
            m_EDID_Struct = EDID_STRUCTURE.LC_STRING_TABLE_05_7F;
            m_SubElements = new List<IEdidSubElement>();

            // The size byte is only stored; the walk below is steered by the three string length
            // bytes, not by this value.
            m_StringTableSize = Edid.MainBlockBytes[StartIndex];
            List<ByteData> stringByteList = new List<ByteData>();
            // StartIndex++ passes the current index to ByteData and then advances it, so each Add
            // uses up exactly one byte position.
            stringByteList.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock,0,0));
            EDIDSubElement subElement = new EDIDSubElement("String Table Size", stringByteList, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subElement);

            //String Table Header
            stringByteList = new List<ByteData>();
            stringByteList.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock,0,0));
            subElement = new EDIDSubElement("String Table Header", stringByteList, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subElement);

            //Language ID Structure
            stringByteList = new List<ByteData>();
            stringByteList.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0,0));
            stringByteList.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0,0));
            stringByteList.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0,0));
            stringByteList.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0,0));
            subElement = new EDIDSubElement("Language ID structure", stringByteList, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subElement);

            // The length is read at the current index before the next Add advances it, so the
            // stored value and its ByteData point to the same byte.
            m_ManufacturerNameLen = Edid.MainBlockBytes[StartIndex];
            stringByteList = new List<ByteData>();
            stringByteList.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0,0));
            subElement = new EDIDSubElement("Manufacturer name string length", stringByteList, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subElement);
            stringByteList = new List<ByteData>();
            // There is one ByteData per string byte, and a length of 0 leaves the sub-element
            // empty. Example: StartIndex 10 puts this length at 16, and a value of 3 covers bytes
            // 17 to 19, so the model length is at 20.
            for (int i=0; i<m_ManufacturerNameLen; i++)
            {
                stringByteList.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0,0));
            }
            subElement = new EDIDSubElement("Manufacturer name string", stringByteList, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subElement);

            //Model name
            m_ModelNameLen = Edid.MainBlockBytes[StartIndex];
            stringByteList = new List<ByteData>();
            stringByteList.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0,0));
            subElement = new EDIDSubElement("Model name string length", stringByteList, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subElement);
            stringByteList = new List<ByteData>();
            // This follows the manufacturer pattern, so the serial number length byte comes right
            // after the last model name byte.
            for (int i=0; i<m_ModelNameLen; i++)
            {
                stringByteList.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0,0));
            }
            subElement = new EDIDSubElement("Model name string", stringByteList, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subElement);

            //Serial Number
            m_SerialNumberLen = Edid.MainBlockBytes[StartIndex];
            stringByteList = new List<ByteData>();
            stringByteList.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0,0));
            subElement = new EDIDSubElement("Serial Number String length", stringByteList, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subElement);
            stringByteList = new List<ByteData>();
            for (int i = 0; i < m_SerialNumberLen; i++)
            {
                stringByteList.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0,0));
            }
            subElement = new EDIDSubElement("Serial Number string", stringByteList, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subElement);
        }
        /// <summary>
        /// Each length comes from a single byte, so it ranges from 0 to 255 and sets how many
        /// ByteData entries its string sub-element holds.
        /// </summary>
        public int m_StringTableSize, m_ManufacturerNameLen, m_ModelNameLen, m_SerialNumberLen;
    }
}
