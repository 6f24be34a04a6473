// The program's images. The art is not part of this repository: each one is a blank placeholder
// of a fitting size.
using System.Drawing;

namespace mutil_rwc2010.Properties
{
    /// <summary>
    /// Each property builds a new blank image on every read; nothing is cached, so the caller owns
    /// each bitmap it gets and may dispose it.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// new Bitmap(width, height) makes a 32bpp ARGB image of exactly that size; for example,
        /// blank(640, 240) gives a 640x240 image.
        /// </summary>
        static Bitmap blank(int width, int height)
        {
            return new Bitmap(width, height);
        }

        /// <summary>
        /// Because each read makes a new object, two reads of run_s3 return two distinct bitmaps
        /// that never compare equal by reference.
        /// </summary>
        internal static Bitmap run_s3 { get { return blank(32, 32); } }
        internal static Bitmap stop_s3 { get { return blank(32, 32); } }
        internal static Bitmap cloud1 { get { return blank(64, 64); } }
        internal static Bitmap sensitivity_blockdiagram { get { return blank(640, 240); } }
        internal static Bitmap selectivity_blockdiagram { get { return blank(640, 240); } }
        internal static Bitmap cochannel_blockdiagram { get { return blank(640, 240); } }
        /// <summary>
        /// Each on/off pair has the same size (120x40 or 80x30), so either image of a pair can
        /// replace the other without changing its dimensions.
        /// </summary>
        internal static Bitmap _3rd_BAR_menu_RDS_AUDIO_BG_off { get { return blank(120, 40); } }
        internal static Bitmap _3rd_BAR_menu_RDS_AUDIO_BG_on___dot2 { get { return blank(120, 40); } }
        internal static Bitmap _3rd_BAR_button_off_CLEAR_RDS { get { return blank(80, 30); } }
        internal static Bitmap _3rd_BAR_button_on_CLEAR_RDS { get { return blank(80, 30); } }
    }
}
