using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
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

        /// <summary>
        /// Types into a dialog's text box, as a user does.
        /// </summary>
        public static void SetText(Type form, object instance, string field, string text)
        {
            ((TextBox)form.GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(instance)).Text = text;
        }

        /// <summary>
        /// Clicks a dialog's button by running its click handler.
        /// </summary>
        public static void Click(Type form, object instance, string handler)
        {
            form.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(instance, new object[] { null, EventArgs.Empty });
        }
    }
}
