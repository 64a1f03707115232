using System;
using System.Collections.Generic;
using System.Drawing;
using EvreRex.WaitingBar;

namespace EvreRex.Common.TextRenderer
{
    /// <summary>
    /// Breaks text into lines that fit a width.
    /// </summary>
    internal static class TextWrapper
    {
        public static void DrawText(Graphics graphics, Rectangle bounds, string text, Font font, Color color, Alignment alignment)
        {
            DrawText(graphics, bounds, text, font, color, alignment, TextWrappingModes.NoWrap);
        }

        /// <summary>
        /// Draws the text in the rectangle at the alignment, one line under the other; with
        /// WordWrap the words are wrapped to the rectangle's width.
        /// </summary>
        public static void DrawText(Graphics graphics, Rectangle bounds, string text, Font font, Color color, Alignment alignment, TextWrappingModes mode)
        {
            string[] lines = mode == TextWrappingModes.WordWrap
                ? ResizeText(graphics, font, text, bounds.Width)
                : text.Replace("\r\n", "\n").Split('\n');
            float lineHeight = font.GetHeight(graphics);
            float y = bounds.Y;
            if (alignment == Alignment.MiddleLeft || alignment == Alignment.MiddleCenter || alignment == Alignment.MiddleRight)
            {
                y += (bounds.Height - lineHeight * lines.Length) / 2;
            }
            else if (alignment == Alignment.BottomLeft || alignment == Alignment.BottomCenter || alignment == Alignment.BottomRight)
            {
                y += bounds.Height - lineHeight * lines.Length;
            }

            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            using (SolidBrush brush = new SolidBrush(color))
            {
                format.Alignment = StringAlignment.Near;
                if (alignment == Alignment.TopCenter || alignment == Alignment.MiddleCenter || alignment == Alignment.BottomCenter)
                {
                    format.Alignment = StringAlignment.Center;
                }
                else if (alignment == Alignment.TopRight || alignment == Alignment.MiddleRight || alignment == Alignment.BottomRight)
                {
                    format.Alignment = StringAlignment.Far;
                }
                foreach (string line in lines)
                {
                    graphics.DrawString(line, font, brush, new RectangleF(bounds.X, y, bounds.Width, lineHeight), format);
                    y += lineHeight;
                }
            }
        }

        /// <summary>
        /// Word-wraps the text to the width: line breaks in the text are kept, and words are moved
        /// to the next line where they would pass the width. A word wider than the width stands on
        /// a line of its own.
        /// </summary>
        public static string[] ResizeText(Graphics graphics, Font font, string text, int width)
        {
            List<string> lines = new List<string>();
            foreach (string paragraph in text.Replace("\r\n", "\n").Split('\n'))
            {
                string line = string.Empty;
                foreach (string word in paragraph.Split(' '))
                {
                    string candidate = line.Length == 0 ? word : line + " " + word;
                    if (line.Length > 0 && graphics.MeasureString(candidate, font).Width > width)
                    {
                        lines.Add(line);
                        candidate = word;
                    }
                    line = candidate;
                }
                lines.Add(line);
            }
            return lines.ToArray();
        }
    }
}
