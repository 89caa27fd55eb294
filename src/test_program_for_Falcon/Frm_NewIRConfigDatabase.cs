/*
 * Dialog that takes a file name and an existing folder, creates a new .IRPrj configuration file
 * there, and makes it the program's current one. Two Load handlers run. The one the constructor
 * adds fills control texts from ResourceCulture. The one wired in the designer hooks Enter and
 * Escape to the OK and Cancel handlers. The OK handler checks its inputs in a fixed order and
 * stops at the first failure with a message, then builds the file through IRProjectConfigHelper
 * and publishes it to UserControl_Main and Confige.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using test_program_for_Falcon;
using test_program_for_Falcon.Service;
using Knx.Sdk.Demos.DcaApp.View;

namespace test_program_for_Falcon
{
    public partial class Frm_NewIRConfigDatabase : Form
    {
        /// <summary>
        /// databaseName and Path are reread from the text boxes on every OK press. FullPath is also
        /// set when a file with the same name is found, so it can hold that existing path while the
        /// form stays open.
        /// </summary>
        public string databaseName = string.Empty;
        public string Path = string.Empty;
        public string FullPath = string.Empty;
        public string Password = string.Empty;

        /// <summary>
        /// Set true only after the file has been created and the helper published; Cancel and
        /// Escape set it false.
        /// </summary>
        public bool DatabaseCreating = false;
        public Frm_NewIRConfigDatabase()
        {
            InitializeComponent();
            // InitializeComponent already attaches NewIRConfigDatabaseForm_Load, so Load runs both
            // handlers.
            Load += Frm_NewIRConfigDatabase_Load;
        }

        private void Frm_NewIRConfigDatabase_Load(object sender, EventArgs e)
        {
            SetResourceCulture();
        }

        /// <summary>
        /// 设置界面语言
        /// </summary>
        private void SetResourceCulture()
        {
            // Fixed text rather than a resource; it must match the ".IRPrj" suffix that
            // Okbutton_Click appends.
            label2.Text = ".IRPrj";
            Cancelbutton.Text = ResourceCulture.GetString("btn_Cancel");
            Okbutton.Text = ResourceCulture.GetString("btn_OK");
            DatabaseName_label.Text = ResourceCulture.GetString("FileToolStripMenuItem.Text");
            NewPassword_label.Text = ResourceCulture.GetString("NewPassword_label.Text");
            NewPasswordAgain_label.Text = ResourceCulture.GetString("NewPasswordAgain_label.Text");
            SetPassword_checkBox.Text = ResourceCulture.GetString("SetPassword_checkBox.Text");
            Path_label.Text = ResourceCulture.GetString("Path_label.Text");
            this.Text = ResourceCulture.GetString("lbl_New_IR_Config_File");
        }

        private void Okbutton_Click(object sender, EventArgs e)
        {
            try
            {

                // Only the readable list shown in the error message. The regex class in
                // Specialcharacters is what the check receives, and it also contains '!'.
                string forbiddenCharacters = "\\ / : * ? < > |";

                string Specialcharacters = @"[?:*\\/<>|!]";
                databaseName = this.DatabaseName_textBox.Text.Trim();
                bool setok = false;
                Path = Path_textBox.Text.Trim();

                // The character check runs before the empty-name check, so an empty name only
                // reaches the empty-name message if DatabaseName_StringTest lets it through.
                if (!StringManipulationClass.DatabaseName_StringTest(databaseName, Specialcharacters))
                {
                    string strlimit = string.Format(ResourceCulture.GetString("message_filename_cont_contain_following_character"), forbiddenCharacters);
                    CYMessageBox.Show(strlimit, ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                    return;
                }

                if (Path == string.Empty)
                {
                    string strSelectPath = ResourceCulture.GetString("message_select_path_save");
                    CYMessageBox.Show(strSelectPath, ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                    return;
                }
                // A typed path is accepted as long as the folder already exists; no folder is
                // created here.
                if (!System.IO.Directory.Exists(Path))
                {
                    string strPathNotExist = ResourceCulture.GetString("message_file_no_exist");
                    MessageBoxClass.Show(strPathNotExist);
                    return;
                }

                if (databaseName == string.Empty)
                {
                    string strNoFile = ResourceCulture.GetString("message_filename_cant_empty");
                    CYMessageBox.Show(strNoFile, ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                    return;
                }

                // Only the chosen folder is searched, not its subfolders. Example: Path "D:\Proj"
                // and name "Room1" look for "Room1.IRPrj" and, on a hit, report
                // "D:\Proj\Room1.IRPrj" while the form stays open.
                if (System.IO.Directory.GetFiles(Path, databaseName + ".IRPrj").Length != 0)
                {
                    FullPath = Path + "\\" + databaseName + ".IRPrj";
                    string msg = string.Format(ResourceCulture.GetString("message_file_exist_rename"), FullPath);
                    CYMessageBox.Show(msg, ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Stop);
                    return;
                }

                // The file is created before the shared helper is replaced and the path stored in
                // Confige. If creation throws, both still name the previous file.
                FullPath = Path + "\\" + databaseName + ".IRPrj";
                IRProjectConfigHelper newHelper = new IRProjectConfigHelper(FullPath);
                newHelper.CreateFileIRConfig();
                UserControl_Main.IRProjectConfigHelper = newHelper;
                Confige.IRConfigFullPath = FullPath;
                setok = true;


                if (setok)
                {
                    DatabaseCreating = true;
                    // DatabaseCreating is already true here, so it can be read once the form has
                    // closed.
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the checks or from file creation only shows its message; the
                // form stays open and DatabaseCreating keeps its earlier value.
                MessageBoxClass.Show(ex.Message);
            }
        }

        /// <summary>
        /// 关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cancelbutton_Click(object sender, EventArgs e)
        {
            DatabaseCreating = false;
            Close();
        }

        /// <summary>
        /// 设置密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetPassword_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Both masked boxes follow the checkbox, so they can be edited only while it is
            // checked.
            if (SetPassword_checkBox.Checked)
            {
                NewPasswordAgain__maskedTextBox.Enabled = true;
                NewPassword_maskedTextBox.Enabled = true;
            }
            else
            {
                NewPasswordAgain__maskedTextBox.Enabled = false;
                NewPassword_maskedTextBox.Enabled = false;
            }
        }

        /// <summary>
        /// 选择文件路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Path_button_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog.Description = ResourceCulture.GetString("lbl_New_IR_Config_File");
            //是否显示新建文件夹
            FolderBrowserDialog.ShowNewFolderButton = true;

            //显示对话框
            FolderBrowserDialog.ShowDialog();
            // SelectedPath is copied whichever button closed the dialog, so cancelling writes back
            // the previous selection, which is empty the first time.
            Path = FolderBrowserDialog.SelectedPath.Trim();
            Path_textBox.Text = Path;
        }

        private void NewIRConfigDatabaseForm_Load(object sender, EventArgs e)
        {
            //注册回车事件
            this.KeyDown += new KeyEventHandler(NewIRConfigDatabaseForm_KeyDown);
        }

        /// <summary>
        /// 设置回车/退出事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewIRConfigDatabaseForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Return runs the same validation as clicking OK, and Escape runs Cancel, so either
            // key can close the form.
            if (e.KeyCode == Keys.Return)
                this.Okbutton_Click(sender, e);
            if (e.KeyCode == Keys.Escape)
                this.Cancelbutton_Click(sender, e);
        }
    }
}
