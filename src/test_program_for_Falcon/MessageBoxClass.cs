/*
 * Shows an OK-only, icon-less CYMessageBox. The one-argument form uses the localized "lbl_Message"
 * caption.
 */
using System;

namespace test_program_for_Falcon
{
    internal class MessageBoxClass
    {
        /// <summary>
        /// 有 “确定”按钮的信息显示
        /// </summary>
        /// <param name="_String">提示信息</param>
        public static void Show(string _String)
        {
            CYMessageBox.Show(_String, ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.None);
        }

        public static void Show(string _String, String caption)
        {
            
            CYMessageBox.Show(_String, caption, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.None);
        }
    }
}
