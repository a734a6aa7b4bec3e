namespace EDIDEmulator
{
    using System.Collections.Generic;

    internal class AudioSupport : BaseEdidElement, IEdidElement
    {
        public AudioSupport(int StartIndex)
        {
            this.Name = "Audio Support";
            this.m_EDID_Struct = EDID_STRUCTURE.DI_AUDIO_SUPPORT;
            this.m_SubElements = new List<IEdidSubElement>();
            List<ByteData> byteValues = new List<ByteData>();
            // Nine consecutive extension-block bytes, each taken whole (mask 0xff), form one sub-element;
            // a StartIndex of 20 covers indices 20 through 28.
            for (int i = 0; i < 9; i++)
            {
                byteValues.Add(new ByteData(StartIndex++, 0xff, BLOCK_TYPE.ExtensionBlock, 0, 0));
            }
            EDIDSubElement element = new EDIDSubElement("Types & Definitions of Audio Supported by the Monitor/Display", byteValues, ValueEditOption.VARIABLE, null);
            this.m_SubElements.Add(element);
        }
    }
}
