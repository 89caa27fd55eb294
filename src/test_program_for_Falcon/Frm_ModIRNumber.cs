/*
 * Edits one IR code's appliance name, function name and number in a modal dialog. The caller fills
 * EEName, IRCodeName and Number; on Load the labels get texts in the current language and the
 * boxes get those values. OK trims and checks all three, and only then writes them back and closes
 * with DialogResult.OK. The number check looks the number up in the project held by
 * UserControl_Main and accepts it only when it is free or already belongs to the code given to the
 * constructor.
 */
using System;
using System.Windows.Forms;
using test_program_for_Falcon.Model;
using test_program_for_Falcon.Service;
using Knx.Sdk.Demos.DcaApp.View;

namespace test_program_for_Falcon
{
    /// <summary>
    /// Changes the appliance, the function name and the number of one IR code.
    /// </summary>
    public partial class Frm_ModIRNumber : Form
    {
        /// <summary>
        /// The caller sets these before ShowDialog and reads them after DialogResult.OK.
        /// </summary>
        public string EEName = string.Empty;
        public string IRCodeName = string.Empty;
        /// <summary>
        /// Left at 0, the box shows "0", which the range check rejects, so OK fails until a number
        /// from 1 to 300 is typed.
        /// </summary>
        public long Number = 0;

        /// <summary>
        /// The code being edited; only its ID is used, so that its own current number is not taken
        /// for a clash.
        /// </summary>
        private readonly Commandtable commandtable;

        public Frm_ModIRNumber(Commandtable commandtable)
        {
            this.commandtable = commandtable;
            InitializeComponent();
            // KeyPreview lets the form see Return and Escape before the focused text box does.
            KeyPreview = true;
            KeyDown += Frm_ModIRNumber_KeyDown;
            // Load runs when the form is shown, so the public fields must be set between
            // construction and ShowDialog to appear in the boxes.
            Load += Frm_ModIRNumber_Load;
        }

        private void Frm_ModIRNumber_Load(object sender, EventArgs e)
        {
            SetResourceCulture();
            EENametextBox.Text = EEName;
            IRCodeNametextBox.Text = IRCodeName;
            NumbertextBox.Text = Number.ToString();
        }

        private void SetResourceCulture()
        {
            Text = ResourceCulture.GetString("lbl_Modify_IR_number");
            EENamelabel.Text = ResourceCulture.GetString("lbl_Appliances");
            IRCodeNamelabel.Text = ResourceCulture.GetString("lbl_Function");
            Numberlabel.Text = ResourceCulture.GetString("dgv_column_number");
            Okbutton.Text = ResourceCulture.GetString("btn_OK");
            Cancelbutton.Text = ResourceCulture.GetString("btn_Cancel");
        }

        /// <summary>
        /// A number must lie in 1-300 and no other code than this one may hold it; otherwise a
        /// message and false.
        /// </summary>
        internal static bool CheckNumber(string text, Commandtable commandtable)
        {
            if (!new IRCodeService().CheckIRCodeNum(text))
            {
                CYMessageBox.Show(ResourceCulture.GetString("message_Infrared_number_not_right"), ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Warning);
                return false;
            }
            // Convert.ToInt32 is reached only after the range check has passed, so the text is a
            // whole number from 1 to 300. A null answer means no code holds that number.
            Commandtable t = new BLL.Commandtable().GetItemByNumber(Convert.ToInt32(text), UserControl_Main.IRProjectConfigHelper);
            // Example: while editing the code with ID 5, which holds 12, keeping 12 finds ID 5
            // itself and passes; typing 13 when the code with ID 7 holds it fails.
            if (t != null && t.ID != commandtable.ID)
            {
                string msg = String.Format(ResourceCulture.GetString("message_IRcode_number_already_exists"), t.ElectronicEquipment + "  " + t.function);
                CYMessageBox.Show(msg, ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                return false;
            }
            return true;
        }

        private void Okbutton_Click(object sender, EventArgs e)
        {
            // Values are trimmed, so " 12 " is stored as 12 and a box holding only spaces counts
            // as empty.
            string eeName = EENametextBox.Text.Trim();
            string irCodeName = IRCodeNametextBox.Text.Trim();
            string number = NumbertextBox.Text.Trim();
            if (eeName == string.Empty)
            {
                MessageBoxClass.Show(ResourceCulture.GetString("message_appliance_cannot_empty"), ResourceCulture.GetString("lbl_Message"));
                return;
            }
            if (irCodeName == string.Empty)
            {
                MessageBoxClass.Show(ResourceCulture.GetString("message_appliance_function_cannot_empty"), ResourceCulture.GetString("lbl_Message"));
                return;
            }
            if (number == string.Empty)
            {
                MessageBoxClass.Show(ResourceCulture.GetString("message_Infrared_number_cannot_empty"), ResourceCulture.GetString("lbl_Message"));
                return;
            }
            // The public fields change only past this point, so a cancelled or rejected dialog
            // leaves the caller's values as they were.
            if (!CheckNumber(number, commandtable)) return;

            EEName = eeName;
            IRCodeName = irCodeName;
            Number = Convert.ToInt64(number);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Cancelbutton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void Frm_ModIRNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Okbutton_Click(sender, e);
            if (e.KeyCode == Keys.Escape)
                Cancelbutton_Click(sender, e);
        }
    }
}
