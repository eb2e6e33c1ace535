/*
 * Static folder paths under the program's base directory, each ending in a separator so a file
 * name can be appended directly; of the three, only Ini is created, when the class initializes.
 */
using System;
using System.IO;

namespace BgClass
{
    /// <summary>
    /// 程序目录下的配置与日志文件夹，每个路径以分隔符结尾
    /// </summary>
    public class Bg
    {
        public static string strIniPath = Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Ini")).FullName + Path.DirectorySeparatorChar;//配置文件
        public static string strLogTryPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "Try") + Path.DirectorySeparatorChar;//异常日志
        public static string strAlmFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "Alarm") + Path.DirectorySeparatorChar;//移栽日志
    }
}
