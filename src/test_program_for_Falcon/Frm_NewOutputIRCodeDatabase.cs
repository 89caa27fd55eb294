/*
 * Dialog that takes a file name, an existing folder and an optional password, then creates an
 * empty .IRCode3 file and exposes the new IRProjectConfigHelper through OutIRProjectConfigHelper.
 * Control texts come from ResourceCulture when the form loads. The OK handler checks the name
 * characters, the folder, an empty name, an existing file and then the password fields, returning
 * at the first failure with a message. Only a run that passes every check creates the file, sets
 * DatabaseCreating and closes the form. Cancel resets the flag and leaves the helper untouched.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using test_program_for_Falcon.Service;

namespace test_program_for_Falcon
{
    public partial class Frm_NewOutputIRCodeDatabase : Form
    {
        private string databaseName = string.Empty;

        /// <summary>
        /// Becomes true in the same step that creates the file through OutIRProjectConfigHelper;
        /// Cancel and Escape set it false.
        /// </summary>
        public bool DatabaseCreating = false;

        /// <summary>
        /// Receives nothing from this form until the OK path gets past every check; it then wraps
        /// the newly created file.
        /// </summary>
        public IRProjectConfigHelper OutIRProjectConfigHelper { get; set; }
        public Frm_NewOutputIRCodeDatabase()
        {
            InitializeComponent();
            Load += (send, e) => SetResourceCulture();
        }

        /// <summary>
        /// 设置多语言
        /// </summary>
        private void SetResourceCulture()
        {
            // Replaces the designer's ".IRCode" so the label matches the ".IRCode3" suffix
            // appended in Okbutton_Click.
            label2.Text = ".IRCode3";
            SetPassword_checkBox.Text = ResourceCulture.GetString("set_pwd_request");
            NewPassword_label.Text = ResourceCulture.GetString("NewPassword_label.Text");
            NewPasswordAgain_label.Text = ResourceCulture.GetString("NewPasswordAgain_label.Text");
            lbl_fileName.Text = ResourceCulture.GetString("lbl_fileName");
            lbl_path.Text = ResourceCulture.GetString("Path_label.Text");
            Okbutton.Text = ResourceCulture.GetString("btn_OK");
            Cancelbutton.Text = ResourceCulture.GetString("btn_Cancel");
            this.Text = ResourceCulture.GetString("msg_Export_IR");
        }

        /// <summary>
        /// 确定按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Okbutton_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the file name, the path text is not trimmed, so surrounding spaces reach
                // Directory.Exists as typed.
                string Path = txtPath.Text;
                string forbiddenCharacters = "\\ / : * ? < > |";

                string Specialcharacters = @"[?:*\\/<>|!]";
                databaseName = this.DatabaseName_textBox.Text.Trim();
                bool setok = false;
                string FullPath = string.Empty;

                if (!StringManipulationClass.DatabaseName_StringTest(databaseName, Specialcharacters))
                {
                    string strlimit = string.Format(ResourceCulture.GetString("message_filename_cont_contain_following_character"), forbiddenCharacters);
                    MessageBoxClass.Show(strlimit);
                    return;
                }

                if (Path == string.Empty)
                {
                    string strSelectPath = ResourceCulture.GetString("message_select_file_path");
                    MessageBoxClass.Show(strSelectPath);
                    return;
                }
                if (!System.IO.Directory.Exists(Path))
                {
                    string strPathNotExist = ResourceCulture.GetString("message_file_no_exist");
                    MessageBoxClass.Show(strPathNotExist);
                    return;
                }

                // An empty name only gets this message if the character check above let it
                // through.
                if (databaseName == string.Empty)
                {
                    MessageBoxClass.Show(ResourceCulture.GetString("message_filename_cant_empty"));
                    return;
                }
                // Example: folder "D:\Out" and name "Codes" search only that folder for
                // "Codes.IRCode3". On a hit the message shows "D:\Out\Codes.IRCode3" and the form
                // stays open.
                if (System.IO.Directory.GetFiles(Path, databaseName + ".IRCode3").Length != 0)
                {
                    FullPath = Path + "\\" + databaseName + ".IRCode3";

                    string msg = string.Format(ResourceCulture.GetString("message_File_already_exists"), FullPath);
                    CYMessageBox.Show(msg, ResourceCulture.GetString("lbl_Message"),CYMessageBox.CYButtons.OK,CYMessageBox.CYIcon.Stop);
                    return;
                }
                FullPath = Path + "\\" + databaseName + ".IRCode3";
                string password = string.Empty;

                // With the checkbox cleared, neither password box is read and the fixed
                // placeholder is used.
                if (!SetPassword_checkBox.Checked)
                {
                    password = "DEFAULT_PASSWORD_PLACEHOLDER";
                    setok = true;
                }
                else
                {
                    // The length must be 6 to 20 inclusive: 5 or 21 characters are rejected, while
                    // 6 and 20 pass.
                    if (this.NewPassword_maskedTextBox.Text.Length < 6 || this.NewPassword_maskedTextBox.Text.Length > 20)
                    {
                        MessageBoxClass.Show(ResourceCulture.GetString("message_password_len_notright"));

                        return;
                    }
                    else
                    {
                        // The same test is reused with a class holding only a space; failing it
                        // shows the no-space message.
                        Specialcharacters = @"[ ]";
                        if (!StringManipulationClass.DatabaseName_StringTest(NewPassword_maskedTextBox.Text, Specialcharacters))
                        {
                            MessageBoxClass.Show(ResourceCulture.GetString("message_password_cannot_contain_space"));
                            return;
                        }
                    }

                    // The comparison is exact and case-sensitive, so any difference, such as one
                    // extra trailing character, stops with the confirmation message.
                    if (this.NewPasswordAgain__maskedTextBox.Text == this.NewPassword_maskedTextBox.Text)
                    {
                        password = this.NewPasswordAgain__maskedTextBox.Text;
                        setok = true;
                    }
                    else
                    {
                        MessageBoxClass.Show(ResourceCulture.GetString("message_password_confirm_error"));
                        return;
                    }
                }

                if (setok)
                {
                    // The property is assigned before CreateFileIRConfig runs. If that call
                    // throws, OutIRProjectConfigHelper already refers to the new helper, while
                    // DatabaseCreating stays unchanged and the form stays open.
                    OutIRProjectConfigHelper = new IRProjectConfigHelper(FullPath);
                    OutIRProjectConfigHelper.CreateFileIRConfig();
                    DatabaseCreating = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // ToString shows the exception type and stack trace, not just the message.
                MessageBoxClass.Show(ex.ToString());
            }
        }

        private void Cancelbutton_Click(object sender, EventArgs e)
        {
            // Only the flag is reset; OutIRProjectConfigHelper keeps whatever it held.
            DatabaseCreating = false;
            this.Close();
        }

        /// <summary>
        /// 设置密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetPassword_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Both masked boxes are enabled only while the checkbox is checked.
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
            FolderBrowserDialog.Description = ResourceCulture.GetString("message_Export_IR");
            //是否显示新建文件夹
            FolderBrowserDialog.ShowNewFolderButton = true;

            //显示对话框
            FolderBrowserDialog.ShowDialog();
            // SelectedPath is copied, trimmed, whichever button closed the dialog, so cancelling
            // writes back the earlier selection, or an empty path the first time.
            txtPath.Text = FolderBrowserDialog.SelectedPath.Trim();
        }

        private void NewIRCodeDatabaseForm_Load(object sender, EventArgs e)
        {

            //注册回车事件
            this.KeyDown += new KeyEventHandler(NewIRCodeDatabaseForm_KeyDown);
        }
        /// <summary>
        /// 设置回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewIRCodeDatabaseForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Return runs the full OK validation and Escape runs the Cancel path, the same as
            // clicking the buttons.
            if (e.KeyCode == Keys.Return)
                this.Okbutton_Click(sender, e);
            if (e.KeyCode == Keys.Escape)
                this.Cancelbutton_Click(sender, e);

        }

        private void SetPassword_checkBox_CheckedChanged_1(object sender, EventArgs e)
        {
            // panel1 holds both password boxes and their labels and starts hidden, so the password
            // inputs appear only while the box is checked.
            panel1.Visible = SetPassword_checkBox.Checked;
        }
    }
}
