/*
 * Lets any thread change WinForms controls by routing each property write through the control's
 * own UI thread. Every setter takes the target and the value as object, converts the value first,
 * then casts the target. When InvokeRequired is true, the setter wraps itself in its class's
 * private delegate and passes that to Control.Invoke, and the UI thread reruns it from the top;
 * otherwise it assigns directly. The status-strip helpers also take a child item, check by name
 * that it belongs to the strip, and use the strip for the thread test. Nothing is shared between
 * calls, and failures surface as plain Exception.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MiteTor
{
    /// <summary>
    /// Holds one nested static class per control kind. The nested classes share no state, and each
    /// declares its own private delegate matching its setters' signature, so that a setter can hand
    /// itself to Control.Invoke.
    /// </summary>
    public static class ControlDelegateClass
    {
        //Control类：Button控件委托类(线程安全)
        public static class ButtonDelegateClass
        {
            //C#中的委托（即为函数的指针）--声明无返回值的带带object类型入参的函数
            private delegate void GetValue(object type, object value);
            //函数：Button的显示内容
            public static void SetText(object type, object value)
            {
                // The value is converted before the control is touched, so a bad value fails with
                // the conversion's own message rather than the type-mismatch message further down.
                string valueStr = string.Empty;
                try
                {
                    // ToString on a null value throws NullReferenceException, which is rethrown as
                    // a plain Exception with the same message; any non-null object is accepted,
                    // e.g. the int 5 becomes "5".
                    valueStr = value.ToString();
                }
                catch(Exception ex)
                {
                    // Rethrowing as a new Exception keeps only the message text, so the caller
                    // sees neither the original exception type nor its stack trace.
                    throw new Exception(ex.Message);
                }
                try
                {
                    // The as operator yields null for anything that is not a Button, so the
                    // InvokeRequired read below throws NullReferenceException and the catch turns
                    // that into the type-mismatch message.
                    Button button = type as Button;
                    if (button.InvokeRequired)           //如果调用控件的线程和创建创建控件的线程不是同一个则为True，
                    {
                        // Wraps this same method, so the UI thread reruns it from the start and
                        // converts the value again; on that thread InvokeRequired is false and the
                        // else branch does the assignment.
                        GetValue textValue = new GetValue(SetText);
                        // Invoke blocks the caller until the UI thread has run the call, so
                        // calling this from a thread the UI thread is waiting on never returns; an
                        // exception thrown on the UI thread comes back out of Invoke.
                        button.Invoke(textValue, new object[] { type, value });
                    }
                    else
                    {
                        button.Text = valueStr;
                    }
                }
                catch
                {
                    // This bare catch takes every exception from the block, including one rethrown
                    // through Invoke or raised by the property setter, and reports all of them
                    // with this one type-mismatch message.
                    throw new Exception("错误：ButtonDelegateClass委托类只能委托调用[Button]类型的对象");
                }
            }
            //函数：Button可用
            public static void SetEnable(object type, object value)
            {
                bool valueBool = false;
                try
                {
                    // Convert.ToBoolean maps null to false, accepts a bool, a number (nonzero is
                    // true) or the strings "True"/"False" in any case, and throws FormatException
                    // for other text such as "1" or "yes".
                    valueBool = Convert.ToBoolean(value);
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                try
                {
                    Button button = type as Button;
                    if (button.InvokeRequired)           //如果调用控件的线程和创建创建控件的线程不是同一个则为True，
                    {
                        GetValue valueEnabled = new GetValue(SetEnable);
                        // The original value, not valueBool, is forwarded, so the UI-thread run
                        // converts it a second time before assigning.
                        button.Invoke(valueEnabled, new object[] { type, value });
                    }
                    else
                    {
                        // A disabled button stops raising Click from user input, and its text is
                        // drawn greyed.
                        button.Enabled = valueBool;
                    }
                }
                catch
                {
                    throw new Exception("错误：ButtonDelegateClass委托类只能委托调用[Button]类型的对象");
                }
            }
            //函数：Button控件ForeColor
            public static void SetForeColor(object type, object value)
            {
                System.Drawing.Color valueForeColor = System.Drawing.Color.Blue;
                try
                {
                    // Unboxing demands a boxed Color: null throws NullReferenceException and any
                    // other type, such as a color name string, throws InvalidCastException.
                    valueForeColor = (System.Drawing.Color)value;
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                try
                {
                    Button button = type as Button;
                    if (button.InvokeRequired)           //如果调用控件的线程和创建创建控件的线程不是同一个则为True，
                    {
                        GetValue valueForecolor = new GetValue(SetForeColor);
                        button.Invoke(valueForecolor, new object[] { type, value });
                    }
                    else
                    {
                        button.ForeColor = valueForeColor;
                    }
                }
                catch
                {
                    throw new Exception("错误：ButtonDelegateClass委托类只能委托调用[Button]类型的对象");
                }
            }
            //函数：Button控件图片Image
            public static void SetImage(object type, object value)
            {
                System.Drawing.Image valueImage = null;
                try
                {
                    // A reference cast, so null passes and clears the button's image, while an
                    // object that is not an Image throws InvalidCastException.
                    valueImage = (System.Drawing.Image)value;
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                try
                {
                    Button button = type as Button;
                    if (button.InvokeRequired)           //如果调用控件的线程和创建创建控件的线程不是同一个则为True，
                    {
                        GetValue imageValue = new GetValue(SetImage);
                        button.Invoke(imageValue, new object[] { type, value });
                    }
                    else
                    {
                        button.Image = valueImage;
                    }
                }
                catch
                {
                    throw new Exception("错误：ButtonDelegateClass委托类只能委托调用[Button]类型的对象");
                }
            }
        }

        //Control类：TextBox控件委托类(线程安全)
        public static class TextBoxDelegateClass
        {

            //C#中的委托（即为函数的指针）--声明无返回值的带带object类型入参的函数
            private delegate void GetValue(object type, object value);
            //函数：TextBox的显示内容
            public static void SetText(object type, object value)
            {
                string valueStr = string.Empty;
                try
                {
                    valueStr = value.ToString();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                try
                {
                    // A non-TextBox argument becomes null here and fails at InvokeRequired, as in
                    // the button helpers.
                    TextBox textBox = type as TextBox;
                    if (textBox.InvokeRequired)           //如果调用控件的线程和创建创建控件的线程不是同一个则为True，
                    {
                        GetValue textValue = new GetValue(SetText);
                        textBox.Invoke(textValue, new object[] { type, value });
                    }
                    else
                    {
                        textBox.Text = valueStr;
                    }
                }
                catch
                {
                    throw new Exception("错误：TextBoxDelegateClass委托类只能委托调用[TextBox]类型的对象");
                }
            }
            //函数：TextBox:设置只读
            public static void SetReadOnly(object type, object value)
            {
                bool valueBool = false;
                try
                {
                    // Unlike the other boolean setters, this unboxes directly: only a boxed bool
                    // works, so the string "true" throws InvalidCastException and null throws
                    // NullReferenceException.
                    valueBool = (bool)value;
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                try
                {
                    TextBox textBox = type as TextBox;
                    if (textBox.InvokeRequired)           //如果调用控件的线程和创建创建控件的线程不是同一个则为True，
                    {
                        GetValue readOnly = new GetValue(SetReadOnly);
                        // Forwards the untouched value, so the unboxing above runs once on each
                        // thread.
                        textBox.Invoke(readOnly, new object[] { type, value });
                    }
                    else
                    {
                        textBox.ReadOnly = valueBool;
                    }
                }
                catch
                {
                    throw new Exception("错误：TextBoxDelegateClass委托类只能委托调用[TextBox]类型的对象");
                }
            }
        }

        //Control类：Label控件委托类(线程安全)
        public static class LableDelegateClass
        {
            //C#中的委托（即为函数的指针）--声明无返回值的带带object类型入参的函数
            private delegate void GetValue(object type, object value);    //声明委托函数
            //函数：设置Lable的显示内容
            public static void SetText(object type, object value)
            {
                string valueStr = string.Empty;
                try
                {
                    valueStr = value.ToString();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                try
                {
                    //当前委托调用函数的控件类型
                    Label label = type as Label;
                    // A null from the cast above fails here and lands in the type-mismatch catch.
                    if (label.InvokeRequired)
                    {
                        GetValue text = new GetValue(SetText);
                        label.Invoke(text, new object[] { type, value });    //传递参数调用函数
                    }
                    else
                    {
                        label.Text = valueStr;
                    }
                }
                catch
                {
                    throw new Exception("错误：LabelDelegateClass委托类只能委托调用[Label]类型的对象");
                }
            }
            //函数：Lable控件更新(强制立即更新状态,解决多线程操作时不立即更新问题)
            public static void Update(object type, object value)
            {
                // value is never read; the parameter exists only so the method fits the
                // two-argument delegate shared by this class.
                try
                {
                    //当前委托调用函数的控件类型
                    Label label = type as Label;
                    if (label.InvokeRequired)
                    {
                        // Binds to this class's own static two-argument Update, so the UI thread
                        // reruns this helper rather than calling Control.Update directly.
                        GetValue text = new GetValue(Update);
                        label.Invoke(text, new object[] { type, value });    //传递参数调用函数
                    }
                    else
                    {
                        // Control.Update paints the label's already invalidated area synchronously
                        // instead of waiting for a paint message, so calling this after SetText
                        // makes the new text appear at once.
                        label.Update();
                    }
                }
                catch
                {
                    throw new Exception("错误：LabelDelegateClass委托类只能委托调用[Label]类型的对象");
                }
            }
        }

        //Control类：TableLayoutPanel控件委托类(线程安全)
        public static class TableLayoutPanelDelegateClass
        {
            //C#中的委托（即为函数的指针）--声明无返回值的带带object类型入参的函数
            private delegate void GetValue(object type, object value);
            //函数：设置TableLayoutPanel可见性
            public static void SetVisible(object type, object value)
            {
                bool valueBool = false;
                try
                {
                    // null gives false, which hides the panel; a non-boolean string throws
                    // FormatException before the panel is touched.
                    valueBool = Convert.ToBoolean(value);
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                try
                {
                    TableLayoutPanel tableLayoutPanel = type as TableLayoutPanel;
                    if (tableLayoutPanel.InvokeRequired)           //如果调用控件的线程和创建创建控件的线程不是同一个则为True，
                    {
                        GetValue visible = new GetValue(SetVisible);
                        tableLayoutPanel.Invoke(visible, new object[] { type, value });
                    }
                    else
                    {
                        // Hiding the panel also hides every control laid out inside it.
                        tableLayoutPanel.Visible = valueBool;
                    }
                }
                catch
                {
                    throw new Exception("错误：TableLayoutPanelDelegateClass委托类只能委托调用[TableLayoutPanel]类型的对象");
                }
            }
        }

        //Control类：ProgressBar控件委托类(线程安全)
        public static class ProgressBarDelegateClass
        {
            //C#中的委托（即为函数的指针）--声明无返回值的带带object类型入参的函数
            private delegate void GetValue(object type, object value);
            //函数：设置进度条的值
            public static void SetValue(object type, object value)
            {
                int valueInt = 0;
                try
                {
                    // Convert.ToInt32 rounds fractional numbers with ties to even (2.5 becomes 2,
                    // 3.5 becomes 4), parses numeric strings and maps null to 0.
                    valueInt = Convert.ToInt32(value);
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                try
                {
                    ProgressBar progressBar = type as ProgressBar;
                    if (progressBar.InvokeRequired)           //如果调用控件的线程和创建创建控件的线程不是同一个则为True，
                    {
                        GetValue text = new GetValue(SetValue);
                        progressBar.Invoke(text, new object[] { type, value });
                    }
                    else
                    {
                        // A Value outside Minimum..Maximum throws ArgumentOutOfRangeException,
                        // which the catch below reports as the type-mismatch message; e.g. 150
                        // against the default Maximum of 100. When widening the range, call
                        // SetMaximum before SetValue.
                        progressBar.Value = valueInt;
                    }
                }
                catch
                {
                    throw new Exception("错误：ProgressBarDelegateClass委托类只能委托调用[ProgressBar]类型的对象");
                }
            }
            //函数：设置进度条的最大值
            public static void SetMaximum(object type, object value)
            {
                int valueInt = 0;
                try
                {
                    valueInt = Convert.ToInt32(value);
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                try
                {
                    ProgressBar progressBar = type as ProgressBar;
                    if (progressBar.InvokeRequired)           //如果调用控件的线程和创建创建控件的线程不是同一个则为True，
                    {
                        GetValue maximum = new GetValue(SetMaximum);
                        progressBar.Invoke(maximum, new object[] { type, value });
                    }
                    else
                    {
                        // A negative Maximum throws ArgumentOutOfRangeException; a Maximum below
                        // the current Value pulls Value down to it, and one below Minimum lowers
                        // Minimum as well.
                        progressBar.Maximum = valueInt;
                    }
                }
                catch
                {
                    throw new Exception("错误：ProgressBarDelegateClass委托类只能委托调用[ProgressBar]类型的对象");
                }
            }
            //函数：设置进度条的最小值
            public static void SetMinimum(object type, object value)
            {
                int valueInt = 0;
                try
                {
                    valueInt = Convert.ToInt32(value);
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                try
                {
                    ProgressBar progressBar = type as ProgressBar;
                    if (progressBar.InvokeRequired)           //如果调用控件的线程和创建创建控件的线程不是同一个则为True，
                    {
                        GetValue minimum = new GetValue(SetMinimum);
                        progressBar.Invoke(minimum, new object[] { type, value });
                    }
                    else
                    {
                        // A negative Minimum throws ArgumentOutOfRangeException; a Minimum above
                        // the current Value raises Value to it, and one above Maximum raises
                        // Maximum too.
                        progressBar.Minimum = valueInt;
                    }
                }
                catch
                {
                    throw new Exception("错误：ProgressBarDelegateClass委托类只能委托调用[ProgressBar]类型的对象");
                }
            }
        }

        //状态栏：StatusStrip控件委托类(线程安全)
        public static class StatusStripDelegateClass
        {
            //C#中的委托（即为函数的指针）--声明无返回值的带带object类型入参的函数
            private delegate void GetValue(object typeParent, object typeChild, object value);
            //函数：状态栏的Update
            public static void SetStatusStripUpdate(object typeParent, object typeChild, object value)
            {
                // Only typeParent is used; typeChild and value exist so that the method matches
                // this class's three-argument delegate.
                try
                {
                    StatusStrip statusStrip = null;
                    try
                    {
                        // A non-StatusStrip argument yields null here and fails at InvokeRequired
                        // below, and that NullReferenceException's message is what reaches the
                        // caller through both outer catches.
                        statusStrip = typeParent as StatusStrip;
                    }
                    catch
                    {
                        throw new Exception("错误：StatusStripDelegateClass委托类只能委托调用[StatusStrip]类型的对象");
                    }
                    try
                    {
                        if (statusStrip.InvokeRequired)           //如果调用控件的线程和创建创建控件的线程不是同一个则为True，
                        {
                            GetValue textValue = new GetValue(SetStatusStripUpdate);
                            // The child and value slots are passed as null, since this method
                            // ignores them.
                            statusStrip.Invoke(textValue, new object[] { typeParent, null, null });
                        }
                        else
                        {
                            // Repaints the strip's invalidated area immediately, e.g. after label
                            // text or progress changes made by the setters below.
                            statusStrip.Update();
                        }
                    }
                    catch (Exception eer)
                    {
                        throw new Exception(eer.Message);
                    }
                }
                catch (Exception er)
                {
                    // Each layer rethrows a new Exception carrying only the message, so by the
                    // time it reaches the caller the exception type and original stack trace are
                    // gone.
                    throw new Exception(er.Message);
                }
            }
            //函数：状态栏唯一对应的状态文本lable控件显示内容
            public static void SetStatusLabelText(object typeParent, object typeChild, object value)
            {
                string valueStr = string.Empty;
                try
                {
                    // A null value throws here, before either control argument is examined.
                    valueStr = value.ToString();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                try
                {
                    StatusStrip statusStrip = null;
                    ToolStripStatusLabel toolStripLable = null;
                    try
                    {
                        statusStrip = typeParent as StatusStrip;
                    }
                    catch
                    {
                        throw new Exception("错误：StatusStripDelegateClass委托类只能委托调用[StatusStrip]类型的对象");
                    }
                    try
                    {
                        // ToolStripStatusLabel is a ToolStripItem, not a Control, so it has no
                        // InvokeRequired or Invoke; the parent strip supplies both.
                        toolStripLable = typeChild as ToolStripStatusLabel;
                    }
                    catch
                    {
                        throw new Exception("错误：SetStatusLabelText方法只能委托调用[ToolStripStatusLabel]类型的对象");
                    }
                    //判断toolStripLable是否为statusStrip的子控件
                    try
                    {
                        // Membership is tested by Name: the strip's Items indexer returns null for
                        // a name it does not hold or for an empty name, and reading Enabled on
                        // null jumps to the catch. The whole check runs on the calling thread and
                        // again after marshalling.
                        bool enableChild = statusStrip.Items[toolStripLable.Name].Enabled;
                    }
                    catch
                    {
                        // If either argument was of the wrong type, building this message
                        // dereferences null, so a NullReferenceException is thrown instead and the
                        // outer catch passes on its message.
                        throw new Exception("错误：ToolStripStatusLabel类型子控件[" + toolStripLable.Name + "]不属于StatusStrip类型父控件[{" + statusStrip.Name + "]类型的项");
                    }
                    //状态栏赋值
                    if (statusStrip.InvokeRequired)           //如果调用控件的线程和创建创建控件的线程不是同一个则为True，
                    {
                        GetValue textValue = new GetValue(SetStatusLabelText);
                        // All three original arguments are forwarded, so the UI-thread run repeats
                        // the conversion and the membership check before assigning.
                        statusStrip.Invoke(textValue, new object[] { typeParent, typeChild, value });
                    }
                    else
                    {
                        toolStripLable.Text = valueStr;
                    }
                }
                catch (Exception er)
                {
                    throw new Exception(er.Message);
                }
            }
            //函数：状态栏唯一对应的状态文本lable控件可见
            public static void SetStatusLabelVisible(object typeParent, object typeChild, object value)
            {
                bool valueBool = false;
                try
                {
                    // null becomes false and hides the label; text other than "True"/"False"
                    // throws FormatException.
                    valueBool = Convert.ToBoolean(value);
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                try
                {
                    StatusStrip statusStrip = null;
                    ToolStripStatusLabel toolStripLable = null;
                    try
                    {
                        statusStrip = typeParent as StatusStrip;
                    }
                    catch
                    {
                        throw new Exception("错误：StatusStripDelegateClass委托类只能委托调用[StatusStrip]类型的对象");
                    }
                    try
                    {
                        toolStripLable = typeChild as ToolStripStatusLabel;
                    }
                    catch
                    {
                        throw new Exception("错误：ToolStripStatusLabel方法只能委托调用[ToolStripStatusLabel]类型的对象");
                    }
                    //判断toolStripLable是否为statusStrip的子控件
                    try
                    {
                        // Same name-based check as in SetStatusLabelText: an item that is not in
                        // the strip's Items, or has an empty Name, fails here.
                        bool enableChild = statusStrip.Items[toolStripLable.Name].Enabled;
                    }
                    catch
                    {
                        throw new Exception("错误：ToolStripStatusLabel类型子控件[" + toolStripLable.Name + "]不属于StatusStrip类型父控件[{" + statusStrip.Name + "]类型的项");
                    }
                    //状态栏可见性
                    try
                    {
                        if (statusStrip.InvokeRequired)           //如果调用控件的线程和创建创建控件的线程不是同一个则为True，
                        {
                            GetValue VisibleValue = new GetValue(SetStatusLabelVisible);
                            // The strip's thread is used because the label itself cannot marshal a
                            // call.
                            statusStrip.Invoke(VisibleValue, new object[] { typeParent, typeChild, value });
                        }
                        else
                        {
                            toolStripLable.Visible = valueBool;
                        }
                    }
                    catch (Exception er)
                    {
                        // This inner catch and the outer one each rewrap the message, so the text
                        // the caller sees is the original one unchanged.
                        throw new Exception(er.Message);
                    }
                }
                catch (Exception er)
                {
                    throw new Exception(er.Message);
                }
            }

            //函数：状态栏进度条显示值
            public static void SetProgressBarValue(object typeParent, object typeChild, object value)
            {
                int valueInt = 0;
                try
                {
                    // null gives 0; fractional input is rounded with ties to even before it
                    // reaches the progress bar.
                    valueInt = Convert.ToInt32(value);
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                try
                {
                    StatusStrip statusStrip = null;
                    ToolStripProgressBar toolStripProgressBar = null;
                    try
                    {
                        statusStrip = typeParent as StatusStrip;
                    }
                    catch
                    {
                        throw new Exception("错误：StatusStripDelegateClass委托类只能委托调用[StatusStrip]类型的对象");
                    }
                    try
                    {
                        // ToolStripProgressBar is a ToolStripItem that hosts a ProgressBar, so the
                        // thread test again goes through the parent strip.
                        toolStripProgressBar = typeChild as ToolStripProgressBar;
                    }
                    catch
                    {
                        throw new Exception("错误：ToolStripProgressBar方法只能委托调用[ToolStripProgressBar]类型的对象");
                    }
                    //判断ToolStripProgressBar是否为statusStrip的子控件
                    try
                    {
                        // Fails when the progress bar's Name is not found in the strip's Items, so
                        // the item must be named and added to this strip.
                        bool enableChild = statusStrip.Items[toolStripProgressBar.Name].Enabled;
                    }
                    catch
                    {
                        throw new Exception("错误：ToolStripProgressBar类型子控件[" + toolStripProgressBar.Name + "]不属于StatusStrip类型父控件[{" + statusStrip.Name + "]类型的项");
                    }
                    try
                    {
                        if (statusStrip.InvokeRequired)           //如果调用控件的线程和创建创建控件的线程不是同一个则为True，
                        {
                            GetValue VisibleValue = new GetValue(SetProgressBarValue);
                            statusStrip.Invoke(VisibleValue, new object[] { typeParent, typeChild, value });
                        }
                        else
                        {
                            // The hosted ProgressBar throws ArgumentOutOfRangeException for a
                            // value outside Minimum..Maximum; unlike the ProgressBarDelegateClass
                            // setters, the catch here keeps that exception's own message.
                            toolStripProgressBar.Value = valueInt;
                        }
                    }
                    catch (Exception er)
                    {
                        throw new Exception(er.Message);
                    }
                }
                catch (Exception er)
                {
                    throw new Exception(er.Message);
                }
            }
            //函数：状态栏进度条最大值
            public static void SetProgressBarMaximum(object typeParent, object typeChild, object value)
            {
                int valueInt = 0;
                try
                {
                    // Call this before SetProgressBarValue when the new value exceeds the old
                    // maximum; a Maximum dropped below the current Value pulls Value down to it.
                    valueInt = Convert.ToInt32(value);
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                try
                {
                    StatusStrip statusStrip = null;
                    ToolStripProgressBar toolStripProgressBar = null;
                    try
                    {
                        statusStrip = typeParent as StatusStrip;
                    }
                    catch
                    {
                        throw new Exception("错误：StatusStripDelegateClass委托类只能委托调用[StatusStrip]类型的对象");
                    }
                    try
                    {
                        toolStripProgressBar = typeChild as ToolStripProgressBar;
                    }
                    catch
                    {
                        throw new Exception("错误：ToolStripProgressBar方法只能委托调用[ToolStripProgressBar]类型的对象");
                    }
                    //判断ToolStripProgressBar是否为statusStrip的子控件
                    try
                    {
                        bool enableChild = statusStrip.Items[toolStripProgressBar.Name].Enabled;
                    }
                    catch
                    {
                        throw new Exception("错误：ToolStripProgressBar类型子控件[" + toolStripProgressBar.Name + "]不属于StatusStrip类型父控件[{" + statusStrip.Name + "]类型的项");
                    }
                    //状态栏进度条
                    try
                    {
                        if (statusStrip.InvokeRequired)           //如果调用控件的线程和创建创建控件的线程不是同一个则为True，
                        {
                            GetValue VisibleValue = new GetValue(SetProgressBarMaximum);
                            statusStrip.Invoke(VisibleValue, new object[] { typeParent, typeChild, value });
                        }
                        else
                        {
                            // A negative maximum throws ArgumentOutOfRangeException, and its
                            // message reaches the caller through the two catches below.
                            toolStripProgressBar.Maximum = valueInt;
                        }
                    }
                    catch (Exception er)
                    {
                        throw new Exception(er.Message);
                    }
                }
                catch (Exception er)
                {
                    throw new Exception(er.Message);
                }
            }

            //函数：状态栏进度条控件可见
            public static void SetProgressBarVisible(object typeParent, object typeChild, object value)
            {
                bool valueBool = false;
                try
                {
                    // Convert.ToBoolean maps null to false, so a missing value hides the progress
                    // bar.
                    valueBool = Convert.ToBoolean(value);
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                try
                {
                    StatusStrip statusStrip = null;
                    ToolStripProgressBar toolStripProgressBar = null;
                    try
                    {
                        statusStrip = typeParent as StatusStrip;
                    }
                    catch
                    {
                        throw new Exception("错误：StatusStripDelegateClass委托类只能委托调用[StatusStrip]类型的对象");
                    }
                    try
                    {
                        toolStripProgressBar = typeChild as ToolStripProgressBar;
                    }
                    catch
                    {
                        throw new Exception("错误：ToolStripProgressBar方法只能委托调用[ToolStripProgressBar]类型的对象");
                    }
                    //判断ToolStripProgressBar是否为statusStrip的子控件
                    try
                    {
                        bool enableChild = statusStrip.Items[toolStripProgressBar.Name].Enabled;
                    }
                    catch
                    {
                        throw new Exception("错误：ToolStripProgressBar类型子控件[" + toolStripProgressBar.Name + "]不属于StatusStrip类型父控件[{" + statusStrip.Name + "]类型的项");
                    }
                    //状态栏进度条可见性
                    try
                    {
                        if (statusStrip.InvokeRequired)           //如果调用控件的线程和创建创建控件的线程不是同一个则为True，
                        {
                            GetValue VisibleValue = new GetValue(SetProgressBarVisible);
                            statusStrip.Invoke(VisibleValue, new object[] { typeParent, typeChild, value });
                        }
                        else
                        {
                            // Visibility is applied on the strip's UI thread, after the membership
                            // check has passed on both threads.
                            toolStripProgressBar.Visible = valueBool;
                        }
                    }
                    catch (Exception er)
                    {
                        throw new Exception(er.Message);
                    }
                }
                catch (Exception er)
                {
                    throw new Exception(er.Message);
                }
            }
        }

        //Control类：TabControl(Tab标签)委托类(线程安全)
        public static class TabControlDelegateClass
        {
            //C#中的委托（即为函数的指针）--声明无返回值的带带object类型入参的函数
            private delegate void GetValue(object type, object value);
            //函数：TabControl可用性
            public static void SetEnable(object type, object value)
            {
                bool valueBool = false;
                try
                {
                    // null becomes false, which disables the whole TabControl.
                    valueBool = Convert.ToBoolean(value);
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                try
                {
                    TabControl tabControl = type as TabControl;
                    if (tabControl.InvokeRequired)           //如果调用控件的线程和创建创建控件的线程不是同一个则为True，
                    {
                        GetValue valueEnabled = new GetValue(SetEnable);
                        tabControl.Invoke(valueEnabled, new object[] { type, value });
                    }
                    else
                    {
                        // A disabled TabControl takes no user input, so the user can no longer
                        // switch tabs, and the controls on its pages are disabled with it.
                        tabControl.Enabled = valueBool;
                    }
                }
                catch
                {
                    throw new Exception("错误：TabControlDelegateClass委托类只能委托调用[TabControl]类型的对象");
                }
            }

            //函数：TabControl增加TabPage
            public static void AddTabPage(object type, object value)
            {
                //TabPage类型数据
                TabPage tabPage = new TabPage();
                try
                {
                    // A reference cast: a non-TabPage value throws InvalidCastException, while
                    // null passes and is handed on to TabPages.Add.
                    tabPage = (TabPage)value;
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                try
                {
                    TabControl tabControl = type as TabControl;
                    if (tabControl.InvokeRequired)           //如果调用控件的线程和创建创建控件的线程不是同一个则为True，
                    {
                        GetValue valueAdd = new GetValue(AddTabPage);
                        tabControl.Invoke(valueAdd, new object[] { type, value });
                    }
                    else
                    {
                        // Add appends the page after the existing tabs; any exception it raises is
                        // reported as the type-mismatch message.
                        tabControl.TabPages.Add(tabPage);
                    }
                }
                catch
                {
                    throw new Exception("错误：TabControlDelegateClass委托类只能委托调用[TabControl]类型的对象");
                }
            }
            //函数：TabControl删除TabPage
            public static void RemoveTabPage(object type, object value)
            {
                //TabPage类型数据
                TabPage tabPage = new TabPage();
                try
                {
                    // The value must be the very TabPage instance that was added, because Remove
                    // looks the page up by reference.
                    tabPage = (TabPage)value;
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                try
                {
                    TabControl tabControl = type as TabControl;
                    if (tabControl.InvokeRequired)           //如果调用控件的线程和创建创建控件的线程不是同一个则为True，
                    {
                        GetValue valueRemove = new GetValue(RemoveTabPage);
                        tabControl.Invoke(valueRemove, new object[] { type, value });
                    }
                    else
                    {
                        // Removing the page detaches it from the control but leaves the TabPage
                        // object intact, so it can be added again later with AddTabPage.
                        tabControl.TabPages.Remove(tabPage);
                    }
                }
                catch
                {
                    throw new Exception("错误：TabControlDelegateClass委托类只能委托调用[TabControl]类型的对象");
                }
            }

        }

        //Control类：ListView控件委托类(线程安全)
        public static class ListViewDelegateClass
        {
            //C#中的委托（即为函数的指针）--声明无返回值的带带object类型入参的函数
            private delegate void GetValue(object type, object value);
            /// <summary>
            /// Second delegate shape, needed by SetSubItemsText, which carries both a cell position
            /// and a text and so takes three parameters.
            /// </summary>
            private delegate void GetValue2(object type, object value1, object value2);
            //函数：ListView可用性
            public static void SetEnable(object type, object value)
            {
                bool valueBool = false;
                try
                {
                    // null becomes false and disables the list view.
                    valueBool = Convert.ToBoolean(value);
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                try
                {
                    ListView listView = type as ListView;
                    if (listView.InvokeRequired)           //如果调用控件的线程和创建创建控件的线程不是同一个则为True，
                    {
                        GetValue valueEnabled = new GetValue(SetEnable);
                        listView.Invoke(valueEnabled, new object[] { type, value });
                    }
                    else
                    {
                        listView.Enabled = valueBool;
                    }
                }
                catch
                {
                    throw new Exception("错误：ListViewDelegateClass委托类只能委托调用[ListView]类型的对象");
                }
            }

            //函数：ListView增加ListViewItem
            public static void AddListViewItem(object type, object value)
            {
                //ListViewItem类型数据
                ListViewItem listViewItem = new ListViewItem();
                try
                {
                    // A reference cast: a non-ListViewItem value throws InvalidCastException with
                    // its own message.
                    listViewItem = (ListViewItem)value;
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                try
                {
                    ListView listView = type as ListView;
                    if (listView.InvokeRequired)           //如果调用控件的线程和创建创建控件的线程不是同一个则为True，
                    {
                        GetValue valueAdd = new GetValue(AddListViewItem);
                        listView.Invoke(valueAdd, new object[] { type, value });
                    }
                    else
                    {
                        // Items.Add appends the item as the last row; an item already owned by a
                        // ListView throws ArgumentException, which the catch reports as the
                        // type-mismatch message.
                        listView.Items.Add(listViewItem);
                    }
                }
                catch
                {
                    throw new Exception("错误：ListViewDelegateClass委托类只能委托调用[ListView]类型的对象");
                }
            }

            //函数：ListView设置子项的值
            public static void SetSubItemsText(object type, object value1, object value2)
            {
                // value1 gives the cell position as text wrapped in one leading and one trailing
                // character, and value2 gives the new text.
                string valueStr = string.Empty;
                int tabIndex = 0;   //定位行位置
                int tabSubIndex = 0;    //定位列位置
                try
                {
                    valueStr = value1.ToString();
                    // Drops the first and last characters, e.g. "(2,1)" becomes "2,1"; a string
                    // shorter than two characters throws ArgumentOutOfRangeException.
                    valueStr = valueStr.Substring(1, valueStr.Length - 2);
                    // The ValueTuple (2, 1) prints as "(2, 1)", so passing it works too, because
                    // Convert.ToInt32 accepts the space before 1.
                    string[] valueExplode = valueStr.Split(',');

                    // Index 0 is the row and index 1 the column; text without a comma has no index
                    // 1 and throws IndexOutOfRangeException, rethrown with its own message.
                    tabIndex = Convert.ToInt32(valueExplode[0]);
                    tabSubIndex = Convert.ToInt32(valueExplode[1]);
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                try
                {
                    ListView listView = type as ListView;
                    if (listView.InvokeRequired)           //如果调用控件的线程和创建创建控件的线程不是同一个则为True，
                    {
                        GetValue2 subText = new GetValue2(SetSubItemsText);
                        // value1 and value2 go through unchanged, so the position is parsed a
                        // second time on the UI thread.
                        listView.Invoke(subText, new object[] { type, value1, value2 });
                    }
                    else
                    {
                        // SubItems[0] is the item's own first-column text, so "(2,1)" with "OK"
                        // writes OK in the second column of the third row. A row or column past
                        // the end, or a null value2, throws inside the try and comes out as the
                        // type-mismatch message.
                        listView.Items[tabIndex].SubItems[tabSubIndex].Text = value2.ToString();
                    }
                }
                catch
                {
                    throw new Exception("错误：ListViewDelegateClass委托类只能委托调用[ListView]类型的对象");
                }
            }
        }
    }
}
