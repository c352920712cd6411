namespace SharedLibrary
{
    /// <summary>
    /// 当前登录用户
    /// </summary>
    public static class UserAuth
    {
        /// <summary>
        /// 用户所属部门ID，由启动控件的程序设置
        /// </summary>
        public static int? deptID;
    }
}
