using System.Collections.Generic;

namespace EDIDEmulator
{
    /// <summary>
    /// The CEA-861 video format table that EDIDEngine reads to build a detailed timing descriptor
    /// for a VIC and to find the highest pixel clock of a VIC list. Rows 0 to 63 hold VICs 1 to 64
    /// and rows 64 to 78 hold VICs 93 to 107.
    /// </summary>
    public class VideoFormatEngine
    {
        /// <summary>
        /// The 2D video formats, in table order.
        /// </summary>
        private List<VideoFormatDetails> m_VideoFormatList = new List<VideoFormatDetails>();

        /// <summary>
        /// Fills the video format table with the CEA-861 timings. Pixel clocks are those of the
        /// whole field rate (60, 50, 24 Hz ...), except the 480 line formats, which keep their
        /// 59.94 Hz clock (27 MHz for 720x480p); for an interlaced format the vertical values are
        /// those of the first field.
        /// </summary>
        public void SetVideoFormatLists()
        {
            POLARITY P = POLARITY.POSITIVE;
            POLARITY N = POLARITY.NEGATIVE;
            ASPECTRATIO A4 = ASPECTRATIO.AR4_3;
            ASPECTRATIO A16 = ASPECTRATIO.AR16_9;
            ASPECTRATIO A256 = ASPECTRATIO.AR256_135;
            ASPECTRATIO A64 = ASPECTRATIO.AR64_27;
            m_VideoFormatList.Clear();
            // VICs 1 to 64
            //      clock (Hz), format, aspect, H active, front porch, sync, back porch, V active, front porch, sync, back porch, HS, VS
            AddFormat(25175000, "640x480p", A4, 640, 16, 96, 48, 480, 10, 2, 33, N, N);        //1
            AddFormat(27000000, "720x480p", A4, 720, 16, 62, 60, 480, 9, 6, 30, N, N);         //2
            AddFormat(27000000, "720x480p", A16, 720, 16, 62, 60, 480, 9, 6, 30, N, N);        //3
            AddFormat(74250000, "1280x720p", A16, 1280, 110, 40, 220, 720, 5, 5, 20, P, P);    //4
            AddFormat(74250000, "1920x1080i", A16, 1920, 88, 44, 148, 540, 2, 5, 15, P, P);    //5
            AddFormat(27000000, "1440x480i", A4, 1440, 38, 124, 114, 240, 4, 3, 15, N, N);     //6
            AddFormat(27000000, "1440x480i", A16, 1440, 38, 124, 114, 240, 4, 3, 15, N, N);    //7
            AddFormat(27000000, "1440x240p", A4, 1440, 38, 124, 114, 240, 4, 3, 15, N, N);     //8
            AddFormat(27000000, "1440x240p", A16, 1440, 38, 124, 114, 240, 4, 3, 15, N, N);    //9
            AddFormat(54000000, "2880x480i", A4, 2880, 76, 248, 228, 240, 4, 3, 15, N, N);     //10
            AddFormat(54000000, "2880x480i", A16, 2880, 76, 248, 228, 240, 4, 3, 15, N, N);    //11
            AddFormat(54000000, "2880x240p", A4, 2880, 76, 248, 228, 240, 4, 3, 15, N, N);     //12
            AddFormat(54000000, "2880x240p", A16, 2880, 76, 248, 228, 240, 4, 3, 15, N, N);    //13
            AddFormat(54000000, "1440x480p", A4, 1440, 32, 124, 120, 480, 9, 6, 30, N, N);     //14
            AddFormat(54000000, "1440x480p", A16, 1440, 32, 124, 120, 480, 9, 6, 30, N, N);    //15
            AddFormat(148500000, "1920x1080p", A16, 1920, 88, 44, 148, 1080, 4, 5, 36, P, P);  //16
            AddFormat(27000000, "720x576p", A4, 720, 12, 64, 68, 576, 5, 5, 39, N, N);         //17
            AddFormat(27000000, "720x576p", A16, 720, 12, 64, 68, 576, 5, 5, 39, N, N);        //18
            AddFormat(74250000, "1280x720p", A16, 1280, 440, 40, 220, 720, 5, 5, 20, P, P);    //19
            AddFormat(74250000, "1920x1080i", A16, 1920, 528, 44, 148, 540, 2, 5, 15, P, P);   //20
            AddFormat(27000000, "1440x576i", A4, 1440, 24, 126, 138, 288, 2, 3, 19, N, N);     //21
            AddFormat(27000000, "1440x576i", A16, 1440, 24, 126, 138, 288, 2, 3, 19, N, N);    //22
            AddFormat(27000000, "1440x288p", A4, 1440, 24, 126, 138, 288, 2, 3, 19, N, N);     //23
            AddFormat(27000000, "1440x288p", A16, 1440, 24, 126, 138, 288, 2, 3, 19, N, N);    //24
            AddFormat(54000000, "2880x576i", A4, 2880, 48, 252, 276, 288, 2, 3, 19, N, N);     //25
            AddFormat(54000000, "2880x576i", A16, 2880, 48, 252, 276, 288, 2, 3, 19, N, N);    //26
            AddFormat(54000000, "2880x288p", A4, 2880, 48, 252, 276, 288, 2, 3, 19, N, N);     //27
            AddFormat(54000000, "2880x288p", A16, 2880, 48, 252, 276, 288, 2, 3, 19, N, N);    //28
            AddFormat(54000000, "1440x576p", A4, 1440, 24, 128, 136, 576, 5, 5, 39, N, N);     //29
            AddFormat(54000000, "1440x576p", A16, 1440, 24, 128, 136, 576, 5, 5, 39, N, N);    //30
            AddFormat(148500000, "1920x1080p", A16, 1920, 528, 44, 148, 1080, 4, 5, 36, P, P); //31
            AddFormat(74250000, "1920x1080p", A16, 1920, 638, 44, 148, 1080, 4, 5, 36, P, P);  //32
            AddFormat(74250000, "1920x1080p", A16, 1920, 528, 44, 148, 1080, 4, 5, 36, P, P);  //33
            AddFormat(74250000, "1920x1080p", A16, 1920, 88, 44, 148, 1080, 4, 5, 36, P, P);   //34
            AddFormat(108000000, "2880x480p", A4, 2880, 64, 248, 240, 480, 9, 6, 30, N, N);    //35
            AddFormat(108000000, "2880x480p", A16, 2880, 64, 248, 240, 480, 9, 6, 30, N, N);   //36
            AddFormat(108000000, "2880x576p", A4, 2880, 48, 256, 272, 576, 5, 5, 39, N, N);    //37
            AddFormat(108000000, "2880x576p", A16, 2880, 48, 256, 272, 576, 5, 5, 39, N, N);   //38
            AddFormat(72000000, "1920x1080i", A16, 1920, 32, 168, 184, 540, 23, 5, 57, P, N);  //39
            AddFormat(148500000, "1920x1080i", A16, 1920, 528, 44, 148, 540, 2, 5, 15, P, P);  //40
            AddFormat(148500000, "1280x720p", A16, 1280, 440, 40, 220, 720, 5, 5, 20, P, P);   //41
            AddFormat(54000000, "720x576p", A4, 720, 12, 64, 68, 576, 5, 5, 39, N, N);         //42
            AddFormat(54000000, "720x576p", A16, 720, 12, 64, 68, 576, 5, 5, 39, N, N);        //43
            AddFormat(54000000, "1440x576i", A4, 1440, 24, 126, 138, 288, 2, 3, 19, N, N);     //44
            AddFormat(54000000, "1440x576i", A16, 1440, 24, 126, 138, 288, 2, 3, 19, N, N);    //45
            AddFormat(148500000, "1920x1080i", A16, 1920, 88, 44, 148, 540, 2, 5, 15, P, P);   //46
            AddFormat(148500000, "1280x720p", A16, 1280, 110, 40, 220, 720, 5, 5, 20, P, P);   //47
            AddFormat(54000000, "720x480p", A4, 720, 16, 62, 60, 480, 9, 6, 30, N, N);         //48
            AddFormat(54000000, "720x480p", A16, 720, 16, 62, 60, 480, 9, 6, 30, N, N);        //49
            AddFormat(54000000, "1440x480i", A4, 1440, 38, 124, 114, 240, 4, 3, 15, N, N);     //50
            AddFormat(54000000, "1440x480i", A16, 1440, 38, 124, 114, 240, 4, 3, 15, N, N);    //51
            AddFormat(108000000, "720x576p", A4, 720, 12, 64, 68, 576, 5, 5, 39, N, N);        //52
            AddFormat(108000000, "720x576p", A16, 720, 12, 64, 68, 576, 5, 5, 39, N, N);       //53
            AddFormat(108000000, "1440x576i", A4, 1440, 24, 126, 138, 288, 2, 3, 19, N, N);    //54
            AddFormat(108000000, "1440x576i", A16, 1440, 24, 126, 138, 288, 2, 3, 19, N, N);   //55
            AddFormat(108000000, "720x480p", A4, 720, 16, 62, 60, 480, 9, 6, 30, N, N);        //56
            AddFormat(108000000, "720x480p", A16, 720, 16, 62, 60, 480, 9, 6, 30, N, N);       //57
            AddFormat(108000000, "1440x480i", A4, 1440, 38, 124, 114, 240, 4, 3, 15, N, N);    //58
            AddFormat(108000000, "1440x480i", A16, 1440, 38, 124, 114, 240, 4, 3, 15, N, N);   //59
            AddFormat(59400000, "1280x720p", A16, 1280, 1760, 40, 220, 720, 5, 5, 20, P, P);   //60
            AddFormat(74250000, "1280x720p", A16, 1280, 2420, 40, 220, 720, 5, 5, 20, P, P);   //61
            AddFormat(74250000, "1280x720p", A16, 1280, 1760, 40, 220, 720, 5, 5, 20, P, P);   //62
            AddFormat(297000000, "1920x1080p", A16, 1920, 88, 44, 148, 1080, 4, 5, 36, P, P);  //63
            AddFormat(297000000, "1920x1080p", A16, 1920, 528, 44, 148, 1080, 4, 5, 36, P, P); //64
            // VICs 93 to 107
            AddFormat(297000000, "3840x2160p", A16, 3840, 1276, 88, 296, 2160, 8, 10, 72, P, P); //93
            AddFormat(297000000, "3840x2160p", A16, 3840, 1056, 88, 296, 2160, 8, 10, 72, P, P); //94
            AddFormat(297000000, "3840x2160p", A16, 3840, 176, 88, 296, 2160, 8, 10, 72, P, P); //95
            AddFormat(594000000, "3840x2160p", A16, 3840, 1056, 88, 296, 2160, 8, 10, 72, P, P); //96
            AddFormat(594000000, "3840x2160p", A16, 3840, 176, 88, 296, 2160, 8, 10, 72, P, P); //97
            AddFormat(297000000, "4096x2160p", A256, 4096, 1020, 88, 296, 2160, 8, 10, 72, P, P); //98
            AddFormat(297000000, "4096x2160p", A256, 4096, 968, 88, 128, 2160, 8, 10, 72, P, P); //99
            AddFormat(297000000, "4096x2160p", A256, 4096, 88, 88, 128, 2160, 8, 10, 72, P, P); //100
            AddFormat(594000000, "4096x2160p", A256, 4096, 968, 88, 128, 2160, 8, 10, 72, P, P); //101
            AddFormat(594000000, "4096x2160p", A256, 4096, 88, 88, 128, 2160, 8, 10, 72, P, P); //102
            AddFormat(297000000, "3840x2160p", A64, 3840, 1276, 88, 296, 2160, 8, 10, 72, P, P); //103
            AddFormat(297000000, "3840x2160p", A64, 3840, 1056, 88, 296, 2160, 8, 10, 72, P, P); //104
            AddFormat(297000000, "3840x2160p", A64, 3840, 176, 88, 296, 2160, 8, 10, 72, P, P); //105
            AddFormat(594000000, "3840x2160p", A64, 3840, 1056, 88, 296, 2160, 8, 10, 72, P, P); //106
            AddFormat(594000000, "3840x2160p", A64, 3840, 176, 88, 296, 2160, 8, 10, 72, P, P); //107
        }

        /// <summary>
        /// Returns the format at the given table index. SIDE_BY_SIDE_HALF and TOP_AND_BOTTOM carry
        /// both views in the 2D timing, so they and DEFAULT (and the other structures) give the 2D
        /// format; FRAME_PACKING gives the frame packed timing: both frames one after the other with
        /// the vertical blanking between them, at twice the pixel clock, sent as one progressive frame.
        /// </summary>
        /// <param name="index">VIC - 1 up to VIC 64, VIC - 29 for VICs 93 to 107.</param>
        /// <param name="videoFormatStructure">The 3D structure wanted, DEFAULT for 2D.</param>
        /// <returns></returns>
        public VideoFormatDetails GetVideoFormatDetails(int index, VIDEO_FORMAT_STRUCTURE videoFormatStructure)
        {
            VideoFormatDetails videoFormat = m_VideoFormatList[index];
            if (videoFormatStructure != VIDEO_FORMAT_STRUCTURE.FRAME_PACKING)
            {
                return videoFormat;
            }
            // An interlaced frame has both fields, the second one line longer: 1080i gives 1125
            // (VIC 39, whose fields are both 625 lines, comes out one line long).
            int frameLines = videoFormat.Format.EndsWith("i") ? 2 * videoFormat.V_TOTAL.LowLimit + 1 : videoFormat.V_TOTAL.LowLimit;
            int vTotal = 2 * frameLines;
            int vActive = vTotal - (videoFormat.V_TOTAL.LowLimit - videoFormat.V_ACTIVE.LowLimit);
            return new VideoFormatDetails
            {
                PIXEL_CLOCK = 2 * videoFormat.PIXEL_CLOCK,
                H_ACTIVE_PIXELS = videoFormat.H_ACTIVE_PIXELS,
                H_TOTAL_PIXELS = videoFormat.H_TOTAL_PIXELS,
                VID_TO_HS_CLOCKS = videoFormat.VID_TO_HS_CLOCKS,
                HS_LEN_CLOCKS = videoFormat.HS_LEN_CLOCKS,
                V_ACTIVE = new VideoFormatLimit { LowLimit = vActive },
                V_TOTAL = new VideoFormatLimit { LowLimit = vTotal },
                VS_TO_VID = videoFormat.VS_TO_VID,
                VS_LEN = videoFormat.VS_LEN,
                CEA_Code = videoFormat.CEA_Code,
                Format = videoFormat.H_ACTIVE_PIXELS + "x" + vActive + "p",
                VS_POLARITY = videoFormat.VS_POLARITY,
                HS_POLARITY = videoFormat.HS_POLARITY
            };
        }

        /// <summary>
        /// Adds one format to the table from its CEA-861 timing.
        /// </summary>
        private void AddFormat(long pixelClock, string format, ASPECTRATIO aspectRatio, int hActive, int hFront, int hSync, int hBack,
            int vActive, int vFront, int vSync, int vBack, POLARITY hsPolarity, POLARITY vsPolarity)
        {
            m_VideoFormatList.Add(new VideoFormatDetails
            {
                PIXEL_CLOCK = pixelClock,
                H_ACTIVE_PIXELS = hActive,
                H_TOTAL_PIXELS = hActive + hFront + hSync + hBack,
                VID_TO_HS_CLOCKS = hFront,
                HS_LEN_CLOCKS = hSync,
                V_ACTIVE = new VideoFormatLimit { LowLimit = vActive },
                V_TOTAL = new VideoFormatLimit { LowLimit = vActive + vFront + vSync + vBack },
                VS_TO_VID = vSync + vBack,
                VS_LEN = vSync,
                CEA_Code = new CEACode { AspectRatio = aspectRatio },
                Format = format,
                VS_POLARITY = vsPolarity,
                HS_POLARITY = hsPolarity
            });
        }
    }
}
