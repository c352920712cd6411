using System.Threading;
using System.Windows.Forms;

namespace SharedLibrary
{
    /// <summary>
    /// 异步处理：先在后台线程执行 running，再回到窗体的界面线程执行 afterRunning
    /// </summary>
    public class Async
    {
        /// <summary>
        /// 后台执行的方法
        /// </summary>
        public delegate void Running();
        /// <summary>
        /// 执行完成后在界面线程执行的方法
        /// </summary>
        public delegate void AfterRunning();

        /// <summary>
        /// 后台执行事件
        /// </summary>
        public event Running running;
        /// <summary>
        /// 执行完成事件
        /// </summary>
        public event AfterRunning afterRunning;

        /// <summary>
        /// 宿主窗体
        /// </summary>
        private Form _Form;

        /// <summary>
        /// 公开构造方法
        /// </summary>
        /// <param name="form">宿主窗体，afterRunning 在它的界面线程执行</param>
        public Async(Form form)
        {
            _Form = form;
        }

        /// <summary>
        /// 开始异步处理
        /// </summary>
        public void run()
        {
            Thread thread = new Thread(() =>
            {
                if (running != null)
                {
                    running();
                }
                _Form.BeginInvoke(new MethodInvoker(() =>
                {
                    if (afterRunning != null)
                    {
                        afterRunning();
                    }
                }));
            });
            thread.IsBackground = true;
            thread.Start();
        }
    }
}
