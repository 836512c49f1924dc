/*
 * Measures how wide a text box needs to be for a string drawn in the shared 13-pixel Tahoma font.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SyvaRa
{
    internal static class IlfStatics
    {
        /// <summary>
        /// Gets control width using font
        /// </summary>
        /// <param name="text">Control text</param>
        /// <returns>Control width</returns>
        public static int GetWidth(string text)
        {
            int width;
            using (TextBox b = new TextBox())
            using (Graphics g = b.CreateGraphics())
            {
                SizeF len = g.MeasureString(text, IlfFont);
                // Rounds the measured width and adds 7 pixels of padding, e.g. 52.6 becomes 53 + 7
                // = 60.
                width = (int)Math.Round(len.Width, 0) + 7;
            }
            return width;
        }

        public static Font IlfFont = new Font("Tahoma", 13, FontStyle.Regular, GraphicsUnit.Pixel);
    }

}
