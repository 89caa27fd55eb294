/*
 * Turns a bare name into a full path of an .mdb file in the application's Database folder and
 * reports whether any given path matches it, ignoring case; an exception is logged and counted as
 * a match.
 */
using System;
using System.Data.Odbc;
using System.Data.OleDb;//ole

namespace test_program_for_Falcon
{
    class FileOperationsClass
    {
        public static bool TestFileName_bool(string NewFileName, params string[] SearchFileName)
        {
            try
            {
                int i = 0;
                // With no paths to compare against there can be no match, so the path is never
                // built.
                if (SearchFileName.Length == 0)
                    return false;
                // For the name "abc" this gives BaseDirectory followed by "\Database\abc.mdb",
                // which is what each entry must equal after lowering case.
                NewFileName = AppDomain.CurrentDomain.BaseDirectory.ToString() + @"\Database\" + NewFileName + ".mdb";
                for (i = 0; i < SearchFileName.Length; i++)
                {

                    if (SearchFileName[i].ToLower() == NewFileName.ToLower())
                        return true;
                }
                return false;
            }
            catch (Exception e)
            {
                LogWrite.Add_log_unusual("TestFileName_bool异常" + e.Message + e.ToString());
                // A failure is reported as found, not as absent.
                return true;
            }
        }
    }
}
