namespace EDIDEmulator
{
    /// <summary>
    /// The eight two-byte standard timings of the base block, 16 bytes from 0x26, in the same
    /// layout as the standard timings of a VTB block.
    /// </summary>
    class StandardTimingsIdentification1_8 : StandardTimingsDescriptions
    {
        /// <summary>
        /// StartIndex is 0x26 in the base block.
        /// </summary>
        public StandardTimingsIdentification1_8(int StartIndex)
            : base(StartIndex, 8)
        {
            Name = "Standard Timings Identification 1-8";
            m_EDID_Struct = EDID_STRUCTURE.STANDARD_TIMING_26_16;
        }
    }
}
