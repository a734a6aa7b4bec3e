namespace EDIDEmulator
{
    /// <summary>
    /// Timing of one CEA-861 video format, as the detailed timing descriptor builder and the TMDS
    /// clock calculation of EDIDEngine read it. For an interlaced format the vertical values are
    /// those of one field.
    /// </summary>
    public class VideoFormatDetails
    {
        /// <summary>
        /// Pixel clock in Hz, for example 148500000 for 1920x1080p at 60 Hz.
        /// </summary>
        public long PIXEL_CLOCK;
        /// <summary>
        /// Active pixels of a line.
        /// </summary>
        public int H_ACTIVE_PIXELS;
        /// <summary>
        /// Total pixels of a line, active and blanking.
        /// </summary>
        public int H_TOTAL_PIXELS;
        /// <summary>
        /// Pixels from the end of active video to the start of horizontal sync (front porch).
        /// </summary>
        public int VID_TO_HS_CLOCKS;
        /// <summary>
        /// Width of the horizontal sync pulse in pixels.
        /// </summary>
        public int HS_LEN_CLOCKS;
        /// <summary>
        /// Active lines (of a field for an interlaced format).
        /// </summary>
        public VideoFormatLimit V_ACTIVE;
        /// <summary>
        /// Total lines (of a field for an interlaced format; the lower count is that of the field
        /// with the shorter blanking).
        /// </summary>
        public VideoFormatLimit V_TOTAL;
        /// <summary>
        /// Lines from the start of vertical sync to the start of active video (sync width and back
        /// porch).
        /// </summary>
        public int VS_TO_VID;
        /// <summary>
        /// Width of the vertical sync pulse in lines.
        /// </summary>
        public int VS_LEN;
        /// <summary>
        /// The CEA-861 code data of the format.
        /// </summary>
        public CEACode CEA_Code;
        /// <summary>
        /// Name of the format such as "1920x1080i"; a trailing 'i' marks an interlaced format and
        /// 'p' a progressive one.
        /// </summary>
        public string Format;
        /// <summary>
        /// Polarity of the vertical sync pulse.
        /// </summary>
        public POLARITY VS_POLARITY;
        /// <summary>
        /// Polarity of the horizontal sync pulse.
        /// </summary>
        public POLARITY HS_POLARITY;
    }

    /// <summary>
    /// A line count of a video format.
    /// </summary>
    public class VideoFormatLimit
    {
        /// <summary>
        /// The lower line count: for an interlaced format, that of the field with fewer lines.
        /// </summary>
        public int LowLimit;
    }

    /// <summary>
    /// The CEA-861 code data of a video format.
    /// </summary>
    public class CEACode
    {
        /// <summary>
        /// Picture aspect ratio of the format.
        /// </summary>
        public ASPECTRATIO AspectRatio;
    }
}
