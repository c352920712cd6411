/*
 * Launches the service executable under mono, with a fresh temporary data folder, as a child
 * process. The constructor blocks until the port accepts a TCP connection and throws if it never
 * does. Dispose kills the process and deletes the folder. Tests read and seed department data
 * directly as files in that folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace SystemGoust.Tests
{
    /// <summary>
    /// 以临时数据文件夹启动 SSystem 替身服务，测试结束后结束它
    /// </summary>
    public class ServiceFixture : IDisposable
    {
        /// <summary>
        /// 服务的数据文件夹
        /// </summary>
        public readonly string _DataDir = Path.Combine(Path.GetTempPath(), "ssystem-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// 服务进程
        /// </summary>
        readonly Process _Service;

        public ServiceFixture()
        {
            Directory.CreateDirectory(_DataDir);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SSystemService.exe");
            // The paths are quoted so that spaces in them stay inside one argument.
            _Service = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" \"" + _DataDir + "\"") { UseShellExecute = false });
            // 等到服务的端口（App.config 中的 8733）接受连接
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    // A successful connect means the listener is up, so the probe connection is
                    // closed and the constructor returns.
                    new TcpClient("localhost", 8733).Close();
                    return;
                }
                catch (SocketException)
                {
                    // 100 tries of 200 ms give the service about 20 seconds before the constructor
                    // throws.
                    Thread.Sleep(200);
                }
            }
            throw new Exception("SSystem 替身服务没有启动");
        }

        /// <summary>
        /// 部门数据文件
        /// </summary>
        public string DeptFile(int deptID)
        {
            // Uses the same ID-plus-".txt" naming as the service, so tests can seed and inspect
            // what it reads and writes.
            return Path.Combine(_DataDir, deptID + ".txt");
        }

        public void Dispose()
        {
            _Service.Kill();
            _Service.WaitForExit();
            // Recursive, so it also removes folders that tests create at a department file's path.
            Directory.Delete(_DataDir, true);
        }
    }
}
