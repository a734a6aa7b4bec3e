/*
 * Holds byte positions as static fields, so every caller in the process shares one set of values
 * and they persist between uses. Each starts at zero: ByteOffsetIndex sets it explicitly, and the
 * rest take the int default.
 */
namespace EDIDEmulator.CEA_Ext_Elements
{
    public class CEADependencyFieldsIndex
    {
        public static int ByteOffsetIndex = 0;
        public static int VideoDataBlockStartIndex;
        public static int AudioDataBlockStartIndex;
        public static int VendorSpecificBlockStartIndex;
        public static int SpeakerAllocationBlockStartIndex;
        public static int VideoCapabilityBlockStartIndex;
        public static int ColorimetryBlockIndexStartIndex;


        public static int VDBS_HDMI_VIC_Length_Index;
        public static int VDBS_HDMI_3D_Length_Index;
        public static int VDBS_3D_Structure_Index;
        public static int VDBS_3D_Multi_Present_Index;
        public static int VDBS_ILatency_Present_Index;
        public static int VDBS_Latency_Present_Index;
        public static int VDBS_HDMI_Video_Present_Index;
    }
}
