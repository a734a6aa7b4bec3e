namespace EDIDEmulator
{
    /// <summary>
    /// Starts at 1, so a default of 0 matches no named ratio.
    /// </summary>
    public enum ASPECTRATIO
    {
        AR4_3 = 1,
        AR16_9,
        AR64_27,
        AR256_135
    };

    //Main Block Enums
    public enum BlockType
    {
        MAINBLOCK = 0,
        CEA = 1,
        DI = 2,
        DPVL = 3,
        LS = 4,
        VTB = 5
    };

    /// <summary>
    /// Tag byte (byte 0) of an EDID extension block, which selects the parser for that block.
    /// </summary>
    public enum BlockTags
    {
        EmptyBlock = 0x00,
        CEA = 0x02,
        VTB = 0x10,
        DI = 0x40,
        LS = 0x50,
        MR = 0x60,
        BlockMap = 0xF0
    }

    /// <summary>
    /// Tells whether a ByteData index refers to the main block or an extension block.
    /// </summary>
    public enum BLOCK_TYPE
    {
        MainBlock = 0,
        ExtensionBlock = 1
    }
}
