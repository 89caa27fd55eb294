/*
 * Drives the appliance and IR-code tables of a fresh project through adding, changing, deleting
 * and listing. It also checks the 1 to 300 number rule and the confirmation box. Stored codes are
 * copies of the objects passed in, so results are read from the project's lists and not from the
 * test's own objects.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using test_program_for_Falcon.Model;
using test_program_for_Falcon.Service;
using Xunit;

namespace test_program_for_Falcon.Tests
{
    public class ApplianceTests
    {
        /// <summary>
        /// Returns the object passed in, which the add gives its new ID; the project stores a
        /// separate copy. A refused insert fails the test at once.
        /// </summary>
        private static Commandtable AddCode(IRProjectConfigHelper project, string appliance, long eeId, string function, long number)
        {
            var code = new Commandtable { ElectronicEquipment = appliance, EEID = eeId, function = function, Number = number, compressperiod = "1", compressdata = "2" };
            Assert.True(new BLL.Commandtable().AddNewIRCode(code, project));
            return code;
        }

        [Fact]
        public void AddAppliance_FirstGetsId2_ThenTheHighestPlusOne_AndIsFoundByName()
        {
            var project = TestFiles.NewProject();
            var appliances = new BLL.ElectronicEquipmenttable();
            var tv = new ElectronicEquipmenttable { ElectronicEquipment = "TV" };
            Assert.True(appliances.InsertMethod(tv, project));
            appliances.InsertMethod(new ElectronicEquipmenttable { ElectronicEquipment = "Fan" }, project);
            // Deleting TV (ID 2) leaves Fan at 3, so Lamp gets 3 + 1 = 4 and not the freed 2.
            appliances.DeleteByID(2, project);
            var lamp = new ElectronicEquipmenttable { ElectronicEquipment = "Lamp" };
            appliances.InsertMethod(lamp, project);

            Assert.Equal(2, tv.ID);
            Assert.Equal(4, lamp.ID);
            Assert.Equal(3, appliances.GetItemByName("Fan", project).ID);
            // Name lookup is case-sensitive: "fan" finds nothing.
            Assert.Null(appliances.GetItemByName("fan", project));
        }

        [Fact]
        public void AddFunction_StoresACopyUnderTheNextId()
        {
            var project = TestFiles.NewProject();
            var first = AddCode(project, "TV", 2, "On", 1);
            var second = AddCode(project, "TV", 2, "Off", 2);

            Assert.Equal(new long[] { 2, 3 }, project.CommandtableList.Select(c => c.ID));
            Assert.Equal(3, second.ID);
            // The list holds a copy, so later changes to first would not reach the project.
            Assert.NotSame(first, project.CommandtableList[0]);
        }

        [Fact]
        public void ModifyFunction_UpdatesTheStoredCodeWithTheSameId()
        {
            var project = TestFiles.NewProject();
            var code = AddCode(project, "TV", 2, "On", 1);
            var changed = (Commandtable)code.Clone();
            changed.function = "Power";
            changed.Number = 7;
            changed.EEID = 3;
            changed.compressdata = "9,9";
            // The update finds the stored code by ID and takes the function, number, appliance ID
            // and data from the changed object.
            new BLL.Commandtable().UpdateIRCodeRecord(changed, project);

            var stored = project.CommandtableList.Single();
            Assert.Equal(("Power", 7L, 3L, "9,9"), (stored.function, stored.Number, stored.EEID, stored.compressdata));

            // An ID that no stored code has changes nothing and throws nothing.
            changed.ID = 99;
            changed.function = "Lost";
            new BLL.Commandtable().UpdateIRCodeRecord(changed, project);
            Assert.Equal("Power", project.CommandtableList.Single().function);
        }

        [Fact]
        public void DeleteAppliance_RemovesItWithItsCodes_OrOneFunction()
        {
            var project = TestFiles.NewProject();
            var appliances = new BLL.ElectronicEquipmenttable();
            appliances.InsertMethod(new ElectronicEquipmenttable { ElectronicEquipment = "TV" }, project);
            appliances.InsertMethod(new ElectronicEquipmenttable { ElectronicEquipment = "Fan" }, project);
            AddCode(project, "TV", 2, "On", 1);
            AddCode(project, "TV", 2, "Off", 2);
            AddCode(project, "Fan", 3, "On", 3);
            var codes = new BLL.Commandtable();

            // The appliance's codes are deleted before the appliance itself.
            foreach (var code in codes.GetListByElectronicEquipmentID(2, project))
                codes.Delete(code, project);
            appliances.DeleteByID(2, project);
            Assert.Equal(new[] { "Fan" }, project.ElectronicEquipmenttableList.Select(e => e.ElectronicEquipment));
            Assert.Equal(new[] { "Fan" }, project.CommandtableList.Select(c => c.ElectronicEquipment));

            codes.Delete(codes.GetList(project).Single(), project);
            Assert.Empty(project.CommandtableList);

            appliances.Delete(appliances.GetItemByName("Fan", project), project);
            Assert.Empty(project.ElectronicEquipmenttableList);
        }

        [Fact]
        public void DeleteConfirmation_EachDialogAnswersWithItsOwnChoice()
        {
            // While one confirmation is open a second one is answered Yes; the first is then
            // closed from its title bar and must answer Cancel.
            MethodInfo yes = typeof(CYMessageBox).GetMethod("btnYes_Click", BindingFlags.NonPublic | BindingFlags.Static);
            DialogResult second = DialogResult.None;
            // Windows Forms timers tick on the UI thread, and only while a message loop runs; the
            // modal loop of the first box below provides one.
            var openSecond = new Timer { Interval = 50 };
            var answerSecond = new Timer { Interval = 50 };
            openSecond.Tick += (sender, e) =>
            {
                openSecond.Stop();
                Form first = Application.OpenForms.OfType<CYMessageBox>().Single();
                answerSecond.Start();
                // This call blocks in a second, nested modal loop until answerSecond answers it;
                // only then is the first box closed from code.
                second = CYMessageBox.Show("second", "", CYMessageBox.CYButtons.YesNo, CYMessageBox.CYIcon.None);
                first.Close();
            };
            answerSecond.Tick += (sender, e) =>
            {
                answerSecond.Stop();
                Form shown = Application.OpenForms.OfType<CYMessageBox>().Last();
                // btnYes_Click is static, so the test gives it a new button carrying the shown
                // box's Tag; the answer has to reach that box through the Tag alone.
                yes.Invoke(null, new object[] { new Button { Tag = shown.Tag }, EventArgs.Empty });
            };
            openSecond.Start();

            DialogResult first = CYMessageBox.Show("first", "", CYMessageBox.CYButtons.YesNo, CYMessageBox.CYIcon.None);

            Assert.Equal(DialogResult.Yes, second);
            Assert.Equal(DialogResult.Cancel, first);
        }

        [Fact]
        public void Browse_ListsCodesByNumber_AndByAppliance()
        {
            var project = TestFiles.NewProject();
            AddCode(project, "TV", 2, "On", 12);
            AddCode(project, "Fan", 3, "On", 3);
            AddCode(project, "TV", 2, "Off", 3);
            var codes = new BLL.Commandtable();

            // Codes are ordered by number: the two codes numbered 3 come before TV's 12.
            Assert.Equal(new[] { "Fan", "TV", "TV" }, codes.GetList(project).Select(c => c.ElectronicEquipment));
            // TV's codes also come by number: Off (3) before On (12).
            Assert.Equal(new[] { "Off", "On" }, codes.GetListByElectronicEquipment("TV", project).Select(c => c.function));
        }

        [Fact]
        public void EditInGrid_NumberMustLieIn1To300_AndIsLookedUpAmongTheCodes()
        {
            var service = new IRCodeService();
            Assert.True(service.CheckIRCodeNum("1"));
            Assert.True(service.CheckIRCodeNum("300"));
            // 0 and 301 lie just outside the range; non-numeric text and null are refused, not
            // thrown on.
            foreach (string text in new[] { "0", "301", "abc", null })
                Assert.False(service.CheckIRCodeNum(text));

            var project = TestFiles.NewProject();
            AddCode(project, "TV", 2, "On", 12);
            var found = new BLL.Commandtable().GetItemByNumber(12, project);
            Assert.Equal("On", found.function);
            // The lookup returns a copy, not the stored entry.
            Assert.NotSame(project.CommandtableList[0], found);
            Assert.Null(new BLL.Commandtable().GetItemByNumber(13, project));
        }
    }
}
