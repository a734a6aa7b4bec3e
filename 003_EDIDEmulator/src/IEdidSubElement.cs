namespace EDIDEmulator
{
    using System.Collections.Generic;

    /// <summary>
    /// The values are 0, 1 and 2 in declaration order, so FIXED_LIST is what an unset field holds.
    /// </summary>
    public enum ValueEditOption
    {
        FIXED_LIST,
        VARIABLE,
        CHECK_BOX,
    }
    /// <summary>
    /// Options maps display text to a byte, so each text can appear only once, and adding a
    /// repeated text with Dictionary.Add throws. The three UpdateValue overloads differ only by
    /// argument type, so a bare null argument is ambiguous and won't compile.
    /// </summary>
    public interface IEdidSubElement
    {
        // field name
        string Name { get; set; }

        /// <summary>
        /// Id taken from the shared counter Edid.m_TagIndex when the sub-element is created; the
        /// tree node of the sub-element carries it as its Tag.
        /// </summary>
        int TagIndex { get; set; }

        /// <summary>
        /// Converted from values byte to human readable strings
        /// </summary>
        string Value { get; set; }

        /// <summary>
        /// Actual values
        /// byte == 0xF1,
        /// byte == 0xC4,
        /// Tag + logic / ValueByte / Additional Entries / Additional Editable Entries/...
        /// </summary>
        List<ByteData> Data                 { get; }

        /// <summary>
        /// Option available for changing
        /// 0 -> "<byte value, "Text">",
        /// 1 -> "<byte value, "Text">",
        /// 2 -> "<byte value, "Text">",
        /// </summary>
        Dictionary<string, byte> Options    { get; }
        /// <summary>
        /// Based on the value entry, Options Tab gets updated List (Data Data)
        /// Refer GUI side Code.
        /// FIXED_LIST,
        /// VARIABLE,
        /// CHECK_BOX
        /// </summary>
        ValueEditOption Type { get; }

        /// <summary>
        /// To update Value for a fixed subfield index = 0
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        bool UpdateValue(List<ByteData> data);

        /// <summary>
        /// Actual byte list change to a variable subfield
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        bool UpdateValue(string data);

        /// <summary>
        /// To Update subfields that has multiple Data entries, index > 0
        /// </summary>
        /// <param name="data"></param>
        /// <returns>0 or 1 based on data update</returns>
        bool UpdateValue(List<byte> data);
        
        bool UpdateFromSnapMemory();


    }
}
