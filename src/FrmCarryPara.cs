/*
 * Edits conveyor-track settings kept in the shared static bg_move, saves them to CarryPara.ini
 * through the Win32 profile calls, and hosts a polling loop that raises operator prompts. On load,
 * values go from the file into bg_move and then into the controls; on save, they go from the
 * controls into bg_move and then back to the file. A 50 ms timer copies two case counters from
 * bg_move into text boxes. DialogExecute watches request flags in bg_move and writes the
 * operator's choice back into it. Errors are handed to PbFn_Dll.SetTryMsg instead of escaping to
 * the caller.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using BgClass;

namespace TallaNia
{
	public partial class FrmCarryPara : Form
	{
		/// <summary>
		/// Win32 INI writer: creates or replaces key under section in filepath; SetContentValue
		/// ignores its result.
		/// </summary>
		[DllImport("kernel32", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
		static extern long WritePrivateProfileString(string section, string key, string val, string filepath);
		/// <summary>
		/// Win32 INI reader: copies the stored value, or def when absent, into retval, truncated to
		/// fit size characters.
		/// </summary>
		[DllImport("kernel32", CharSet = CharSet.Unicode)]
		private static extern int GetPrivateProfileString(string section, string key,
			string def, System.Text.StringBuilder retval, int size, string filePath);


		/// <summary>
		/// Static, so every form instance and the static loader share one bg_move, and other code
		/// reading FrmCarryPara.bg_move sees what is loaded or saved here.
		/// </summary>
		public static BgMove bg_move = new BgMove();
		public static LANRINIAMesPara VALVARIXMes = new LANRINIAMesPara();
		public static frmMes frmMES = null;

		public FrmCarryPara()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Copies the controls into bg_move in field order; a DropDownList index maps to its item
		/// list, e.g. cmbCarryType_up index 1 is PLC控制 and cmbUseAxisNum index 3 means 3. An
		/// unselected list gives -1.
		/// </summary>
		public void CarryParaViewToVar()
		{
			try
			{
				bg_move.sys_para.iUseAxisNum = this.cmbUseAxisNum.SelectedIndex;
				bg_move.sys_para.iCarrtType_up = this.cmbCarryType_up.SelectedIndex;
				// The track 1 speeds live in axis_arr[AXIS.AXIS_1]. Text the operator types is parsed with
				// the current culture, so a non-number throws and leaves later fields unchanged.
				bg_move.axis_arr[AXIS.AXIS_1].fStartSpdAxis01 = Convert.ToSingle(cmbStartSpdAxis01.Text);
				bg_move.axis_arr[AXIS.AXIS_1].fAddSpdAxis01 = Convert.ToSingle(cmbAddSpdAxis01.Text);
				bg_move.axis_arr[AXIS.AXIS_1].fLSpdAxis01 = Convert.ToSingle(cmbLSpdAxis01.Text);
				bg_move.axis_arr[AXIS.AXIS_1].fMSpdAxis01 = Convert.ToSingle(cmbMSpdAxis01.Text);
				bg_move.axis_arr[AXIS.AXIS_1].fHSpdAxis01 = Convert.ToSingle(cmbHSpdAxis01.Text);
				bg_move.axis_arr[AXIS.AXIS_1].iDir = this.cmbAxisDir01.SelectedIndex;
				bg_move.sys_para.fCarryMidDly = Convert.ToSingle(cmbCarryMidDly.Text);
				bg_move.sys_para.fCarryOutDly = Convert.ToSingle(cmbCarryOutDly.Text);
				bg_move.sys_para.fCarryInOtm = Convert.ToSingle(cmbCarryInOtm.Text);
				bg_move.sys_para.fCarryOutOtm = Convert.ToSingle(cmbCarryOutOtm.Text);
			}
			catch (Exception ex) { PbFn_Dll.SetTryMsg(ex, null); }
		}

		/// <summary>
		/// Writes twelve keys to section PublicSet; the four timing keys drop the f prefix
		/// (fCarryMidDly is stored as CarryMidDly), and CarryParaFileToVar must use the same names
		/// to read them back.
		/// </summary>
		public void CarryParaVarToFile()
		{
			
            string path = Bg.strIniPath + "CarryPara.ini";
			try
			{
				SetContentValue(path, "PublicSet", "iUseAxisNum", bg_move.sys_para.iUseAxisNum.ToString());
				SetContentValue(path, "PublicSet", "iCarrtType_up", bg_move.sys_para.iCarrtType_up.ToString());
				SetContentValue(path, "PublicSet", "fStartSpdAxis01", bg_move.axis_arr[AXIS.AXIS_1].fStartSpdAxis01.ToString());
				SetContentValue(path, "PublicSet", "fAddSpdAxis01", bg_move.axis_arr[AXIS.AXIS_1].fAddSpdAxis01.ToString());
				SetContentValue(path, "PublicSet", "fLSpdAxis01", bg_move.axis_arr[AXIS.AXIS_1].fLSpdAxis01.ToString());
				SetContentValue(path, "PublicSet", "fMSpdAxis01", bg_move.axis_arr[AXIS.AXIS_1].fMSpdAxis01.ToString());
				SetContentValue(path, "PublicSet", "fHSpdAxis01", bg_move.axis_arr[AXIS.AXIS_1].fHSpdAxis01.ToString());
				SetContentValue(path, "PublicSet", "iDir", bg_move.axis_arr[AXIS.AXIS_1].iDir.ToString());
				SetContentValue(path, "PublicSet", "CarryMidDly", bg_move.sys_para.fCarryMidDly.ToString());
				SetContentValue(path, "PublicSet", "CarryOutDly", bg_move.sys_para.fCarryOutDly.ToString());
				SetContentValue(path, "PublicSet", "CarryInOtm", bg_move.sys_para.fCarryInOtm.ToString());
				SetContentValue(path, "PublicSet", "CarryOutOtm", bg_move.sys_para.fCarryOutOtm.ToString());

			}
			catch (Exception ex) { PbFn_Dll.SetTryMsg(ex, null); }
		}

		/// <summary>
		/// Setting SelectedIndex outside -1..Count-1 throws, e.g. iUseAxisNum 5 against five items,
		/// which leaves every later control unfilled.
		/// </summary>
		public void CarryParaVarToView()
		{
			try
			{
				this.cmbUseAxisNum.SelectedIndex = bg_move.sys_para.iUseAxisNum;
				this.cmbCarryType_up.SelectedIndex = bg_move.sys_para.iCarrtType_up;
				if (bg_move.axis_arr[AXIS.AXIS_1] == null) bg_move.axis_arr[AXIS.AXIS_1] = new AxisPara();
				cmbStartSpdAxis01.Text = bg_move.axis_arr[AXIS.AXIS_1].fStartSpdAxis01.ToString();
				cmbAddSpdAxis01.Text = bg_move.axis_arr[AXIS.AXIS_1].fAddSpdAxis01.ToString();
				cmbLSpdAxis01.Text = bg_move.axis_arr[AXIS.AXIS_1].fLSpdAxis01.ToString();
				cmbMSpdAxis01.Text = bg_move.axis_arr[AXIS.AXIS_1].fMSpdAxis01.ToString();
				cmbHSpdAxis01.Text = bg_move.axis_arr[AXIS.AXIS_1].fHSpdAxis01.ToString();
				this.cmbAxisDir01.SelectedIndex = bg_move.axis_arr[AXIS.AXIS_1].iDir;
				this.cmbCarryMidDly.Text = bg_move.sys_para.fCarryMidDly.ToString();
				this.cmbCarryOutDly.Text = bg_move.sys_para.fCarryOutDly.ToString();
				this.cmbCarryInOtm.Text = bg_move.sys_para.fCarryInOtm.ToString();
				this.cmbCarryOutOtm.Text = bg_move.sys_para.fCarryOutOtm.ToString();
			}
			catch (Exception ex) { PbFn_Dll.SetTryMsg(ex, null); }
		}

		/// <summary>
		/// Static so it can run before any form exists; when the file is missing, bg_move keeps
		/// whatever it already held.
		/// </summary>
		public static void CarryParaFileToVar()
		{

            string path = Bg.strIniPath + "CarryPara.ini";
			if (File.Exists(path) == true)
			{
				try
				{
					//传送轨道参数
					bg_move.sys_para.iUseAxisNum = Convert.ToInt32(FrmCarryPara.GetContentValue(path, "PublicSet", "iUseAxisNum", "0"));
					bg_move.sys_para.iCarrtType_up = Convert.ToInt32(FrmCarryPara.GetContentValue(path, "PublicSet", "iCarrtType_up", "0"));
					// The axis_arr[AXIS.AXIS_1] entry is created before its fields are written, because they
					// would throw on null.
					if (bg_move.axis_arr[AXIS.AXIS_1] == null) bg_move.axis_arr[AXIS.AXIS_1] = new AxisPara();
					bg_move.axis_arr[AXIS.AXIS_1].fStartSpdAxis01 = Convert.ToSingle(FrmCarryPara.GetContentValue(path, "PublicSet", "fStartSpdAxis01", "0"));
					bg_move.axis_arr[AXIS.AXIS_1].fAddSpdAxis01 = Convert.ToSingle(FrmCarryPara.GetContentValue(path, "PublicSet", "fAddSpdAxis01", "0"));
					bg_move.axis_arr[AXIS.AXIS_1].fLSpdAxis01 = Convert.ToSingle(FrmCarryPara.GetContentValue(path, "PublicSet", "fLSpdAxis01", "0"));
					bg_move.axis_arr[AXIS.AXIS_1].fMSpdAxis01 = Convert.ToSingle(FrmCarryPara.GetContentValue(path, "PublicSet", "fMSpdAxis01", "0"));
					bg_move.axis_arr[AXIS.AXIS_1].fHSpdAxis01 = Convert.ToSingle(FrmCarryPara.GetContentValue(path, "PublicSet", "fHSpdAxis01", "0"));
					// Missing keys fall back to 0 here, but to 0.5, 0.5, 30 and 30 for the four
					// timing values below.
					bg_move.axis_arr[AXIS.AXIS_1].iDir = Convert.ToInt16(FrmCarryPara.GetContentValue(path, "PublicSet", "iDir", "0"));
					bg_move.sys_para.fCarryMidDly = Convert.ToSingle(FrmCarryPara.GetContentValue(path, "PublicSet", "CarryMidDly", "0.5"));
					bg_move.sys_para.fCarryOutDly = Convert.ToSingle(FrmCarryPara.GetContentValue(path, "PublicSet", "CarryOutDly", "0.5"));
					bg_move.sys_para.fCarryInOtm = Convert.ToSingle(FrmCarryPara.GetContentValue(path, "PublicSet", "CarryInOtm", "30"));
					bg_move.sys_para.fCarryOutOtm = Convert.ToSingle(FrmCarryPara.GetContentValue(path, "PublicSet", "CarryOutOtm", "30"));
				}
				catch (Exception ex) { PbFn_Dll.SetTryMsg(ex, null); }
			}
		}

		/// <summary>
		/// Holds the key of the most recent GetContentValue call; being static, any later read
		/// overwrites it.
		/// </summary>
		public static string index_key = null;
		/// <summary>
		/// 每段配置文件保存
		/// </summary>
		/// <param name="filename">INI文件位置</param>
		private static void SetContentValue(string filename, string section, string key, string val)
		{
			WritePrivateProfileString(section, key, val, filename);
		}
		/// <summary>
		/// 读取指定配置文件数据
		/// </summary>
		/// <param name="Section">段</param>
		/// <param name="key">关键字</param>
		/// <param name="filename">INI文件位置</param>
		/// <returns>返回关键字对应的值</returns>
		public static string GetContentValue(string filename, string Section, string key)
		{
			// Values longer than the 200-character buffer come back truncated; only text before
			// the first % is returned, e.g. "30%abc" gives "30", and a missing key gives "".
			StringBuilder temp = new StringBuilder(200);
			index_key = key;
			GetPrivateProfileString(Section, key, "", temp, 200, filename);
			return temp.ToString().Split('%')[0];
		}
		/// <summary>
		///  读取指定配置文件数据，值为空时返回默认值
		/// </summary> 
		private static string GetContentValue(string filename, string Section, string key, string defautvalue)
		{
			StringBuilder temp = new StringBuilder(200);
			index_key = key;
			GetPrivateProfileString(Section, key, "", temp, 200, filename);
			string[] strReturn = temp.ToString().Split('%');
			// The default is used when the value is empty or starts with %, e.g. "%x" splits to ""
			// so defautvalue is returned.
			if (strReturn[0] != "")
			{
				return strReturn[0];
			}
			else
			{
				return defautvalue;
			}
		}

        /// <summary>
        /// Runs on the UI thread from timer1, so it can write the text boxes directly.
        /// </summary>
        public void MonitorCase()
        {
            try
            {
                txtCarryOneCase.Text = bg_move.iCarryOneCase.ToString();
                txtVALVARIXMesCase.Text = bg_move.iVALVARIXMesCase.ToString();
            }
            catch (Exception ex) { PbFn_Dll.SetTryMsg(ex, null); }
        }
		/// <summary>
		/// 控制打开模态对话框
		/// </summary>
		public static void DialogExecute()
		{
			// Never returns, so it has to run on its own thread; while ShowDialog blocks, neither
			// flag is polled, so a second request waits for the first answer.
			while (true)
			{
				try
				{
					if (bg_move.iCarryMidAskDiglog > 0)
					{
						// The flag is cleared before the dialog opens, so a request raised again
						// while it is open causes another prompt on a later pass instead of being
						// absorbed.
						bg_move.iCarryMidAskDiglog = 0;
						// The static choice count is set before the form is constructed; the
						// mid-track prompt offers three choices and the exit prompt two.
						frmSelectItem.iChoicesNum = 3;
						frmSelectItem frmItem = new frmSelectItem();
						frmItem.TopMost = true;
						frmItem.strAskQuestion = "中间段有板,请选择处理方案";
						frmItem.strChoicesItem[0] = "继续运行";
						frmItem.strChoicesItem[1] = "直接出板";
						frmItem.strChoicesItem[2] = "停止运行";
						frmItem.ShowDialog();

						// The answer is taken from the static iChoicesRet after the dialog closes
						// and stored where the requesting side can read it.
						bg_move.iCarryMidResponse = frmSelectItem.iChoicesRet;
						frmItem.Dispose();
						GC.Collect();
					}

					if (bg_move.iCarryOutAskDiglog > 0)
					{
						bg_move.iCarryOutAskDiglog = 0;
						frmSelectItem.iChoicesNum = 2;
						frmSelectItem frmItem = new frmSelectItem();
						frmItem.TopMost = true;
						frmItem.strAskQuestion = "出口有板,请选择处理方案";
						frmItem.strChoicesItem[0] = "直接出板";
						frmItem.strChoicesItem[1] = "停止运行";
						frmItem.ShowDialog();

						bg_move.iCarryOutResponse = frmSelectItem.iChoicesRet;
						frmItem.Dispose();
						GC.Collect();
					}
				}
				catch (Exception ex) { PbFn_Dll.SetTryMsg(ex, null); }
				// Polling every 100 ms means a new request waits up to about that long before its
				// dialog opens.
				Thread.Sleep(100);
			}
		}
		/// <summary>
		/// Controls are copied into bg_move before writing so the file gets the edits; if a parse
		/// throws partway, the file receives earlier new values alongside older ones.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			//传送轨道
			CarryParaViewToVar();
			CarryParaVarToFile();
		}

		/// <summary>
		/// The file is read first so the controls show the saved values rather than whatever
		/// bg_move held before.
		/// </summary>
		private void FrmCarryPara_Load(object sender, EventArgs e)
		{
			CarryParaFileToVar();
			CarryParaVarToView();
		}

		/// <summary>
		/// Fires every 50 ms while the form exists, since the designer enables the timer.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			try
			{
				MonitorCase();
			}
			catch (Exception ex) { PbFn_Dll.SetTryMsg(ex, null); }
		}

		private void btnScanCodeTest_Click(object sender, EventArgs e)
		{
			// The scan type is set before the start flag, so whatever reacts to the flag sees type
			// StringCutFile.
			bg_move.iScanCodeType = ScanCodeType.StringCutFile;
			bg_move.bStartScanCodeFlg = true;
		}
	}
}
