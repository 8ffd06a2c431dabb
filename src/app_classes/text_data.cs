using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace selnovio.app_classes
{
    /// <summary>
    /// Line based text file access for the message window.
    /// </summary>
    public static class text_data
    {
        public static string ReadFile(string path)
        {
            return File.ReadAllText(path);
        }

        /// <summary>
        /// Returns the line with the 1-based number line_number.
        /// </summary>
        public static string ReadLine(string path, int line_number)
        {
            return File.ReadLines(path).Skip(line_number - 1).First();
        }

        /// <summary>
        /// Writes text as the line with the 1-based number line_number. With replace_line true an
        /// existing line of that number is replaced, else the text is inserted before it. A
        /// shorter file is first filled up with empty lines. The lines are joined without a line
        /// break after the last one, so ReadFile gives back exactly the lines written.
        /// </summary>
        public static void WriteLine(string path, int line_number, string text, bool replace_line)
        {
            List<string> lines = File.Exists(path) ? File.ReadAllText(path).Split(new string[] { Environment.NewLine }, StringSplitOptions.None).ToList() : new List<string>();
            // An empty file holds no line yet.
            if (lines.Count == 1 && lines[0] == "")
            {
                lines.Clear();
            }
            while (lines.Count < line_number - 1)
            {
                lines.Add("");
            }
            if (replace_line && line_number <= lines.Count)
            {
                lines[line_number - 1] = text;
            }
            else
            {
                lines.Insert(line_number - 1, text);
            }
            File.WriteAllText(path, string.Join(Environment.NewLine, lines));
        }

        /// <summary>
        /// Cuts the padding after the text of a .dfmex line: trailing white space and NUL signs.
        /// </summary>
        public static string DFMEX_clearup_message_text(string line)
        {
            int end = line.Length;
            while (end > 0 && (char.IsWhiteSpace(line[end - 1]) || line[end - 1] == '\0'))
            {
                end--;
            }
            return line.Substring(0, end);
        }
    }
}
