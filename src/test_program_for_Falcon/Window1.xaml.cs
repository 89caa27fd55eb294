/*
 * The main window, titled with the configured software name. When the main user control raises its
 * open-file or new-file event, the same handler appends the file's path to that name.
 */
using System;
using System.Windows;
using test_program_for_Falcon.ETS_IR;

namespace test_program_for_Falcon
{
    /// <summary>
    /// Window1.xaml 的交互逻辑
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            this.InitializeComponent();
            var softname = Config.softname;
            this.Title = softname;
            this.userControl_Main.OpenIRFileEvent += UserControl_Main_OpenIRFileEvent;
            this.userControl_Main.NewIRFileEvent += UserControl_Main_OpenIRFileEvent;
            this.Loaded += this.Window1_Loaded;
        }
        private void Window1_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void UserControl_Main_OpenIRFileEvent(string filePath)
        {
            this.setTitle(filePath);
        }
        private void setTitle(string filePath)
        {
            var softname = Config.softname;
            // With softname "X" and path "C:\a", the title becomes "X        C:\a", with eight
            // spaces between them.
            this.Title = softname + "        " + filePath;
        }

        private void Window_Closed(object sender, EventArgs e)
        {
        }
    }
}
