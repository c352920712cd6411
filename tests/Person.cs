/*
 * Drives the control as a user would, inside a shown host form, with a 200 ms WinForms timer
 * polling for dialogs. On each tick with no other form visible, it clicks the control's button
 * whose text is at the front of the queue. When a dialog is open, it records the dialog's text and
 * answers it from the queue. The run ends once the queue is empty and nothing has happened for
 * three seconds, or after 60 seconds. The recorded texts come back in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SystemGoust.Tests
{
    /// <summary>
    /// 像使用者一样操作控件：把 ucSystemGoust 放进显示的窗体，点击按钮，按顺序回答弹出的对话框
    /// </summary>
    static class Person
    {
        /// <summary>
        /// 没有对话框多久后结束（后台调用服务的时间在此之内）
        /// </summary>
        static readonly TimeSpan _Quiet = TimeSpan.FromSeconds(3);

        /// <summary>
        /// 点击按钮并回答对话框
        /// </summary>
        /// <param name="button">按钮文字</param>
        /// <param name="answers">消息框回答 "Yes"/"No"/"OK"，文件对话框回答文件路径，或 "Cancel"；没有对话框时，按钮文字点击同一控件的下一个按钮</param>
        /// <returns>依次显示的消息文字和文件对话框标题</returns>
        public static List<string> Click(string button, params string[] answers)
        {
            List<string> seen = new List<string>();
            // The button text goes first so the first tick clicks it; the answers follow in the
            // order the dialogs appear.
            Queue<string> queue = new Queue<string>(new[] { button }.Concat(answers));
            Form form = new Form();
            ucSystemGoust uc = new ucSystemGoust(form);
            uc.Dock = DockStyle.Fill;
            form.Controls.Add(uc);
            DateTime quietSince = DateTime.Now;
            // The cap is checked only on ticks with no dialog open, and it ends a run whose queue
            // never empties.
            DateTime limit = DateTime.Now.AddSeconds(60);
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += (s, e) =>
            {
                // Any visible form other than the host counts as the dialog to answer.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible);
                if (dialog == null)
                {
                    // Peek only: if the front item names no button, for example an answer whose
                    // dialog has not appeared yet during a background call, the tick waits.
                    Button next = queue.Count > 0 ? controls(uc).OfType<Button>().FirstOrDefault(b => b.Text == queue.Peek()) : null;
                    if (next != null)
                    {
                        // 在消息循环中点击，不在计时器事件里等待对话框
                        queue.Dequeue();
                        form.BeginInvoke((MethodInvoker)next.PerformClick);
                        quietSince = DateTime.Now;
                    }
                    else if ((queue.Count == 0 && DateTime.Now - quietSince > _Quiet) || DateTime.Now > limit)
                    {
                        timer.Stop();
                        form.Close();
                    }
                    return;
                }
                // With no answers left, a dialog gets "Cancel", so an extra dialog is still closed
                // and recorded.
                string answer = queue.Count > 0 ? queue.Dequeue() : "Cancel";
                // Mono 的 MessageBox 把消息文字放在私有字段 msgbox_text 里
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                // Without that field, the window title is used, which is how file dialogs record
                // as "Save As" or "Open".
                seen.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
                DialogResult result;
                // "Yes", "No", "OK" and "Cancel" parse as DialogResult values and close the
                // dialog; any other answer is taken as a file path.
                if (Enum.TryParse(answer, out result))
                {
                    dialog.DialogResult = result;
                }
                else
                {
                    // Types the path into the editable combo box and presses the dialog's accept
                    // button; First throws if there is no such box.
                    controls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = answer;
                    ((Button)dialog.AcceptButton).PerformClick();
                }
                // The three-second quiet period counts from the last answer.
                quietSince = DateTime.Now;
            };
            form.Shown += (s, e) => timer.Start();
            Application.Run(form);
            timer.Dispose();
            return seen;
        }

        /// <summary>
        /// 控件及其全部子控件
        /// </summary>
        static IEnumerable<Control> controls(Control parent)
        {
            // Recursive pre-order walk, so buttons nested inside panels are found too.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(controls(c)));
        }
    }
}
