namespace SystemGoust.SSystem {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SSystem.ISSystem")]
    public interface ISSystem {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/SetLoginLog", ReplyAction="http://tempuri.org/ISSystem/SetLoginLogResponse")]
        void SetLoginLog(string corpID, int deptID, int userID, string userName, string logMsg, int logType, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/GetLoginLogCount", ReplyAction="http://tempuri.org/ISSystem/GetLoginLogCountResponse")]
        int GetLoginLogCount(string corpID, string deptID, string userID, string userName, string logType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/GetLoginLogPage", ReplyAction="http://tempuri.org/ISSystem/GetLoginLogPageResponse")]
        DB_LoginLog[] GetLoginLogPage(string corpID, string deptID, string userID, string userName, string logType, int pageSize, int index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/SetErrorLogWin", ReplyAction="http://tempuri.org/ISSystem/SetErrorLogWinResponse")]
        void SetErrorLogWin(string CorpID, System.Nullable<int> DeptID, string DeptName, System.Nullable<int> UserID, string UserName, string ErrorMsg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/getDeptInfo", ReplyAction="http://tempuri.org/ISSystem/getDeptInfoResponse")]
        CmbClass[] getDeptInfo(string CorpID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/fixBreederStatu", ReplyAction="http://tempuri.org/ISSystem/fixBreederStatuResponse")]
        int fixBreederStatu(int DeptID, string EarNumbers, int NnjydCodd_SowStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/fixBreederSty", ReplyAction="http://tempuri.org/ISSystem/fixBreederStyResponse")]
        int fixBreederSty(int DeptID, string EarNumbers, string StyNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/fixStyPigs", ReplyAction="http://tempuri.org/ISSystem/fixStyPigsResponse")]
        int fixStyPigs(int DeptID, string StyNumbers, int Amount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/fixStyAmount", ReplyAction="http://tempuri.org/ISSystem/fixStyAmountResponse")]
        int fixStyAmount(int DeptID, string StyNumbers, System.Nullable<int> Amount, System.Nullable<int> Pigs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/DoGhost", ReplyAction="http://tempuri.org/ISSystem/DoGhostResponse")]
        string DoGhost(int DeptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/DoInstall", ReplyAction="http://tempuri.org/ISSystem/DoInstallResponse")]
        void DoInstall(int DeptID, string bakStr);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISSystem/GetBreeder", ReplyAction = "http://tempuri.org/ISSystem/GetBreederResponse")]
        CmbClass[] GetBreeder(int deptID, string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/GetSty", ReplyAction="http://tempuri.org/ISSystem/GetStyResponse")]
        CmbClass[] GetSty(int deptID, string key);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISSystem/AutoFixBreeder", ReplyAction = "http://tempuri.org/ISSystem/AutoFixBreederResponse")]
        string AutoFixBreeder(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/AutoFixSty", ReplyAction="http://tempuri.org/ISSystem/AutoFixStyResponse")]
        string AutoFixSty(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/AutoFixBreederWean", ReplyAction="http://tempuri.org/ISSystem/AutoFixBreederWeanResponse")]
        int AutoFixBreederWean(int deptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/AutoFixBreederBirth", ReplyAction="http://tempuri.org/ISSystem/AutoFixBreederBirthResponse")]
        int AutoFixBreederBirth(int deptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/AutoFixBreederMatingCheck", ReplyAction="http://tempuri.org/ISSystem/AutoFixBreederMatingCheckResponse")]
        int AutoFixBreederMatingCheck(int deptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/AutoFixBreederMating", ReplyAction="http://tempuri.org/ISSystem/AutoFixBreederMatingResponse")]
        int AutoFixBreederMating(int deptID);
    }
}
