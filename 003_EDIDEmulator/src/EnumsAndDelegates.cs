namespace EDIDEmulator
{
    public enum HDMI_Version
    {
        Version_1_4,
        Version_2_0
    }
    public enum TestResult
    {
        SKIPPED,
        PASS,
        FAIL
    }
    // <summary>Enumerated type representing the detected display connection status.</summary>
    public enum EDIDConnectionStatus
    {
        /// <summary>Unknown DVI display connection status.</summary>
        Unknown = 0,
        // <summary>Connected DVI display connection status.</summary>
        Connected = 1,
        // <summary>Disconnected DVI display connection status.</summary>
        Disconnected = 2
    }
    public enum Mode { Unknown, SinkTestingMode, SourceTestingMode };
    /// <summary>
    /// NONE is -1, so an unset EDC_Channel holds 0, which is Ch0_Ln0 rather than NONE.
    /// </summary>
    public enum EDC_Channel { NONE = -1, Ch0_Ln0 = 0, Ch1_Ln1 = 1, Ch2_Ln2 = 2, Ln3_Valid = 3, RS_C_Valid = 4 }
    public enum FRL_Lane
    {
        /// <summary>
        /// Only 0, 3 and 4 are named, so casting 1 or 2 gives an unnamed value.
        /// </summary>
        NONE = 0, Lane3 = 3, Lane4 = 4
    }
    public enum LinkTrainingPattern
    {
        /// <summary>
        /// The implicit members continue the count, so every value from 0 to 15 is named; for
        /// example RESERVED_A is 10 and SPECIAL_F is 15.
        /// </summary>
        NoLTP = 0, LTP1 = 1, LTP2, LTP3, LTP4, LTP5, LTP6, LTP7, LTP8,
        RESERVED_9 = 9, RESERVED_A, RESERVED_B, RESERVED_C, RESERVED_D,
        SPECIAL_E, SPECIAL_F
    };
    /// <summary>
    /// FRL rate of SCDC register 0x31 bits 3:0 (HDMI 2.1): the link rate per lane and the lane count.
    /// </summary>
    public enum FRL_Rate
    {
        Disable_FRL = 0, FRL_3G_3Lanes = 1, FRL_6G_3Lanes = 2, FRL_6G_4Lanes = 3,
        FRL_8G_4Lanes = 4, FRL_10G_4Lanes = 5, FRL_12G_4Lanes = 6
    }
    public enum VIDEO_FORMAT_STRUCTURE
    {
        DEFAULT, FRAME_PACKING, SIDE_BY_SIDE_HALF, TOP_AND_BOTTOM, TYPE_4K_2K, UNKNOWN
    }
    public enum DeepColor
    {
        Disabled, DC_24Bits, DC_30Bits, DC_36Bits, DC_48Bits///10 BPC, 12 BPC, 16 BPC, - 30bit DC, 36bit DC, 48bit DC
    }

    internal delegate void DownloadUserImg(CyUSB.CyFX3Device Fx3, CyUSB.FX3_FWDWNLOAD_MEDIA_TYPE enmMediaType);

    public delegate void delstatusup(string stat);
}
