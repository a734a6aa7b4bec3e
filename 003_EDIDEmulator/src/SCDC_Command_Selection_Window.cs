namespace EDIDEmulator
{
    /// <summary>
    /// Layout of the board's reply to an SCDC command sequence: each command has a fixed slot
    /// that starts with the command byte and its 4-byte little-endian delay, then its data.
    /// </summary>
    public static class SCDC_Command_Selection_Window
    {
        /// <summary>
        /// Where a command's data begins inside its reply slot: after the command byte and the
        /// 4-byte delay.
        /// </summary>
        /// <param name="command">The command, as sent (bit 7 set)</param>
        /// <returns>Offset of the first data byte from the slot start</returns>
        public static int GetDataOffset(byte command)
        {
            return sizeof(byte) + sizeof(int);
        }
    }
}
