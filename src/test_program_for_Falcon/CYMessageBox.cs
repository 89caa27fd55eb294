/*
 * Shows custom modal message boxes built in code and returns the button the user pressed as a
 * DialogResult. Each public Show overload picks an unused key from 1 to 99 and lets
 * FormLimitMethod close the oldest open box when five or more are recorded. It then builds the
 * form with BuildMessageBox, records the key and form in two static lists, and blocks in
 * ShowDialog. The key is stored in the Tag of the form and of every button, so the shared static
 * click handlers find their dialog through Search_CYMessageBox, write its result field, drop both
 * list entries and end the dialog. A failure while building or showing is logged and reported as
 * DialogResult.None.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace test_program_for_Falcon
{
    /// <summary>
    /// Each dialog instance carries its own result field and holds its key in Tag, while the static
    /// members track every dialog that Show has opened and no handler has yet removed.
    /// </summary>
    internal class CYMessageBox : Form
    {
        /// <summary>
        /// Plays a system sound. BuildMessageBox passes one beep code for Error, another for
        /// Warning and zero for every other icon except None, which makes no sound.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern bool MessageBeep(uint type);

        /// <summary>
        /// Writes a large and a small icon handle for the given file and index into the first
        /// element of each array. The caller owns these handles and must release them with
        /// DestroyIcon.
        /// </summary>
        [DllImport("Shell32.dll")]
        public static extern int ExtractIconEx(string libName, int iconIndex, nint[] largeIcon, nint[] smallIcon, int nIcons);

        /// <summary>
        /// Frees an icon handle obtained from ExtractIconEx. BuildMessageBox calls it only for
        /// non-zero handles.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(nint handle);

        /// <summary>
        /// Guards CYMessageBox_list. No method in this class takes one of the two locks while
        /// holding the other, so each lock is always taken on its own.
        /// </summary>
        public static readonly object CYMessageBox_list_lock = new object();
        /// <summary>
        /// Guards Random_key_list. Show checks a key under this lock and registers it under a
        /// separate acquisition after building the form.
        /// </summary>
        public static readonly object Random_key_list_lock = new object();

        /// <summary>
        /// 记录所有实例的窗口对象
        /// </summary>
        private static List<CYMessageBox> CYMessageBox_list = new List<CYMessageBox>();

        /// <summary>
        /// 显示每个实例的键值
        /// </summary>
        private static List<int> Random_key_list = new List<int>();

        /// <summary>
        /// 内置按钮后返回的枚举
        /// </summary>
        private DialogResult CYReturnButton = DialogResult.Cancel;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Button sets offered by the dialogs. ButtonStatements turns each value into buttons that
        /// it adds in reverse reading order.
        /// </summary>
        public enum CYButtons
        {
            AbortRetryIgnore = 0,
            OK = 1,
            OKCancel = 2,
            RetryCancel = 3,
            YesNo = 4,
            YesNoCancel = 5,
        }

        /// <summary>
        /// Icon choices for a dialog. A cast integer outside these values makes BuildMessageBox
        /// throw ArgumentException, which Show logs and turns into DialogResult.None.
        /// </summary>
        public enum CYIcon
        {
            None = 0,
            Error = 1,
            Explorer = 2,
            Find = 3,
            Information = 4,
            Mail = 5,
            Media = 6,
            Print = 7,
            Question = 8,
            RecycleBinEmpty = 9,
            RecycleBinFull = 10,
            Stop = 11,
            User = 12,
            Warning = 13,
        }

        /// <summary>
        /// Creates an empty form. BuildMessageBox sets its size, caption, layout, paint handler and
        /// key.
        /// </summary>
        public CYMessageBox()
        {
        }

        /// <summary>
        /// List计数
        /// </summary>
        public static int GetCYMessageBox_listCount
        {
            // Number of dialogs currently tracked. Show adds an entry, and a button handler or
            // FormLimitMethod removes it.
            get { return CYMessageBox_list.Count; }
        }

        /// <summary>
        /// List计数
        /// </summary>
        public static int GetRandom_key_listCount
        {
            // Number of keys in use. Show adds a key and a form together, and every removal path
            // drops both, so this count normally matches the form count.
            get { return Random_key_list.Count; }
        }

        /// <summary>
        /// 创建弹出窗体
        /// </summary>
        private static CYMessageBox BuildMessageBox(string title, int w, int h, string Message, CYIcon MIcon, CYButtons MButtons, int RandKey)
        {
            // Builds the form without showing it: a three-row layout with caption, message area
            // and button strip, the chosen icon and beep, and buttons tagged with RandKey. The
            // caller records RandKey in the static lists only after this method returns.
            CYMessageBox newMessageBox = new CYMessageBox();
            newMessageBox.Size = new Size(w, h);
            newMessageBox.StartPosition = FormStartPosition.CenterScreen;
            //边框类型
            newMessageBox.FormBorderStyle = FormBorderStyle.Sizable;
            // The handler is static and takes its form from sender, so one method serves every
            // dialog.
            newMessageBox.Paint += newMessageBox_Paint;
            newMessageBox.BackColor = Color.White;
            newMessageBox.Text = title;

            // Three rows: 22 px for the caption, whatever remains for the message, and 50 px for
            // the buttons. Controls are added further down in that same order so each one lands in
            // its row. A 200 px tall form leaves the middle row roughly 200 minus 72 minus padding
            // and borders.
            TableLayoutPanel tabLayout = new TableLayoutPanel();
            tabLayout.RowCount = 3;
            tabLayout.ColumnCount = 0;
            tabLayout.Dock = DockStyle.Fill;
            tabLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22));
            tabLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            tabLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 50));
            tabLayout.BackColor = Color.Transparent;
            tabLayout.Padding = new Padding(2, 5, 2, 2);

            Label lblCaption = new Label();
            lblCaption.Dock = DockStyle.Fill;
            lblCaption.BackColor = Color.Transparent;
            lblCaption.ForeColor = Color.White;
            lblCaption.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            lblCaption.Text = title;

            //消息框
            Label lblMessage = new Label();
            lblMessage.Dock = DockStyle.Fill;
            lblMessage.BackColor = Color.White;
            lblMessage.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            lblMessage.Text = Message;

            // One-element arrays receive the handles from ExtractIconEx. They stay zero in the
            // SystemIcons cases, which lets the DestroyIcon checks below skip them.
            nint[] shell32Icon = new nint[1];
            nint[] shell32IconSmall = new nint[1];

            PictureBox picIcon = new PictureBox();
            Icon sysIcon = null;
            // Error and Warning have their own beep codes and use SystemIcons. Information and
            // Question use SystemIcons with beep zero. The other icons are loaded from shell32.dll
            // by index, and None adds neither an icon nor a sound.
            switch (MIcon)
            {
                case CYIcon.Error:
                    MessageBeep(0x00000010);
                    sysIcon = SystemIcons.Error;
                    break;
                case CYIcon.Explorer:
                    MessageBeep(0x00000000);
                    // Icon.FromHandle wraps the extracted handle without taking ownership. The
                    // handle therefore has to stay valid until the bitmap is made below and is
                    // destroyed only after that.
                    ExtractIconEx("shell32.dll", 220, shell32Icon, shell32IconSmall, 1);
                    sysIcon = Icon.FromHandle(shell32Icon[0]);
                    break;
                case CYIcon.Find:
                    MessageBeep(0x00000000);
                    ExtractIconEx("shell32.dll", 22, shell32Icon, shell32IconSmall, 1);
                    sysIcon = Icon.FromHandle(shell32Icon[0]);
                    break;
                case CYIcon.Information:
                    MessageBeep(0x00000000);
                    sysIcon = SystemIcons.Information;
                    break;
                case CYIcon.Mail:
                    MessageBeep(0x00000000);
                    ExtractIconEx("shell32.dll", 156, shell32Icon, shell32IconSmall, 1);
                    sysIcon = Icon.FromHandle(shell32Icon[0]);
                    break;
                case CYIcon.Media:
                    MessageBeep(0x00000000);
                    ExtractIconEx("shell32.dll", 116, shell32Icon, shell32IconSmall, 1);
                    sysIcon = Icon.FromHandle(shell32Icon[0]);
                    break;
                case CYIcon.Print:
                    MessageBeep(0x00000000);
                    ExtractIconEx("shell32.dll", 136, shell32Icon, shell32IconSmall, 1);
                    sysIcon = Icon.FromHandle(shell32Icon[0]);
                    break;
                case CYIcon.Question:
                    MessageBeep(0x00000000);
                    sysIcon = SystemIcons.Question;
                    break;
                case CYIcon.RecycleBinEmpty:
                    MessageBeep(0x00000000);
                    ExtractIconEx("shell32.dll", 31, shell32Icon, shell32IconSmall, 1);
                    sysIcon = Icon.FromHandle(shell32Icon[0]);
                    break;
                case CYIcon.RecycleBinFull:
                    MessageBeep(0x00000000);
                    ExtractIconEx("shell32.dll", 32, shell32Icon, shell32IconSmall, 1);
                    sysIcon = Icon.FromHandle(shell32Icon[0]);
                    break;
                case CYIcon.Stop:
                    MessageBeep(0x00000000);
                    ExtractIconEx("shell32.dll", 27, shell32Icon, shell32IconSmall, 1);
                    sysIcon = Icon.FromHandle(shell32Icon[0]);
                    break;
                case CYIcon.User:
                    MessageBeep(0x00000000);
                    ExtractIconEx("shell32.dll", 170, shell32Icon, shell32IconSmall, 1);
                    sysIcon = Icon.FromHandle(shell32Icon[0]);
                    break;
                case CYIcon.Warning:
                    MessageBeep(0x00000030);
                    sysIcon = SystemIcons.Warning;
                    break;
                case CYIcon.None:
                    break;
                default:
                    // Reached only for an integer cast to CYIcon that matches no member. The
                    // exception leaves BuildMessageBox before either static list is touched.
                    throw new ArgumentException("参数无效");
            }

            if (MIcon != CYIcon.None)
            {
                // ToBitmap copies the icon and the outer Bitmap scales the copy to 38×38. The
                // picture therefore no longer depends on the icon handles released next.
                picIcon.Image = new Bitmap(sysIcon.ToBitmap(), 38, 38);
            }
            // Both handles are released even though only the large one is drawn. A zero entry
            // means nothing was extracted for that size.
            if (shell32Icon[0] != 0) DestroyIcon(shell32Icon[0]);
            if (shell32IconSmall[0] != 0) DestroyIcon(shell32IconSmall[0]);

            //按钮排列的容器
            FlowLayoutPanel flpButtons = new FlowLayoutPanel();
            // RightToLeft puts the first button added at the right edge. This is why
            // ButtonStatements adds each set in reverse reading order.
            flpButtons.FlowDirection = FlowDirection.RightToLeft;
            flpButtons.Padding = new Padding(0, 5, 5, 0);
            flpButtons.Dock = DockStyle.Fill;
            flpButtons.BackColor = Color.FromArgb(240, 240, 240);

            //消息框
            TableLayoutPanel tlpMessage = new TableLayoutPanel();
            tlpMessage.BackColor = Color.White;
            tlpMessage.Dock = DockStyle.Fill;
            tlpMessage.ColumnCount = 2;
            tlpMessage.RowCount = 0;
            tlpMessage.Padding = new Padding(4, 5, 4, 4);

            // With an icon, a fixed 50 px column holds the 38 px picture and the label takes the
            // rest of the width. The table fills its cells in the order the controls are added, so
            // the picture must be added first.
            if (MIcon != CYIcon.None)
            {
                tlpMessage.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50));
                tlpMessage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                //image in column 0 of row 0 (zero indexed)
                tlpMessage.Controls.Add(picIcon);
                //text in column 1 of row 0 (zero indexed)
                tlpMessage.Controls.Add(lblMessage);
            }
            else
            {
                // Without an icon, the message label is the only control and spans the full width.
                tlpMessage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                tlpMessage.Controls.Add(lblMessage);
            }
            // Added in row order to match the row styles above: caption, then message, then
            // buttons.
            tabLayout.Controls.Add(lblCaption);
            tabLayout.Controls.Add(tlpMessage);
            tabLayout.Controls.Add(flpButtons);
            newMessageBox.Controls.Add(tabLayout);
            // Every button gets RandKey as its Tag so that its static click handler can look this
            // form up.
            ButtonStatements(MButtons, flpButtons, RandKey);
            // The form carries the same key, which Search_CYMessageBox and
            // remove_CYMessageBox_element compare against.
            newMessageBox.Tag = RandKey;
            // Each dialog's own result starts as Cancel, so a dialog closed without a button click
            // reports Cancel rather than another dialog's choice.
            newMessageBox.CYReturnButton = DialogResult.Cancel;
            return newMessageBox;
        }

        /// <summary>
        /// Shows an OK box with the Warning icon and an empty title. A width below 300 is raised to
        /// 300, so a request for 250 becomes 300, while the height is used as given.
        /// </summary>
        public static DialogResult Show(string Message, int w, int h)
        {
            try
            {
                // Runs before the new key is drawn, so a key freed by closing the oldest dialog
                // can be drawn again right away.
                FormLimitMethod();
                Random random = new Random();
                // Random.Next(1, 100) yields 1 to 99. The loop draws again until it finds a value
                // absent from Random_key_list; with 42 in use, a draw of 42 is repeated.
                int get_ran = random.Next(1, 100);
                while (true)
                {
                    if (Random_key_is_exit(get_ran)) get_ran = random.Next(1, 100);
                    else break;
                }
                CYIcon MIcon;
                MIcon = CYIcon.Warning;
                CYButtons MButtons;
                MButtons = CYButtons.OK;
                if (w < 300) w = 300;
                CYMessageBox newMessageBox = BuildMessageBox("", w, h, Message, MIcon, MButtons, get_ran);
                // The key is registered only after the form is built, so a build failure leaves
                // both lists unchanged.
                lock (Random_key_list_lock)
                {
                    Random_key_list.Add(get_ran);
                }
                lock (CYMessageBox_list_lock)
                {
                    CYMessageBox_list.Add(newMessageBox);
                }
                // Keeps the dialog above other windows while it waits for a click.
                newMessageBox.TopMost = true;
                newMessageBox.ShowDialog();
                // ShowDialog blocks until the form closes. The result is then read from the field
                // that the button handlers write on this dialog.
                newMessageBox.Dispose();
                return newMessageBox.CYReturnButton;
            }
            catch (Exception ex)
            {
                // Any failure, including an invalid icon value, is logged with its message and
                // stack text. It is reported as None, a result that no button produces.
                LogWrite.Add_log_unusual("创建弹窗失败!" + ex.Message + ex.ToString());
                return DialogResult.None;
            }
        }
        /// <summary>
        /// Marked obsolete as an error, so any call to this overload fails to compile. It builds a
        /// fixed 230×200 box and applies no 300 px width minimum.
        /// </summary>
        [Obsolete("", true)]
        public static DialogResult Show(string Message)
        {
            try
            {
                FormLimitMethod();
                Random random = new Random();
                int get_ran = random.Next(1, 100);
                while (true)
                {
                    if (Random_key_is_exit(get_ran)) get_ran = random.Next(1, 100);
                    else break;
                }
                CYIcon MIcon;
                MIcon = CYIcon.Warning;
                CYButtons MButtons;
                MButtons = CYButtons.OK;

                // The title is empty and the size fixed, so only the message varies between calls.
                CYMessageBox newMessageBox = BuildMessageBox("", 230, 200, Message, MIcon, MButtons, get_ran);
                lock (Random_key_list_lock)
                {
                    Random_key_list.Add(get_ran);
                }
                lock (CYMessageBox_list_lock)
                {
                    CYMessageBox_list.Add(newMessageBox);
                }
                newMessageBox.TopMost = true;
                newMessageBox.ShowDialog();
                newMessageBox.Dispose();
                return newMessageBox.CYReturnButton;
            }
            catch (Exception ex)
            {
                LogWrite.Add_log_unusual("创建弹窗失败!" + ex.Message + ex.ToString());
                return DialogResult.None;
            }
        }

        /// <summary>
        /// Also obsolete as an error. It differs from the first overload only by taking a title.
        /// </summary>
        [Obsolete("", true)]
        public static DialogResult Show(string Message, string Title, int w, int h)
        {
            try
            {
                FormLimitMethod();
                Random random = new Random();
                int get_ran = random.Next(1, 100);
                while (true)
                {
                    if (Random_key_is_exit(get_ran)) get_ran = random.Next(1, 100);
                    else break;
                }
                CYIcon MIcon;
                MIcon = CYIcon.Warning;
                CYButtons MButtons;
                MButtons = CYButtons.OK;
                if (w < 300) w = 300;
                CYMessageBox newMessageBox = BuildMessageBox(Title, w, h, Message, MIcon, MButtons, get_ran);
                lock (Random_key_list_lock)
                {
                    Random_key_list.Add(get_ran);
                }
                lock (CYMessageBox_list_lock)
                {
                    CYMessageBox_list.Add(newMessageBox);
                }
                newMessageBox.TopMost = true;
                newMessageBox.ShowDialog();
                newMessageBox.Dispose();
                return newMessageBox.CYReturnButton;
            }
            catch (Exception ex)
            {
                LogWrite.Add_log_unusual("创建弹窗失败!" + ex.Message + ex.ToString());
                return DialogResult.None;
            }
        }

        /// <summary>
        /// Lets the caller choose the buttons. The icon is fixed to Warning and the width is raised
        /// to at least 300.
        /// </summary>
        public static DialogResult Show(string Message, string Title, CYButtons MButtons, int w, int h)
        {
            try
            {
                FormLimitMethod();
                Random random = new Random();
                int get_ran = random.Next(1, 100);
                while (true)
                {
                    if (Random_key_is_exit(get_ran)) get_ran = random.Next(1, 100);
                    else break;
                }
                CYIcon MIcon;
                MIcon = CYIcon.Warning;
                if (w < 300) w = 300;
                CYMessageBox newMessageBox = BuildMessageBox(Title, w, h, Message, MIcon, MButtons, get_ran);
                lock (Random_key_list_lock)
                {
                    Random_key_list.Add(get_ran);
                }
                lock (CYMessageBox_list_lock)
                {
                    CYMessageBox_list.Add(newMessageBox);
                }
                newMessageBox.TopMost = true;
                newMessageBox.ShowDialog();
                newMessageBox.Dispose();
                return newMessageBox.CYReturnButton;
            }
            catch (Exception ex)
            {
                LogWrite.Add_log_unusual("创建弹窗失败!" + ex.Message + ex.ToString());
                return DialogResult.None;
            }
        }

        /// <summary>
        /// Most general overload: the caller picks buttons, icon and size, with the same 300 px
        /// width minimum.
        /// </summary>
        public static DialogResult Show(string Message, string Title, CYButtons MButtons, CYIcon MIcon, int w, int h)
        {
            try
            {
                FormLimitMethod();
                Random random = new Random();
                int get_ran = random.Next(1, 100);
                while (true)
                {
                    if (Random_key_is_exit(get_ran)) get_ran = random.Next(1, 100);
                    else break;
                }
                if (w < 300) w = 300;
                CYMessageBox newMessageBox = BuildMessageBox(Title, w, h, Message, MIcon, MButtons, get_ran);
                lock (Random_key_list_lock)
                {
                    Random_key_list.Add(get_ran);
                }
                lock (CYMessageBox_list_lock)
                {
                    CYMessageBox_list.Add(newMessageBox);
                }
                newMessageBox.TopMost = true;
                newMessageBox.ShowDialog();
                newMessageBox.Dispose();
                return newMessageBox.CYReturnButton;
            }
            catch (Exception ex)
            {
                LogWrite.Add_log_unusual("创建弹窗失败!" + ex.Message + ex.ToString());
                return DialogResult.None;
            }
        }

        /// <summary>
        /// Uses the caller's title, buttons and icon at a fixed 300×200 size.
        /// </summary>
        public static DialogResult Show(string Message, string Title, CYButtons MButtons, CYIcon MIcon)
        {
            try
            {
                FormLimitMethod();
                Random random = new Random();
                int get_ran = random.Next(1, 100);
                while (true)
                {
                    if (Random_key_is_exit(get_ran)) get_ran = random.Next(1, 100);
                    else break;
                }
                CYMessageBox newMessageBox = BuildMessageBox(Title, 300, 200, Message, MIcon, MButtons, get_ran);
                lock (Random_key_list_lock)
                {
                    Random_key_list.Add(get_ran);
                }
                lock (CYMessageBox_list_lock)
                {
                    CYMessageBox_list.Add(newMessageBox);
                }

                newMessageBox.TopMost = true;
                newMessageBox.ShowDialog();
                newMessageBox.Dispose();
                return newMessageBox.CYReturnButton;
            }
            catch (Exception ex)
            {
                LogWrite.Add_log_unusual("创建弹窗失败!" + ex.Message + ex.ToString());
                return DialogResult.None;
            }
        }

        /// <summary>
        /// 获得一个form 实例
        /// </summary>
        /// <param name="rand_key"></param>
        public static CYMessageBox Search_CYMessageBox(int rand_key)
        {
            // Linear scan under the list lock that returns the first form whose Tag converts to
            // rand_key, or null when none matches. Each tracked form must carry a Tag that
            // Convert.ToInt32 accepts.
            lock (CYMessageBox_list_lock)
            {
                for (int i = 0; i < CYMessageBox_list.Count; i++)
                {
                    if (rand_key == Convert.ToInt32(CYMessageBox_list[i].Tag))
                    {
                        return CYMessageBox_list[i];
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// 判断该随机数是否存在，如不存在返回false,否则返回true
        /// </summary>
        public static bool Random_key_is_exit(int key)
        {
            // Returns true at the first match. An empty list gives false, so the first key drawn
            // while no dialog is tracked is accepted at once.
            lock (Random_key_list_lock)
            {
                for (int i = 0; i < Random_key_list.Count; i++)
                {
                    if (key == Random_key_list[i])
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// 窗口显示的方法限制，超过5个则关闭第一个form窗口
        /// </summary>
        private static void FormLimitMethod()
        {
            // Works on a copy taken under the key lock. The lookup and removals below then take
            // their own locks one at a time instead of nesting them.
            int[] array;
            lock (Random_key_list_lock)
            {
                array = Random_key_list.ToArray();
            }
            // Keys stay in the order their dialogs were shown, so array[0] is the oldest. With
            // keys [12, 40, 7, 88, 3], the dialog tagged 12 is closed and both lists drop to four
            // entries before Show adds the new dialog.
            if (array.Length >= 5)
            {
                for (int i = 0; i < array.Length; i++)
                {
                    int key = array[i];
                    CYMessageBox Message = Search_CYMessageBox(key);
                    if (Message != null)
                    {
                        // Both list entries are removed before Close, so the key can be reused
                        // and the form is never found by this method again. A dialog already
                        // closed from its title bar has been disposed by its Show call.
                        remove_Random_key_element(key);
                        remove_CYMessageBox_element(key);
                        if (!Message.IsDisposed)
                        {
                            // The closed dialog's Show call then returns that form's result field,
                            // Cancel from BuildMessageBox, because no button handler wrote to it.
                            Message.Close();
                        }
                    }
                    // Only the first key is examined on each call. If that key has no tracked
                    // form, nothing is closed this time.
                    break;
                }

            }
        }

        /// <summary>
        /// 删除Random_key_list元素
        /// </summary>
        public static void remove_Random_key_element(int value)
        {
            // Removes only the first matching key and does nothing when the key is absent.
            lock (Random_key_list_lock)
            {
                for (int i = 0; i < Random_key_list.Count; i++)
                {
                    if (value == Random_key_list[i])
                    {
                        Random_key_list.RemoveAt(i);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 删除CYMessageBox_list元素
        /// </summary>
        public static void remove_CYMessageBox_element(int value)
        {
            // Removes only the first form whose Tag matches and does nothing when none matches.
            lock (CYMessageBox_list_lock)
            {
                for (int i = 0; i < CYMessageBox_list.Count; i++)
                {
                    if (value == Convert.ToInt32(CYMessageBox_list[i].Tag))
                    {
                        CYMessageBox_list.RemoveAt(i);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Shared by every OK button. The Tag gives the key, and the result is written before the
        /// entries are removed and the form closed, so Show reads OK once ShowDialog returns. A
        /// null lookup, meaning the dialog was already removed, does nothing.
        /// </summary>
        private static void btnOK_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            if (button == null) return;
            CYMessageBox Message = Search_CYMessageBox(Convert.ToInt32(button.Tag));
            if (Message != null)
            {
                Message.CYReturnButton = DialogResult.OK;
                remove_Random_key_element(Convert.ToInt32(button.Tag));
                remove_CYMessageBox_element(Convert.ToInt32(button.Tag));
                Message.Close();
            }
        }
        /// <summary>
        /// Same steps as the OK handler with Abort as the result, but it ends the form with Dispose
        /// rather than Close.
        /// </summary>
        private static void btnAbort_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            if (button == null) return;
            CYMessageBox Message = Search_CYMessageBox(Convert.ToInt32(button.Tag));
            if (Message != null)
            {
                Message.CYReturnButton = DialogResult.Abort;
                remove_Random_key_element(Convert.ToInt32(button.Tag));
                remove_CYMessageBox_element(Convert.ToInt32(button.Tag));
                Message.Dispose();
            }
        }
        /// <summary>
        /// Same steps as the Abort handler with Retry as the result.
        /// </summary>
        private static void btnRetry_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            if (button == null) return;
            CYMessageBox Message = Search_CYMessageBox(Convert.ToInt32(button.Tag));
            if (Message != null)
            {
                Message.CYReturnButton = DialogResult.Retry;
                remove_Random_key_element(Convert.ToInt32(button.Tag));
                remove_CYMessageBox_element(Convert.ToInt32(button.Tag));
                Message.Dispose();
            }
        }
        /// <summary>
        /// Same steps as the Abort handler with Ignore as the result.
        /// </summary>
        private static void btnIgnore_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            if (button == null) return;
            CYMessageBox Message = Search_CYMessageBox(Convert.ToInt32(button.Tag));
            if (Message != null)
            {
                Message.CYReturnButton = DialogResult.Ignore;
                remove_Random_key_element(Convert.ToInt32(button.Tag));
                remove_CYMessageBox_element(Convert.ToInt32(button.Tag));
                Message.Dispose();
            }
        }
        /// <summary>
        /// Sets Cancel explicitly, which matches the value BuildMessageBox starts with, then
        /// removes the entries and disposes the form.
        /// </summary>
        private static void btnCancel_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            if (button == null) return;
            CYMessageBox Message = Search_CYMessageBox(Convert.ToInt32(button.Tag));
            if (Message != null)
            {
                Message.CYReturnButton = DialogResult.Cancel;
                remove_Random_key_element(Convert.ToInt32(button.Tag));
                remove_CYMessageBox_element(Convert.ToInt32(button.Tag));
                Message.Dispose();
            }
        }
        /// <summary>
        /// Same steps as the OK handler, including Close, with Yes as the result.
        /// </summary>
        private static void btnYes_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            if (button == null) return;
            CYMessageBox Message = Search_CYMessageBox(Convert.ToInt32(button.Tag));
            if (Message != null)
            {
                Message.CYReturnButton = DialogResult.Yes;
                remove_Random_key_element(Convert.ToInt32(button.Tag));
                remove_CYMessageBox_element(Convert.ToInt32(button.Tag));
                Message.Close();
            }
        }
        /// <summary>
        /// Same steps as the Abort handler with No as the result.
        /// </summary>
        private static void btnNo_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            if (button == null) return;
            CYMessageBox Message = Search_CYMessageBox(Convert.ToInt32(button.Tag));
            if (Message != null)
            {
                Message.CYReturnButton = DialogResult.No;
                remove_Random_key_element(Convert.ToInt32(button.Tag));
                remove_CYMessageBox_element(Convert.ToInt32(button.Tag));
                Message.Dispose();
            }
        }

        /// <summary>
        /// Creates an 80×25 button whose text is looked up by resource key. The Tag is set after
        /// the button joins the panel, which is enough because the handler reads it only on a
        /// click.
        /// </summary>
        private static void ShowOKButton(FlowLayoutPanel flpButtons, int RandKey)
        {
            Button btnOK = new Button();
            btnOK.Text = ResourceCulture.GetString("IdentityPasswork_Btn_OK");
            btnOK.Size = new Size(80, 25);
            btnOK.BackColor = Color.FromArgb(255, 255, 255);
            btnOK.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            btnOK.Click += btnOK_Click;
            flpButtons.Controls.Add(btnOK);
            btnOK.Tag = RandKey;
        }
        /// <summary>
        /// Same layout as the OK button, wired to the Abort handler.
        /// </summary>
        private static void ShowAbortButton(FlowLayoutPanel flpButtons, int RandKey)
        {
            Button btnAbort = new Button();
            btnAbort.Text = ResourceCulture.GetString("Common_btn_Abort");
            btnAbort.Size = new Size(80, 25);
            btnAbort.BackColor = Color.FromArgb(255, 255, 255);
            btnAbort.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            btnAbort.Click += btnAbort_Click;
            flpButtons.Controls.Add(btnAbort);
            btnAbort.Tag = RandKey;
        }
        /// <summary>
        /// Same layout, wired to the Retry handler. RetryCancel and AbortRetryIgnore both use it.
        /// </summary>
        private static void ShowRetryButton(FlowLayoutPanel flpButtons, int RandKey)
        {
            Button btnRetry = new Button();
            btnRetry.Text = ResourceCulture.GetString("Common_btn_Retry");
            btnRetry.Size = new Size(80, 25);
            btnRetry.BackColor = Color.FromArgb(255, 255, 255);
            btnRetry.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            btnRetry.Click += btnRetry_Click;
            flpButtons.Controls.Add(btnRetry);
            btnRetry.Tag = RandKey;
        }

        /// <summary>
        /// Same layout, wired to the Ignore handler.
        /// </summary>
        private static void ShowIgnoreButton(FlowLayoutPanel flpButtons, int RandKey)
        {
            Button btnIgnore = new Button();
            btnIgnore.Text = ResourceCulture.GetString("Common_btn_Ignore");
            btnIgnore.Size = new Size(80, 25);
            btnIgnore.BackColor = Color.FromArgb(255, 255, 255);
            btnIgnore.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            btnIgnore.Click += btnIgnore_Click;
            flpButtons.Controls.Add(btnIgnore);
            btnIgnore.Tag = RandKey;
        }
        /// <summary>
        /// Same layout, wired to the Cancel handler. OKCancel, RetryCancel and YesNoCancel all use
        /// it.
        /// </summary>
        private static void ShowCancelButton(FlowLayoutPanel flpButtons, int RandKey)
        {
            Button btnCancel = new Button();
            btnCancel.Text = ResourceCulture.GetString("btn_Cancel");
            btnCancel.Size = new Size(80, 25);
            btnCancel.BackColor = Color.FromArgb(255, 255, 255);
            btnCancel.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            btnCancel.Click += btnCancel_Click;
            flpButtons.Controls.Add(btnCancel);
            btnCancel.Tag = RandKey;
        }
        /// <summary>
        /// Same layout, wired to the Yes handler.
        /// </summary>
        private static void ShowYesButton(FlowLayoutPanel flpButtons, int RandKey)
        {
            Button btnYes = new Button();
            btnYes.Text = ResourceCulture.GetString("Identitypassword_Yes");
            btnYes.Size = new Size(80, 25);
            btnYes.BackColor = Color.FromArgb(255, 255, 255);
            btnYes.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            btnYes.Click += btnYes_Click;
            flpButtons.Controls.Add(btnYes);
            btnYes.Tag = RandKey;

        }
        /// <summary>
        /// Same layout, wired to the No handler.
        /// </summary>
        private static void ShowNoButton(FlowLayoutPanel flpButtons, int RandKey)
        {
            Button btnNo = new Button();
            btnNo.Text = ResourceCulture.GetString("Identitypassword_No");
            btnNo.Size = new Size(80, 25);
            btnNo.BackColor = Color.FromArgb(255, 255, 255);
            btnNo.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            btnNo.Click += btnNo_Click;
            flpButtons.Controls.Add(btnNo);
            btnNo.Tag = RandKey;
        }

        /// <summary>
        /// For YesNoCancel, Cancel is added first and ends up rightmost, so the buttons read Yes,
        /// No, Cancel from left to right. The checks are independent ifs, so a value outside
        /// CYButtons adds no buttons at all.
        /// </summary>
        private static void ButtonStatements(CYButtons MButtons, FlowLayoutPanel flpButtons, int RandKey)
        {
            if (MButtons == CYButtons.AbortRetryIgnore)
            {
                ShowIgnoreButton(flpButtons, RandKey);
                ShowRetryButton(flpButtons, RandKey);
                ShowAbortButton(flpButtons, RandKey);
            }
            if (MButtons == CYButtons.OK)
            {
                ShowOKButton(flpButtons, RandKey);
            }
            if (MButtons == CYButtons.OKCancel)
            {
                ShowCancelButton(flpButtons, RandKey);
                ShowOKButton(flpButtons, RandKey);
            }
            if (MButtons == CYButtons.RetryCancel)
            {
                ShowCancelButton(flpButtons, RandKey);
                ShowRetryButton(flpButtons, RandKey);
            }
            if (MButtons == CYButtons.YesNo)
            {
                ShowNoButton(flpButtons, RandKey);
                ShowYesButton(flpButtons, RandKey);
            }
            if (MButtons == CYButtons.YesNoCancel)
            {
                ShowCancelButton(flpButtons, RandKey);
                ShowNoButton(flpButtons, RandKey);
                ShowYesButton(flpButtons, RandKey);
            }
        }

        /// <summary>
        /// Draws a one-pixel border. DrawRectangle covers both edges, so the rectangle is one pixel
        /// smaller; for a 300×200 form the lines run across x from 0 to 299 and y from 0 to 199.
        /// </summary>
        private static void newMessageBox_Paint(object sender, PaintEventArgs e)
        {
            CYMessageBox form = sender as CYMessageBox;
            if (form == null)
                return;
            Graphics g = e.Graphics;
            Rectangle newMessageBox = new Rectangle(0, 0, form.Width - 1, form.Height - 1);
            using (Pen p = new Pen(Color.FromArgb(63, 119, 143), 1f))
            {
                g.DrawRectangle(p, newMessageBox);
            }
        }

        /// <summary>
        /// Designer setup that gives a 284×262 client area, a name, a caption and a FormClosing
        /// hook.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // CYMessageBox
            // 
            ClientSize = new Size(284, 262);
            Name = "CYMessageBox";
            Text = "Indication";
            FormClosing += CYMessageBox_FormClosing;
            ResumeLayout(false);
        }

        /// <summary>
        /// Resets this dialog's result to Cancel whenever closing begins.
        /// </summary>
        private void CYMessageBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYReturnButton = DialogResult.Cancel;
        }

        /// <summary>
        /// Releases the designer container if one was assigned, then lets Form release its child
        /// controls and window handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
