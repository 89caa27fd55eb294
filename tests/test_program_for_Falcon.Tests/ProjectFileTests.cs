/*
 * Checks the project file and the dialogs that move IR codes between files. A new file reads back
 * empty, and dates keep a text format without fractions of a second. The import dialog loads a
 * code file whose appliances and codes are then added to a project, and the export dialog creates
 * a new code file. Private dialog fields and handlers are reached through TestFiles.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using test_program_for_Falcon.Model;
using test_program_for_Falcon.Service;
using Xunit;

namespace test_program_for_Falcon.Tests
{
    public class ProjectFileTests
    {
        [Fact]
        public void NewProjectFile_IsWrittenWithEmptyListsAndReadsBack()
        {
            string path = Path.Combine(TestFiles.NewFolder(), "New.IRPrj");
            // One helper writes the file and a new one reads it, so nothing carries over in
            // memory.
            new IRProjectConfigHelper(path).CreateFileIRConfig();
            var read = new IRProjectConfigHelper(path);
            read.ReadFile();
            Assert.Empty(read.ElectronicEquipmenttableList);
            Assert.Empty(read.CommandtableList);
        }

        [Fact]
        public void OpenProjectFile_ReadsDatesInTheFileFormat_AndASaveWritesThemSoToo()
        {
            string path = Path.Combine(TestFiles.NewFolder(), "Home.IRPrj");
            // Dates are stored as "yyyy-MM-dd HH:mm:ss" text, with no T and no fraction.
            File.WriteAllText(path, "{\"commandtableList\":[],\"electronicEquipmenttableList\":[{\"id\":2,\"electronicEquipment\":\"TV\",\"creationDate\":\"2024-05-06 07:08:09\",\"modificationDate\":\"2024-05-06 07:08:09\"}],\"fileVersion\":0}");
            var project = new IRProjectConfigHelper(path);
            project.ReadFile();
            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), project.ElectronicEquipmenttableList[0].CreationDate);

            project.ElectronicEquipmenttableList[0].ModificationDate = new DateTime(2025, 1, 2, 3, 4, 5, 678);
            // Saving drops the milliseconds: 03:04:05.678 is written as 03:04:05 and reads back as
            // 03:04:05.000.
            project.Save();
            Assert.Contains("\"2025-01-02 03:04:05\"", File.ReadAllText(path));
            project.ReadFile();
            Assert.Equal(new DateTime(2025, 1, 2, 3, 4, 5), project.ElectronicEquipmenttableList[0].ModificationDate);
        }

        [Fact]
        public void ImportCodes_TheImportDialogLoadsTheCodeFile_AndItsAppliancesAndCodesGoIntoTheProject()
        {
            string path = Path.Combine(TestFiles.NewFolder(), "Codes.IRCode3");
            var source = new IRProjectConfigHelper(path);
            source.CreateFileIRConfig();
            new BLL.ElectronicEquipmenttable().InsertMethod(new ElectronicEquipmenttable { ElectronicEquipment = "TV" }, source);
            new BLL.Commandtable().AddNewIRCode(new Commandtable { ElectronicEquipment = "TV", function = "On", EEID = 2, Number = 5 }, source);
            source.Save();

            var dialog = new FrmInmportIRCode2();
            TestFiles.SetText(typeof(Frm_LoadIRDatabase), dialog, "txtPath", path);
            TestFiles.Click(typeof(Frm_LoadIRDatabase), dialog, "Okbutton_Click");

            // LoadFlag shows the code file was read; InIRProjectConfigHelper then holds its
            // contents.
            Assert.True(dialog.LoadFlag);
            var imported = dialog.InIRProjectConfigHelper;
            Assert.Equal("TV", imported.ElectronicEquipmenttableList[0].ElectronicEquipment);

            // As the import worker takes an appliance the project lacks, with its codes.
            var project = TestFiles.NewProject();
            new BLL.ElectronicEquipmenttable().InsertMethod(new ElectronicEquipmenttable { ElectronicEquipment = "Fan" }, project);
            // ExecuteInsert returns the stored appliance itself; with Fan at 2, TV gets 3.
            var appliance = new BLL.ElectronicEquipmenttable().ExecuteInsert("TV", DateTime.Now, DateTime.Now, project);
            Assert.Equal(3, appliance.ID);
            Assert.Same(appliance, project.ElectronicEquipmenttableList[1]);
            foreach (var code in new BLL.Commandtable().GetList(imported))
            {
                // Imported codes carry the source file's appliance ID, so each one is pointed at
                // the ID the appliance got in this project.
                code.EEID = appliance.ID;
                new BLL.Commandtable().AddNewIRCode(code, project);
            }
            Assert.Equal(1, new BLL.Commandtable().GetCountByElectronicEquipmentAndFunction("TV", "On", project));
            // Only TV gained the imported function.
            Assert.Equal(0, new BLL.Commandtable().GetCountByElectronicEquipmentAndFunction("Fan", "On", project));

            // On a name clash, "always" goes with automatic renaming only: unticking that unticks it.
            var choose = new Frm_IREEChoose("Import", "TV");
            // The check boxes are private fields, so they are read by reflection.
            CheckBox Box(string name) => (CheckBox)typeof(Frm_IREEChoose).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(choose);
            Box("AlwayscheckBox").Checked = true;
            Box("AutomaticRenamecheckBox").Checked = false;
            Assert.False(Box("AlwayscheckBox").Checked);
        }

        [Fact]
        public void ExportCodes_TheExportDialogCreatesANewCodeFile()
        {
            string folder = TestFiles.NewFolder();
            var dialog = new Frm_NewOutputIRCodeDatabase();
            // Spaces around the name are trimmed, so " Living " gives Living.IRCode3.
            TestFiles.SetText(typeof(Frm_NewOutputIRCodeDatabase), dialog, "DatabaseName_textBox", " Living ");
            TestFiles.SetText(typeof(Frm_NewOutputIRCodeDatabase), dialog, "txtPath", folder);
            TestFiles.Click(typeof(Frm_NewOutputIRCodeDatabase), dialog, "Okbutton_Click");

            Assert.True(dialog.DatabaseCreating);
            // The helper for the new file starts with no codes.
            Assert.Empty(dialog.OutIRProjectConfigHelper.CommandtableList);
            // The dialog joins folder and name with a backslash, as on Windows.
            Assert.True(File.Exists(folder + "\\Living.IRCode3"));
        }
    }
}
