/*
 * Static string helpers. The two regex tests return true when the pattern does not match, and also
 * when the pattern is invalid or an argument is null, so true means no match was found.
 * PathString_Manipulation returns the text after the last backslash.
 */
using System;
using System.Text.RegularExpressions;

namespace test_program_for_Falcon
{
    internal class StringManipulationClass
    {
        /// <summary>
        /// 名称判断
        /// </summary>
        /// <param name="DatabaseName_String"></param>
        /// <param name="s_reg"></param>
        /// <returns></returns>
        public static Boolean DatabaseName_StringTest(String DatabaseName_String, String s_reg)
        {
            try
            {
                Regex _regex = new Regex(s_reg);
                // With pattern "\d", the name "abc" gives true and "a1" gives false.
                if (_regex.IsMatch(DatabaseName_String))
                    return false;
                else
                    return true;
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// 是否包含重复字符
        /// </summary>
        /// <param name="_String"></param>
        /// <param name="s_reg"></param>
        /// <returns></returns>
        public static Boolean IsContain(String _String, String s_reg)
        {
            try
            {
                Regex _regex = new Regex(s_reg);
                if (_regex.IsMatch(_String))
                    return false;
                else
                    return true;
            }
            catch
            {
                return true;
            }
        }
        /// <summary>
        /// 路径字符处理
        /// </summary>
        /// <param name="FullPath"></param>
        /// <returns></returns>
        public static string PathString_Manipulation(string FullPath)
        {
            int _length = 0;
            try
            {
                string[] _pathName = FullPath.Split('\\');
                _length = _pathName.Length;
                // For "C:\proj\a.ir" this gives "a.ir". A path with no backslash is returned
                // whole, and a trailing backslash gives an empty string. Only a null path reaches
                // the catch.
                return _pathName[_length - 1];
            }
            catch
            {
                return "";
            }
        }
    }
}
