/*
 * Keeps a language code, "EN" or "CH", in one fixed file. ReadLanguage returns the stored first
 * line, or on first run picks the code from the installed UI culture and writes it. SaveLanguage
 * overwrites the stored code and relies on the folder that ReadLanguage creates.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace test_program_for_Falcon.BLL
{
    /// <summary>
    /// 程序语言：类型
    /// </summary>
    public class Language
    {
        /// <summary>
        /// 保存程序语言
        /// </summary>
        public void SaveLanguage(string language)
        {
            string fileLanguage = @"C:\User\Appdata\IR\ConfigCache\language";
            //文件不存在时 创建文件   
            if (!System.IO.File.Exists(fileLanguage))
            {
                // File.Create returns an open stream; disposing it at once releases the handle so
                // the FileStream below can open the file. The folder must already exist, or this
                // throws DirectoryNotFoundException.
                System.IO.File.Create(fileLanguage).Dispose();
            }

            using (System.IO.FileStream fileStream = new System.IO.FileStream(fileLanguage, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite))
            {
                using (System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fileStream))
                {
                    streamWriter.Write(language);
                }
            }

        }
        /// <summary>
        /// 读取程序语言
        /// </summary>
        public string ReadLanguage()
        {
            string fileLanguage = @"C:\User\Appdata\IR\ConfigCache\language";
            // Stays "EN" unless the file supplies a code or the installed UI culture is one of the
            // Chinese names below.
            string language = "EN"; //保存程序语言
            //文件目录不存在，先创建目录
            if (!System.IO.Directory.Exists(fileLanguage))
            {
                // Directory.Exists is asked about the file path, which is never a directory, so
                // this runs on every call. Splitting on "language" leaves the folder part ending
                // in ConfigCache\, and CreateDirectory does nothing when that folder already
                // exists.
                System.IO.Directory.CreateDirectory(Regex.Split(fileLanguage, "language")[0]);
            }

            //文件存在时读文件，文件不存在分析系统语言并保存语言文件
            if (System.IO.File.Exists(fileLanguage))
            {

                using (System.IO.FileStream fileStream = new System.IO.FileStream(fileLanguage, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite))
                {
                    using (System.IO.StreamReader streamReader = new System.IO.StreamReader(fileStream))
                    {
                        // Only the first line is read; an empty file gives null, which is returned
                        // unchanged.
                        language = streamReader.ReadLine();
                    }
                }
            }
            else
            {
                //获取系统语言
                //语言 
                string Language = System.Globalization.CultureInfo.InstalledUICulture.Name;
                //isChina
                bool isChina = Language switch
                {
                    "zh-CN" => true,
                    "zh-MO" => true,
                    "zh-TW" => true,
                    "zh-SG" => true,
                    "zh-HK" => true,
                    "zh-CHT" => true,
                    "zh-CHS" => true,
                    _ => false,
                };

                //根据系统语言保存程序语言配置文件
                if (isChina)
                    language = "CH";
                //language
                using (System.IO.FileStream fileStream = new System.IO.FileStream(fileLanguage, System.IO.FileMode.CreateNew, System.IO.FileAccess.ReadWrite))
                {
                    // Reached only when the file was absent, so the CreateNew mode above does not
                    // collide with an existing file.
                    using (System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fileStream))
                    {
                        streamWriter.Write(language);
                    }
                }
            }


            return language;
        }



    }
}
