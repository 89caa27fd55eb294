using System;
using System.Windows.Forms;
using test_program_for_Falcon.ETS_IR;
using test_program_for_Falcon.Service;
using Knx.Sdk.Demos.DcaApp.View;

namespace test_program_for_Falcon
{
    /// <summary>
    /// Opens an existing IR project file.
    /// </summary>
    public partial class Frm_LoadIRDatabase : Form
    {
        /// <summary>
        /// The caller reads these after the dialog closes; LoadFlag is true only when the file
        /// was read.
        /// </summary>
        public bool LoadFlag = false;
        public string dbPath = string.Empty;

        /// <summary>
        /// The file suffix the dialog offers and accepts.
        /// </summary>
        protected string FileLastName = Config.IRProjectLastName;

        public Frm_LoadIRDatabase()
        {
            InitializeComponent();
            KeyPreview = true;
            KeyDown += Frm_LoadIRDatabase_KeyDown;
            Load += (sender, e) => SetResourceCulture();
        }

        protected virtual void SetResourceCulture()
        {
            lbl_path.Text = ResourceCulture.GetString("Path_label.Text");
            Okbutton.Text = ResourceCulture.GetString("btn_OK");
            Cancelbutton.Text = ResourceCulture.GetString("btn_Cancel");
            Text = ResourceCulture.GetString("btn_OpenIRDataBase");
        }

        /// <summary>
        /// Takes the file that was read: the project becomes the one the view shows.
        /// </summary>
        protected virtual void Accept(IRProjectConfigHelper helper, string path)
        {
            UserControl_Main.IRProjectConfigHelper = helper;
            Confige.IRConfigFullPath = path;
            dbPath = path;
        }

        /// <summary>
        /// Empty path, missing file or unreadable file: a message, and the dialog stays open.
        /// </summary>
        private void Okbutton_Click(object sender, EventArgs e)
        {
            string path = txtPath.Text.Trim();
            if (path == string.Empty)
            {
                MessageBoxClass.Show(ResourceCulture.GetString("message_select_file_path"));
                return;
            }
            if (!System.IO.File.Exists(path))
            {
                MessageBoxClass.Show(ResourceCulture.GetString("message_file_no_exist"));
                return;
            }

            IRProjectConfigHelper helper = new IRProjectConfigHelper(path);
            try
            {
                helper.ReadFile();
            }
            catch (Exception ex)
            {
                LogWrite.Add_log_unusual("Frm_LoadIRDatabase 读取文件异常" + ex.Message + ex.ToString());
            }
            if (helper.FileObj == null)
            {
                MessageBoxClass.Show(ResourceCulture.GetString("message_file_unreadable"));
                return;
            }

            Accept(helper, path);
            LoadFlag = true;
            Close();
        }

        private void Cancelbutton_Click(object sender, EventArgs e)
        {
            LoadFlag = false;
            Close();
        }

        private void Path_button_Click(object sender, EventArgs e)
        {
            OpenFileDialog.Filter = "*" + FileLastName + "|*" + FileLastName;
            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtPath.Text = OpenFileDialog.FileName;
            }
        }

        private void Frm_LoadIRDatabase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Okbutton_Click(sender, e);
            if (e.KeyCode == Keys.Escape)
                Cancelbutton_Click(sender, e);
        }
    }
}
