using test_program_for_Falcon.ETS_IR;
using test_program_for_Falcon.Service;

namespace test_program_for_Falcon
{
    /// <summary>
    /// Opens an IR code file to import: the open dialog, for the code file's suffix, handing the
    /// file that was read to the caller instead of the view.
    /// </summary>
    public class FrmInmportIRCode2 : Frm_LoadIRDatabase
    {
        public IRProjectConfigHelper InIRProjectConfigHelper;

        public FrmInmportIRCode2()
        {
            FileLastName = Config.IRCodeLastName;
        }

        protected override void SetResourceCulture()
        {
            base.SetResourceCulture();
            Text = ResourceCulture.GetString("lbl_Import_IR_code");
        }

        protected override void Accept(IRProjectConfigHelper helper, string path)
        {
            InIRProjectConfigHelper = helper;
        }
    }
}
