namespace TallaNia.VALVARIX
{
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SdAutoLineServiceSoapClient : System.ServiceModel.ClientBase<TallaNia.VALVARIX.SdAutoLineServiceSoap>, TallaNia.VALVARIX.SdAutoLineServiceSoap {
        public SdAutoLineServiceSoapClient() {
        }
        
        public SdAutoLineServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SdAutoLineServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SdAutoLineServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SdAutoLineServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public string ScanBarcodeSX(string barcode, string keybarcode, string opres, string opcode, int orgid, string usercode)
        {
            return base.Channel.ScanBarcodeSX(barcode, keybarcode, opres, opcode,orgid, usercode);
        }

        public string CheckDoFirstLevel(string eqtname)
        {
            return base.Channel.CheckDoFirstLevel(eqtname);
        }

        public string DopostTestData(int orgid, TallaNia.VALVARIX.TBLTESTDATA listtsdata, TallaNia.VALVARIX.TBLTESTSTEP[] listtstep)
        {
            return base.Channel.DopostTestData(orgid, listtsdata, listtstep);
        }

        public string DoPostTsDataHead(int orgid, TallaNia.VALVARIX.TBLTESTDATA listtsdata)
        {
            return base.Channel.DoPostTsDataHead(orgid, listtsdata);
        }
        
        public string DoPostTsDataStep(TallaNia.VALVARIX.TBLTESTSTEP listtstep)
        {
            return base.Channel.DoPostTsDataStep(listtstep);
        }
        
        public string GeneralTsDataHead(int orgid, TallaNia.VALVARIX.TBLTESTDATA listtsdata)
        {
            return base.Channel.GeneralTsDataHead(orgid, listtsdata);
        }
        
        public string GeneralTsDataStep(TallaNia.VALVARIX.TBLTESTSTEP listtstep)
        {
            return base.Channel.GeneralTsDataStep(listtstep);
        }
        
        public string GetBomZPList(string barcode, string opres, string opcode, int orgid, string usercode)
        {
            return base.Channel.GetBomZPList(barcode, opres, opcode, orgid, usercode);
        }
        
        public string ScanBarcodeDTZP(string barcode, string keybarcode, string opres, string opcode, int orgid, string usercode)
        {
            return base.Channel.ScanBarcodeDTZP(barcode, keybarcode, opres, opcode, orgid, usercode);
        }
        
        public string ScanBarcodeTS(string barcode, string opres, string opcode, int orgid, string usercode, string inresult)
        {
            return base.Channel.ScanBarcodeTS(barcode, opres, opcode, orgid, usercode, inresult);
        }
        
        public string ScanBarcodeOQASJ(string[] barcode, string opres, string opcode, int orgid, string usercode)
        {
            return base.Channel.ScanBarcodeOQASJ(barcode, opres, opcode, orgid, usercode);
        }
        
        public string CheckBarcodeOQASJ(string barcode, string[] barcodelist, string opres, string opcode, long orgid, string usercode)
        {
            return base.Channel.CheckBarcodeOQASJ(barcode, barcodelist, opres, opcode, orgid, usercode);
        }
        
        public string CheckBomOpZP(string barcode, string keycode, string opres, string opcode, int orgid, string usercode)
        {
            return base.Channel.CheckBomOpZP(barcode, keycode, opres, opcode, orgid, usercode);
        }
        
        public string CheckLastOP(int orgid, string rcard, string resCode)
        {
            return base.Channel.CheckLastOP(orgid, rcard, resCode);
        }

        public string GetTsPathName(long orgid, string card, string opname, string pt_name)
        {
            return base.Channel.GetTsPathName(orgid, card, opname, pt_name);
        }
        
        public string Save_Eq_Log(long orgid, string eqcode, string status, string errormsc)
        {
            return base.Channel.Save_Eq_Log(orgid, eqcode, status, errormsc);
        }
        
        public string Call_AGV(long orgid, int stationid, int fromStFlag, string opcode, string rescode, 
                    int haveempty, string usercode)
        {
            return base.Channel.Call_AGV(orgid, stationid, fromStFlag, opcode, rescode, haveempty, usercode);
        }
        
        public string AGV_Finish_Return(string uuid, string usercode, int agv_result, string errormsg)
        {
            return base.Channel.AGV_Finish_Return(uuid, usercode, agv_result, errormsg);
        }
        
        public string MES_Login(string usercode, string password)
        {
            return base.Channel.MES_Login(usercode, password);
        }
        
        public string AutoSendForRepair(long orgid, string rcard, string rescode, string testuser, string ngtestdata)
        {
            return base.Channel.AutoSendForRepair(orgid, rcard, rescode, testuser, ngtestdata);
        }
        
        public string GetRcardModel(string rcard)
        {
            return base.Channel.GetRcardModel(rcard);
        }
        
        public string GetAutoProgramPath(long orgid, string rcard)
        {
            return base.Channel.GetAutoProgramPath(orgid, rcard);
        }
        
        public string GetSprayProgram(string spraycode)
        {
            return base.Channel.GetSprayProgram(spraycode);
        }
        
        public string SprayProgramData(TallaNia.VALVARIX.TBLSPRAYDATA TBLSPRAYDATA)
        {
            return base.Channel.SprayProgramData(TBLSPRAYDATA);
        }
        
        public string SprayDataInsert(TallaNia.VALVARIX.TBLSPRAYDATAS TBLSPRAYDATA)
        {
            return base.Channel.SprayDataInsert(TBLSPRAYDATA);
        }
        
        public string AutoPacKPhotoPath(long orgid, string rcard, string Flag, string Path)
        {
            return base.Channel.AutoPacKPhotoPath(orgid, rcard, Flag, Path);
        }
        
        public TallaNia.VALVARIX.OutputWebMessage UserLogin(string userName, string userPwd)
        {
            return base.Channel.UserLogin(userName, userPwd);
        }
        
        public TallaNia.VALVARIX.OutputWebMessage LoadMenu(string userName, string resCode, string userGroupCode, long orgId, string defaultUserGroupCode, long defaultOrgId)
        {
            return base.Channel.LoadMenu(userName, resCode, userGroupCode, orgId, defaultUserGroupCode, defaultOrgId);
        }
        
        public TallaNia.VALVARIX.OutputWebMessage LoadLocInfo(string invCode, string locCode, string locDesc, string mitemClass, int sPage, int ePage, long orgId)
        {
            return base.Channel.LoadLocInfo(invCode, locCode, locDesc, mitemClass, sPage, ePage, orgId);
        }
        
        public System.DateTime GetSysDate(long orgId)
        {
            return base.Channel.GetSysDate(orgId);
        }
        
        public string HelloWorld()
        {
            return base.Channel.HelloWorld();
        }
        
        public TallaNia.VALVARIX.OutputWebMessage CallWebMethod(object[] args)
        {
            return base.Channel.CallWebMethod(args);
        }
        
        public TallaNia.VALVARIX.OutputWebMessage CallMethodS(string webMethodName, object[] args)
        {
            return base.Channel.CallMethodS(webMethodName, args);
        }
    }
}
