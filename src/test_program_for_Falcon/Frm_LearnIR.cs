using System;
using System.Linq;
using System.Windows.Forms;
using FalconDemo.DevRes;
using Knx.Sdk.Demos.DcaApp;
using Knx.Sdk.Demos.DcaApp.knxbus;
using Knx.Sdk.Demos.DcaApp.View;
using test_program_for_Falcon.ETS_IR;
using test_program_for_Falcon.Model;
using test_program_for_Falcon.Service;

namespace test_program_for_Falcon
{
    /// <summary>
    /// Learns a new IR function, modifies one, or tests one on the transmitter, by OpMode.
    /// </summary>
    public partial class Frm_LearnIR : Form
    {
        /// <summary>
        /// "NewIRCode", "ModifyIRCode" or "TestIRCode"; callers set it and fill commandtable_IR
        /// before ShowDialog.
        /// </summary>
        public string OpMode = "NewIRCode";
        public Commandtable commandtable_IR = new Commandtable();

        /// <summary>
        /// True after a valid OK; Cancel leaves it false.
        /// </summary>
        public bool IsOk = false;

        /// <summary>
        /// Raised by OK in new mode; the form closes when the handler stores the code.
        /// </summary>
        public event Func<Commandtable, bool> AddNewIRCodeEvent;

        public Frm_LearnIR()
        {
            InitializeComponent();
            KeyPreview = true;
            KeyDown += Frm_LearnIR_KeyDown;
            Load += Frm_LearnIR_Load;
        }

        private void Frm_LearnIR_Load(object sender, EventArgs e)
        {
            SetResourceCulture();
            EENameValuelabel.Text = commandtable_IR.ElectronicEquipment;
            IRCodeNametextBox.Text = commandtable_IR.function;
            NumbertextBox.Text = commandtable_IR.Number.ToString();
            bool testMode = OpMode == "TestIRCode";
            IRCodeNametextBox.ReadOnly = testMode;
            NumbertextBox.ReadOnly = testMode;
            Learnbutton.Visible = !testMode;
            Testbutton.Visible = testMode;
            UpdateState();
        }

        private void SetResourceCulture()
        {
            Text = ResourceCulture.GetString("lbl_Learn_IR");
            EENamelabel.Text = ResourceCulture.GetString("lbl_Appliances");
            IRCodeNamelabel.Text = ResourceCulture.GetString("lbl_Function");
            Numberlabel.Text = ResourceCulture.GetString("dgv_column_number");
            Learnbutton.Text = ResourceCulture.GetString("btn_Learn");
            Testbutton.Text = ResourceCulture.GetString("btn_Test");
            Okbutton.Text = ResourceCulture.GetString("btn_OK");
            Cancelbutton.Text = ResourceCulture.GetString("btn_Cancel");
        }

        private void UpdateState()
        {
            Statelabel.Text = string.IsNullOrEmpty(commandtable_IR.compressperiod) ? ResourceCulture.GetString("lbl_code_not_learned") : ResourceCulture.GetString("lbl_code_learned");
        }

        /// <summary>
        /// The transmitter is reached only inside ETS, at the selected device's address (the first
        /// token of its text, as the download takes it); outside a message and null.
        /// </summary>
        private static string DeviceAddress()
        {
            if (DcaAppMain.Instance == null)
            {
                MessageBoxClass.Show(ResourceCulture.GetString("message_only_in_ets"));
                return null;
            }
            return DcaAppMain.Instance.NowDevice.ToString().Split(' ')[0];
        }

        /// <summary>
        /// The transmitter slot of a code number, addressed as the download addresses it: 23
        /// elements of 8 bytes a code, numbers above IR_Area1MaxCount in the next property.
        /// </summary>
        private static PropReqData SlotRequest(long number, string address)
        {
            PropReqData request = new PropReqData();
            request.objectIndex = Config.IR_ObjectIndex;
            request.propertyId = number > Config.IR_Area1MaxCount ? Convert.ToByte(Config.IR_PropertyId + 1) : Config.IR_PropertyId;
            request.propertyDataType = Config.IR_PropertyDataType;
            request.index = Convert.ToInt16(number > Config.IR_Area1MaxCount ? (number - 1 - Config.IR_Area1MaxCount) * 23 + 1 : (number - 1) * 23 + 1);
            request.numberOfElements = Config.IR_Frame_Len / 8;
            request.nPhsyAddr = new IndividualAddress(address);
            return request;
        }

        /// <summary>
        /// The frame the download writes: byte 0 frequency, byte 1 bit 1 set for a compressed
        /// length of 256 or more, byte 2 AvaildCount, byte 3 the length's low byte, then the
        /// periods, then the compressed data.
        /// </summary>
        private static byte[] BuildFrame(Commandtable code)
        {
            byte[] frame = new byte[Config.IR_Frame_Len];
            int length = code.CommpressAvaildLen;
            frame[0] = Convert.ToByte(code.frequency);
            frame[1] = Convert.ToByte(length >= 256 ? 1 << 1 : 0);
            frame[2] = Convert.ToByte(code.AvaildCount);
            frame[3] = (byte)(length >= 256 ? length - 256 : length);
            int i = 4;
            foreach (string value in code.compressperiod.Split(',').Concat(code.compressdata.Split(',')))
            {
                frame[i++] = Convert.ToByte(value);
            }
            return frame;
        }

        /// <summary>
        /// Reads the code the transmitter learned into the slot of the entered number. A failed
        /// read shows a message and changes nothing.
        /// </summary>
        private void Learnbutton_Click(object sender, EventArgs e)
        {
            string number = NumbertextBox.Text.Trim();
            if (!new IRCodeService().CheckIRCodeNum(number))
            {
                CYMessageBox.Show(ResourceCulture.GetString("message_Infrared_number_not_right"), ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Warning);
                return;
            }
            string address = DeviceAddress();
            if (address == null) return;

            byte[] frame;
            try
            {
                frame = DaliConnect.Property_Read(SlotRequest(Convert.ToInt64(number), address));
            }
            catch (Exception ex)
            {
                LogWrite.Add_log_unusual("Frm_LearnIR 学习异常" + ex.Message + ex.ToString());
                MessageBoxClass.Show(ResourceCulture.GetString("message_learn_failed"));
                return;
            }
            int length = frame[3] + ((frame[1] & (1 << 1)) != 0 ? 256 : 0);
            int periods = frame[2];
            commandtable_IR.frequency = frame[0];
            commandtable_IR.AvaildCount = periods;
            commandtable_IR.CommpressAvaildLen = length;
            commandtable_IR.compressperiod = string.Join(",", frame.Skip(4).Take(periods));
            commandtable_IR.compressdata = string.Join(",", frame.Skip(4 + periods).Take(length));
            UpdateState();
        }

        /// <summary>
        /// Writes the code's frame to its number's slot and says whether it went through.
        /// </summary>
        private void Testbutton_Click(object sender, EventArgs e)
        {
            string address = DeviceAddress();
            if (address == null) return;

            bool sent;
            try
            {
                PropReqData request = SlotRequest(commandtable_IR.Number, address);
                request.data = BuildFrame(commandtable_IR);
                sent = DaliConnect.Property_Write(request);
            }
            catch (Exception ex)
            {
                LogWrite.Add_log_unusual("Frm_LearnIR 测试异常" + ex.Message + ex.ToString());
                sent = false;
            }
            MessageBoxClass.Show(sent ? ResourceCulture.GetString("message_test_successful") : ResourceCulture.GetString("message_test_failed"));
        }

        private void Okbutton_Click(object sender, EventArgs e)
        {
            if (OpMode == "TestIRCode")
            {
                Close();
                return;
            }
            string name = IRCodeNametextBox.Text.Trim();
            string number = NumbertextBox.Text.Trim();
            if (name == string.Empty)
            {
                MessageBoxClass.Show(ResourceCulture.GetString("message_appliance_function_cannot_empty"), ResourceCulture.GetString("lbl_Message"));
                return;
            }
            if (!Frm_ModIRNumber.CheckNumber(number, commandtable_IR)) return;
            if (name != commandtable_IR.function && new BLL.Commandtable().GetCountByElectronicEquipmentAndFunction(commandtable_IR.ElectronicEquipment, name, UserControl_Main.IRProjectConfigHelper) > 0)
            {
                string msg = String.Format(ResourceCulture.GetString("message_function_name_already_exists"), commandtable_IR.ElectronicEquipment);
                CYMessageBox.Show(msg, ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                return;
            }
            if (OpMode == "NewIRCode" && string.IsNullOrEmpty(commandtable_IR.compressperiod))
            {
                MessageBoxClass.Show(ResourceCulture.GetString("message_IR_not_learned"));
                return;
            }

            commandtable_IR.function = name;
            commandtable_IR.Number = Convert.ToInt64(number);
            IsOk = true;
            if (OpMode != "NewIRCode" || (AddNewIRCodeEvent != null && AddNewIRCodeEvent(commandtable_IR)))
            {
                Close();
            }
        }

        private void Cancelbutton_Click(object sender, EventArgs e)
        {
            IsOk = false;
            Close();
        }

        private void Frm_LearnIR_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Okbutton_Click(sender, e);
            if (e.KeyCode == Keys.Escape)
                Cancelbutton_Click(sender, e);
        }
    }
}
