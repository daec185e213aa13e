/*
 * Provides thin file-system checks, an ASCII line reader that can drop blank lines, and a comma
 * splitter that honours double quotes.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace DataFunctions
{
    public static class ApplicationPath
    {
        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public static bool FileExists(string path)
        {
            return File.Exists(path);
        }
    }

    public static class FileFunctions
    {
        public static List<string> ReadAsciiFile(string path, bool skipBlankLines)
        {
            // Lines holding only whitespace count as blank too.
            return File.ReadAllLines(path, Encoding.ASCII).Where(line => !skipBlankLines || line.Trim() != "").ToList();
        }
    }

    public static class StringFunctions
    {
        /// <summary>
        /// Quotes toggle a flag and are dropped, so commas inside quotes stay in the field; for
        /// example, K2XYZ, "Bob, worked 2025" gives K2XYZ and Bob, worked 2025 after trimming. An
        /// unclosed quote puts the rest of the line into one field.
        /// </summary>
        public static List<string> ParseCommaDelimitedData(string line)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            foreach (char c in line)
            {
                if (c == '"')
                    quoted = !quoted;
                else if (c == ',' && !quoted)
                {
                    fields.Add(field.ToString().Trim());
                    field.Clear();
                }
                else
                    field.Append(c);
            }
            // The last field is always added, so an empty line gives one empty field and a
            // trailing comma adds an empty one.
            fields.Add(field.ToString().Trim());
            return fields;
        }
    }
}
