/*
 * Dialog that asks for a new appliance name; the caller reads IsOk and EEName after it closes. OK
 * or Enter trims the text, refuses an empty name or one the BLL lookup finds in the project held
 * by UserControl_Main.IRProjectConfigHelper, and only then sets IsOk to true and closes. Cancel or
 * Escape closes with IsOk false.
 */
using System;
using System.Windows.Forms;
using test_program_for_Falcon.BLL;
using test_program_for_Falcon.Model;

namespace test_program_for_Falcon
{
    /// <summary>
    /// 新建一个电器项目
    /// </summary>
    public partial class Frm_NewElectronicEquipment : Form
    {
        public string EEName = string.Empty; //电器名称
        public bool IsOk = false;

        public Frm_NewElectronicEquipment()
        {
            InitializeComponent();
            // KeyPreview makes the form receive Enter and Escape before the focused text box or
            // button handles them.
            KeyPreview = true;
            KeyDown += 新建电器名_KeyDown;
            // On Load the localized texts overwrite the ones that InitializeComponent applied from
            // the designer resources.
            Load += (sender, e) => SetResourceCulture();
        }

        private void SetResourceCulture()
        {
            Text = ResourceCulture.GetString("lbl_New_Appliances");
            EENamelabel.Text = ResourceCulture.GetString("lbl_Appliances");
            OKbutton.Text = ResourceCulture.GetString("btn_OK");
            Cancelbutton.Text = ResourceCulture.GetString("btn_Cancel");
        }

        private void 新建电器名_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                确定_button_Click(sender, e);
            if (e.KeyCode == Keys.Escape)
                取消_button_Click(sender, e);
        }

        /// <summary>
        /// 确定 button 单击 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 确定_button_Click(object sender, EventArgs e)
        {
            /***名称填写检测***/
            //名称为空
            EEName = EENametextBox.Text.Trim();
            // The text is trimmed first, so a name of only spaces counts as empty. EEName keeps
            // the trimmed text even when the name is refused.
            if (EEName == string.Empty)
            {
                MessageBoxClass.Show(ResourceCulture.GetString("message_enter_valid_name"), ResourceCulture.GetString("lbl_Message"));
                IsOk = false;
                return;
            }


            //名称存在
            Model.ElectronicEquipmenttable _EE_Table = new BLL.ElectronicEquipmenttable().GetItemByName(EEName, Knx.Sdk.Demos.DcaApp.View.UserControl_Main.IRProjectConfigHelper); //判断是否已经存在此电器
            // A non-null item means the lookup found this name. The dialog stays open so the user
            // can edit it.
            if (_EE_Table != null)
            {
                MessageBoxClass.Show(ResourceCulture.GetString("message_name_already_exists"), ResourceCulture.GetString("lbl_Message"));
                IsOk = false;
                return;
            }

            

            IsOk = true;
            this.Close();
        }

        private void 取消_button_Click(object sender, EventArgs e)
        {
            IsOk = false;
            this.Close();
        }
    }
}
