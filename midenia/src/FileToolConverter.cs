/*
 * Keeps a whole settings file in memory as a list of lines, with a cursor that moves forward as
 * values are read, overwritten or inserted. OpenFile or CreateFile sets the path, loads or clears
 * the lines and puts the cursor back at the start. After that, read, overwrite and insert calls
 * follow the file's order. Edits stay in memory until CopyBufFile writes them out, and Dispose
 * calls it when anything is pending. Every path first goes through ProcessAppPath.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace jrdresxLib
{
    /// <summary>
    /// Reads and writes the program's settings text files. A file is a list of lines: a line that
    /// starts with '#' is a title (e.g. "#[File Path]Data:"), every other line is the value under
    /// the title above it. Values are read and overwritten in file order; titled values are
    /// inserted at the current place. Paths may start with "$App", the program's folder.
    /// </summary>
    public class FileToolConverter : IDisposable
    {
        /// <summary>
        /// The file's full text, one entry per line; position and every read or write index into
        /// this list.
        /// </summary>
        private List<string> lines = new List<string>();
        private string filePath;
        /// <summary>
        /// Index of the first line the next read or write looks at. Reads and overwrites set it one
        /// past the value line they used; inserts move it past both inserted lines.
        /// </summary>
        private int position;
        /// <summary>
        /// Set by every write and by CreateFile, cleared by OpenFile and CopyBufFile; Dispose saves
        /// only while it is set.
        /// </summary>
        private bool changed;

        public string ProcessAppPath(string path)
        {
            if (path == null)
            {
                return null;
            }
            if (path.StartsWith("$App", StringComparison.OrdinalIgnoreCase))
            {
                // Substring(4) keeps the separator after "$App", and TrimEnd stops it doubling: a
                // base of "C:\Prog\" with "$App\cfg.txt" gives "C:\Prog\cfg.txt".
                path = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/') + path.Substring(4);
            }
            // Either slash may be used in stored paths; both become the platform separator.
            return path.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
        }

        public Icon LoadIcon(string path)
        {
            return new Icon(ProcessAppPath(path));
        }

        public Image LoadImage(string path)
        {
            return Image.FromFile(ProcessAppPath(path));
        }

        public bool OpenFile(string path)
        {
            string fullPath = ProcessAppPath(path);
            // A missing file returns before any field changes, so the file opened earlier stays
            // current with its cursor.
            if (!File.Exists(fullPath))
            {
                return false;
            }
            filePath = fullPath;
            lines = new List<string>(File.ReadAllLines(fullPath));
            position = 0;
            changed = false;
            return true;
        }

        public bool CreateFile(string path)
        {
            string fullPath = ProcessAppPath(path);
            try
            {
                // GetDirectoryName gives an empty string for a bare file name, and then no folder
                // is created.
                string folder = Path.GetDirectoryName(fullPath);
                if (!string.IsNullOrEmpty(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                // The file is emptied on disk at once, before any save; if folder creation or this
                // write throws, false is returned and the earlier file's state is kept.
                File.WriteAllText(fullPath, "");
            }
            catch (Exception)
            {
                return false;
            }
            filePath = fullPath;
            lines = new List<string>();
            position = 0;
            // Marked changed so Dispose writes the new file even if nothing is added.
            changed = true;
            return true;
        }

        /// <summary>Number of value lines in the file.</summary>
        public int GetFileLineNumber()
        {
            // Counts every non-title line in the file, empty ones included, wherever the cursor
            // is.
            return lines.FindAll(line => !IsTitle(line)).Count;
        }

        public string AnalyseStringDataStr()
        {
            // At the end of the file "" is returned and the cursor stays put, so later reads keep
            // returning "".
            int index = NextValueLine();
            if (index < 0)
            {
                return "";
            }
            position = index + 1;
            return lines[index];
        }

        public int AnalyseStringDataVal()
        {
            // " 0x1F " gives 31 and "42" gives 42; unparsable text or the end of the file gives 0,
            // because TryParse sets value to 0 when it fails.
            string text = AnalyseStringDataStr().Trim();
            int value;
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                int.TryParse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value);
                return value;
            }
            int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
            return value;
        }

        /// <summary>Overwrites the next value line; false when the file has no more values.</summary>
        public bool WriteStringDataStr(string data)
        {
            int index = NextValueLine();
            if (index < 0)
            {
                return false;
            }
            // Only the value line is replaced; any title lines between the cursor and it stay as
            // they are.
            lines[index] = data;
            position = index + 1;
            changed = true;
            return true;
        }

        public bool WriteStringDataVal(int data)
        {
            return WriteStringDataStr(data.ToString(CultureInfo.InvariantCulture));
        }

        public bool WriteStringTitleDataStr(string title, string data)
        {
            // Both lines go in before the next unread line: with the cursor at 3, the title lands
            // at 3, the value at 4, and the cursor moves to 5.
            lines.Insert(position, title);
            lines.Insert(position + 1, data);
            position += 2;
            changed = true;
            return true;
        }

        public bool WriteStringTitleDataVal(string title, int data)
        {
            return WriteStringTitleDataStr(title, data.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>Writes the lines held in memory back to the file.</summary>
        public bool CopyBufFile()
        {
            if (filePath == null)
            {
                return false;
            }
            // WriteAllLines replaces the whole file with the lines held in memory.
            File.WriteAllLines(filePath, lines.ToArray());
            changed = false;
            return true;
        }

        public void Dispose()
        {
            if (changed)
            {
                // Exceptions from writing the file are not caught here and reach the code that
                // disposes.
                CopyBufFile();
            }
        }

        private int NextValueLine()
        {
            for (int index = position; index < lines.Count; index++)
            {
                if (!IsTitle(lines[index]))
                {
                    return index;
                }
            }
            return -1;
        }

        private static bool IsTitle(string line)
        {
            // The test looks at the first character only, so a value that starts with '#' counts
            // as a title and reads skip it.
            return line.StartsWith("#");
        }
    }
}
