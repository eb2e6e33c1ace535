/*
 * Lets the user edit MES settings held in the shared FrmCarryPara.VALVARIXMes object and stores
 * them in MesPara.ini under the [Mes] section through the kernel32 profile functions. On load the
 * form reads the file into the shared object and then fills the text box, both combo boxes and a
 * seven-row grid from it. Save copies the controls back into the object and then writes the object
 * to the file, so the object is the only path between view and file. Two test buttons call the
 * object's interface methods with fixed arguments, and two buttons stamp the current date and time
 * into grid rows.
 */
using BgClass;
using System;
using System.Data.OleDb;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TallaNia
{
    public partial class frmMes : Form
    {
        //将数据放置在Ini文件中,以便下次打开该窗时使用.
        //声明INI文件的写操作函数 WritePrivateProfileString(),

        [System.Runtime.InteropServices.DllImport("kernel32", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filepath);

        /// <summary>
        /// Holds the key of the most recent GetContentValue call from either overload; it is
        /// static, so every read overwrites it.
        /// </summary>
        public static string index_key;

        /// <summary>
        /// Copies at most size characters, terminator included, into retval, and uses def when the
        /// key or file is absent.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retval, int size, string filePath);
        //写value值
        private static void SetContentValue(string filename, string section, string key, string val)
        {
            // The profile API creates the file, section or key as needed, and a null val deletes
            // the key instead of writing it.
            WritePrivateProfileString(section, key, val, filename);
        }
        /// <summary>
        /// The 200-character buffer limits a value to 199 characters, and a missing key reads as
        /// "". Only the text before the first '%' is returned, so "abc%note" gives "abc". Split
        /// always returns at least one element, so value[0] exists even for "".
        /// </summary>
        private static string GetContentValue(string filename, string Section, string key)
        {
            //只取%之前的值
            System.Text.StringBuilder temp = new System.Text.StringBuilder(200);
            //record index_key
            index_key = key;
            GetPrivateProfileString(Section, key, "", temp, 200, filename);
            string[] value = temp.ToString().Split('%');
            return value[0];


        }
        /// <summary>
        /// Works like the overload above but returns defautvalue when the part before '%' is empty.
        /// For example, both a missing key and "%note" give the default.
        /// </summary>
        private static string GetContentValue(string filename, string Section, string key, string defautvalue)
        {
            //只取%之前的值
            System.Text.StringBuilder temp = new System.Text.StringBuilder(200);
            //record index_key
            index_key = key;
            GetPrivateProfileString(Section, key, "", temp, 200, filename);
            string[] value = temp.ToString().Split('%');
            if (value[0] != "")
            {
                return value[0];
            }
            else { return defautvalue; }
        }
        public frmMes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ///////界面显示内容刷新至变量
        /// </summary>
        public void MesParaViewToVar()
        {
            // Row indices 1–6 must match the layout built in MesParaVarToView. Row 0 (MITEMNAME)
            // is not read back, so sMITEMNAME keeps its loaded value. A combo box with no
            // selection gives -1. An empty cell makes ToString throw; the catch then reports
            // through SetTryMsg, leaving the fields assigned before it updated and the rest
            // unchanged.
            try
            {
                FrmCarryPara.VALVARIXMes.URL = txtMesUrl.Text;
                FrmCarryPara.VALVARIXMes.iSprayDir = cmbSprayDir.SelectedIndex;
                FrmCarryPara.VALVARIXMes.iMesArmType = cmbMesArmHandle.SelectedIndex;
                FrmCarryPara.VALVARIXMes.sCUSER = dgvVALVARIXMesPara.Rows[1].Cells[1].Value.ToString();
                FrmCarryPara.VALVARIXMes.sCDATE = dgvVALVARIXMesPara.Rows[2].Cells[1].Value.ToString();
                FrmCarryPara.VALVARIXMes.sCTIME = dgvVALVARIXMesPara.Rows[3].Cells[1].Value.ToString();
                FrmCarryPara.VALVARIXMes.sMUSER = dgvVALVARIXMesPara.Rows[4].Cells[1].Value.ToString();
                FrmCarryPara.VALVARIXMes.sMDATE = dgvVALVARIXMesPara.Rows[5].Cells[1].Value.ToString();
                FrmCarryPara.VALVARIXMes.sMTIME = dgvVALVARIXMesPara.Rows[6].Cells[1].Value.ToString();

            }
            catch (Exception ex)
            {
                PbFn_Dll.SetTryMsg(ex, null);
                return;
            }
        }

        /// <summary>
        /// ///////变量数据写入文件
        /// </summary>
        public void MesParaVarToFile()
        {
            // The path is plain concatenation, so Bg.strIniPath must already end with a directory
            // separator.
            string iniFileName = Bg.strIniPath + "MesPara.ini";
            try
            {
                // Each key is a separate write, so an exception partway leaves the file partly
                // updated. sMITEMNAME is never written here, so its entry in the file keeps
                // whatever it already holds.
                SetContentValue(iniFileName, "Mes", "URL", FrmCarryPara.VALVARIXMes.URL);
                SetContentValue(iniFileName, "Mes", "iSprayDir", FrmCarryPara.VALVARIXMes.iSprayDir.ToString());
                SetContentValue(iniFileName, "Mes", "iMesArmType", FrmCarryPara.VALVARIXMes.iMesArmType.ToString());
                SetContentValue(iniFileName, "Mes", "sCUSER", FrmCarryPara.VALVARIXMes.sCUSER);
                SetContentValue(iniFileName, "Mes", "sCDATE", FrmCarryPara.VALVARIXMes.sCDATE);
                SetContentValue(iniFileName, "Mes", "sCTIME", FrmCarryPara.VALVARIXMes.sCTIME);
                SetContentValue(iniFileName, "Mes", "sMUSER", FrmCarryPara.VALVARIXMes.sMUSER);
                SetContentValue(iniFileName, "Mes", "sMDATE", FrmCarryPara.VALVARIXMes.sMDATE);
                SetContentValue(iniFileName, "Mes", "sMTIME", FrmCarryPara.VALVARIXMes.sMTIME);


            }
            catch (Exception ex)
            {
                PbFn_Dll.SetTryMsg(ex, null);
                return;
            }
        }
       
        /// <summary>
        /// ///////变量数据刷新至视图
        /// </summary>
        public void MesParaVarToView()
        {
            // SelectedIndex accepts only -1, 0 or 1, because each combo box has two items. A
            // stored index outside that range throws, and the catch then returns before the grid
            // is filled.
            try
            {
            
                txtMesUrl.Text = FrmCarryPara.VALVARIXMes.URL;
                cmbSprayDir.SelectedIndex = FrmCarryPara.VALVARIXMes.iSprayDir;
                cmbMesArmHandle.SelectedIndex = FrmCarryPara.VALVARIXMes.iMesArmType;
                // Because user-added rows are disabled, setting RowCount is what creates the seven
                // rows. Column 0 holds the key name, column 1 the editable value and column 2 a
                // read-only description. Rows 2/3 and 5/6 are also written by the date/time
                // buttons.
                dgvVALVARIXMesPara.RowCount = 7;
                dgvVALVARIXMesPara.Rows[0].Cells[0].Value = "MITEMNAME";
                dgvVALVARIXMesPara.Rows[0].Cells[1].Value = FrmCarryPara.VALVARIXMes.sMITEMNAME;
                dgvVALVARIXMesPara.Rows[0].Cells[2].Value = "料号";
                dgvVALVARIXMesPara.Rows[1].Cells[0].Value = "CUSER";
                dgvVALVARIXMesPara.Rows[1].Cells[1].Value = FrmCarryPara.VALVARIXMes.sCUSER;
                dgvVALVARIXMesPara.Rows[1].Cells[2].Value = "创建人";
                dgvVALVARIXMesPara.Rows[2].Cells[0].Value = "CDATE";
                dgvVALVARIXMesPara.Rows[2].Cells[1].Value = FrmCarryPara.VALVARIXMes.sCDATE;
                dgvVALVARIXMesPara.Rows[2].Cells[2].Value = "创建日期";
                dgvVALVARIXMesPara.Rows[3].Cells[0].Value = "CTIME";
                dgvVALVARIXMesPara.Rows[3].Cells[1].Value = FrmCarryPara.VALVARIXMes.sCTIME;
                dgvVALVARIXMesPara.Rows[3].Cells[2].Value = "创建时间";
                dgvVALVARIXMesPara.Rows[4].Cells[0].Value = "MUSER";
                dgvVALVARIXMesPara.Rows[4].Cells[1].Value = FrmCarryPara.VALVARIXMes.sMUSER;
                dgvVALVARIXMesPara.Rows[4].Cells[2].Value = "更新人";
                dgvVALVARIXMesPara.Rows[5].Cells[0].Value = "MDATE";
                dgvVALVARIXMesPara.Rows[5].Cells[1].Value = FrmCarryPara.VALVARIXMes.sMDATE;
                dgvVALVARIXMesPara.Rows[5].Cells[2].Value = "更新日期";
                dgvVALVARIXMesPara.Rows[6].Cells[0].Value = "MTIME";
                dgvVALVARIXMesPara.Rows[6].Cells[1].Value = FrmCarryPara.VALVARIXMes.sMTIME;
                dgvVALVARIXMesPara.Rows[6].Cells[2].Value = "更新时间";

            }
            catch (Exception ex)
            {
                PbFn_Dll.SetTryMsg(ex, null);
                return;
            }
        }
        /// <summary>
        /// ///////通过文件读取数据到MES参数
        /// </summary>
        public static void MesParaFileToVar()
        {
            // This method is static, so it can load the settings without an instance of the form.
            // If the file is missing it returns and leaves the current object values untouched.
            String iniFile = Bg.strIniPath + "MesPara.ini";
            if (!File.Exists(iniFile))
            {
                return;
            }
            try
            {
                FrmCarryPara.VALVARIXMes.URL = GetContentValue(iniFile, "Mes", "URL", "");
                // Convert.ToInt16 throws on non-numeric text such as "a". The catch then stops the
                // load, so URL is already set but every later field keeps its old value.
                FrmCarryPara.VALVARIXMes.iSprayDir = Convert.ToInt16(GetContentValue(iniFile, "Mes", "iSprayDir", "0"));
                FrmCarryPara.VALVARIXMes.iMesArmType = Convert.ToInt16(GetContentValue(iniFile, "Mes", "iMesArmType", "0"));
                FrmCarryPara.VALVARIXMes.sMITEMNAME = GetContentValue(iniFile, "Mes", "sMITEMNAME", "");
                FrmCarryPara.VALVARIXMes.sCUSER = GetContentValue(iniFile, "Mes", "sCUSER", "");
                FrmCarryPara.VALVARIXMes.sCDATE = GetContentValue(iniFile, "Mes", "sCDATE", "");
                FrmCarryPara.VALVARIXMes.sCTIME = GetContentValue(iniFile, "Mes", "sCTIME", "");
                FrmCarryPara.VALVARIXMes.sMUSER = GetContentValue(iniFile, "Mes", "sMUSER", "");
                FrmCarryPara.VALVARIXMes.sMDATE = GetContentValue(iniFile, "Mes", "sMDATE", "");
                FrmCarryPara.VALVARIXMes.sMTIME = GetContentValue(iniFile, "Mes", "sMTIME", "");
            }
            catch (Exception ex)
            {
                PbFn_Dll.SetTryMsg(ex, null);
                return;
            }
        }

        /// <summary>
        /// Order matters because the file is written from the object, not from the controls. If
        /// MesParaViewToVar fails, its catch returns normally and the file is still written from
        /// the partly updated object.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            MesParaViewToVar();
            MesParaVarToFile();
        }
        /// <summary>
        /// When MesPara.ini does not exist, the view shows whatever the shared object already held.
        /// </summary>
        private void frmMes_Load(object sender, EventArgs e)
        {
            MesParaFileToVar();
            MesParaVarToView();

        }



        private void btnTest01_Click(object sender, EventArgs e)
        {
            // Calls the object's first interface method with a fixed argument; nothing is done
            // with any result here.
            FrmCarryPara.VALVARIXMes.GetSprayProgram("006050202");
        }

        private void btnTest02_Click(object sender, EventArgs e)
        {

            // Fixed sample values are loaded by ResultDataIni first, and SprayProgramData is
            // called only after it; no outcome is checked.
            FrmCarryPara.VALVARIXMes.ResultDataIni("006050200",
                "17001-00551",
                "17001-00551-b8",
                "17001-00551-t8",
                "双喷", "22", "33",
                "41",
                "2022/07/16 15:00:11",
                "2022/07/16 15:10:11",
                "自动喷涂", "20220716", "150000",
                 "自动喷涂", "20220716", "150000");

            FrmCarryPara.VALVARIXMes.SprayProgramData();



        }

        /// <summary>
        /// Fills grid rows 2 and 3 with the current date as yyyyMMdd and time as HHmmss, so
        /// 09:05:03 becomes "090503". The values reach the shared object and file only when Save is
        /// clicked.
        /// </summary>
        private void btnGetCreatTim_Click(object sender, EventArgs e)
        {
            try
            {
                string strCurTim = System.DateTime.Now.ToString("yyyyMMdd");
                dgvVALVARIXMesPara.Rows[2].Cells[1].Value = strCurTim;
                strCurTim = System.DateTime.Now.ToString("HHmmss");
                dgvVALVARIXMesPara.Rows[3].Cells[1].Value = strCurTim;


            }
            catch (Exception ex)
            {
                PbFn_Dll.SetTryMsg(ex, null);
                return;
            }
        }

        /// <summary>
        /// Does the same as the creation-time button but for rows 5 and 6, the update date and
        /// time.
        /// </summary>
        private void btnGetUpDateTim_Click(object sender, EventArgs e)
        {
            try
            {
                string strCurTim = System.DateTime.Now.ToString("yyyyMMdd");
                dgvVALVARIXMesPara.Rows[5].Cells[1].Value = strCurTim;
                strCurTim = System.DateTime.Now.ToString("HHmmss");
                dgvVALVARIXMesPara.Rows[6].Cells[1].Value = strCurTim;


            }
            catch (Exception ex)
            {
                PbFn_Dll.SetTryMsg(ex, null);
                return;
            }
        }
    }
}
