/*
 * Holds process-wide capability flags in two static classes, one per HDMI version, which any code
 * in the namespace can read or write directly. No field has an initializer, so every bool starts
 * false and the single int starts at 0 until some caller assigns them. Nothing here synchronizes
 * access or resets the values, so whatever a caller last assigned is what every later reader sees.
 */
namespace EDIDEmulator
{
    /// <summary>
    /// Flags for the 1.4 group; being static, one set of values is shared by every reader for the
    /// life of the process.
    /// </summary>
    public static class HDMI14_CDF_FIELDS
    {
        public static bool HDMI_14_CDF_SINK_BASIC_AUDIO;

        /// <summary>
        /// Kept as a separate bool beside the count, because the int defaults to 0 and that value
        /// alone does not show whether a count was ever assigned.
        /// </summary>
        public static bool HDMI_14_CDF_HDMI_ROOT_COUNT_SET;
        /// <summary>
        /// Plain int with no range check, so any value, negative included, can be stored.
        /// </summary>
        public static int  HDMI_14_CDF_HDMI_ROOT_COUNT;

        public static bool HDMI_14_CDF_CEC_ROOT_DEVICE;

        public static bool HDMI_14_CDF_SINK_SUPPORT_AI;
        public static bool HDMI_14_CDF_SINK_3D;
        public static bool HDMI_14_CDF_4K_X_2K;

        public static bool HDMI_14_CDF_SINK_IMAGE_SIZE;
        public static bool HDMI_14_CDF_SINK_3D_ADDITIONAL;
    }

    /// <summary>
    /// Same pattern for the 2.0 group: each bool is independent and none is derived from another,
    /// so setting a summary flag such as the 4:2:0 one leaves its detail flags unchanged.
    /// </summary>
    public static class HDMI20_CDF_FIELDS
    {
        public static bool HDMI_20_CDF_SINK_ABOVE_340;

        public static bool HDMI_20_CDF_SINK_HDMI_YCBCR_420;
        public static bool HDMI_20_CDF_SINK_HDMI_YCBCR_420_VIDEO_FORMATTS;
        public static bool HDMI_20_CDF_SINK_HDMI_YCBCR_420_BT2020_YCC;
        public static bool HDMI_20_CDF_SINK_HDMI_YCBCR_420_BT2020_CYCC;

        public static bool HDMI_20_CDF_SINK_SCDC_Read_Request;
        /// <summary>
        /// The three deep-colour flags are separate bools, so any combination can be set at once,
        /// including all or none.
        /// </summary>
        public static bool HDMI_20_CDF_SINK_HDMI_YCBCR_420_DC10;
        public static bool HDMI_20_CDF_SINK_HDMI_YCBCR_420_DC12;
        public static bool HDMI_20_CDF_SINK_HDMI_YCBCR_420_DC16;
        public static bool HDMI_20_CDF_SINK_ONE_BIT_3D_AUDI0;
        public static bool HDMI_20_CDF_SINK_ONE_BIT_MS_AUDIO_MIXED;

        public static bool HDMI_20_CDF_SINK_3D_AUDI0;
        public static bool HDMI_20_CDF_SINK_MS_AUDIO_MIXED;

        public static bool HDMI_20_CDF_SINK_INDEPVIEW;

        /// <summary>
        /// Stands apart from the numbered flags below, and nothing here keeps it consistent with
        /// them.
        /// </summary>
        public static bool HDMI_20_CDF_SINK_VIDEO_FORMATS_21BY9;
        public static bool HDMI_20_CDF_SINK_SCDC;
        public static bool HDMI_20_CDF_SINK_OSD_DISPARITY;

        public static bool HDMI_20_CDF_SINK_DUALVIEW;

        public static bool HDMI_20_CDF_SINK_LTE_340_MCSC_SCRAMBLING;

        /// <summary>
        /// One bool per numbered format; the suffixes run from 65 to 92 and then from 103 to 107,
        /// with no fields for the numbers in between.
        /// </summary>
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_65;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_66;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_67;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_68;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_69;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_70;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_71;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_72;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_73;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_74;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_75;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_76;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_77;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_78;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_79;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_80;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_81;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_82;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_83;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_84;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_85;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_86;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_87;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_88;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_89;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_90;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_91;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_92;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_103;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_104;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_105;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_106;
        public static bool HDMI_20_CDF_SINK_Video_Formats_21by9_107;

        /// <summary>
        /// Six numbered flags, listed with 107 before 106; callers read them by name, so the order
        /// of declaration has no effect.
        /// </summary>
        public static bool HDMI_20_CDF_SINK_YCBCR_420_Video_Formats_96;
        public static bool HDMI_20_CDF_SINK_YCBCR_420_Video_Formats_97;
        public static bool HDMI_20_CDF_SINK_YCBCR_420_Video_Formats_101;
        public static bool HDMI_20_CDF_SINK_YCBCR_420_Video_Formats_102;
        public static bool HDMI_20_CDF_SINK_YCBCR_420_Video_Formats_107;
        public static bool HDMI_20_CDF_SINK_YCBCR_420_Video_Formats_106;
    }
}
