/*
 * When constructed, reads the header byte at StartIndex from Edid.MainBlockBytes, so that array
 * must already hold the data. The sub-elements it builds depend on the header's top two bits. Code
 * 0x00 treats 45 bytes as one undefined block. Code 0x40 describes the header plus one luminance
 * byte per entry for a combined white channel. Code 0x80 describes the header plus three runs of
 * entries for blue, green and red. Code 0xC0 matches no branch and leaves m_SubElements empty.
 */
using System.Collections.Generic;

namespace EDIDEmulator
{
    class DisplayTransferCharacteristicGamma : BaseEdidElement, IEdidElement
    {
        public DisplayTransferCharacteristicGamma(int StartIndex)
            : base()
        {
            this.Name = "Display Transfer Characteristic Gamma";
            this.m_EDID_Struct = EDID_STRUCTURE.DI_DISPLAY_TRANSFER_CHARACTERISTIC_GAMMA;

            m_SubElements = new List<IEdidSubElement>();

            List<ByteData> bytes = new List<ByteData>();
            EDIDSubElement subE;

            // Mask 0xC0 keeps the top two bits, giving 0x00, 0x40, 0x80 or 0xC0; mask 0x3F keeps
            // the low six, so there are at most 63 entries. For example, a header of 0x45 gives
            // type 0x40 and 5 entries.
            int type = (Edid.MainBlockBytes[StartIndex] & 0xC0);
            int numberOfEntries = (Edid.MainBlockBytes[StartIndex] & 0x3F);

            if (type == 0x00)
            {
                bytes = new List<ByteData>();
                // 0x2D is 45, so the loop covers StartIndex through StartIndex + 44 as a single
                // sub-element.
                for (int i = 0; i < 0x2D; i++)
                {
                    bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
                }
                subE = new EDIDSubElement("Display Transfer Characteristic is not defined.", bytes, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(subE);
            }
            else if (type == 0x40)
            {
                //write Combined (White) Sub-Channels  
                bytes = new List<ByteData>();
                // StartIndex is not advanced yet, because the header byte is described twice: the
                // type bits here and the entry count below.
                bytes.Add(new ByteData(StartIndex, 0xC0, BLOCK_TYPE.ExtensionBlock));
                subE = new EDIDSubElement("Combined (White)Sub-Channels", bytes, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(subE);

                //write Number of Luminance Entries
                bytes = new List<ByteData>();
                // The post-increment moves past the header, so the first luminance value sits at
                // StartIndex + 1.
                bytes.Add(new ByteData(StartIndex++, 0x3F, BLOCK_TYPE.ExtensionBlock));
                subE = new EDIDSubElement("Number of Luminance Entries", bytes, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(subE);




                //write Luminance Values
                for (int i = 0; i < (numberOfEntries); i++)
                {
                    // With 5 entries, the values occupy header + 1 to header + 5, each read
                    // through mask 0x3F. With a count of 0 the loop adds nothing and only the two
                    // header fields remain.
                    bytes = new List<ByteData>();
                    bytes.Add(new ByteData(StartIndex++, 0x3F, BLOCK_TYPE.ExtensionBlock));
                    subE = new EDIDSubElement("Luminance Value for White " + (i + 1), bytes, ValueEditOption.VARIABLE, null);
                    m_SubElements.Add(subE);
                }

                
            }
            else if(type == 0x80)
            {
                //write Separate (RGB) Sub-Channels
                bytes = new List<ByteData>();
                bytes.Add(new ByteData(StartIndex, 0xC0, BLOCK_TYPE.ExtensionBlock));
                subE = new EDIDSubElement("Separate (RGB) Sub-Channels", bytes, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(subE);

                //write Number of Luminance Entries
                
                bytes = new List<ByteData>();
                
                //read the number of Entries
                bytes.Add(new ByteData(StartIndex++, 0x3F, BLOCK_TYPE.ExtensionBlock));
                subE = new EDIDSubElement("Number of Luminance Entries", bytes, ValueEditOption.VARIABLE, null);
                m_SubElements.Add(subE);

                //Blue: Sub-Channel 0:
                for (int i = 0; i < (numberOfEntries); i++)
                {
                    // The three colour runs are consecutive and each is numberOfEntries long. With
                    // a header of 0x83 (type 0x80, 3 entries), blue takes header + 1 to + 3, green
                    // + 4 to + 6 and red + 7 to + 9.
                    bytes = new List<ByteData>();
                    bytes.Add(new ByteData(StartIndex++, 0x3F, BLOCK_TYPE.ExtensionBlock));
                    subE = new EDIDSubElement("Luminance Value for Blue in Sub-Channel 0 :" + (i + 1), bytes, ValueEditOption.VARIABLE, null);
                    m_SubElements.Add(subE);
                }
                //Green: Sub-Channel 1:
                for (int i = 0; i < (numberOfEntries); i++)
                {
                    bytes = new List<ByteData>();
                    bytes.Add(new ByteData(StartIndex++, 0x3F, BLOCK_TYPE.ExtensionBlock));
                    subE = new EDIDSubElement("Luminance Value for Green in Sub-Channel 1 :" + (i + 1), bytes, ValueEditOption.VARIABLE, null);
                    m_SubElements.Add(subE);
                }
                //Red: Sub-Channel 1:
                for (int i = 0; i < (numberOfEntries); i++)
                {
                    // Red is the last run. Labels count from 1 within each colour, so the numbers
                    // restart for every run.
                    bytes = new List<ByteData>();
                    bytes.Add(new ByteData(StartIndex++, 0x3F, BLOCK_TYPE.ExtensionBlock));
                    subE = new EDIDSubElement("Luminance Value for Red in Sub-Channel 1 : " + (i + 1), bytes, ValueEditOption.VARIABLE, null);
                    m_SubElements.Add(subE);
                }
            }
            
        }
    }
}
