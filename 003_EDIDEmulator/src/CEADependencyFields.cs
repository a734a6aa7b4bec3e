/*
 * Two enums over CEA extension block fields. CEABlockFieldsWithDependents takes default values, so
 * each member equals its position counting from zero (Video_Data_Block is 0, UNKNOWN is 19).
 * Reordering or inserting members renumbers every later one.
 */
namespace EDIDEmulator
{
    public enum CEABlockFieldsWithDependents
    {
        Video_Data_Block,
        Audio_Data_Block,
        Vendor_Specific_Data_Block,
        Speaker_Allocation_Data_Block,
        Video_Capability_Data_Block,
        Colorimetry_Data_Block,
        CEABLOCK_HDMI_3D_Present,
        CEABlock_HDMI_3D_length,
        CEABlock_HDMI_3D_Structure_Present,
        CEABlock_HDMI_3D_Multi_Present,
        CEABlock_LatencyPresent,
        CEABlock_ILatencyPresent,
        CEABlock_HDMI_Video_Present,
        CEABlock_HDMI_VIC_length,
        HDMI_Audio_Data_Block,
        HDMI_Audio_Block_Descriptor_Count,
        CEABlock_YCbCr_420_Video_Data_Block,
        CEABlock_YCbCr_420_Capability_Bit_Map,
        HDMI_20_Audio_Block_Audio_Descriptor_Count,
        UNKNOWN,
    }

    /// <summary>
    /// Values are set explicitly and not in declaration order, and 7 to 13, 16 and 17 are unused. A
    /// member's value therefore cannot be derived from its position.
    /// </summary>
    public enum CEABlockSubFields
    {
        Video_Data_Block = 2,
        Audio_Data_Block = 1,
        Vendor_Specific_Data_Block = 3,
        Speaker_Allocation_Data_Block = 4,
        Video_Capability_Data_Block = 0,
        HDMI_Audio_Data_Block = 18,
        Colorimetry_Data_Block = 5,
        Detailed_Timing_Descriptor = 6,
        CEABlock_YCbCr_420_Video_Data_Block = 14,
        CEABlock_YCbCr_420_Capability_Bit_Map = 15,
        Padding = 19,
        Checksum = 20,
        UNKNOWN = 21
    }
}
