using System.Collections.Generic;

namespace EDIDEmulator
{
    /// <summary>
    /// Members without explicit values count up from the one before. Inserting or removing a member
    /// renumbers everything after it wherever these values are cast to int or stored. NONE is 0,
    /// which is what an unset field holds.
    /// </summary>
    public enum EDID_STRUCTURE
    {
        NONE,
        /// <summary>
        /// In the base-block names the suffixes chain as a hex start followed by a decimal length:
        /// 0x08 + 10 = 0x12, and 0x36 + 72 = 0x7E. EXTENSION_FLAG_7E_7F, CEA_EXTENSION_HEADER_80_84
        /// and the DPVL and LC names read as start and end instead.
        /// </summary>
        HEADER_00_08,                           // Fixed
        VENDOR_PRODUCT_ID_08_10,                // Fixed
        EDID_STRUCTURE_VERSION_12_2,            // Fixed
        BASIC_DISPLAY_PARAMETERS_14_5,          // Fixed

        COLOR_CHARACTERISTICS_19_10,            // Fixed
        ESTABLISHED_TIMINGs_23_3,               // Fixed
        STANDARD_TIMING_26_16,                  // Fixed
        DATA_BLOCK_18BYTES_36_72,               // Fixed - check for dynamicity within block
        EXTENSION_BLOCK_COUNT_7E_1,             // Fixed
        CHECK_SUM,
        EXTENSION_FLAG_7E_7F,                   // Fixed

        CEA_EXTENSION_HEADER_80_84,             // Fixed

        // CEA DATA COLLECTION is BLOCKATOR both video data & audio data with Dynamic Start addresses.
        CEA_DATA_BLOCK_COLLECTION_VIDEO_DATA_BLOCK_84_8C, // static
        AUDIO_DATA_BLOCK_8C_90,                         // static
        SPEAKER_ALLOCATION_BLOCK_90_94,                 // static
        VENDOR_SPECIFIC_DATA_94_9A,                     // dynamic
        DETAILED_TIMING_DESCRIPTOR,                     // dynamic

        /// <summary>
        /// DETAILED_TIMING_DESCRIPTOR already counts up to 17, so 18 here is the value this member
        /// would get anyway. Adding a member above would push DETAILED_TIMING_DESCRIPTOR to 18 as
        /// well, and C# accepts the duplicate without error. Members below continue from 19.
        /// </summary>
        FOURTH_DETAILED_TIMING_DESCRIPTOR_AC_BE =18,    // dynamic

        FIFTH_DETAILED_TIMING_DESCRIPTOR_BE_D0,         // dynamic
        SIXTH_DETAILED_TIMING_DESCRIPTOR_D0_E2,         // dynamic

        PADDING_BYTES_E2_FF,
        DISPLAY_DISCRIPTOR,

        // DPVL BLOCK
#region DPVL BLOCK
        DPVL_GENERAL_INFORMATION_0_2,                                      // Fixed
        DPVL_DPVL_STANDARD_VERSION_INFORMATION_02_03,                      // Fixed
        DPVL_CONFORMANCE_LEVEL_INFORMATION_03_04,                          // Fixed
        DPVL_DISPLAY_MODULE_NATIVE_TIMING_INFORMATION_04_0A,               // Fixed
        DPVL_TRANSMISSION_TIMING_INFORMATION_0A_0F,                        // Fixed
        DPVL_FRAME_BUFFER_INFORMATION_0F_17,                               // Fixed
        DPVL_LEVEL_2_SUPPORTED_EXTENDED_PACKETS_INFORMATION_17_1B,         // Fixed
        DPVL_SCALED_VIDEO_STREAM_WINDOW_INFORMATION_1B_23,                 // Fixed
        DPVL_GAMMA_TABLE_INFORMATION_23_25,                                // Fixed
        DPVL_MISCELLANEOUS_CAPABILITIES_INFORMATION_25_26,                 // Fixed
        DPVL_DELAY_PARAMETER_INFORMATION_26_3C,                            // Fixed
        DPVL_UNUSED_BYTES_3C_7F,                                           // Fixed
        DPVL_CHECKSUM_7F_80,
#endregion DPVL BLOCK

        // LC BLOCK in CEA EXTN
#region LC BLOCK
        LC_EXTENSION_ID_00_01,
        LC_EXTENSION_VERSION_REVISION_01_03,
        LC_UNICODE_VERSION_03_05,
        LC_STRING_TABLE_05_7F ,
        LC_CHECKSUM_7F_80,
#endregion LC BLOCK

        // VTB EXT BLOCK in CEA EXTN
#region VTB EXT BLOCK
        VTB_TAG_LABEL_VERSION_NUMBER_00_02,
        VTB_EXT_DATA_STRUCTURE_LAYOUT_02_05,
        VTB_DETAILED_TIMING_BLOCK,
        VTB_COORDINATED_VIDEO_TIMING_DESCRIPTION,
        VTB_STANDARD_TIMINGS_DESCRIPTIONS,
        VTB_UNUSED_BYTE_RESERVED,
        VTB_CHECKSUM,
#endregion VTB EXT BLOCK

        // DI BLOCK in CEA EXTN
#region DI BLOCK
        DI_GENERAL_INFORMATION,
        DI_DIGITAL_INTERFACE ,
        DI_DISPLAY_DEVICE,
        DI_DISPLAY_CAPABILITIES_FEATURE_SUPPORT_SET,
        DI_UNUSED_BYTES,
        DI_AUDIO_SUPPORT,
        DI_DISPLAY_TRANSFER_CHARACTERISTIC_GAMMA,
        DI_MISCELLANEOUS_ITEMS,
#endregion DI BLOCK
    }

    /// <summary>
    /// Block value holder whose sub-elements read and write Edid.MainBlockBytes
    /// </summary>
    public interface IEdidElement
    {
        // Tag Label
        string                  Name            { get;  set;    }
        int                     TagIndex        { get;  set;    }
        List<IEdidSubElement>   SubElements     { get;  set;    }
        
        // Sub element operations
        bool UpdateElement(IEdidSubElement subElement);
    }

}
