/*
 * Backs up the current department's data and restores it. A backup asks the service for one backup
 * string and writes it to a file the user picks; a restore reads a chosen file into that same
 * string and sends it back. Two Async helpers, built in init with the host form, each call a
 * worker method through running and then a follow-up through afterRunning. The steps share
 * ghostStr and _AsyncErrMsg: the worker clears and sets the error, and the follow-up goes on only
 * when showErrMsg finds it empty. UserAuth.deptID must hold a value, or the worker reports the
 * failure as an error.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SharedLibrary;

namespace SystemGoust
{
    /// <summary>
    /// 系统功能控件
    /// </summary>
    public partial class ucSystemGoust : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 系统客户端
        /// </summary>
        SystemGoust.SSystem.SSystemClient _SSystemClient = new SystemGoust.SSystem.SSystemClient();
        /// <summary>
        /// 备份数据字符串
        /// </summary>
        string ghostStr = "";
        /// <summary>
        /// 异步错误信息
        /// </summary>
        private string _AsyncErrMsg = "";
        /// <summary>
        /// 异步处理用户备份
        /// </summary>
        private Async _AsyncGhost;
        /// <summary>
        /// 异步处理用户还原
        /// </summary>
        private Async _AsyncInstall;

        /// <summary>
        /// 公开构造方法
        /// </summary>
        /// <param name="form"></param>
        public ucSystemGoust(System.Windows.Forms.Form form)
        {
            InitializeComponent();
            // Sets up the Async fields that both button handlers call run on, so neither button
            // can work until this has run.
            init(form);

        }
        #region "界面操作类"
        /// <summary>
        /// 备份系统数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Nothing runs if the user answers No.
            if (XtraMessageBox.Show("备份所需时间因数据而定，可能需要等待几分钟，确认需要备份？", " 确认信息 ", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // The running handler is doGhost and the afterRunning handler is afterGhost, both
                // set up in init.
                _AsyncGhost.run();
            }
        }
        /// <summary>
        /// 还原系统数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // 打开一个文件选择对话框
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // 设置只能存放特定类型的文件
            openFileDialog1.Filter = "(*.bak)|*.bak|(*.*)|*.*";
            // 关闭前还原当前目录
            openFileDialog1.RestoreDirectory = true;
            // 打开文件对话框
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {

                FileStream fs = null;
                StreamReader sr = null;
                try
                {
                    // 以只读方式打开所选文件
                    fs = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read);

                    // 创建读取的 StreamReader 流
                    sr = new StreamReader(fs);

                    // Reads the file one line at a time and adds CRLF after each line. A file
                    // holding "a\nb" becomes "a\r\nb\r\n", so the string sent can differ from the
                    // file's exact bytes.
                    string readstr = sr.ReadLine();
                    // Clears the previous backup so that only this file's lines are sent.
                    ghostStr = "";
                    while (readstr != null)
                    {
                        ghostStr += readstr + "\r\n";
                        readstr = sr.ReadLine();
                    }
                }
                catch (Exception exp)
                {
                    System.Windows.Forms.MessageBox.Show(exp.Message);
                    // A file that could not be read leaves nothing to restore, neither its partial
                    // lines nor an earlier backup.
                    ghostStr = "";
                }
                finally
                {
                    // Closes the reader before the stream that it wraps.
                    if (sr != null) sr.Close();
                    if (fs != null) fs.Close();
                }
                // An empty or unreadable file leaves ghostStr empty, so the restore is skipped
                // without asking.
                if (!string.IsNullOrEmpty(ghostStr) && XtraMessageBox.Show("数据还原，将会还原到所选文件的数据，确认需要还原？", " 确认信息 ", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    _AsyncInstall.run();
                }
            }

        }
        #endregion

        /// <summary>
        /// 初始化属性
        /// </summary>
        /// <param name="form"></param>
        private void init(System.Windows.Forms.Form form)
        {
            // Each operation has its own Async built with the same host form, so a backup and a
            // restore keep separate handlers.
            _AsyncGhost = new Async(form);
            _AsyncInstall = new Async(form);
            _AsyncGhost.running += new Async.Running(doGhost);
            _AsyncGhost.afterRunning += new Async.AfterRunning(afterGhost);
            _AsyncInstall.running += new Async.Running(doInstall);
            _AsyncInstall.afterRunning += new Async.AfterRunning(afterInstall);
        }

        /// <summary>
        /// 显示异步消息
        /// </summary>
        /// <returns>如果字符串为Empty, 返回true</returns>
        private bool showErrMsg()
        {
            // An empty message means the last worker succeeded; a non-empty one is shown to the
            // user and stops the follow-up.
            if (string.IsNullOrEmpty(_AsyncErrMsg))
            {
                return true;
            }
            else
            {
                XtraMessageBox.Show(_AsyncErrMsg);
                return false;
            }
        }

        #region "异步处理方法"
        private void doGhost()
        {
            // Clears any earlier message so an old failure can't block this run.
            this._AsyncErrMsg = "";
            try
            {
                // The .Value call throws if deptID has no value; the catch turns that into a shown
                // message.
                this.ghostStr = this._SSystemClient.DoGhost(UserAuth.deptID.Value);
            }
            catch (Exception exp)
            {
                this._AsyncErrMsg = exp.Message;
                // Empties the string so a failed call leaves no stale backup to save.
                this.ghostStr = "";
            }
        }
        private void afterGhost()
        {
            // The save dialog appears only when the service call succeeded.
            if (showErrMsg())
            {
                // 打开一个文件存放对话框
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                // 设置只能存放特定类型的文件
                saveFileDialog1.Filter = "(*.bak)|*.bak|(*.*)|*.*";
                // 设置默认的文件名
                saveFileDialog1.FileName = "猪场管家数据备份" + DateTime.Now.ToString("yyyyMMddHHmmss");
                // 若扩展名不存在，则添加扩展名。
                saveFileDialog1.AddExtension = true;
                // 关闭前还原当前目录
                saveFileDialog1.RestoreDirectory = true;
                // 打开文件对话框
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    FileStream fs = null;
                    StreamWriter sw = null;
                    // Writes the whole backup string in one call and flushes it before the writer
                    // and stream are closed; success is shown only once the file was written, and
                    // a location that cannot be written shows its error.
                    try
                    {
                        //创建真实的文件（若路径真实存在，并且该文件已经存在，会自动覆盖）
                        fs = new FileStream(saveFileDialog1.FileName, FileMode.Create);

                        // 创建只写的 StreamWriter 流
                        sw = new StreamWriter(fs);

                        sw.Write(ghostStr);
                        sw.Flush();
                        XtraMessageBox.Show("备份成功");
                    }
                    catch (Exception exp)
                    {
                        System.Windows.Forms.MessageBox.Show(exp.Message);
                    }
                    finally
                    {
                        if (sw != null) sw.Close();
                        if (fs != null) fs.Close();
                    }
                }
            }
        }
        private void doInstall()
        {
            this._AsyncErrMsg = "";
            try
            {
                // Sends the text loaded in simpleButton2_Click unchanged, CRLF endings included.
                this._SSystemClient.DoInstall(UserAuth.deptID.Value, ghostStr);
            }
            catch (Exception exp)
            {
                this._AsyncErrMsg = exp.Message;
                // Clears the loaded text, so trying again means choosing the file again.
                this.ghostStr = "";
            }
        }
        private void afterInstall()
        {
            if (showErrMsg())
            {
                // Shown only when DoInstall returned without throwing.
                XtraMessageBox.Show("还原成功");
            }
        }
        #endregion
    }
}
