/*
 * Windows Forms dialog whose grid and add button come from InitializeComponent.
 */
using System.Windows.Forms;

namespace test_program_for_Falcon
{
    public partial class FrmIRScheme : Form
    {
        public FrmIRScheme()
        {
            InitializeComponent();
        }
    }
}
