using System.IO;
using test_program_for_Falcon.Service;

namespace test_program_for_Falcon.Tests
{
    internal static class TestFiles
    {
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// A new, empty project file, as the "new" dialog creates it.
        /// </summary>
        public static IRProjectConfigHelper NewProject()
        {
            var project = new IRProjectConfigHelper(Path.Combine(NewFolder(), "Test.IRPrj"));
            project.CreateFileIRConfig();
            return project;
        }
    }
}
