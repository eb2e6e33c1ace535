/*
 * Declares the SOAP operations of the SdAutoLineService web service as a WCF contract under the
 * namespace given in its attribute. Each operation sends the SOAPAction named in its Action and
 * accepts a reply with any action. Each is serialized with XmlSerializer, which also reads any
 * SOAP fault. Every parameter becomes an element of that name inside the request body, written in
 * declaration order. Most operations return a plain string that the caller has to interpret. A few
 * return OutputWebMessage, and GetSysDate returns a DateTime.
 */
namespace TallaNia.VALVARIX
{
    /// <summary>
    /// SdAutoLineService (ASMX) 的服务契约，SdAutoLineServiceSoapClient 经 base.Channel 调用
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="VALVARIX.SdAutoLineServiceSoap")]
    public interface SdAutoLineServiceSoap
    {
        /// <summary>
        /// Action goes out as the SOAPAction header and has to match the operation the server
        /// expects. ReplyAction "*" lets the client take the reply whatever action it carries.
        /// SupportFaults=true has XmlSerializer, not the default serializer, read fault detail.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ScanBarcodeSX", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ScanBarcodeSX(string barcode, string keybarcode, string opres, string opcode, int orgid, string usercode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckDoFirstLevel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string CheckDoFirstLevel(string eqtname);

        /// <summary>
        /// DoPostTsDataHead and DoPostTsDataStep below send the head and a single step in separate
        /// requests. This one sends a head and an array of steps in one request, the array going
        /// out as a listtstep element with one child per step.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DopostTestData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string DopostTestData(int orgid, TallaNia.VALVARIX.TBLTESTDATA listtsdata, TallaNia.VALVARIX.TBLTESTSTEP[] listtstep);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DoPostTsDataHead", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string DoPostTsDataHead(int orgid, TallaNia.VALVARIX.TBLTESTDATA listtsdata);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DoPostTsDataStep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string DoPostTsDataStep(TallaNia.VALVARIX.TBLTESTSTEP listtstep);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GeneralTsDataHead", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GeneralTsDataHead(int orgid, TallaNia.VALVARIX.TBLTESTDATA listtsdata);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GeneralTsDataStep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GeneralTsDataStep(TallaNia.VALVARIX.TBLTESTSTEP listtstep);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetBomZPList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetBomZPList(string barcode, string opres, string opcode, int orgid, string usercode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ScanBarcodeDTZP", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ScanBarcodeDTZP(string barcode, string keybarcode, string opres, string opcode, int orgid, string usercode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ScanBarcodeTS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ScanBarcodeTS(string barcode, string opres, string opcode, int orgid, string usercode, string inresult);

        /// <summary>
        /// Here barcode is a string array, sent as a barcode element with one child per entry.
        /// CheckBarcodeOQASJ below instead takes a single barcode plus such a list.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ScanBarcodeOQASJ", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ScanBarcodeOQASJ(string[] barcode, string opres, string opcode, int orgid, string usercode);

        /// <summary>
        /// orgid is a long here, as in several later operations, while earlier ones take an int.
        /// Small values serialize to the same text, but a value beyond int's range fits only the
        /// long ones.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckBarcodeOQASJ", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string CheckBarcodeOQASJ(string barcode, string[] barcodelist, string opres, string opcode, long orgid, string usercode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckBomOpZP", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string CheckBomOpZP(string barcode, string keycode, string opres, string opcode, int orgid, string usercode);

        /// <summary>
        /// orgid comes first here rather than after the barcode. Parameters travel as named
        /// elements, written in this declaration order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckLastOP", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string CheckLastOP(int orgid, string rcard, string resCode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTsPathName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetTsPathName(long orgid, string card, string opname, string pt_name);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Save_Eq_Log", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Save_Eq_Log(long orgid, string eqcode, string status, string errormsc);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Call_AGV", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Call_AGV(long orgid, int stationid, int fromStFlag, string opcode, string rescode, int haveempty, string usercode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AGV_Finish_Return", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string AGV_Finish_Return(string uuid, string usercode, int agv_result, string errormsg);

        /// <summary>
        /// Returns a string, whereas UserLogin further down returns OutputWebMessage. Both send the
        /// user name and password as string elements.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MES_Login", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string MES_Login(string usercode, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AutoSendForRepair", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string AutoSendForRepair(long orgid, string rcard, string rescode, string testuser, string ngtestdata);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRcardModel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetRcardModel(string rcard);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAutoProgramPath", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetAutoProgramPath(long orgid, string rcard);

        /// <summary>
        /// The server reads the code from a spraycode element. The SdAutoLineService server in this
        /// program answers with a JSON array holding one board row, or with NG when the code is not
        /// in its boards file.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSprayProgram", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetSprayProgram(string spraycode);

        /// <summary>
        /// The parameter is named TBLSPRAYDATA and has the type TBLSPRAYDATA. SprayDataInsert's
        /// parameter has the same name but the type TBLSPRAYDATAS. Both requests therefore carry a
        /// TBLSPRAYDATA element, but with differently typed content.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SprayProgramData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SprayProgramData(TallaNia.VALVARIX.TBLSPRAYDATA TBLSPRAYDATA);

        /// <summary>
        /// The record goes out as one TBLSPRAYDATA element whose children are its fields. The
        /// SdAutoLineService server in this program appends those fields as one line of name=value
        /// pairs. It replies OK or NG depending on whether SPRAYCODE is in its boards file.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SprayDataInsert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SprayDataInsert(TallaNia.VALVARIX.TBLSPRAYDATAS TBLSPRAYDATA);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AutoPacKPhotoPath", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string AutoPacKPhotoPath(long orgid, string rcard, string Flag, string Path);

        /// <summary>
        /// UserLogin, LoadMenu, LoadLocInfo, CallWebMethod and CallMethodS return OutputWebMessage
        /// rather than a string, and XmlSerializer builds that object from the reply's elements.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UserLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TallaNia.VALVARIX.OutputWebMessage UserLogin(string userName, string userPwd);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LoadMenu", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TallaNia.VALVARIX.OutputWebMessage LoadMenu(string userName, string resCode, string userGroupCode, long orgId, string defaultUserGroupCode, long defaultOrgId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LoadLocInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TallaNia.VALVARIX.OutputWebMessage LoadLocInfo(string invCode, string locCode, string locDesc, string mitemClass, int sPage, int ePage, long orgId);

        /// <summary>
        /// The only operation returning a DateTime, read from the xs:dateTime text of the reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSysDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.DateTime GetSysDate(long orgId);

        /// <summary>
        /// Takes no arguments, so its request body is an empty HelloWorld element.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HelloWorld", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string HelloWorld();

        /// <summary>
        /// Each object[] entry is written with an xsi:type naming its runtime type. XmlSerializer
        /// does this for primitive types but needs any other type declared to it in advance,
        /// otherwise serialization fails.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CallWebMethod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TallaNia.VALVARIX.OutputWebMessage CallWebMethod(object[] args);

        /// <summary>
        /// The extra string goes out as a webMethodName element ahead of args; args are written as
        /// in CallWebMethod.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CallMethodS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TallaNia.VALVARIX.OutputWebMessage CallMethodS(string webMethodName, object[] args);
    }
}
