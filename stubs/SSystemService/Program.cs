/*
 * 替身（stand-in）：远程 SSystem 服务不在这里，这是它的一个小型可用替代。
 * 只提供控件调用的 DoGhost / DoInstall 两个操作；数据是数据文件夹中每个部门一个文本文件（部门ID.txt）。
 * 用法：mono SSystemService.exe 数据文件夹；地址取自 App.config，运行到进程被结束为止。
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;

namespace SSystemService
{
    /// <summary>
    /// 服务契约：与 src/SSystem/ISSystem.cs 的动作同名的两个操作
    /// </summary>
    [ServiceContract(Name = "ISSystem")]
    public interface ISSystem
    {
        /// <summary>
        /// 返回部门的备份数据
        /// </summary>
        [OperationContract]
        string DoGhost(int DeptID);

        /// <summary>
        /// 用备份数据替换部门的数据
        /// </summary>
        [OperationContract]
        void DoInstall(int DeptID, string bakStr);
    }

    /// <summary>
    /// 服务实现
    /// </summary>
    public class SSystem : ISSystem
    {
        /// <summary>
        /// 数据文件夹
        /// </summary>
        public static string _DataDir;

        /// <summary>
        /// 部门数据文件路径
        /// </summary>
        private static string deptFile(int DeptID)
        {
            return Path.Combine(_DataDir, DeptID + ".txt");
        }

        /// <summary>
        /// 没有数据的部门找不到文件，异常信息作为失败的调用回到客户端
        /// </summary>
        public string DoGhost(int DeptID)
        {
            return File.ReadAllText(deptFile(DeptID));
        }

        public void DoInstall(int DeptID, string bakStr)
        {
            File.WriteAllText(deptFile(DeptID), bakStr);
        }
    }

    class Program
    {
        static void Main(string[] args)
        {
            SSystem._DataDir = args[0];
            ServiceHost host = new ServiceHost(typeof(SSystem));
            host.Open();
            Console.WriteLine("SSystem 替身服务已启动：" + host.Description.Endpoints[0].Address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
