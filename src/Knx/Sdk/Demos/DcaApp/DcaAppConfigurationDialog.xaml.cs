using System.Windows;

namespace Knx.Sdk.Demos.DcaApp
{
    /// <summary>
    /// Edits the AppTitle element of the user configuration that is its DataContext.
    /// </summary>
    public partial class DcaAppConfigurationDialog : Window
    {
        public DcaAppConfigurationDialog()
        {
            InitializeComponent();
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
