/*
 * Static shorthand that passes a message to LogWrite: Log for common entries, Log_Ex for unusual
 * ones.
 */
namespace test_program_for_Falcon.Service
{ 
    public class LogHelper
    {
        public static void Log(string str)
        {
            LogWrite.Add_log_common(str);
        }
        public static void Log_Ex(string str)
        {
            LogWrite.Add_log_unusual(str);
        }
    }
}
