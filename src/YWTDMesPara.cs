/*
 * Talks to a MES SOAP service for a laser marking station. GetSprayProgram sends a scanned code,
 * parses the JSON reply into GetProMsgAnays, and stores the front and back program names, flow
 * card number and item number. It picks the program for the current side from iSprayDir.
 * ResultDataIni or ArmResultDataIni then fill the shared TBLSPRAYDATA record and its comma-joined
 * log text sTem, and SprayProgramData sends that record. One of the fill methods must run before
 * SprayProgramData, because it sends whatever the record holds. Both service calls share one
 * client, which is dropped and rebuilt after a failure.
 */
using System;
using Newtonsoft.Json;
using System.ServiceModel;


namespace TallaNia
{
    /// <summary>
    /// Newtonsoft fills these public fields from the JSON properties of the same names; properties
    /// absent from the reply leave the field null.
    /// </summary>
    public class GetProMsgAnays//解析格式
    {
        public string SPRAYCODE;   //条码
        public string REVERSESIDE; //背需镭射的程式
        public string FRONTSIDE;   //正需镭射的程式
        public string MITEMNAME;   //料号
        public string WORKORDER;   //工单
        public string RCARD;       //流程卡号
        public string SPRAYBEGINDATE; //开始镭射时间

    }
    public class LANRINIAMesPara
    {

        /// <summary>
        /// Passed with the endpoint configuration name SdAutoLineServiceSoap whenever a new client
        /// is built.
        /// </summary>
        public string URL = "";
        public string sMITEMNAME = "";
        /// <summary>
        /// In GetSprayProgram only 1 selects the back-side program; 0 and -1 both select the front
        /// one.
        /// </summary>
        public int iSprayDir = 0;      //0:单正,-1:正背,1:背正
        public int iMesArmType = 0;    //0:手动镭射，1：机械手开机时镭射，2：机械手关机时镭射
        public string sErrSprayBeginTime = "";  //机械手开机时镭射时间
        public string sErrSprayEndTime = "";  //机械手关机时镭射时间


        #region 获取生产信息
        //使用方法：通过读取二维条码扫描的结果进行获取
        public string sCUSER = "";           //CheckIn人员代码
        public string sCDATE = "";           //CheckIn日期
        public string sCTIME = "";           //Checkin时间
        public string sMUSER = "";           //CheckIn人员代码
        public string sMDATE = "";           //CheckIn日期
        public string sMTIME = "";           //Checkin时间

        /// <summary>
        /// These three fields keep the values from the last reply that parsed; a failed parse
        /// leaves them as they were.
        /// </summary>
        public string sProjNam_B = "";
        public string sProjNam_T = "";
        public string sRCARD = "";//流程卡号

        /// <summary>
        /// The client is created lazily on first use and then reused until a call fails, when it is
        /// dropped and the next call creates a new one. URL changes made while it is kept are not picked up.
        /// </summary>
        VALVARIX.SdAutoLineServiceSoapClient MesClient = null;






        //以下为checkin函数：
        public int GetSprayProgram(string sCode)
        {
            
            // Results: 0 means the reply parsed, -1 a reply that would not parse, and -2 an empty
            // or null reply or a failed call. -3 is only the starting value, since every path
            // below replaces it.
            int iRet = -3;
            string strRet = "";
            try
            {
                if (MesClient == null)
                {
                    MesClient = new VALVARIX.SdAutoLineServiceSoapClient("SdAutoLineServiceSoap", URL);
                }
                strRet = MesClient.GetSprayProgram(sCode);

                // The raw reply is logged before any parsing, so it is recorded even when parsing
                // fails.
                FrmCarryPara.bg_move.MesLog("CheckIn:", "CheckIn:" + strRet);

                string strRetA = "";

                if ((strRet != "") && (strRet != null))
                {
                    try
                    {
                        // Trim strips only the outer brackets, so a one-element array such as
                        // [{"RCARD":"A"}] becomes {"RCARD":"A"}. A reply holding several elements
                        // is not a single object, fails to deserialize and returns -1.
                        strRet = strRet.Trim(new char[] { '[', ']' });
                        GetProMsgAnays GetProMsg = Newtonsoft.Json.JsonConvert.DeserializeObject<GetProMsgAnays>(strRet);
                        sProjNam_T = GetProMsg.FRONTSIDE;
                        sProjNam_B = GetProMsg.REVERSESIDE;
                        sRCARD = GetProMsg.RCARD;
                        sMITEMNAME = GetProMsg.MITEMNAME;
                        // The chosen program name is also handed to bg_move.sMesFileNam, as well
                        // as being logged.
                        if (iSprayDir > 0)
                        {
                            strRetA += sProjNam_B + "\r\n";
                            FrmCarryPara.bg_move.sMesFileNam = sProjNam_B;
                        }
                        else
                        {
                            strRetA += sProjNam_T + "\r\n";
                            FrmCarryPara.bg_move.sMesFileNam = sProjNam_T;
                        }
                        iRet = 0;
                    }

                    catch
                    {
                        // On a parse failure the raw reply is logged in place of a program name.
                        strRetA = strRet;
                        iRet = -1;
                    }
                    FrmCarryPara.bg_move.MesLog("CheckIn:", "CheckIn:" + strRetA);

                }
                else
                {
                    strRet = "ERR";
                    iRet = -2;
                    FrmCarryPara.bg_move.MesLog("CheckIn:", "CheckIn:" + strRet);
                }
            }
            catch
            {
                strRet = "ERR";
                FrmCarryPara.bg_move.MesLog("CheckIn:", "ERR");
                // Abort is used because Close on a faulted WCF channel throws. Nulling the field
                // makes the next call build a fresh client.
                if (MesClient != null) MesClient.Abort();
                MesClient = null;
                iRet = -2;
            }

            return iRet;       //ERP有返回才会返回零
        }
        #endregion 获取生产信息

        #region 上报镭射结果
        /// <summary>
        /// One record is reused across calls; each fill method overwrites its fields and
        /// SprayProgramData sends it.
        /// </summary>
        VALVARIX.TBLSPRAYDATAS TBLSPRAYDATA = new VALVARIX.TBLSPRAYDATAS();
        /// <summary>
        /// Holds each value written to the record followed by a comma; SprayProgramData logs it.
        /// Values "C1" and "M1" give "C1,M1,…".
        /// </summary>
        public string sTem = "";
        /// <summary>
        /// Fills the record for a normal result, with an empty error record, empty error dates and
        /// all ten extension attributes empty. Note that PRODUCTMODE comes before SPRAYSIDE here
        /// but after it in ArmResultDataIni. sTem ends up with 17 values.
        /// </summary>
        public void ResultDataIni(string SPRAYCODE, String MITEMNAME, String PRODUCTMODE, String SPRAYSIDE, String SPRAYTIME, String SPRAYSPREED,
            String BEGINDATE, String ENDDATE, String CUSER, String CDATE, String CTIME, String MUSER, String MDATE, String MTIME, String RACRD,string SPRAYPROGRAM)

        {
            if (iSprayDir > 0)
            {
                sTem = "";
                TBLSPRAYDATA.SPRAYCODE = SPRAYCODE; sTem += SPRAYCODE + ",";//SPRAYCODE
                TBLSPRAYDATA.MITEMNAME = MITEMNAME; sTem += MITEMNAME + ",";//MITEMNAME
                TBLSPRAYDATA.RACRD = RACRD; sTem += RACRD + ",";//RACRD
                TBLSPRAYDATA.PRODUCTMODE = PRODUCTMODE; sTem += PRODUCTMODE + ",";//PRODUCTMODE 1:单正 B:单背 X:先正后背 Y:先背后正
                // The error record is empty here but still takes a slot in sTem.
                TBLSPRAYDATA.ERRORRECORD = ""; sTem += "" + ",";
                TBLSPRAYDATA.SPRAYSIDE = SPRAYSIDE; sTem += SPRAYSIDE + ",";//SPRAYSIDE 正面：T 背面：B
                TBLSPRAYDATA.SPRAYPROGRAM = SPRAYPROGRAM; sTem += SPRAYPROGRAM + ",";//SPRAYPROGRAM
                TBLSPRAYDATA.SPRAYSPREED = SPRAYSPREED; sTem += SPRAYSPREED + ",";//SPRAYSPREED
                TBLSPRAYDATA.SPRAYTIME = SPRAYTIME; sTem += SPRAYTIME + ",";//SPRAYTIME镭射用时间T面用的时间，反面用的时间
                TBLSPRAYDATA.BEGINDATE = BEGINDATE; sTem += BEGINDATE + ",";//BEGINDATE机台开始镭雕时间
                TBLSPRAYDATA.ENDDATE = ENDDATE; sTem += ENDDATE + ",";//ENDDATE 机台结束镭雕时间
                // The error dates are cleared on the record but not added to sTem.
                TBLSPRAYDATA.ERRORTBEGINDATE = ""; TBLSPRAYDATA.ERRORTENDDATE = "";
                TBLSPRAYDATA.CDATE = CDATE; sTem += CDATE + ",";//CDATE
                TBLSPRAYDATA.CUSER = CUSER; sTem += CUSER + ",";//CUSER
                TBLSPRAYDATA.CTIME = CTIME; sTem += CTIME + ",";//CTIME
                TBLSPRAYDATA.MDATE = MDATE; sTem += MDATE + ",";//MDATE
                TBLSPRAYDATA.MTIME = MTIME; sTem += MTIME + ",";//MTIME
                TBLSPRAYDATA.MUSER = MUSER; sTem += MUSER + ",";//MUSER 机台当前放置镭射产出物的机台编号
                TBLSPRAYDATA.EATTRIBUTE1 = ""; TBLSPRAYDATA.EATTRIBUTE2 = ""; TBLSPRAYDATA.EATTRIBUTE3 = ""; TBLSPRAYDATA.EATTRIBUTE4 = ""; TBLSPRAYDATA.EATTRIBUTE5 = ""; TBLSPRAYDATA.EATTRIBUTE6 = ""; TBLSPRAYDATA.EATTRIBUTE7 = ""; TBLSPRAYDATA.EATTRIBUTE8 = ""; TBLSPRAYDATA.EATTRIBUTE9 = ""; TBLSPRAYDATA.EATTRIBUTE10 = "";
                return;
            }
            sTem = "";
            TBLSPRAYDATA.SPRAYCODE = SPRAYCODE; sTem += SPRAYCODE + ",";//SPRAYCODE
            TBLSPRAYDATA.MITEMNAME = MITEMNAME; sTem += MITEMNAME + ",";//MITEMNAME
            TBLSPRAYDATA.RACRD = RACRD; sTem += RACRD + ",";//RACRD
            TBLSPRAYDATA.PRODUCTMODE = PRODUCTMODE; sTem += PRODUCTMODE + ",";//PRODUCTMODE 1:单正 B:单背 X:先正后背 Y:先背后正
            TBLSPRAYDATA.ERRORRECORD = ""; sTem += "" + ",";
            TBLSPRAYDATA.SPRAYSIDE = SPRAYSIDE; sTem += SPRAYSIDE + ",";//SPRAYSIDE 正面：T 背面：B
            TBLSPRAYDATA.SPRAYPROGRAM = SPRAYPROGRAM; sTem += SPRAYPROGRAM + ",";//SPRAYPROGRAM
            TBLSPRAYDATA.SPRAYSPREED = SPRAYSPREED; sTem += SPRAYSPREED + ",";//SPRAYSPREED
            TBLSPRAYDATA.SPRAYTIME = SPRAYTIME; sTem += SPRAYTIME + ",";//SPRAYTIME镭射用时间T面用的时间，反面用的时间
            TBLSPRAYDATA.BEGINDATE = BEGINDATE; sTem += BEGINDATE + ",";//BEGINDATE机台开始镭雕时间
            TBLSPRAYDATA.ENDDATE = ENDDATE; sTem += ENDDATE + ",";//ENDDATE 机台结束镭雕时间
            TBLSPRAYDATA.ERRORTBEGINDATE = ""; TBLSPRAYDATA.ERRORTENDDATE = "";
            TBLSPRAYDATA.CDATE = CDATE; sTem += CDATE + ",";//CDATE
            TBLSPRAYDATA.CUSER = CUSER; sTem += CUSER + ",";//CUSER
            TBLSPRAYDATA.CTIME = CTIME; sTem += CTIME + ",";//CTIME
            TBLSPRAYDATA.MDATE = MDATE; sTem += MDATE + ",";//MDATE
            TBLSPRAYDATA.MTIME = MTIME; sTem += MTIME + ",";//MTIME
            TBLSPRAYDATA.MUSER = MUSER; sTem += MUSER + ",";//MUSER 机台当前放置镭射产出物的机台编号
            TBLSPRAYDATA.EATTRIBUTE1 = ""; TBLSPRAYDATA.EATTRIBUTE2 = ""; TBLSPRAYDATA.EATTRIBUTE3 = ""; TBLSPRAYDATA.EATTRIBUTE4 = ""; TBLSPRAYDATA.EATTRIBUTE5 = ""; TBLSPRAYDATA.EATTRIBUTE6 = ""; TBLSPRAYDATA.EATTRIBUTE7 = ""; TBLSPRAYDATA.EATTRIBUTE8 = ""; TBLSPRAYDATA.EATTRIBUTE9 = ""; TBLSPRAYDATA.EATTRIBUTE10 = "";
        }
        /// <summary>
        /// Fills the record for a robot-arm result, carrying the error message and the error start
        /// and end times, so sTem holds 19 values. Only EATTRIBUTE1 and EATTRIBUTE2 are cleared;
        /// EATTRIBUTE3 to EATTRIBUTE10 keep whatever the shared record held before.
        /// </summary>
        public void ArmResultDataIni(string SPRAYCODE, String MITEMNAME, String SPRAYSIDE, String PRODUCTMODE, String SPRAYTIME, String SPRAYSPREED,
            String BEGINDATE, String ENDDATE, String CUSER, String CDATE, String CTIME, String MUSER, String MDATE, String MTIME, String MSG, String ERRORTBEGINDATE, string ERRORTENDDATE, string RACRD, string SPRAYPROGRAM)
        {
            sTem = "";
            TBLSPRAYDATA.SPRAYCODE = SPRAYCODE; sTem += SPRAYCODE + ",";//SPRAYCODE 二维码
            TBLSPRAYDATA.MITEMNAME = MITEMNAME; sTem += MITEMNAME + ",";//MITEMNAME 料号
            TBLSPRAYDATA.RACRD = RACRD; sTem += RACRD + ",";//RACRD 流程卡号
            TBLSPRAYDATA.PRODUCTMODE = PRODUCTMODE; sTem += PRODUCTMODE + ",";//PRODUCTMODE 
            TBLSPRAYDATA.ERRORRECORD = MSG; sTem += MSG + ",";
            TBLSPRAYDATA.SPRAYSIDE = SPRAYSIDE; sTem += SPRAYSIDE + ",";//SPRAYSIDE 
            TBLSPRAYDATA.SPRAYPROGRAM = SPRAYPROGRAM; sTem += SPRAYPROGRAM + ",";//SPRAYPROGRAM
            TBLSPRAYDATA.SPRAYSPREED = SPRAYSPREED; sTem += SPRAYSPREED + ",";//SPRAYSPREED
            TBLSPRAYDATA.SPRAYTIME = SPRAYTIME; sTem += SPRAYTIME + ",";//SPRAYTIME
            TBLSPRAYDATA.BEGINDATE = BEGINDATE; sTem += BEGINDATE + ",";//BEGINDATE
            TBLSPRAYDATA.ENDDATE = ENDDATE; sTem += ENDDATE + ",";//ENDDATE
            TBLSPRAYDATA.ERRORTBEGINDATE = ERRORTBEGINDATE; sTem += ERRORTBEGINDATE + ",";//ERRORTBEGINDATE
            TBLSPRAYDATA.ERRORTENDDATE = ERRORTENDDATE; sTem += ERRORTENDDATE + ",";//ERRORTENDDATE
            TBLSPRAYDATA.CDATE = CDATE; sTem += CDATE + ",";//CDATE
            TBLSPRAYDATA.CUSER = CUSER; sTem += CUSER + ",";//CUSER
            TBLSPRAYDATA.CTIME = CTIME; sTem += CTIME + ",";//CTIME
            TBLSPRAYDATA.MDATE = MDATE; sTem += MDATE + ",";//MDATE
            TBLSPRAYDATA.MTIME = MTIME; sTem += MTIME + ",";//MTIME
            TBLSPRAYDATA.MUSER = MUSER; sTem += MUSER + ",";//MUSER
            TBLSPRAYDATA.EATTRIBUTE1 = ""; TBLSPRAYDATA.EATTRIBUTE2 = "";
        }
        /// <summary>
        /// Sends the record. It returns 0 for a reply of OK in any letter case ("ok" becomes "OK"
        /// through ToUpper), -1 for any other non-empty reply, and -2 for an empty or null reply or
        /// a failed call.
        /// </summary>
        public int SprayProgramData()
        {

            int iRet = -3;
            string returnString = "";
            try
            {
                if (MesClient == null)
                {
                    MesClient = new VALVARIX.SdAutoLineServiceSoapClient("SdAutoLineServiceSoap", URL);
                }
                returnString = MesClient.SprayDataInsert(TBLSPRAYDATA);
                // sTem is logged only after the service call returns; if the call throws, just ERR
                // is logged.
                FrmCarryPara.bg_move.MesLog("CheckOut:", "CheckOut:" + sTem);
                FrmCarryPara.bg_move.MesLog("CheckOut:", "CheckOut:" + returnString);
                if ((returnString != "") && (returnString != null))
                {
                    returnString = returnString.ToUpper();
                    if (returnString == "OK")
                    {
                        iRet = 0;

                    }
                    else
                        iRet = -1;
                }
                else
                {
                    returnString = "ERR";
                    iRet = -2;
                }
            }
            catch
            {
                returnString = "ERR";
                iRet = -2;
                FrmCarryPara.bg_move.MesLog("CheckOut:", "ERR");
                // Same client reset as in GetSprayProgram, so the next send builds a new client.
                if (MesClient != null) MesClient.Abort();
                MesClient = null;
            }

            return iRet;       //ERP有返回才会返回零
        }
        #endregion 上报镭射结果
    }

}
