using Mivitix.Common.IO;
namespace test_program_for_Falcon
{
    /// <summary>
    /// Writes log text into category files under LogBasePath, all serialised by one shared lock.
    /// </summary>
    public class LogWrite
    {
        /// <summary>
        /// 绝对路径log
        /// </summary>
        public static volatile string LogBasePath = string.Empty;

        
        /// <summary>
        /// 是否打印(可控制开关)
        /// </summary>
        public static bool enableflag = true;
        /// <summary>
        /// 正常流程log
        /// </summary>
        /// <param name="log"></param>
        public static void Add_log_common(string log)
        {
            if (enableflag)
            {
                // The single lock means writers to different categories also wait for each other.
                lock (lock_obj)
                {
                    // Routine flow events go to log_common.
                    LogManager.Add(log, LogBasePath + "log\\log_common");
                }
            }
        }
        /// <summary>
        /// 升级流程
        /// </summary>
        /// <param name="log"></param>
        public static void Add_log_upgrade(string log)
        {
            if (enableflag)
            {
                lock (lock_obj)
                {
                    // Upgrade steps go to log_upgrade.
                    LogManager.Add(log, LogBasePath + "log\\log_upgrade");
                }
            }
        }

        /// <summary>
        /// 严重异常
        /// </summary>
        /// <param name="log"></param>
        public static void Add_log_unusual(string log)
        {
            if (enableflag)
            {
                lock (lock_obj)
                {
                    // Serious exceptions go to log_unusual.
                    LogManager.Add(log, LogBasePath + "log\\log_unusual");
                }
            }
        }



        public static void Add_log_agbox(string log)
        {
            if (enableflag)
            {
                lock (lock_obj)
                {
                    LogManager.Add(log, LogBasePath + "log\\log_agbox");
                }
            }
        }

        public static void Add_log_Face(string log) {
            if (enableflag)
            {
                lock (lock_obj)
                {
                    LogManager.Add(log, LogBasePath + "log\\log_face");
                }
            }
        }
        public static void Add_log_Face_Ex(string log) {
            if (enableflag)
            {
                lock (lock_obj)
                {
                    LogManager.Add(log, LogBasePath + "log\\log_faceEx");
                }
            }
        }
      

        public static void Add_log_Shouhuan(string log) {
            if (enableflag)
            {
                lock (lock_obj)
                {
                    LogManager.Add(log, LogBasePath + "log\\log_shouhuan");
                }
            }
        }
        public static void Add_log_Shouhuan_Ex(string log) {
            if (enableflag)
            {
                lock (lock_obj)
                {
                    LogManager.Add(log, LogBasePath + "log\\log_shouhuanEx");
                }
            }
        }
        /// <summary>
        /// Shared by all categories, so only one log write runs at a time.
        /// </summary>
        private static readonly object lock_obj = new object();
    }
}
