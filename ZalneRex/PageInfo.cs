/*
 * Holds one page layout as a serializable value: four margins, four separate adjustment values and
 * a frame-drawing flag.
 */
using System;

namespace ZalneRex
{
    [Serializable]
    public struct PageInfo
    {
        public int margin_top;
        public int margin_bottom;
        public int margin_left;
        public int margin_right;
        public int adjust_top;
        public int adjust_bottom;
        public int adjust_left;
        public int adjust_right;
        public bool draw_frame;

        /// <summary>
        /// The ad_ parameters fill the adjust_ fields, and both groups go top, bottom, left, right,
        /// so swapping two ints still compiles but lands in the wrong field.
        /// </summary>
        public PageInfo(int margin_top, int margin_bottom, int margin_left, int margin_right, int ad_top, int ad_bottom, int ad_left, int ad_right, bool draw_frame)
        {
            this.margin_top = margin_top;
            this.margin_bottom = margin_bottom;
            this.margin_left = margin_left;
            this.margin_right = margin_right;
            this.adjust_top = ad_top;
            this.adjust_bottom = ad_bottom;
            this.adjust_left = ad_left;
            this.adjust_right = ad_right;
            this.draw_frame = draw_frame;
        }
    }
}
