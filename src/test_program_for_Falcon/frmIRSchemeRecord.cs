/*
 * Windows Forms dialog whose selection grid and OK button come from InitializeComponent.
 */
using System.Windows.Forms;

namespace test_program_for_Falcon
{
    public partial class FrmIRSchemeRecord : Form
    {
        public FrmIRSchemeRecord()
        {
            InitializeComponent();
        }
    }
}
