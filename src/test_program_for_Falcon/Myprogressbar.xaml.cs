/*
 * A borderless WPF window that shows a status label and a quit button, with their texts read from
 * ResourceCulture once the window has loaded. The quit button and the close button both raise
 * CancelAction and then close the window, so subscribers hear of the cancel before the window goes
 * away. The minimize and close buttons change their look by swapping in ControlTemplates from
 * resources on mouse enter, leave and press. Holding the left button on the window drags it.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;

namespace test_program_for_Falcon
{
    /// <summary>
    /// MyProgressBar.xaml 的交互逻辑
    /// </summary>
    public partial class Myprogressbar : Window
    {
        public Myprogressbar()
        {
            this.InitializeComponent();
            this.WindowStyle = WindowStyle.None; //窗口无状态
            // The localized texts are filled in by the Loaded handler rather than here, after
            // InitializeComponent has built the controls.
            this.Loaded += Myprogressbar_Loaded;
        }
        /// <summary>
        /// 窗口载入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Myprogressbar_Loaded(object sender, RoutedEventArgs e)
        {
            this.SetResourceCulture();
        }
        /// <summary>
        /// 设置本地化的值
        /// </summary>
        private void SetResourceCulture()
        {
            this.lbl_state.Content = ResourceCulture.GetString("lbl_down_ir2device");
            this.btn_quit.Content = ResourceCulture.GetString("btn_Cancel");
        }
        /// <summary>
        /// 退出对话框回调函数
        /// </summary>
        public event Action CancelAction;
        #region MyRegion
        /// <summary>
        /// Reads the whole file into memory, closes the reader, then decodes the image from a
        /// MemoryStream over those bytes, so the decoded image does not keep the file open.
        /// </summary>
        private System.Windows.Media.Imaging.BitmapImage Load_pic(string pic_path)
        {
            System.IO.BinaryReader b = new System.IO.BinaryReader(System.IO.File.Open(pic_path, System.IO.FileMode.Open));
                //得到文件大小
                System.IO.FileInfo info = new System.IO.FileInfo(pic_path);
                // Convert.ToInt32 throws OverflowException when the file is longer than
                // int.MaxValue bytes.
                Byte[] bt = b.ReadBytes(Convert.ToInt32(info.Length));
                b.Close();
                //图片载入  
                System.Windows.Media.Imaging.BitmapImage im = new System.Windows.Media.Imaging.BitmapImage();
                im.BeginInit();
                im.StreamSource = new System.IO.MemoryStream(bt);
                im.EndInit();
                return im;
        }
        #endregion

        #region//窗口拖动事件，Min，Clo点击事件

        private void window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove needs the left button to be down, which holds here because this runs on
            // left-button-down.
            this.DragMove();    //窗口拖动
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // With no subscribers the null-conditional skips the call and the window just closes.
            this.CancelAction?.Invoke();
            this.Close();
        }

        private void min_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;    //窗口最小化
        }

        private void clo_Click(object sender, RoutedEventArgs e)
        {
            this.CancelAction?.Invoke();
            this.Close();
        }

        //最小化及关闭按钮改变 min按钮

        //当鼠标停留在min按钮上时 ，按钮发生改变
        private void min_MouseEnter(object sender, MouseEventArgs e)
        {
            // FindResource throws if the key is missing, and the "as" cast sets the Template to
            // null if the resource is not a ControlTemplate; the same holds for the other template
            // swaps below.
            this.min.Template = this.FindResource("min_enter") as ControlTemplate;

        }

        // 当鼠标离开 min按钮时，按钮发生改变

        private void min_MouseLeave(object sender, MouseEventArgs e)
        {
            this.min.Template = this.FindResource("min_leave") as ControlTemplate;

        }

        // 当鼠标在min按钮按下时，按钮改变

        private void min_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.min.Template = this.FindResource("min_down") as ControlTemplate;
        }

        // clo按钮

        //当鼠标停留在clo按钮上时 ，按钮发生改变
        private void clo_MouseEnter(object sender, MouseEventArgs e)
        {
            this.clo.Template = this.FindResource("clo_enter") as ControlTemplate;

        }

        // 当鼠标离开 clo按钮时，按钮发生改变

        private void clo_MouseLeave(object sender, MouseEventArgs e)
        {
            this.clo.Template = this.FindResource("clo_leave") as ControlTemplate;

        }

        // 当鼠标在clo按钮按下时，按钮改变

        private void clo_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.clo.Template = this.FindResource("clo_down") as ControlTemplate;
        }
        #endregion

    }
}
