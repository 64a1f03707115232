using System;
using System.Collections.Generic;
using System.Drawing;

namespace EvreRex.Common.TextRenderer
{
    /// <summary>
    /// Breaks text into lines that fit a width.
    /// </summary>
    internal static class TextWrapper
    {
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
