namespace test_program_for_Falcon
{
    /// <summary>
    /// Settings shared by the standalone program, the ETS add-in and the views.
    /// </summary>
    public static class Confige
    {
        /// <summary>
        /// Full path of the open IR project file; empty while no file is open.
        /// </summary>
        public static string IRConfigFullPath = string.Empty;

        /// <summary>
        /// True when the language read at start was Chinese.
        /// </summary>
        public static bool Language_flag = false;

        /// <summary>
        /// "CH", "EN" or "DE", as BLL.Language stores it.
        /// </summary>
        public static string LastLanguageConfigImformation = string.Empty;

        /// <summary>
        /// Folder of the assembly, ending in a backslash.
        /// </summary>
        public static string BaseDirectory = string.Empty;
    }
}
