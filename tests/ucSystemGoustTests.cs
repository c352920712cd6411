/*
 * Each test seeds its department's file through the shared fixture and sets the static
 * UserAuth.deptID before clicking. It then drives the control with Person.Click and compares the
 * recorded dialog texts, in order, before checking the files. Every test uses its own department
 * IDs, so their files do not collide in the one data folder.
 */
using System.IO;
using SharedLibrary;
using Xunit;

namespace SystemGoust.Tests
{
    /// <summary>
    /// 数据备份与数据还原，通过宿主窗体中的控件和真实的 SSystemClient
    /// </summary>
    public class ucSystemGoustTests : IClassFixture<ServiceFixture>
    {
        /// <summary>
        /// These must match the control's prompts exactly, because Person records the message text
        /// verbatim.
        /// </summary>
        const string AskBackup = "备份所需时间因数据而定，可能需要等待几分钟，确认需要备份？";
        const string AskRestore = "数据还原，将会还原到所选文件的数据，确认需要还原？";

        readonly ServiceFixture _Service;

        public ucSystemGoustTests(ServiceFixture service)
        {
            _Service = service;
        }

        /// <summary>
        /// 临时文件路径（不存在）
        /// </summary>
        static string tempPath(string name)
        {
            // A random name plus the suffix; the file is not created here.
            return Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + name);
        }

        [Fact]
        public void Backup_SavesTheServiceTextToTheChosenFile()
        {
            File.WriteAllText(_Service.DeptFile(1), "第一行\n第二行\n");
            UserAuth.deptID = 1;
            string bak = tempPath(".bak");

            // Queue: click the button, confirm with Yes, give the path to Save As, then close the
            // success message with OK.
            var seen = Person.Click("数据备份", "Yes", bak, "OK");

            Assert.Equal(new[] { AskBackup, "Save As", "备份成功" }, seen);
            Assert.Equal("第一行\n第二行\n", File.ReadAllText(bak));
        }

        [Fact]
        public void Restore_SendsTheFileLinesAsTheDepartmentData()
        {
            File.WriteAllText(_Service.DeptFile(2), "旧数据");
            UserAuth.deptID = 2;
            string bak = tempPath(".bak");
            File.WriteAllText(bak, "甲\n乙");

            // Restore shows the Open dialog before the confirmation, so the path comes before Yes.
            var seen = Person.Click("数据还原", bak, "Yes", "OK");

            Assert.Equal(new[] { "Open", AskRestore, "还原成功" }, seen);
            // 控件在每行后加 CRLF；Mono 的 WCF 写消息时把 CRLF 写成 LF
            Assert.Equal("甲\n乙\n", File.ReadAllText(_Service.DeptFile(2)).Replace("\r\n", "\n"));

            // 备份后所选文件无法读取（被占用）：只显示错误，不把刚备份的数据还原回去
            using (new FileStream(bak, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                // One run backs up and then restores. The recorded texts are confirmation, Save
                // As, success, Open, then an error naming the locked file, five in all.
                seen = Person.Click("数据备份", "Yes", tempPath(".bak"), "OK", "数据还原", bak, "OK");
            }
            Assert.Equal(5, seen.Count);
            Assert.Equal("Open", seen[3]);
            Assert.Contains(bak, seen[4]);
        }

        [Fact]
        public void Backup_NoOrCancelledSave_WritesNothingAndClaimsNothing()
        {
            File.WriteAllText(_Service.DeptFile(3), "数据");
            UserAuth.deptID = 3;

            // No stops after the confirmation; Cancel on Save As records nothing further.
            Assert.Equal(new[] { AskBackup }, Person.Click("数据备份", "No"));
            Assert.Equal(new[] { AskBackup, "Save As" }, Person.Click("数据备份", "Yes", "Cancel"));
        }

        [Fact]
        public void Restore_NoOrEmptyFile_SendsNothing()
        {
            File.WriteAllText(_Service.DeptFile(4), "旧数据");
            UserAuth.deptID = 4;
            string bak = tempPath(".bak");
            File.WriteAllText(bak, "新数据");
            string empty = tempPath(".bak");
            File.WriteAllText(empty, "");

            Assert.Equal(new[] { "Open", AskRestore }, Person.Click("数据还原", bak, "No"));
            // An empty file yields only the Open dialog, with no confirmation.
            Assert.Equal(new[] { "Open" }, Person.Click("数据还原", empty));
            // Neither run changed the department's data.
            Assert.Equal("旧数据", File.ReadAllText(_Service.DeptFile(4)));
        }

        [Fact]
        public void FailedCalls_ShowTheirMessageAndGoNoFurther()
        {
            // 未设置部门：备份显示错误，没有保存对话框
            UserAuth.deptID = null;
            // Here the second dialog is an error, not Save As, and OK closes it.
            var seen = Person.Click("数据备份", "Yes", "OK");
            Assert.Equal(2, seen.Count);
            Assert.NotEqual("Save As", seen[1]);

            // 服务失败（部门没有数据）：显示服务的消息
            UserAuth.deptID = 5;
            seen = Person.Click("数据备份", "Yes", "OK");
            Assert.Equal(2, seen.Count);
            // The service's missing-file exception message reaches the dialog, so it names 5.txt.
            Assert.Contains("5.txt", seen[1]);

            // 服务无法保存（部门数据的位置是文件夹）：显示错误，没有还原成功
            Directory.CreateDirectory(_Service.DeptFile(6));
            UserAuth.deptID = 6;
            string bak = tempPath(".bak");
            File.WriteAllText(bak, "数据");
            // The department path is a folder, so the service's write fails, and the third dialog
            // must not be the success message.
            seen = Person.Click("数据还原", bak, "Yes", "OK");
            Assert.Equal(3, seen.Count);
            Assert.NotEqual("还原成功", seen[2]);
        }
    }
}
