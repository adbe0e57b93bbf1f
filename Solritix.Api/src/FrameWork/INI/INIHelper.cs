/*
 * Reads one value from an INI-style file by scanning it line by line. Blank and comment lines are
 * skipped. A section header turns a flag on when its name matches the requested section. The first
 * matching key=value inside that section is returned.
 */
using System;
using System.IO;
using System.Text;

namespace Solritix.Api.FrameWork.INI
{
    /// <summary>
    /// 读取INI配置文件（solritix.user.cfg），纯托管实现：节名、键名不区分大小写，
    /// 以 ; 或 # 开头的行为注释，值两端的空白和引号被去掉；文件、节或键不存在时返回默认值。
    /// </summary>
    public static class INIHelper
    {
        /// <summary>
        /// 程序目录下的 solritix.user.cfg
        /// </summary>
        public static string UserCfgPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory + "solritix.user.cfg"; }
        }

        /// <summary>
        /// 从程序目录下的 solritix.user.cfg 读取
        /// </summary>
        public static string ReadString(string section, string key, string def)
        {
            return ReadString(section, key, def, UserCfgPath);
        }

        /// <summary>
        /// 从指定的INI文件读取
        /// </summary>
        public static string ReadString(string section, string key, string def, string path)
        {
            // A missing file gives def without error, but an unreadable one still throws from
            // ReadAllLines.
            if (!File.Exists(path))
            {
                return def;
            }
            bool inSection = false;
            foreach (var raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                var line = raw.Trim();
                if (line.Length == 0 || line[0] == ';' || line[0] == '#')
                {
                    continue;
                }
                if (line[0] == '[' && line.EndsWith("]"))
                {
                    // Every header resets the flag, so a repeated section name is searched again,
                    // and keys placed before any header are never matched.
                    inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                    continue;
                }
                // eq > 0 skips lines with no '=' or an empty key; only the first '=' splits the
                // line, so "k=a=b" yields "a=b".
                int eq = line.IndexOf('=');
                if (inSection && eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    // Surrounding spaces are trimmed before quotes, so `path = "x y"` gives x y,
                    // keeping the inner space.
                    return line.Substring(eq + 1).Trim().Trim('"');
                }
            }
            return def;
        }
    }
}
