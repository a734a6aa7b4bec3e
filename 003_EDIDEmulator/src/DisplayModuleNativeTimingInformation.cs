/*
 * Builds four freely editable sub-elements over six consecutive extension-block bytes. StartIndex
 * is walked forward so that each field starts where the previous one ended.
 */
using System.Collections.Generic;

namespace EDIDEmulator
{
    /// <summary>
    /// Six bytes from StartIndex: two 16-bit counts, then the maximum and minimum vertical
    /// frequency, one byte each.
    /// </summary>
    class DisplayModuleNativeTimingInformation : BaseEdidElement, IEdidElement
    {
        public DisplayModuleNativeTimingInformation(int StartIndex)
            : base()
        {
            this.Name = "Display Module Native Timing Information";
            this.m_EDID_Struct = EDID_STRUCTURE.DPVL_DISPLAY_MODULE_NATIVE_TIMING_INFORMATION_04_0A;

            m_SubElements = new List<IEdidSubElement>();

            List<ByteData> bytes = new List<ByteData>();
            // Two ByteData entries in one list make a single two-byte field, so this count spans
            // offsets 0 and 1. How the two bytes combine into one number is left to
            // EDIDSubElement.
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            EDIDSubElement subE = new EDIDSubElement("Display Module Native Vertical Active Line Count", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            bytes = new List<ByteData>();
            // Offsets 2 and 3 form the horizontal count in the same way.
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("Display Module Native Horizontal Active Pixel Count", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            bytes = new List<ByteData>();
            // Offset 4 is a single whole byte.
            bytes.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("Display Module Native Maximum Vertical Frequency", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);

            bytes = new List<ByteData>();
            // Offset 5 is the last byte, so StartIndex is not advanced past it.
            bytes.Add(new ByteData(StartIndex, 0xFF, BLOCK_TYPE.ExtensionBlock));
            subE = new EDIDSubElement("Display Module Native Minimum Vertical Frequency", bytes, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(subE);
        }

    }
}
