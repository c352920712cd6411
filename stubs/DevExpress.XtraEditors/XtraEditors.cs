/*
 * 替身（stand-in）：DevExpress.XtraEditors 不在此处可用的任何包源中。
 * 这里只写出 ucSystemGoust 用到的成员，全部交给 Windows Forms 自己的控件和 MessageBox 去做。
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// 用户控件基类
    /// </summary>
    public class XtraUserControl : UserControl
    {
    }

    /// <summary>
    /// 按钮
    /// </summary>
    public class SimpleButton : Button
    {
    }

    /// <summary>
    /// 面板
    /// </summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        /// <summary>
        /// 开始初始化
        /// </summary>
        public void BeginInit()
        {
        }

        /// <summary>
        /// 结束初始化
        /// </summary>
        public void EndInit()
        {
        }
    }

    /// <summary>
    /// 消息框
    /// </summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// 显示消息
        /// </summary>
        /// <param name="text">消息内容</param>
        /// <returns>用户的回答</returns>
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        /// <summary>
        /// 显示带标题、按钮和图标的消息
        /// </summary>
        /// <param name="text">消息内容</param>
        /// <param name="caption">标题</param>
        /// <param name="buttons">按钮</param>
        /// <param name="icon">图标</param>
        /// <returns>用户的回答</returns>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
