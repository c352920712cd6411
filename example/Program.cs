/*
 * Runs the control inside a plain form, as a host program would, and stores an optional department
 * ID from the first argument in the shared UserAuth.deptID before the control is built.
 */
using System;
using System.Windows.Forms;
using SharedLibrary;
using SystemGoust;

namespace Example
{
    /// <summary>
    /// 示例：像宿主程序一样，把 ucSystemGoust 放进窗体里运行
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 用法：Example.exe [部门ID]
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Form form = new Form();
            if (args.Length > 0)
            {
                // int.Parse throws on a non-numeric argument, so the form never opens.
                UserAuth.deptID = int.Parse(args[0]);
            }
            ucSystemGoust uc = new ucSystemGoust(form);
            uc.Dock = DockStyle.Fill;
            form.Controls.Add(uc);
            Application.Run(form);
        }
    }
}
