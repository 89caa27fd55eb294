/*
 * Limits how many bytes the user can type or paste into a TextBox, counting bytes with
 * Encoding.Default. WndProc intercepts character and paste messages and drops any that would push
 * the byte count past MaxByteLength, taking into account that the input replaces the current
 * selection. CheckByteLengthFlow does that arithmetic through GetByteLength. RealText returns the
 * text cut to the limit, for cases where the box already holds more, such as text set in code. A
 * MaxByteLength of 0 turns all of this off.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Fendavo.Framework;
using System.Runtime.InteropServices;

namespace test_program_for_Falcon.Componet
{
    public class TextBoxEx : TextBox
    {
        /// <summary>
        /// Win32 message IDs for a typed character and for a paste.
        /// </summary>
        private const int WM_CHAR = 0x0102;
        private const int WM_PASTE = 0x0302;

        /// <summary>
        /// 过滤键盘事件
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern bool TranslateMessage(ref MSG msg);

        /// <summary>
        /// The byte limit; 0 means unlimited, and only WM_CHAR and WM_PASTE enforce it.
        /// </summary>
        private int m_MaxByteLength = 0;

        private System.ComponentModel.IContainer components = null;

        public TextBoxEx()
        {
            InitializeComponent();                       
        }

        [Description("获取或设置用户可在文本框控件中键入或粘贴的最大字节数。0 为允许无限长度。")]
        public int MaxByteLength
        {
            get
            {
                return m_MaxByteLength;
            }
            set
            {
                m_MaxByteLength = value;
            }
        }

        protected override void WndProc(ref Message m)
        {
            if (m_MaxByteLength==0)
            {
                base.WndProc(ref m);
                return;
            }

            switch (m.Msg)
            {

                case WM_CHAR: //捕获字符消息     
                    int keyCode = (int)m.WParam;
                    // Backspace and the control codes for Ctrl+X, Ctrl+V, Ctrl+Z and Ctrl+C go
                    // straight to the base control without a length check.
                    bool isBackspace = (keyCode == (int)Keys.Back);
                    bool isNormalChar = ((keyCode == 24) || //Ctrl+X
                        (keyCode == 22) || //Ctrl+V
                        (keyCode == 26) || //Ctrl+Z
                        (keyCode == 3));   //Ctrl+C
                    
                    if (isBackspace || isNormalChar)
                    {
                        base.WndProc(ref m);
                    }
                    else
                    {
                        // The WParam of WM_CHAR holds a single UTF-16 code unit, so it is checked
                        // as a one-character string.
                        char ch = Convert.ToChar(keyCode);
                        
                        //检查按键是否会导致字节数流失
                        if (CheckByteLengthFlow(ch.ToString()))
                        {
                            //直接屏蔽会导致字节数流失的按键
                            return;
                        }

                        base.WndProc(ref m);
                    }

                    break;

                case WM_PASTE://捕获粘贴消息，处理文本框粘贴文本时的安全性
                    IDataObject iData = Clipboard.GetDataObject();
                    if (iData != null && iData.GetDataPresent(DataFormats.Text))
                    {
                        string text = (string)iData.GetData(DataFormats.Text);
                        // A paste that does not fit is rejected whole rather than trimmed to the
                        // space left. Clipboard content that is not text goes to the base control
                        // unchecked.
                        if (CheckByteLengthFlow(text))
                        {
                            //忽略粘贴消息
                            m.Result = IntPtr.Zero;
                            return;
                        }
                    }
                    base.WndProc(ref m);
                    break;               

                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        /// <summary>
        /// 检查文本字节数是否会导致被截断
        /// </summary>
        /// <param name="text"></param>
        private bool CheckByteLengthFlow(string text)
        {
            int lenText = GetByteLength(text);
            int lenAll = GetByteLength(this.Text);
            int lenSelect = GetByteLength(this.SelectedText);

            // The new length is the current bytes, minus the selected bytes that will be replaced,
            // plus the new bytes. With a limit of 10, a 9-byte text, no selection and a typed
            // 2-byte character, 9 - 0 + 2 = 11 exceeds 10, so the input is blocked; with 2 bytes
            // selected, the total is 9, which is allowed.
            if (m_MaxByteLength < lenAll - lenSelect + lenText)
            {
                //直接屏蔽会导致字节数流失的按键
                return true;
            }

            return false;
        }

        /// <summary>
        /// 返回指定文本的字节长度
        /// </summary>
        /// <param name="text"></param>
        private int GetByteLength(string text)
        {
            // Encoding.Default is the system ANSI code page on .NET Framework and UTF-8 on .NET
            // Core and later, so one character can count as one byte or more.
            return Encoding.Default.GetBytes(text).Length;
        }

        /// <summary>
        /// 不含被截去的部分
        /// </summary>
        public string RealText
        {
            get
            {
                #region
                if (m_MaxByteLength==0)
                {
                    return this.Text;
                }

                // If the text is already within the limit, it is returned unchanged.
                if (m_MaxByteLength >= GetByteLength(this.Text))
                {
                    return this.Text;
                }

                string txt = this.Text;
                if (string.IsNullOrEmpty(txt))
                {
                    return txt;
                }

                char[] arr = txt.ToCharArray();
                StringBuilder sb = new StringBuilder();

                int lenCount = 0;
                // Bytes are summed character by character, and once the running total passes the
                // limit no later character is appended. With a limit of 5, "abcdefg" in one-byte
                // characters gives "abcde".
                for (int i = 0; i < arr.Length; i++)
                {
                    lenCount += GetByteLength(arr[i].ToString());
                    if (m_MaxByteLength >= lenCount)
                    {
                        sb.Append(arr[i]);
                    }
                }

                return sb.ToString();
                #endregion
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TextBoxEx
            // 
            this.ResumeLayout(false);
        }
    }
}
