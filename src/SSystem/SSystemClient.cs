namespace SystemGoust.SSystem {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SSystemClient : System.ServiceModel.ClientBase<SystemGoust.SSystem.ISSystem>, SystemGoust.SSystem.ISSystem {
        
        public SSystemClient() {
        }
        
        public SSystemClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SSystemClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SSystemClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SSystemClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void SetLoginLog(string corpID, int deptID, int userID, string userName, string logMsg, int logType, int type) {
            base.Channel.SetLoginLog(corpID, deptID, userID, userName, logMsg, logType, type);
        }
        
        public int GetLoginLogCount(string corpID, string deptID, string userID, string userName, string logType) {
            return base.Channel.GetLoginLogCount(corpID, deptID, userID, userName, logType);
        }
        
        public DB_LoginLog[] GetLoginLogPage(string corpID, string deptID, string userID, string userName, string logType, int pageSize, int index) {
            return base.Channel.GetLoginLogPage(corpID, deptID, userID, userName, logType, pageSize, index);
        }
        
        public void SetErrorLogWin(string CorpID, System.Nullable<int> DeptID, string DeptName, System.Nullable<int> UserID, string UserName, string ErrorMsg) {
            base.Channel.SetErrorLogWin(CorpID, DeptID, DeptName, UserID, UserName, ErrorMsg);
        }
        
        public CmbClass[] getDeptInfo(string CorpID) {
            return base.Channel.getDeptInfo(CorpID);
        }
        
        public int fixBreederStatu(int DeptID, string EarNumbers, int NnjydCodd_SowStatus) {
            return base.Channel.fixBreederStatu(DeptID, EarNumbers, NnjydCodd_SowStatus);
        }
        
        public int fixBreederSty(int DeptID, string EarNumbers, string StyNumber) {
            return base.Channel.fixBreederSty(DeptID, EarNumbers, StyNumber);
        }
        
        public int fixStyPigs(int DeptID, string StyNumbers, int Amount) {
            return base.Channel.fixStyPigs(DeptID, StyNumbers, Amount);
        }
        
        public int fixStyAmount(int DeptID, string StyNumbers, System.Nullable<int> Amount, System.Nullable<int> Pigs) {
            return base.Channel.fixStyAmount(DeptID, StyNumbers, Amount, Pigs);
        }
        
        public string DoGhost(int DeptID) {
            return base.Channel.DoGhost(DeptID);
        }
        
        public void DoInstall(int DeptID, string bakStr) {
            base.Channel.DoInstall(DeptID, bakStr);
        }

        public CmbClass[] GetBreeder(int deptID, string key) {
            return base.Channel.GetBreeder(deptID, key);
        }
        
        public CmbClass[] GetSty(int deptID, string key) {
            return base.Channel.GetSty(deptID, key);
        }
        
        public string AutoFixBreeder(int ID) {
            return base.Channel.AutoFixBreeder(ID);
        }
        
        public string AutoFixSty(int ID) {
            return base.Channel.AutoFixSty(ID);
        }
        
        public int AutoFixBreederWean(int deptID) {
            return base.Channel.AutoFixBreederWean(deptID);
        }
        
        public int AutoFixBreederBirth(int deptID) {
            return base.Channel.AutoFixBreederBirth(deptID);
        }
        
        public int AutoFixBreederMatingCheck(int deptID) {
            return base.Channel.AutoFixBreederMatingCheck(deptID);
        }
        
        public int AutoFixBreederMating(int deptID) {
            return base.Channel.AutoFixBreederMating(deptID);
        }
    }
}
