using System;

namespace test_program_for_Falcon.ets
{
    public class Frm_Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        public Frm_Main()
        {
            #region
            components = null;
            try
            {
                // 此调用是 Windows 窗体设计器所必需的。
                InitializeComponent();
                //初始化语言
                string Lang = new BLL.Language().ReadLanguage();
                if (Lang == "CH")
                {
                    Confige.Language_flag=true;
                }
                else
                {
                    Confige.Language_flag = false;
                }
           

             
                Confige.LastLanguageConfigImformation = Lang;


                Window1 win = new Window1();
                win.ShowDialog();

                this.Close();

                System.Environment.Exit(0);
            }
            catch (Exception ex)
            {
                String Culture=System.Globalization.CultureInfo.InstalledUICulture.Name;
                switch (Culture)
                {
                    case "zh-CN":
                    case "zh-MO":
                    case "zh-TW":
                    case "zh-SG":
                    case "zh-HK":
                    case "zh-CHT":
                    case "zh-CHS":
                        Confige.Language_flag = true;
                        break;
                    default:
                        Confige.Language_flag = false;
                        break;
                }
                LogWrite.Add_log_unusual("Form1异常" + ex.Message + ex.ToString());
                string strContent = ResourceCulture.GetString("msg_wright_confige_fail");
                CYMessageBox.Show(strContent, ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);

                System.Environment.Exit(1);
                
            }
            #endregion

         }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "Form1";
        }

        #endregion
    }
}
