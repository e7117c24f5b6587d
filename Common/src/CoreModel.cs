using System.IO;
using System.Linq;

namespace CoreModel
{
    /// <summary>Program-wide flags shared by every design part.</summary>
    public static class GlobalVariables
    {
        /// <summary>True only for an academic licence; the start sets no academic flag.</summary>
        public static bool IsAcademicVersion = false;
    }

    public static class StringExtensions
    {
        /// <summary>Returns the text with every character that a file name cannot hold replaced by "_".</summary>
        public static string GetInvalidCharReplaced(this string text)
        {
            if (text == null) return "";
            char[] invalid = Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }).ToArray();
            char[] chars = text.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
                if (invalid.Contains(chars[i])) chars[i] = '_';
            return new string(chars);
        }
    }
}
