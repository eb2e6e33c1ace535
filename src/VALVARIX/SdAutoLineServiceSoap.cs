namespace TallaNia.VALVARIX
{
    /// <summary>
    /// SdAutoLineService (ASMX) 的服务契约，SdAutoLineServiceSoapClient 经 base.Channel 调用
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="VALVARIX.SdAutoLineServiceSoap")]
    [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    public interface SdAutoLineServiceSoap
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ScanBarcodeSX", ReplyAction="*")]
        string ScanBarcodeSX(string barcode, string keybarcode, string opres, string opcode, int orgid, string usercode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckDoFirstLevel", ReplyAction="*")]
        string CheckDoFirstLevel(string eqtname);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DopostTestData", ReplyAction="*")]
        string DopostTestData(int orgid, TallaNia.VALVARIX.TBLTESTDATA listtsdata, TallaNia.VALVARIX.TBLTESTSTEP[] listtstep);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DoPostTsDataHead", ReplyAction="*")]
        string DoPostTsDataHead(int orgid, TallaNia.VALVARIX.TBLTESTDATA listtsdata);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DoPostTsDataStep", ReplyAction="*")]
        string DoPostTsDataStep(TallaNia.VALVARIX.TBLTESTSTEP listtstep);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GeneralTsDataHead", ReplyAction="*")]
        string GeneralTsDataHead(int orgid, TallaNia.VALVARIX.TBLTESTDATA listtsdata);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GeneralTsDataStep", ReplyAction="*")]
        string GeneralTsDataStep(TallaNia.VALVARIX.TBLTESTSTEP listtstep);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetBomZPList", ReplyAction="*")]
        string GetBomZPList(string barcode, string opres, string opcode, int orgid, string usercode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ScanBarcodeDTZP", ReplyAction="*")]
        string ScanBarcodeDTZP(string barcode, string keybarcode, string opres, string opcode, int orgid, string usercode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ScanBarcodeTS", ReplyAction="*")]
        string ScanBarcodeTS(string barcode, string opres, string opcode, int orgid, string usercode, string inresult);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ScanBarcodeOQASJ", ReplyAction="*")]
        string ScanBarcodeOQASJ(string[] barcode, string opres, string opcode, int orgid, string usercode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckBarcodeOQASJ", ReplyAction="*")]
        string CheckBarcodeOQASJ(string barcode, string[] barcodelist, string opres, string opcode, long orgid, string usercode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckBomOpZP", ReplyAction="*")]
        string CheckBomOpZP(string barcode, string keycode, string opres, string opcode, int orgid, string usercode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckLastOP", ReplyAction="*")]
        string CheckLastOP(int orgid, string rcard, string resCode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTsPathName", ReplyAction="*")]
        string GetTsPathName(long orgid, string card, string opname, string pt_name);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Save_Eq_Log", ReplyAction="*")]
        string Save_Eq_Log(long orgid, string eqcode, string status, string errormsc);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Call_AGV", ReplyAction="*")]
        string Call_AGV(long orgid, int stationid, int fromStFlag, string opcode, string rescode, int haveempty, string usercode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AGV_Finish_Return", ReplyAction="*")]
        string AGV_Finish_Return(string uuid, string usercode, int agv_result, string errormsg);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MES_Login", ReplyAction="*")]
        string MES_Login(string usercode, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AutoSendForRepair", ReplyAction="*")]
        string AutoSendForRepair(long orgid, string rcard, string rescode, string testuser, string ngtestdata);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRcardModel", ReplyAction="*")]
        string GetRcardModel(string rcard);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAutoProgramPath", ReplyAction="*")]
        string GetAutoProgramPath(long orgid, string rcard);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSprayProgram", ReplyAction="*")]
        string GetSprayProgram(string spraycode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SprayProgramData", ReplyAction="*")]
        string SprayProgramData(TallaNia.VALVARIX.TBLSPRAYDATA TBLSPRAYDATA);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SprayDataInsert", ReplyAction="*")]
        string SprayDataInsert(TallaNia.VALVARIX.TBLSPRAYDATAS TBLSPRAYDATA);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AutoPacKPhotoPath", ReplyAction="*")]
        string AutoPacKPhotoPath(long orgid, string rcard, string Flag, string Path);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UserLogin", ReplyAction="*")]
        TallaNia.VALVARIX.OutputWebMessage UserLogin(string userName, string userPwd);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LoadMenu", ReplyAction="*")]
        TallaNia.VALVARIX.OutputWebMessage LoadMenu(string userName, string resCode, string userGroupCode, long orgId, string defaultUserGroupCode, long defaultOrgId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LoadLocInfo", ReplyAction="*")]
        TallaNia.VALVARIX.OutputWebMessage LoadLocInfo(string invCode, string locCode, string locDesc, string mitemClass, int sPage, int ePage, long orgId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSysDate", ReplyAction="*")]
        System.DateTime GetSysDate(long orgId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HelloWorld", ReplyAction="*")]
        string HelloWorld();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CallWebMethod", ReplyAction="*")]
        TallaNia.VALVARIX.OutputWebMessage CallWebMethod(object[] args);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CallMethodS", ReplyAction="*")]
        TallaNia.VALVARIX.OutputWebMessage CallMethodS(string webMethodName, object[] args);
    }
}
