/*
 * Runs a board conveyor as a polled step machine and, when enabled, asks FrmCarryPara.VALVARIXMes
 * for a spray program by scanned code and sends result records through it. StartThread starts
 * three loops. Execute polls every 1 ms, handles stop and start requests and advances CarryOneRun.
 * MesExecute polls every 10 ms, advances VALVARIXMes, timestamps stop periods for MesArm and loads
 * the alarm text table once. The loops share state through public fields: each can write both
 * iCarryOneCase and iVALVARIXMesCase, and outside code sets or reads flag pairs through the _dll
 * methods. All card access goes through static delegates, which must be assigned before the
 * threads start.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;

namespace TallaNia
{
    public class BgMove
    {
        /// <summary>
        /// Win32 INI reader in its Unicode form, used only by GetContentValue; it copies at most
        /// size characters of the value into retval.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retval, int size, string filePath);

        public SysPara sys_para = new SysPara();
        /// <summary>
        /// Alarm texts indexed by alarm number 0 to 2999, filled once by MesExecute. After loading,
        /// every entry is non-empty: either the INI text or its own index as a string.
        /// </summary>
        public string[] msg_text = new string[3000];

        public Thread BgTread;
        public Thread MesTread;
        public Thread DiglogTread;
        public frmMes frmMES;
        public bool bStartCaryCaseFlg;
        public bool bCloseCaryCaseFlg;
        public bool bArmMsgFlg;

        /// <summary>
        /// FnReadBit is used for the first sighting of an input (time argument 0). FnReadBit2
        /// re-reads the same input 20 ticks later to confirm it before a step advances.
        /// </summary>
        public delegate bool BgCardReadBit(int index, float time, int sign );
        public delegate bool BgCardReadBit2(int index, int sign);

        /// <summary>
        /// Static delegates are shared by every BgMove instance. The loops call them without null
        /// checks, so an unassigned one throws inside the try block, gets reported through
        /// SetTryMsg, and the same step runs again on the next pass.
        /// </summary>
        static public BgCardReadBit FnReadBit;
        static public BgCardReadBit2 FnReadBit2;


        public delegate int BgCardFnWriteBit(int index, int value);
        public delegate int BgCardContinueMove_Dll(int axis, int dir);
        public delegate int BgCardSetCommandPos_Dll(int axis, int pos);
        public delegate int BgCardSetAxisSpeed_Dll(int axis, float startv, float acc, float speed);
        public delegate int BgCardGetGetStatus_Dll(int axis, out int stat);
        public delegate int BgCardDecStop_Dll(int axis);
        public delegate int BgCardSuddenStop_Dll(int axis);
        public delegate void BgCardFnSetMsg_Dll(int level, int index, bool write_flg);
        public delegate void BgCardFnSetMsgStr_Dll(int level, string msg, bool write_flg);
        public delegate void BgCardMesMsg_Dll(string sTip,string msglog);

        static public BgCardFnWriteBit FnWriteBit;
        static public BgCardContinueMove_Dll FnContinueMove_Dll;
        static public BgCardSetCommandPos_Dll FnSetCommandPos_Dll;
        static public BgCardSetAxisSpeed_Dll FnSetAxisSpeed_Dll;
        static public BgCardGetGetStatus_Dll FnGetStatus_Dll;
        static public BgCardDecStop_Dll FnDecStop_Dll;
        static public BgCardSuddenStop_Dll FnSuddenStop_Dll;
        static public BgCardFnSetMsg_Dll FnSetMsg_Dll;
        static public BgCardFnSetMsgStr_Dll FnSetMsgStr_Dll;
        static public BgCardMesMsg_Dll FnMesMsg_Dll;

        /// <summary>
        /// Holds the key of the most recent GetContentValue call; it is static, so it is shared
        /// across instances.
        /// </summary>
        static public string index_key;
        public string sMesFileNam = "";

        /// <summary>
        /// Handshake flags. Steps 13 and 26 and MES step 2 raise the start flags for outside code
        /// to read through the getters and clear through the Rst methods. Outside code reports
        /// completion through GlueFinshFlg_dll and EndScanCodeFlg_dll.
        /// </summary>
        public bool bStartGunRunFlg;
        public bool bEndGlueOutFlg;
        public bool bStartScanCodeFlg;
        public int iScanCodeType;
        public bool bGlueFinshFlg;
        public bool bEndScanCodeFlg;
        public bool bMesEnFlg;
        public bool bCarryAxisEn;
        public int iworkmode;
        public bool bCarryWidthFlg;
        public int iSprayMode;
        public int iArmNo;
        public string[] sRecCodeMsg = new string[2];
        public bool rest_flag;
        public bool pause_flag;
        public bool srop_flg;
        /// <summary>
        /// Set to 1 with the response reset to 0 in step 1. Steps 2 and 3 then poll the matching
        /// response value and do nothing while it stays 0.
        /// </summary>
        public int iCarryMidAskDiglog;
        public int iCarryMidResponse;
        public int iCarryOutAskDiglog;
        public int iCarryOutResponse;

        /// <summary>
        /// Current conveyor step: 0 is idle, 1 starts a cycle, 200 is the stop request left by
        /// CarryWorkStop. lCarryOneTime is the tick stamp each waiting step measures from.
        /// </summary>
        public int iCarryOneCase;
        public long lCarryOneTime;

        public bool chkScanFlg;
        public bool chkArmFlg;
        public bool chkArmTimFlg;

        public string sProjName = "";
        public float[] fProjSpd = new float[5];
        public string[] sProjTime = new string[3];
        public string sArmNo = "";


        /// <summary>
        /// MES step: 0 is idle or done, a positive value is in progress, and -1 is failed. Because
        /// -1 is neither 0 nor positive, MesExecute stops advancing it and conveyor steps 25 and 30
        /// keep waiting until CarryWorkStop sets 200.
        /// </summary>
        public int iVALVARIXMesCase;
        public long lVALVARIXMesTime;

        public AxisPara[] axis_arr = new AxisPara[AXIS.AXIS_NUM];

        /// <summary>
        /// Body of BgTread; it never returns, and only Thread.Abort in CloseThread ends it.
        /// </summary>
        public void Execute()
        {
            while (true)
            {

                try
                {
                    // The stop request is checked before the start request, so when both are
                    // pending in one pass the conveyor ends at step 1 rather than stopped.
                    if (bCloseCaryCaseFlg)
                    {
                        bCloseCaryCaseFlg = false;
                        CarryWorkStop();
                    }

                    if (bStartCaryCaseFlg)
                    {
                        bStartCaryCaseFlg = false;
                        CarryWorkRun();
                    }

                    // After CarryWorkStop this runs once with step 200, which resets the step to 0
                    // in the same pass.
                    if (iCarryOneCase > 0)
                    {
                        CarryOneRun();
                    }

                    // sys_para.iCarrtType_up serves two roles. When it equals CarryType.IO, the
                    // conveyor runs through the CARRY_MID_GO output; otherwise the value itself is
                    // the axis number used to index axis_arr and passed to the card calls. It is
                    // read through FrmCarryPara.bg_move rather than this instance.
                    int axis = FrmCarryPara.bg_move.sys_para.iCarrtType_up;
                    // Manual conveyor run. The IO output is rewritten on every pass. The axis gets
                    // a new continuous move only when its status reads 0, so a running axis is
                    // left alone.
                    if (bCarryAxisEn)
                    {
                        if (FrmCarryPara.bg_move.sys_para.iCarrtType_up == CarryType.IO)
                        {
                            FnWriteBit(OUT.CARRY_MID_GO, OUT.ON);
                        }
                        else
                        {
                            int stat = 0;
                            FnGetStatus_Dll(axis, out stat);
                            if (stat == 0)
                            {
                                // Each start resets the command position to 0 and reloads start
                                // speed, acceleration and high speed from axis_arr before moving
                                // continuously in iDir.
                                FnSetCommandPos_Dll(axis, 0);
                                FnSetAxisSpeed_Dll(axis, axis_arr[axis].fStartSpdAxis01, axis_arr[axis].fAddSpdAxis01, axis_arr[axis].fHSpdAxis01);
                                FnContinueMove_Dll(axis, axis_arr[axis].iDir);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception, including one from a step in CarryOneRun, is passed to
                    // SetTryMsg and the loop carries on with state unchanged.
                    PbFn_Dll.SetTryMsg(ex);
                }

                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Body of MesTread; like Execute it loops until aborted.
        /// </summary>
        public void MesExecute()
        {
            while (true)
            {
                try
                {
                    if (iVALVARIXMesCase > 0)
                    {
                        VALVARIXMes();
                    }

                    // Conveyor idle with a stop reported: records the start of the stop period
                    // once and clears srop_flg so the time is not overwritten.
                    if (srop_flg && iCarryOneCase == 0)
                    {
                        srop_flg = false;
                        FrmCarryPara.VALVARIXMes.sErrSprayBeginTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }

                    // Once the conveyor runs again after StopFlg_dll or an out-feed timeout set
                    // chkArmTimFlg, this records the end time and sends the alarm record. It fires
                    // only while iCarryOneCase is above 0, so a timeout that leaves the conveyor
                    // at 0 is reported after the next start.
                    if (iCarryOneCase > 0 && chkArmTimFlg && !srop_flg)
                    {
                        chkArmTimFlg = false;
                        FrmCarryPara.VALVARIXMes.sErrSprayEndTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        MesArm();
                    }

                    // Loads the alarm table on the first pass only. On that first pass this block
                    // runs after the MES handling above.
                    if (!bArmMsgFlg)
                    {
                        bArmMsgFlg = true;
                        // The INI file is read from the Language folder beside the executable,
                        // section ALARM, with keys "0" to "2999".
                        string filename = Application.StartupPath + "\\Language\\AlarmMsg_cn.ini";
                        string s;
                        for (int i = 0; i < 3000; i++)
                        {
                            // The current entry is passed as the default, so a missing key leaves
                            // it as it was. Example: for key 5 with no INI value, the entry stays
                            // null and the next check sets it to "5".
                            s = GetContentValue(filename, "ALARM", i.ToString(), msg_text[i]);
                            if (s != null && s != i.ToString())
                            {
                                msg_text[i] = s;
                            }
                            if (msg_text[i] == null || msg_text[i] == "")
                            {
                                msg_text[i] = i.ToString();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    PbFn_Dll.SetTryMsg(ex);
                }

                Thread.Sleep(10);
            }
        }
        
        /// <summary>
        /// Each call creates and starts three new threads and overwrites the stored references.
        /// Call CloseThread first if threads already exist. The dialog thread runs
        /// FrmCarryPara.DialogExecute.
        /// </summary>
        public void StartThread()
        {
            BgTread = new Thread(Execute);
            BgTread.Start();

            MesTread = new Thread(MesExecute);
            MesTread.Start();

            DiglogTread = new Thread(FrmCarryPara.DialogExecute);
            DiglogTread.Start();
        }

        /// <summary>
        /// Aborts and clears each thread that is set, so calling it twice or before StartThread
        /// does nothing extra.
        /// </summary>
        public void CloseThread()
        {
            if (BgTread != null)
            {
                BgTread.Abort();
                BgTread = null;
            }

            if (MesTread != null)
            {
                MesTread.Abort();
                MesTread = null;
            }

            if (DiglogTread != null)
            {
                DiglogTread.Abort();
                DiglogTread = null;
            }
        }

        /// <summary>
        /// Only sets a flag. Execute starts the cycle on its next pass, on its own thread, so the
        /// step change never happens on the caller's thread.
        /// </summary>
        public void StartCarryCase()
        {
            bStartCaryCaseFlg = true;
        }

        /// <summary>
        /// Deferred like StartCarryCase; Execute calls CarryWorkStop on its next pass.
        /// </summary>
        public void CloseCarryCase()
        {
            bCloseCaryCaseFlg = true;
        }

        /// <summary>
        /// Stops the conveyor by output or decelerated axis stop and drops both board-handshake
        /// outputs. Both step machines are parked at 200, which each resets to 0 on its next run.
        /// </summary>
        public void CarryWorkStop()
        {
            try
            {
                iCarryOneCase = 200;
                iVALVARIXMesCase = 200;
                if (FrmCarryPara.bg_move.sys_para.iCarrtType_up == CarryType.IO)
                {
                    FnWriteBit(OUT.CARRY_MID_GO, OUT.OFF);
                }
                else
                {
                    int axis = FrmCarryPara.bg_move.sys_para.iCarrtType_up;
                    FnDecStop_Dll(axis);
                }

                FnWriteBit(OUT.HAVE_BOARD, OUT.OFF);
                FnWriteBit(OUT.NEED_BOARD, OUT.OFF);
            }
            catch (Exception ex)
            {
                PbFn_Dll.SetTryMsg(ex);
            }
        }

        /// <summary>
        /// Restarts the cycle at step 1 whatever step was current, because step 1 re-derives the
        /// situation from sensors.
        /// </summary>
        public void CarryWorkRun()
        {
            iCarryOneCase = 1;
        }


        /// <summary>
        /// Read by step 27; a completion report only counts after step 26 has raised
        /// bStartGunRunFlg and step 1 has cleared older values.
        /// </summary>
        public void GlueFinshFlg_dll(bool bflg)
        {
            bGlueFinshFlg = bflg;
        }

        /// <summary>
        /// Consumed and cleared by steps 24 and 87 and by MES step 3, whichever is waiting.
        /// </summary>
        public void EndScanCodeFlg_dll(bool bflg)
        {
            bEndScanCodeFlg = bflg;
        }

        /// <summary>
        /// Decides at steps 24 and 27 whether the MES steps run.
        /// </summary>
        public void MesEnFlg_dll(bool bflg)
        {
            bMesEnFlg = bflg;
        }

        /// <summary>
        /// While true, Execute keeps the conveyor moving on every pass, independently of the step
        /// machine.
        /// </summary>
        public void CarryAxisEn_dll(bool en)
        {
            bCarryAxisEn = en;
        }

        /// <summary>
        /// Only mode 3 is tested, in step 13, where it requests a code scan while the board comes
        /// in.
        /// </summary>
        public void WorkMode_dll(int imode)
        {
            iworkmode = imode;
        }

        /// <summary>
        /// Step 87 advances only while this is false.
        /// </summary>
        public void CarryWidthFlg_dll(bool bflg)
        {
            bCarryWidthFlg = bflg;
        }

        /// <summary>
        /// Replaces the array reference; element 0 is read as the scanned code by steps 24,
        /// VALVARIXMes and MesArm.
        /// </summary>
        public void RecCodeMsg_dll(string[] smsg)
        {
            sRecCodeMsg = smsg;
        }

        public void RestFlag_dll(bool bflg)
        {
            rest_flag = bflg;
        }

        /// <summary>
        /// Steps 5 and 27 hold while this is true; other steps ignore it.
        /// </summary>
        public void PauseFlag_dll(bool bflg)
        {
            pause_flag = bflg;
        }
        /// <summary>
        /// Sets the same flag as StopFlg_dll but does not arm chkArmTimFlg, so no alarm record
        /// follows.
        /// </summary>
        public void SropFlg_dll(bool bflg)
        {
            srop_flg = bflg;
        }

        /// <summary>
        /// 0 and 1 select the first two spray labels and any other value the third. The raw value
        /// also indexes fProjSpd.
        /// </summary>
        public void SprayMode_dll(int imode)
        {
            iSprayMode = imode;
        }

        public void ProjNme_dll(string name)
        {
            sProjName = name;
        }

        /// <summary>
        /// Replaces the array. fProjSpd[iSprayMode] is read later, so it must have an entry at the
        /// current iSprayMode; the default array has 5.
        /// </summary>
        public void ProjSpd_dll(float[] speed)
        {
            fProjSpd = speed;
        }
        /// <summary>
        /// Entries 0, 1 and 2 are sent in the MES records.
        /// </summary>
        public void ProjTime_dll(string[] stime)
        {
            sProjTime = stime;
        }
        /// <summary>
        /// Marks a stop and arms the alarm record that MesExecute sends once the conveyor runs
        /// again.
        /// </summary>
        public void StopFlg_dll(bool stop)
        {
            srop_flg = stop;
            chkArmTimFlg = true;
        }

        /// <summary>
        /// Index into msg_text for the alarm record, so it must lie in 0 to 2999.
        /// </summary>
        public void ArmNo_dll(int arm)
        {
            iArmNo = arm;
        }

        /// <summary>
        /// Returns the text before the first '%' of the INI value, or defautvalue when that text is
        /// empty. The value is cut to 199 characters by the 200-character buffer. Example: "Jam%x"
        /// gives "Jam", and a missing key gives defautvalue.
        /// </summary>
        private static string GetContentValue(string filename, string Section, string key, string defautvalue)
        {
            System.Text.StringBuilder s = new System.Text.StringBuilder(200);
            index_key = key;
            GetPrivateProfileString(Section, key, "", s, 200, filename);
            // Split always yields at least one element, so aut[0] exists even for an empty buffer.
            String[] aut = s.ToString().Split('%');

            if (aut[0] != "")
            {
                return aut[0];
            }
            else
            {
                return defautvalue;
            }
        }

        /// <summary>
        /// Polling getters for the handshake flags. Outside code reads a start flag here and clears
        /// it with the matching Rst method.
        /// </summary>
        public bool StartGunRunFlg_dll()
        {
            return bStartGunRunFlg;
        }
        public bool EndGlueOutFlg_dll()
        {
            return bEndGlueOutFlg;
        }
        public bool StartScanCodeFlg_dll()
        {
            return bStartScanCodeFlg;
        }
        public int ScanCodeType_dll()
        {
            return iScanCodeType;
        }
        public void RstGunRunFlg_dll()
        {
            bStartGunRunFlg = false;
        }
        public void RstEndGlueOutFlg_dll()
        {
            bEndGlueOutFlg = false;
        }
        public void RstScanCodeFlg_dll()
        {
            bStartScanCodeFlg = false;
        }
        /// <summary>
        /// Reads this instance's sys_para, not FrmCarryPara.bg_move.sys_para as the step code does.
        /// </summary>
        public int AxisUseNum_dll()
        {
            return sys_para.iUseAxisNum;
        }
        public string MesFileNam_dll()
        {
            return sMesFileNam;
        }

        /// <summary>
        /// Runs one step of the conveyor cycle per call; Execute calls it every 1 ms while the step
        /// is above 0. The normal path is 5 to 19 for in-feed, 22 to 27 for dispensing and 60 to 73
        /// for out-feed, then back to 5. Timeouts raise an ALM_STOP message and return to 0. Sensor
        /// steps come in pairs: a first sighting, then a re-read 20 ticks later that advances on
        /// success or steps back to wait again.
        /// </summary>
        public void CarryOneRun()
        {
            int axis, stat;
            switch (iCarryOneCase)
            {
                // Start of a cycle. It clears the handshake flags and decides from sensors whether
                // a board is already at the middle stop (ask, step 2), at the out door (ask, step
                // 3) or absent (step 5).
                case 1:
                    bEndGlueOutFlg = false;
                    bStartGunRunFlg = false;
                    bGlueFinshFlg = false;
                    chkScanFlg = false;
                    FnWriteBit(OUT.HAVE_BOARD, OUT.OFF);
                    FnWriteBit(OUT.NEED_BOARD, OUT.OFF);
                    if (FnReadBit(IN.CARRY_MID_STOP, 0, IN.ON) == true)
                    {
                        iCarryMidAskDiglog = 1;
                        iCarryMidResponse = 0;
                        iCarryOneCase++;
                        FnSetMsg_Dll(LEVEL.SHOM_MSG, (int)MSG.FIX_HAVE_PRO,true);
                    }
                    else
                    {
                        if (FnReadBit(IN.CARRY_OUT_DOOR, 0, IN.ON) == true)
                        {
                            if (FnReadBit(IN.CARRY_OUT_DOOR, 0, IN.ON) == true)
                            {
                                iCarryOutAskDiglog = 1;
                                iCarryOutResponse = 0;
                                iCarryOneCase = 3;
                                FnSetMsg_Dll(LEVEL.SHOM_MSG, (int)MSG.OUT_HAVE_PRO,true);
                            }
                            else
                            {
                                iCarryOneCase = 5;
                            }
                        }
                        else
                        {
                            iCarryOneCase = 5;
                        }
                    }
                    break;
                case 2:
                    // Responses from the mid dialog: 1 carries the board on to the stop and treats
                    // it as a new board (step 18), 2 marks gluing done and sends it out (step 60),
                    // and 3 ends the cycle.
                    if (iCarryMidResponse == 1)
                    {
                        FnWriteBit(OUT.CARRY_MID_CYLI, OUT.ON);
                        if (FrmCarryPara.bg_move.sys_para.iCarrtType_up == CarryType.IO)
                        { 
                            FnWriteBit(OUT.CARRY_MID_GO, OUT.ON);
                            bEndGlueOutFlg = true;
                            lCarryOneTime = PbFn_Dll.GetCurTicks();
                            iCarryOneCase = 18;
                        }
                        else
                        {
                            axis = FrmCarryPara.bg_move.sys_para.iCarrtType_up;
                            // On the axis path, a nonzero status leaves the step at 2, so the
                            // cylinder output is rewritten and the status rechecked on later
                            // passes.
                            FnGetStatus_Dll(axis, out stat);
                            if (stat == 0)
                            {
                                FnSetCommandPos_Dll(axis, 0);
                                FnSetAxisSpeed_Dll(axis, axis_arr[axis].fStartSpdAxis01, axis_arr[axis].fAddSpdAxis01, axis_arr[axis].fHSpdAxis01);
                                FnContinueMove_Dll(axis, axis_arr[axis].iDir);
                                bEndGlueOutFlg = true;
                                lCarryOneTime = PbFn_Dll.GetCurTicks();
                                iCarryOneCase = 18;
                                
                            }
                        }
                    }
                    else if (iCarryMidResponse == 2)
                    {
                        bGlueFinshFlg = true;
                        iCarryOneCase = 60;
                    }
                    else if (iCarryMidResponse == 3)
                    {
                        FnSetMsg_Dll(LEVEL.HAND_STOP, (int)MSG.FIX_HAVE_PRO,true);
                        iCarryOneCase = 0;
                    }
                    break;

                case 3:
                    // Responses from the out dialog: 1 signals a board available downstream and
                    // goes to out-feed, and 2 ends the cycle.
                    if (iCarryOutResponse == 1)
                    {
                        FnWriteBit(OUT.HAVE_BOARD, OUT.ON);
                        FnWriteBit(OUT.CARRY_DOWN_CYLI, OUT.OFF);
                        FnWriteBit(OUT.CARRY_MID_CYLI, OUT.OFF);
                        iCarryOneCase = 60;
                    }
                    else if (iCarryOutResponse == 2)
                    {
                        FnSetMsg_Dll(LEVEL.HAND_STOP, (int)MSG.OUT_HAVE_PRO, true);
                        iCarryOneCase = 0;
                    }
                    break;

                case 5:
                    if (pause_flag == false)
                    {
                        iCarryOneCase = 10;
                        FnSetMsg_Dll(LEVEL.SHOM_MSG, (int)MSG.WAIT_PRO_IN, true);
                    }
                    break;

                // Asks upstream for a board and clears any scan request left from the last cycle.
                case 10:
                    chkScanFlg = false;
                    FnWriteBit(OUT.NEED_BOARD, OUT.ON);
                    iCarryOneCase++;
                    break;

                case 11:
                    if (FnReadBit(IN.CARRY_IN_DOOR, 0, IN.ON) == true || FnReadBit(IN.HAVE_BOARD, 0, IN.ON) == true)
                    {
                        lCarryOneTime = PbFn_Dll.GetCurTicks();
                        iCarryOneCase++;
                    }
                    break;

                case 12:
                    // Confirmation pass: the input must still read on 20 ticks after step 11 saw
                    // it, otherwise the machine returns to step 11.
                    if (PbFn_Dll.GetCurTicks() > lCarryOneTime + 20)
                    {
                        if (FnReadBit2(IN.CARRY_IN_DOOR, IN.ON) == true || FnReadBit2(IN.HAVE_BOARD, IN.ON) == true)
                        {
                            iCarryOneCase++;
                        }
                        else
                        {
                            iCarryOneCase--;
                        }
                    }
                    break;

                // Starts the conveyor for in-feed. In work mode 3 it also requests a scan now,
                // with chkScanFlg telling step 23 to wait for the result.
                case 13:
                    FnWriteBit(OUT.CARRY_MID_CYLI, OUT.ON);
                    if (FrmCarryPara.bg_move.sys_para.iCarrtType_up == CarryType.IO)
                    {
                        FnWriteBit(OUT.CARRY_MID_GO, OUT.ON);
                        if (iworkmode == 3)
                        {
                            iScanCodeType = ScanCodeType.StringCutFile;
                            bStartScanCodeFlg = true;
                            chkScanFlg = true;
                        }
                        lCarryOneTime = PbFn_Dll.GetCurTicks();
                        iCarryOneCase++;
                    }
                    else
                    {
                        axis = FrmCarryPara.bg_move.sys_para.iCarrtType_up;
                        FnGetStatus_Dll(axis, out stat);
                        if (stat == 0)
                        {
                            FnSetCommandPos_Dll(axis, 0);
                            FnSetAxisSpeed_Dll(axis, axis_arr[axis].fStartSpdAxis01, axis_arr[axis].fAddSpdAxis01, axis_arr[axis].fHSpdAxis01);
                            FnContinueMove_Dll(axis, axis_arr[axis].iDir);
                            if (iworkmode == 3)
                            {
                                iScanCodeType = ScanCodeType.StringCutFile;
                                bStartScanCodeFlg = true;
                                chkScanFlg = true;
                            }
                            lCarryOneTime = PbFn_Dll.GetCurTicks();
                            iCarryOneCase++;
                        }
                    }
                    break;

                case 14:
                    if (FnReadBit(IN.CARRY_IN_DOOR, 0, IN.ON) == true)
                    {
                        lCarryOneTime = PbFn_Dll.GetCurTicks();
                        iCarryOneCase++;
                    }
                    else if (PbFn_Dll.GetCurTicks() > lCarryOneTime + FrmCarryPara.bg_move.sys_para.fCarryInOtm*1000)
                    {
                        FnSetMsg_Dll(LEVEL.ALM_STOP, (int)MSG.BOARD_IN_OTM,true);
                        iCarryOneCase = 0;
                    }
                    break;

                case 15:
                    if (PbFn_Dll.GetCurTicks() > lCarryOneTime + 20)
                    {
                        if (FnReadBit2(IN.CARRY_IN_DOOR, IN.ON) == true)
                        {
                            // A board is confirmed at the in door: bEndGlueOutFlg is raised and
                            // the upstream request is dropped.
                            bEndGlueOutFlg = true;
                            FnWriteBit(OUT.NEED_BOARD, OUT.OFF);
                            lCarryOneTime = PbFn_Dll.GetCurTicks();
                            iCarryOneCase++;
                        }
                        else
                        {
                            iCarryOneCase--;
                        }
                    }
                    break;

                case 16:
                    // The third argument is IN.OFF here, so this waits on the opposite sensor
                    // state from step 14, the board passing sensor 120.
                    if (FnReadBit(IN.CARRY_IN_DOOR, 0, IN.OFF) == true)
                    {
                        lCarryOneTime = PbFn_Dll.GetCurTicks();
                        iCarryOneCase++;
                    }
                    else if (PbFn_Dll.GetCurTicks() > lCarryOneTime + FrmCarryPara.bg_move.sys_para.fCarryInOtm*1000)
                    {
                        FnSetMsg_Dll(LEVEL.ALM_STOP, (int)MSG.BOARD_IN_OTM,true);
                        iCarryOneCase = 0;
                    }
                    break;

                case 17:
                    // Confirms the in-door sensor has gone off before waiting for the middle stop.
                    if (PbFn_Dll.GetCurTicks() > lCarryOneTime + 20)
                    {
                        if (FnReadBit2(IN.CARRY_IN_DOOR, IN.OFF) == true)
                        {
                            iCarryOneCase++;
                            lCarryOneTime = PbFn_Dll.GetCurTicks();
                        }
                        else
                        {
                            iCarryOneCase--;
                        }
                    }
                    break;

                case 18:
                    if (FnReadBit(IN.CARRY_MID_STOP, 0, IN.ON) == true)
                    {
                        lCarryOneTime = PbFn_Dll.GetCurTicks();
                        iCarryOneCase++;
                    }
                    else if (PbFn_Dll.GetCurTicks() > lCarryOneTime + FrmCarryPara.bg_move.sys_para.fCarryInOtm*1000)
                    {
                        FnSetMsg_Dll(LEVEL.ALM_STOP, (int)MSG.BOARD_IN_OTM,true);
                        iCarryOneCase = 0;
                    }
                    break;

                case 19:
                    if (PbFn_Dll.GetCurTicks() > lCarryOneTime + 20)
                    {
                        if (FnReadBit2(IN.CARRY_MID_STOP, IN.ON) == true)
                        {
                            lCarryOneTime = PbFn_Dll.GetCurTicks();
                            // Steps 20 and 21 are skipped; the machine goes straight to 22.
                            iCarryOneCase = 22;
                        }
                        else
                        {
                            iCarryOneCase--;
                        }
                    }
                    break;

                // For the axis path, restarts at the low speed without checking status, so the
                // board creeps on for the delay in step 23.
                case 22:
                    if (FrmCarryPara.bg_move.sys_para.iCarrtType_up == CarryType.IO)
                    {
                        lCarryOneTime = PbFn_Dll.GetCurTicks();
                        iCarryOneCase++;
                    }
                    else
                    {
                        axis = FrmCarryPara.bg_move.sys_para.iCarrtType_up;
                        FnGetStatus_Dll(axis, out stat);
                        FnSetCommandPos_Dll(axis, 0);
                        FnSetAxisSpeed_Dll(axis, axis_arr[axis].fStartSpdAxis01, axis_arr[axis].fAddSpdAxis01, axis_arr[axis].fLSpdAxis01);
                        FnContinueMove_Dll(axis, axis_arr[axis].iDir);
                        lCarryOneTime = PbFn_Dll.GetCurTicks();
                        iCarryOneCase++;
                    }
                    break;

                case 23:
                    // After fCarryMidDly seconds the conveyor stops and the down cylinder goes on.
                    // Without a scan request the machine jumps to 26, whose 100-tick wait is
                    // counted from step 22's stamp. For example, fCarryMidDly 0.5 means 500 ticks
                    // have already passed, so 26 proceeds at once.
                    if (PbFn_Dll.GetCurTicks() > lCarryOneTime + FrmCarryPara.bg_move.sys_para.fCarryMidDly*1000)
                    {
                        if (FrmCarryPara.bg_move.sys_para.iCarrtType_up == CarryType.IO)
                        {
                            FnWriteBit(OUT.CARRY_MID_GO, OUT.OFF);
                        }
                        else
                        {
                            axis = FrmCarryPara.bg_move.sys_para.iCarrtType_up;
                            FnDecStop_Dll(axis);
                        }
                        FnWriteBit(OUT.CARRY_DOWN_CYLI, OUT.ON);
                        if (chkScanFlg == true)
                        {
                            chkScanFlg = false;
                            lCarryOneTime = PbFn_Dll.GetCurTicks();
                            iCarryOneCase++;
                        }
                        else
                        {
                            iCarryOneCase = 26;
                        }
                    }
                    break;

                case 24:
                    // Shows the scanned code, then either hands it to MES step 1 or goes on to
                    // dispensing.
                    if (bEndScanCodeFlg == true)
                    {
                        bEndScanCodeFlg = false;
                        FnSetMsgStr_Dll(LEVEL.SHOM_MSG, sRecCodeMsg[0].ToString(), true);
                        if (bMesEnFlg == true)
                        {
                            iVALVARIXMesCase = 1;
                            iCarryOneCase++;
                        }
                        else
                        {
                            iCarryOneCase = 26;
                        }
                    }
                    else if (PbFn_Dll.GetCurTicks() > lCarryOneTime + 5000)
                    {
                        FnSetMsg_Dll(LEVEL.ALM_STOP, (int)MSG.KEYENCE_FIND_CODE_OTM,true);
                    }
                    break;

                case 25:
                    // Waits for the MES thread to finish. While waiting, MES step 1 can itself set
                    // iCarryOneCase to 60 to send the board out without dispensing.
                    if (iVALVARIXMesCase == 0)
                    {
                        iCarryOneCase++;
                        lCarryOneTime = PbFn_Dll.GetCurTicks();
                    }
                    break;

                case 26:
                    if (PbFn_Dll.GetCurTicks() > lCarryOneTime + 100)
                    {
                        // Raises the dispense request that outside code reads through
                        // StartGunRunFlg_dll. Step 27 then waits for GlueFinshFlg_dll.
                        bStartGunRunFlg = true;
                        FnSetMsg_Dll(LEVEL.WORK_RUN, (int)MSG.WORK_JOB,true);
                        iCarryOneCase++;
                    }
                    break;

                case 27:
                    // Dispensing done and not paused: clears the handshake and releases the
                    // cylinders. With MES enabled, step 10 of the MES machine sends the result
                    // record before out-feed.
                    if (pause_flag == false && bGlueFinshFlg == true)
                    {
                        bEndGlueOutFlg = false;
                        bGlueFinshFlg = false;
                        FnWriteBit(OUT.CARRY_DOWN_CYLI, OUT.OFF);
                        FnWriteBit(OUT.CARRY_MID_CYLI, OUT.OFF);
                        if (bMesEnFlg == true)
                        {
                            iVALVARIXMesCase = 10;
                            iCarryOneCase = 30;
                        }
                        else
                        {
                            iCarryOneCase = 60;
                        }
                    }
                    break;

                case 30:
                    if (iVALVARIXMesCase == 0)
                    {
                        iCarryOneCase = 60;
                    }
                    break;

                // Starts the out-feed. On the axis path, cylinders are released and the move
                // starts only when the status reads 0; otherwise the step repeats.
                case 60:
                    if (FrmCarryPara.bg_move.sys_para.iCarrtType_up == CarryType.IO)
                    {
                        FnWriteBit(OUT.CARRY_MID_GO, OUT.ON);
                        FnWriteBit(OUT.CARRY_DOWN_CYLI, OUT.OFF);
                        FnWriteBit(OUT.CARRY_MID_CYLI, OUT.OFF);
                        lCarryOneTime = PbFn_Dll.GetCurTicks();
                        iCarryOneCase++;
                    }
                    else
                    {
                        axis = FrmCarryPara.bg_move.sys_para.iCarrtType_up;
                        FnGetStatus_Dll(axis, out stat);
                        if (stat == 0)
                        {
                            FnWriteBit(OUT.CARRY_DOWN_CYLI, OUT.OFF);
                            FnWriteBit(OUT.CARRY_MID_CYLI, OUT.OFF);
                            FnSetCommandPos_Dll(axis, 0);
                            FnSetAxisSpeed_Dll(axis, axis_arr[axis].fStartSpdAxis01, axis_arr[axis].fAddSpdAxis01, axis_arr[axis].fHSpdAxis01);
                            FnContinueMove_Dll(axis, axis_arr[axis].iDir);
                            lCarryOneTime = PbFn_Dll.GetCurTicks();
                            iCarryOneCase++;
                        }
                    }
                    break;

                case 61:
                    if (FnReadBit(IN.CARRY_OUT_DOOR, 0, IN.ON) == true)
                    {
                        lCarryOneTime = PbFn_Dll.GetCurTicks();
                        iCarryOneCase++;
                    }
                    else if (PbFn_Dll.GetCurTicks() > lCarryOneTime + FrmCarryPara.bg_move.sys_para.fCarryOutOtm*1000)
                    {
                        FnSetMsg_Dll(LEVEL.ALM_STOP, (int)MSG.BOARD_OUT_OTM,true);
                        chkArmTimFlg = true;
                        chkArmFlg = true;
                        iCarryOneCase = 0;
                    }
                    break;

                case 62:
                    if (PbFn_Dll.GetCurTicks() > lCarryOneTime + 20)
                    {
                        if (FnReadBit2(IN.CARRY_OUT_DOOR, IN.ON) == true)
                        {
                            // Board confirmed at the out door: tells downstream a board is
                            // available.
                            FnWriteBit(OUT.HAVE_BOARD, OUT.ON);
                            iCarryOneCase++;
                        }
                        else
                        {
                            iCarryOneCase--;
                        }
                    }
                    break;

                case 63:
                    // Stops the conveyor with the board held at the out door until downstream asks
                    // for it.
                    if (FrmCarryPara.bg_move.sys_para.iCarrtType_up == CarryType.IO)
                    {
                        FnWriteBit(OUT.CARRY_MID_GO, OUT.OFF);
                    }
                    else
                    {
                        axis = FrmCarryPara.bg_move.sys_para.iCarrtType_up;
                        FnDecStop_Dll(axis);
                    }
                    FnSetMsg_Dll(LEVEL.SHOM_MSG, (int)MSG.WAIT_PRO_OUT,true);
                    iCarryOneCase++;
                    break;

                case 64:
                    // Waits for the downstream request input without a timeout.
                    if (FnReadBit(IN.NEED_BOARD, 0, IN.ON) == true)
                    {
                        lCarryOneTime = PbFn_Dll.GetCurTicks();
                        iCarryOneCase++;
                    }
                    break;

                case 65:
                    if (PbFn_Dll.GetCurTicks() > lCarryOneTime + 20)
                    {
                        // Once the request is confirmed, runs the conveyor to hand the board over;
                        // if confirmation fails it returns to step 64.
                        if (FnReadBit2(IN.NEED_BOARD, IN.ON) == true)
                        {
                            if (FrmCarryPara.bg_move.sys_para.iCarrtType_up == CarryType.IO)
                            {
                                FnWriteBit(OUT.CARRY_MID_GO, OUT.ON);
                                lCarryOneTime = PbFn_Dll.GetCurTicks();
                                iCarryOneCase++;
                            }
                            else
                            {
                                axis = FrmCarryPara.bg_move.sys_para.iCarrtType_up;
                                FnGetStatus_Dll(axis, out stat);
                                if (stat == 0)
                                {
                                    FnSetCommandPos_Dll(axis, 0);
                                    FnSetAxisSpeed_Dll(axis, axis_arr[axis].fStartSpdAxis01, axis_arr[axis].fAddSpdAxis01, axis_arr[axis].fHSpdAxis01);
                                    FnContinueMove_Dll(axis, axis_arr[axis].iDir);
                                    lCarryOneTime = PbFn_Dll.GetCurTicks();
                                    iCarryOneCase++;
                                }
                            }
                        }
                        else
                        {
                            iCarryOneCase--;
                        }
                    }
                    break;

                case 66:
                    // Waits for the board to clear the out door, using the out-feed timeout from
                    // step 65's stamp.
                    if (FnReadBit(IN.CARRY_OUT_DOOR, 0, IN.OFF) == true)
                    {
                        lCarryOneTime = PbFn_Dll.GetCurTicks();
                        iCarryOneCase++;
                    }
                    else if (PbFn_Dll.GetCurTicks() > lCarryOneTime + FrmCarryPara.bg_move.sys_para.fCarryOutOtm*1000)
                    {
                        FnSetMsg_Dll(LEVEL.ALM_STOP, (int)MSG.BOARD_OUT_OTM,true);
                        chkArmTimFlg = true;
                        chkArmFlg = true;
                        iCarryOneCase = 0;
                    }
                    break;

                case 67:
                    if (PbFn_Dll.GetCurTicks() > lCarryOneTime + 20)
                    {
                        if (FnReadBit2(IN.CARRY_OUT_DOOR, IN.OFF) == true)
                        {
                            FnWriteBit(OUT.HAVE_BOARD, OUT.OFF);
                            lCarryOneTime = PbFn_Dll.GetCurTicks();
                            // Jumps over steps 68 to 72 to the final delay.
                            iCarryOneCase = 73;
                        }
                        else
                        {
                            iCarryOneCase--;
                        }
                    }
                    break;

                case 73:
                    // Keeps the conveyor running fCarryOutDly seconds after the board cleared,
                    // then stops it and returns to step 5 for the next board.
                    if (PbFn_Dll.GetCurTicks() > lCarryOneTime + FrmCarryPara.bg_move.sys_para.fCarryOutDly*1000)
                    {
                        FnWriteBit(OUT.HAVE_BOARD, OUT.OFF);
                        if (FrmCarryPara.bg_move.sys_para.iCarrtType_up == CarryType.IO)
                        {
                            FnWriteBit(OUT.CARRY_MID_GO, OUT.OFF);
                        }
                        else
                        {
                            axis = FrmCarryPara.bg_move.sys_para.iCarrtType_up;
                            FnDecStop_Dll(axis);
                        }
                        iCarryOneCase = 5;
                    }
                    break;

                // Branch that waits for HAVE_BOARD, confirms it after 20 ticks, requests a scan,
                // and re-enters the in-feed at step 10 when the scan ends with bCarryWidthFlg
                // false.
                case 85:
                    if (FnReadBit(IN.HAVE_BOARD, 0, IN.ON) == true)
                    {
                        lCarryOneTime = PbFn_Dll.GetCurTicks();
                        iCarryOneCase++;
                    }
                    break;

                case 86:
                    if (PbFn_Dll.GetCurTicks() > lCarryOneTime + 20)
                    {
                        if (FnReadBit(IN.HAVE_BOARD, 0, IN.ON) == true)
                        {
                            bEndScanCodeFlg = false;
                            bStartScanCodeFlg = true;
                            lCarryOneTime = PbFn_Dll.GetCurTicks();
                            iCarryOneCase++;
                        }
                        else
                        {
                            iCarryOneCase--;
                        }
                    }
                    break;

                case 87:
                    if (bEndScanCodeFlg == true && bCarryWidthFlg == false)
                    {
                        bEndScanCodeFlg = false;
                        iCarryOneCase = 10;
                    }
                    else if (PbFn_Dll.GetCurTicks() - lCarryOneTime > 10000)
                    {
                        FnSetMsg_Dll(LEVEL.ALM_STOP, (int)MSG.KEYENCE_FIND_CODE_OTM, true);
                        iCarryOneCase = 0;
                    }
                    break;

                // Steps 180 and 200 return to idle, so the step is above 0 for exactly one more
                // call.
                case 180:
                    iCarryOneCase = 0;
                    break;

                case 200:
                    iCarryOneCase = 0;
                    break;
            }
        }

        /// <summary>
        /// Runs one MES step per call from MesExecute. Step 1 fetches the spray program for the
        /// scanned code and then requests a second scan (steps 2 and 3). Step 10 sends the result
        /// record after dispensing. Reaching 0 releases conveyor steps 25 and 30. On failure it
        /// either diverts the board to out-feed or stops at -1 with an alarm.
        /// </summary>
        public void VALVARIXMes()
        {
            int mesret;
            switch (iVALVARIXMesCase)
            {
                case 1:
                    mesret = FrmCarryPara.VALVARIXMes.GetSprayProgram(sRecCodeMsg[0]);
                    // A result below -1 is retried once. If the second result is still below -1,
                    // or is any value other than 0 or -1, the case ends with ZX_MES_ERR1.
                    if (mesret < -1)
                    {
                        mesret = FrmCarryPara.VALVARIXMes.GetSprayProgram(sRecCodeMsg[0]);
                    }
                    if (mesret == 0)
                    {
                        iVALVARIXMesCase++;
                    }
                    else if (mesret == -1)
                    {
                        // For a -1 result, a positive iMesArmType sends the board straight to
                        // out-feed from this thread. Otherwise the MES machine stops at -1 and the
                        // conveyor stays waiting in step 25 or 30.
                        if (FrmCarryPara.VALVARIXMes.iMesArmType > 0)
                        {
                            iCarryOneCase = 60;
                            iVALVARIXMesCase = 0;
                        }
                        else
                        {
                            iVALVARIXMesCase = -1;
                            FnSetMsg_Dll(LEVEL.ALM_STOP, (int)MSG.ZX_MES_ERR2,true);
                        }
                    }
                    else
                    {
                        iVALVARIXMesCase = -1;
                        FnSetMsg_Dll(LEVEL.ALM_STOP, (int)MSG.ZX_MES_ERR1,true);
                    }
                    break;

                case 2:
                    // Requests a second scan of type ScanCutFile, which outside code reads with
                    // StartScanCodeFlg_dll and ScanCodeType_dll.
                    iScanCodeType = ScanCodeType.ScanCutFile;
                    bStartScanCodeFlg = true;
                    lVALVARIXMesTime = PbFn_Dll.GetCurTicks();
                    iVALVARIXMesCase++;
                    break;

                case 3:
                    if (bEndScanCodeFlg == true)
                    {
                        bEndScanCodeFlg = false;
                        iVALVARIXMesCase = 0;
                    }
                    else if (PbFn_Dll.GetCurTicks() > lVALVARIXMesTime + 10000)
                    {
                        FnSetMsg_Dll(LEVEL.ALM_STOP, 2033,true);
                    }
                    break;

                case 10:
                    string SprayMode = "";

                    // The label is chosen by iSprayMode: 0, 1, or anything else.
                    if (iSprayMode == 0)
                    {
                        SprayMode = "双喷";
                    }
                    else if (iSprayMode == 1)
                    {
                        SprayMode = "左喷";
                    }
                    else
                    {
                        SprayMode = "右喷";
                    }
                    
                    string SprayDir="",SprayFile="";
                    // iSprayDir 0 selects the first label and sProjNam_T; any other value selects
                    // the second label and sProjNam_B.
                    if(FrmCarryPara.VALVARIXMes.iSprayDir==0)
                    {
                        SprayDir="正面";
                        SprayFile=FrmCarryPara.VALVARIXMes.sProjNam_T;
                    }
                    else
                    {
                        SprayDir="背面";
                        SprayFile=FrmCarryPara.VALVARIXMes.sProjNam_B;
                    }
                    // One DateTime.Now supplies both date and time strings, so they describe the
                    // same instant. Each is passed twice, for the C and M user fields.
                    DateTime dt = DateTime.Now;
                    string date = dt.ToString("yyyyMMdd");
                    string time = dt.ToString("HHmmss");

                    FrmCarryPara.VALVARIXMes.ResultDataIni(sRecCodeMsg[0], FrmCarryPara.VALVARIXMes.sMITEMNAME, SprayMode, SprayDir, sProjTime[0], Convert.ToString(fProjSpd[iSprayMode]), sProjTime[1], sProjTime[2], FrmCarryPara.VALVARIXMes.sCUSER, date, time, FrmCarryPara.VALVARIXMes.sMUSER, date, time, FrmCarryPara.VALVARIXMes.sRCARD,SprayFile);
                    mesret = FrmCarryPara.VALVARIXMes.SprayProgramData();
                    // Same retry and result handling as step 1, except that success ends the MES
                    // machine at 0.
                    if (mesret < -1)
                    {
                        mesret = FrmCarryPara.VALVARIXMes.SprayProgramData();
                    }
                    
                    if (mesret == 0)
                    {
                        iVALVARIXMesCase = 0;
                    }
                    else if (mesret == -1)
                    {
                        if (FrmCarryPara.VALVARIXMes.iMesArmType > 0)
                        {
                            iCarryOneCase = 60;
                            iVALVARIXMesCase = 0;
                        }
                        else
                        {
                            iVALVARIXMesCase = -1;
                            FnSetMsg_Dll(LEVEL.ALM_STOP, (int)MSG.ZX_MES_ERR2,true);
                        }
                    }
                    else
                    {
                        iVALVARIXMesCase = -1;
                        FnSetMsg_Dll(LEVEL.ALM_STOP, (int)MSG.ZX_MES_ERR1, true);
                    }
                    break;

                case 200:
                    iVALVARIXMesCase = 0;
                    break;
            }
        }

        /// <summary>
        /// Forwards to FnMesMsg_Dll unchanged.
        /// </summary>
        public void MesLog(string sTip,string msglog)
        {
            FnMesMsg_Dll(sTip, msglog);
        }

        /// <summary>
        /// Sends an alarm record for the scanned code. It uses the alarm text msg_text[iArmNo] and
        /// the stop begin and end times that MesExecute recorded, and is called by MesExecute after
        /// a stop when the conveyor runs again. It does not change either step machine.
        /// </summary>
        public void MesArm()
        {
            string SprayMode = "";

            if (iSprayMode == 0)
            {
                SprayMode = "双喷";
            }
            else if (iSprayMode == 1)
            {
                SprayMode = "左喷";
            }
            else
            {
                SprayMode = "右喷";
            }


            string SprayDir = "", SprayFile = "";
            if (FrmCarryPara.VALVARIXMes.iSprayDir == 0)
            {
                SprayDir = "正面";
                SprayFile = FrmCarryPara.VALVARIXMes.sProjNam_T;
            }
            else
            {
                SprayDir = "背面";
                SprayFile = FrmCarryPara.VALVARIXMes.sProjNam_B;
            }

            DateTime dt = DateTime.Now;
            string date = dt.ToString("yyyyMMdd");
            string time = dt.ToString("HHmmss");
            // fProjSpd is indexed by the raw iSprayMode, while the label treats any value other
            // than 0 or 1 alike.
            FrmCarryPara.VALVARIXMes.ArmResultDataIni(sRecCodeMsg[0], FrmCarryPara.VALVARIXMes.sMITEMNAME, SprayDir, SprayMode, sProjTime[0], Convert.ToString(fProjSpd[iSprayMode]), sProjTime[1], sProjTime[2], FrmCarryPara.VALVARIXMes.sCUSER, date, time, FrmCarryPara.VALVARIXMes.sMUSER, date, time, msg_text[iArmNo], FrmCarryPara.VALVARIXMes.sErrSprayBeginTime, FrmCarryPara.VALVARIXMes.sErrSprayEndTime, FrmCarryPara.VALVARIXMes.sRCARD, SprayFile);
            // The result is used only to decide one retry when it is below -1.
            int mesret = FrmCarryPara.VALVARIXMes.SprayProgramData();
            if (mesret < -1)
            {
                mesret = FrmCarryPara.VALVARIXMes.SprayProgramData();
            }
        }

    }
}
