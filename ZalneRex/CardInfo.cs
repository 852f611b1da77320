/*
 * Holds one card layout as a serializable value: card size, four margins, a font with a minimum
 * font size, whether to print a number, a page position, omote and ura font and background colors,
 * and an image size mode. The constructor copies each argument into the field of the same name.
 */
using System;
using System.Drawing;

namespace ZalneRex
{
    [Serializable]
    public struct CardInfo
    {
        public string name;

        public int width;
        public int height;

        public int margin_top;
        public int margin_bottom;
        public int margin_left;
        public int margin_right;

        /// <summary>
        /// Font is a class, so copies of this struct share one Font instance, and disposing it
        /// affects every copy.
        /// </summary>
        public Font font;

        public int min_font_size;

        public bool is_print_number;

        public PagePosition page_position;


        public Color omote_font_color;
        public Color omote_bg_color;
        public Color ura_font_color;
        public Color ura_bg_color;

        public ImageSizeMode img_size_mode;

        public CardInfo(string name, int width, int height, int margin_top, int margin_bottom, int margin_left, int margin_right, Font font, int min_font_size, bool is_print_number, PagePosition page_position, Color omote_font_color, Color omote_bg_color, Color ura_font_color, Color ura_bg_color, ImageSizeMode mode)
        {
            this.name = name;

            this.width = width;
            this.height = height;

            this.margin_top = margin_top;
            this.margin_bottom = margin_bottom;
            this.margin_left = margin_left;
            this.margin_right = margin_right;

            this.font = font;

            this.min_font_size = min_font_size;

            this.is_print_number = is_print_number;

            this.page_position = page_position;

            this.omote_font_color = omote_font_color;
            this.omote_bg_color = omote_bg_color;

            this.ura_font_color = ura_font_color;
            this.ura_bg_color = ura_bg_color;

            // Unlike the other fields, the parameter here is named mode rather than img_size_mode.
            this.img_size_mode = mode;

        }

    }
}
