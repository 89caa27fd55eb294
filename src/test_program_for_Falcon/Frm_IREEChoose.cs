using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using test_program_for_Falcon.BLL;
using Knx.Sdk.Demos.DcaApp.View;
namespace test_program_for_Falcon
{
    public partial class Frm_IREEChoose : Form
    {
        #region 构造
        /// <summary>
        /// 初始化方法
        /// </summary>
        /// <param name="Text">该窗体的标题</param>
        /// <param name="eeName">已经有的设备名称</param>
        public Frm_IREEChoose(string Text, string eeName)
        {
            InitializeComponent();
            MessageStr = String.Format(ResourceCulture.GetString("message_configuration_already_contains_name"), eeName);
            this.Text = Text;
            EEName = eeName;

            // This runs after the designer-wired IRChooseForm_Load handler, so these strings
            // overwrite the texts that ApplyResource set there.
            this.Load += (sender, e) =>
            {
               
                SetResourceCulture();
            };
       }


        /// <summary>
        /// 设置资源语言
        /// </summary>
        private void SetResourceCulture()
        {
            Okbutton.Text = ResourceCulture.GetString("btn_OK");
            Cancelbutton.Text = ResourceCulture.GetString("btn_Cancel");
            MergercheckBox.Text = ResourceCulture.GetString("MergercheckBox.Text");
            RenamecheckBox.Text = ResourceCulture.GetString("RenamecheckBox.Text");
            SkipcheckBox.Text = ResourceCulture.GetString("SkipcheckBox.Text");
            Messagelabel2.Text = ResourceCulture.GetString("lbl_handled_follows");
            AlwayscheckBox.Text = ResourceCulture.GetString("AlwayscheckBox.Text");





        }

        /// <summary>
        /// 改语言切换语言
        /// </summary>
        public void Switchlanguages()
        {
            // The UI thread culture follows ResourceCulture.info, so both lookups resolve the same
            // language.
            string lang = ResourceCulture.info.Name;
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(lang);
                ApplyResource();
        }


        /// <summary>
        ///     Loads the correct resource files and resets the titles bar string
        ///     Called whenever a new language is selected in the system menu.
        /// </summary>
        private void ApplyResource()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_IREEChoose));

            foreach (Control currentControl in this.Controls)
            {
                // This loop already applies resources to top-level controls; the explicit calls
                // below also reach Okbutton, Cancelbutton and AlwayscheckBox, which sit inside
                // groupBox1.
                resources.ApplyResources(currentControl, currentControl.Name);
                
            }

            resources.ApplyResources(this.Messagelabel1, "Messagelabel1");
            resources.ApplyResources(this.Okbutton, "OK_buttonn");
            resources.ApplyResources(this.Cancelbutton, "Cancel_button");
            resources.ApplyResources(this.MergercheckBox, "MergercheckBox");
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            resources.ApplyResources(this.RenamecheckBox, "RenamecheckBox");
            resources.ApplyResources(this.SkipcheckBox, "SkipcheckBox");
            resources.ApplyResources(this.AlwayscheckBox, "AlwayscheckBox");
            resources.ApplyResources(this.Messagelabel2, "Messagelabel2");
            resources.ApplyResources(this.EENamelabel, "EENamelabel");
            resources.ApplyResources(this.EENametextBox, "EENametextBox");

        }
        #endregion
        #region 开始
        /// <summary>
        /// 窗体开始方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IRChooseForm_Load(object sender, EventArgs e)
        {
            Switchlanguages();
            // Set after Switchlanguages, because ApplyResource would otherwise replace the
            // formatted message with the resource text.
            Messagelabel1.Text = MessageStr;
            // Merge, rename and skip have AutoCheck off, so these click handlers alone set their
            // state and keep exactly one of them checked.
            this.MergercheckBox.MouseClick +=new MouseEventHandler(MergercheckBox_MouseClick);
            this.RenamecheckBox.MouseClick += new MouseEventHandler(RenamecheckBox_MouseClick);
            this.SkipcheckBox.MouseClick += new MouseEventHandler(SkipcheckBox_MouseClick);
            // KeyDown on the form fires only while the form receives key events first, so focus on
            // a child control may swallow Return and Escape.
            this.KeyDown += new KeyEventHandler(IREEChooseForm_KeyDown);
        }

        #endregion

        #region 事件
        /// <summary>
        /// eeChoose的快捷键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IREEChooseForm_KeyDown(object sender, KeyEventArgs e) {

            if (e.KeyCode == Keys.Return) Okbutton_Click(sender, e);
            if (e.KeyCode == Keys.Escape) Cancelbutton_Click(sender, e);

        }
        /// <summary>
        /// 选择“跳过”选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SkipcheckBox_MouseClick(object sender, MouseEventArgs e){
            
            // Clicking the already selected option does nothing, so an option cannot be unchecked
            // by a click.
            if (SkipcheckBox.Checked) return;

            SelectStr = "Skip";
            SkipcheckBox.Checked = true;
            RenamecheckBox.Checked = false;
            MergercheckBox.Checked = false;

        }

     
        /// <summary>
        /// 选择“重命名”选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RenamecheckBox_MouseClick(object sender, MouseEventArgs e)
        {
            
            
            if (RenamecheckBox.Checked) return;

            SelectStr = "Rename";
            SkipcheckBox.Checked = false;
            RenamecheckBox.Checked = true;
            MergercheckBox.Checked = false;
        }
        /// <summary>
        /// Rename的check状态改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RenamecheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The width is kept and only the height changes: 244 shows the rename fields, 202
            // hides them.
            int w = Size.Width;
            this.AutoSize = false;
            if (RenamecheckBox.Checked)
            {

                //命名名字
                int start = 1;
                int end = 1000;
                string eename = EEName;
                // Tries EEName(1) up to EEName(999) and stops at the first name with no existing
                // device. For "TV", if "TV(1)" exists and "TV(2)" does not, the result is "TV(2)".
                for (start = 1; start < end; start++)
                {
                     eename = EEName + "(" + start.ToString() + ")";
                    Model.ElectronicEquipmenttable ee =
                        new ElectronicEquipmenttable().GetItemByName(eename, UserControl_Main.IRProjectConfigHelper);
                    if (ee == null)
                    {
                        break;
                    }
                }
                // start reaches end only when all 999 candidates are taken; then automatic naming
                // is turned off and the user must type a name.
                if (start == end)
                {
                    AutomaticRenamecheckBox.Checked = false;
                    MessageBoxClass.Show(ResourceCulture.GetString("message_cannot_auto_named"),
                        ResourceCulture.GetString("lbl_Message"));
                    IsOk = false;

                }
                else
                {                   
                    this.EENametextBox.Text = eename;
                    this.Rename = eename;
                }
                EENamelabel.Visible = true;
                EENametextBox.Visible = true;
                this.AutomaticRenamecheckBox.Visible = true;
                this.Size = new Size(w, 244);




            }
            else
            {
                IsOk = false;
                EENamelabel.Visible = false;
                EENametextBox.Visible = false;
                AutomaticRenamecheckBox.Visible = false;
                this.Size = new Size(w, 202);

            }
        }
        /// <summary>
        /// 的check状态改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AutomaticRenamecheckBox_CheckedChanged(object sender, EventArgs e) {

            if (AutomaticRenamecheckBox.Checked)
            {
                // Restores the generated name, discarding anything typed while automatic naming
                // was off.
                this.EENametextBox.Text = Rename;
                this.EENametextBox.ReadOnly = true;
                // "Always" can be ticked only with automatic renaming, so a typed name is never
                // applied to later conflicts.
                this.AlwayscheckBox.Enabled = true;

            }
            else {
                this.EENametextBox.ReadOnly = false;
                this.AlwayscheckBox.Enabled = false;
                this.AlwayscheckBox.Checked = false;
            }
        }

        /// <summary>
        /// 选择“合并”选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MergercheckBox_MouseClick(object sender, MouseEventArgs e)
        {
            if (MergercheckBox.Checked) return;

            SelectStr = "Merger";
            SkipcheckBox.Checked = false;
            RenamecheckBox.Checked = false;
            MergercheckBox.Checked = true;
       


        }
        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Okbutton_Click(object sender, EventArgs e)
        {

            // Read before validation, so it is recorded even if the dialog stays open on a bad
            // name.
            AlwaysChoose = AlwayscheckBox.Checked;

            if (SelectStr == "Rename"&&AutomaticRenamecheckBox.Checked)
            {
                IsOk = true;
                EEName = Rename;
                this.Close();
            }
            else if (SelectStr == "Rename" && (!AutomaticRenamecheckBox.Checked))                         
            {
                // The name is trimmed before the empty check, so a name of only spaces is
                // rejected.
                String name = EENametextBox.Text.Trim();
                if (name == string.Empty)
                {
                    CYMessageBox.Show(ResourceCulture.GetString("message_enter_valid_name"), ResourceCulture.GetString("lbl_Message"),
                                  CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                    return;
                }
                else if (name.Length > 255)
                {
                    CYMessageBox.Show(ResourceCulture.GetString("message_name_len_limite"), ResourceCulture.GetString("lbl_Message"),
                                  CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                    return;
                }
                else
                {
                    // A typed name is checked against existing devices here; the generated name
                    // was checked when it was built.
                    Model.ElectronicEquipmenttable ee = new ElectronicEquipmenttable().GetItemByName(name, UserControl_Main.IRProjectConfigHelper);
                    if (ee != null)
                    {
                        //存在
                        string str = ResourceCulture.GetString("message_name_already_exists");
                        CYMessageBox.Show(str, ResourceCulture.GetString("lbl_Message"),
                                      CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                        // Returning keeps the dialog open so the user can correct the name; IsOk
                        // stays false.
                        return;
                    }
                    else
                    {
                        EEName = name;
                        IsOk = true;
                    }

                }
            } else if (SelectStr == "Merger")
            {
                IsOk = true;
            }  else if (SelectStr == "CompletelyReplace") //CompletelyReplace
            {
                IsOk = true;
            } else if (SelectStr == "Skip")//Skip
            {
                IsOk = true;
            }
            // Every path that gets here closes the dialog; callers read IsOk, SelectStr, EEName
            // and AlwaysChoose afterwards.
            this.Close();
        }


        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cancelbutton_Click(object sender, EventArgs e)
        {
            // Closing without setting IsOk tells the caller the choice was cancelled.
            this.Close();
        }
        #endregion      

 


    }
}
