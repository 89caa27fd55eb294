/*
 * Appends timestamped lines to per-day log files under a fixed folder, with one subfolder per
 * category chosen by the caller. Errors during logging are shown in a message box rather than
 * thrown, so callers never get an exception from it.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows;
using System.Text.RegularExpressions;

namespace Mivitix.Common.IO
{
    public class LogManager
    {
        /// <summary>
        /// 记录日志
        /// </summary>
        /// <param name="log">日志内容</param>
        /// <param name="strDirectory">目录</param>
        public static void Add(string log, string strDirectory)
        {
            try
            {
                string strBaseDir = AppDomain.CurrentDomain.BaseDirectory;
                string strFilePath = "";
                // Regex.Split on "log_" keeps only the part after its first occurrence, so "log_7"
                // gives ["", "7"] and the folder "7". A name without it, such as "Logs", is used
                // whole.
                string[] directoryParts = Regex.Split(strDirectory, "log_");
                string directory_final = directoryParts.Length > 1 ? directoryParts[1] : strDirectory;//只取log_7_关于日志中的7
                // There is one file per category and day, named by the date in yyyyMMdd format, so
                // a new file starts each day.
                strFilePath = @"C:\User\Appdata\IR\Log\" + directory_final + @"\" + DateTime.Now.ToString("yyyyMMdd") + ".log";
                if (!Directory.Exists(Path.GetDirectoryName(strFilePath)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(strFilePath));
                }
                if (!File.Exists(strFilePath))
                {
                    //创建文件
                    FileStream fs = new FileStream(strFilePath, FileMode.Create);
                    fs.Close();
                }

                using (FileStream fs = new FileStream(strFilePath, FileMode.Append, FileAccess.Write))
                {
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        // Each entry is the current local time in 【】 brackets followed by the
                        // text, on its own line.
                        sw.WriteLine(string.Format("【{0}】{1}", DateTime.Now, log));
                        sw.Flush();
                    }
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 记录日志
        /// </summary>
        /// <param name="log">日志内容</param>
        public static void Add(string log)
        {
            Add(log, "Logs");
        }
    }
}
