namespace EDIDEmulator
{
    /// <summary>
    /// The bytes of a revision 1 or 2 CEA block between its 4-byte header and the detailed timing
    /// offset. They carry no data blocks in those revisions, so they are laid out as reserved bytes.
    /// </summary>
    class CEAReservedBlock : ReservedBytes
    {
        /// <summary>
        /// Covers Length bytes from StartIndex in one RESERVED field. A length of zero or less gives
        /// the field no bytes.
        /// </summary>
        public CEAReservedBlock(int StartIndex, int Length)
            : base(StartIndex, Length)
        {
            Name = "CEA Reserved Block";
            m_EDID_Struct = EDID_STRUCTURE.CEA_DATA_BLOCK_COLLECTION_VIDEO_DATA_BLOCK_84_8C;
        }
    }
}
