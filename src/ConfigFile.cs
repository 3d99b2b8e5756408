/*
 * Reads and writes key=value lines of one text file, rereading the whole file on every get and
 * rewriting it on every set, so nothing is cached between calls.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace AutoShutdown
{
    /// <summary>
    /// 配置文件 config.ini：每行一个 key=value。
    /// </summary>
    public class ConfigFile
    {
        /// <summary>
        /// 共用的唯一实例
        /// </summary>
        public static readonly ConfigFile Instanse = new ConfigFile();

        /// <summary>
        /// 配置文件的完整路径
        /// </summary>
        public string fileName;

        /// <summary>
        /// 读取时文件或键不存在则返回空字符串；写入时立即保存到文件，文件不存在则创建。
        /// </summary>
        public string this[string key]
        {
            get
            {
                List<string> lines = ReadLines();
                int i = IndexOf(lines, key);
                // The value is everything after the first '=', trimmed; for the line " Time =
                // 22:30:00" this gives "22:30:00".
                return i < 0 ? "" : lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
            }
            set
            {
                List<string> lines = ReadLines();
                int i = IndexOf(lines, key);
                if (i < 0)
                {
                    lines.Add(key + "=" + value);
                }
                else
                {
                    // Only the first matching line is replaced; the new line has no spaces around
                    // '=' and the value is written untrimmed.
                    lines[i] = key + "=" + value;
                }
                File.WriteAllLines(fileName, lines.ToArray(), Encoding.UTF8);
            }
        }

        private static int IndexOf(List<string> lines, string key)
        {
            // Keys are compared after trimming and case-sensitively; a line with no '=', or with
            // '=' as its first character, never matches.
            return lines.FindIndex(line => line.IndexOf('=') > 0 && line.Substring(0, line.IndexOf('=')).Trim() == key);
        }

        private List<string> ReadLines()
        {
            if (!File.Exists(fileName))
            {
                return new List<string>();
            }
            return new List<string>(File.ReadAllLines(fileName, Encoding.UTF8));
        }
    }
}
