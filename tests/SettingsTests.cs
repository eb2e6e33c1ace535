/*
 * Drives the conveyor and MES settings forms through their controls and checks what lands in the
 * static bg_move and VALVARIXMes objects. Round-trip tests save through one form, wipe the
 * in-memory values, then reopen the form or call the file reader to prove the values were
 * persisted. Other tests cover parsing that stops at a non-number, monitor boxes that follow two
 * counters, and the scan request flag.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BgClass;
using Xunit;

namespace TallaNia.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Sets the text directly, as typing into an editable combo box would, instead of choosing
        /// a list entry.
        /// </summary>
        static void Type(Form form, string name, string text)
        {
            Ui.Find<ComboBox>(form, name).Text = text;
        }

        [Fact]
        public void ConveyorSettingsSavedByTheSaveButtonComeBackOnOpening()
        {
            using (FrmCarryPara form = new FrmCarryPara())
            {
                form.Show();
                Ui.Find<ComboBox>(form, "cmbCarryType_up").SelectedIndex = 3;
                Ui.Find<ComboBox>(form, "cmbUseAxisNum").SelectedIndex = 2;
                Ui.Find<ComboBox>(form, "cmbAxisDir01").SelectedIndex = 1;
                Type(form, "cmbStartSpdAxis01", "12");
                Type(form, "cmbAddSpdAxis01", "1500");
                Type(form, "cmbLSpdAxis01", "15");
                Type(form, "cmbMSpdAxis01", "45");
                Type(form, "cmbHSpdAxis01", "95");
                Type(form, "cmbCarryMidDly", "0.3");
                Type(form, "cmbCarryOutDly", "0.7");
                Type(form, "cmbCarryInOtm", "12");
                Type(form, "cmbCarryOutOtm", "14");
                Ui.Click(form, "btnSave");
            }
            // Replaces the settings object and drops axis slot 3, so everything checked after
            // reopening must come back through what btnSave wrote.
            FrmCarryPara.bg_move.sys_para = new SysPara();
            FrmCarryPara.bg_move.axis_arr[3] = null;

            using (FrmCarryPara form = new FrmCarryPara())
            {
                form.Show();
                Assert.Equal("4轴", Ui.Find<ComboBox>(form, "cmbCarryType_up").Text);
                Assert.Equal(2, Ui.Find<ComboBox>(form, "cmbUseAxisNum").SelectedIndex);
                Assert.Equal("反向", Ui.Find<ComboBox>(form, "cmbAxisDir01").Text);
                Assert.Equal(new[] { "12", "1500", "15", "45", "95", "0.3", "0.7", "12", "14" },
                    new[] { "cmbStartSpdAxis01", "cmbAddSpdAxis01", "cmbLSpdAxis01", "cmbMSpdAxis01", "cmbHSpdAxis01",
                        "cmbCarryMidDly", "cmbCarryOutDly", "cmbCarryInOtm", "cmbCarryOutOtm" }.Select(n => Ui.Find<ComboBox>(form, n).Text));
            }
            // Reopening repopulated the shared objects: the carry type is kept as index 3, slot 3
            // exists again, and typed text is stored as floats, so "95" becomes 95f.
            Assert.Equal(3, FrmCarryPara.bg_move.sys_para.iCarrtType_up);
            Assert.Equal(95f, FrmCarryPara.bg_move.axis_arr[3].fHSpdAxis01);
            Assert.Equal(12f, FrmCarryPara.bg_move.sys_para.fCarryInOtm);
        }

        [Fact]
        public void ANonNumberStopsTheCopyAndIsLogged()
        {
            // The log name carries today's date, so it is deleted first and the FormatException
            // check sees only this run's write.
            string log = Bg.strLogTryPath + System.DateTime.Now.ToString("yyMMdd") + ".txt";
            if (File.Exists(log)) File.Delete(log);
            using (FrmCarryPara form = new FrmCarryPara())
            {
                form.Show();
                // These preset values differ from the ones typed below, so any that survive show
                // the copy never reached their fields.
                FrmCarryPara.bg_move.axis_arr[3].fMSpdAxis01 = 41;
                FrmCarryPara.bg_move.sys_para.fCarryInOtm = 21;
                Type(form, "cmbAddSpdAxis01", "2500");
                Type(form, "cmbLSpdAxis01", "abc");
                Type(form, "cmbMSpdAxis01", "55");
                Type(form, "cmbCarryInOtm", "33");
                form.CarryParaViewToVar();
            }
            // 2500, typed before the bad value, was copied; "abc" in the low speed box threw, so
            // the later 55 and 33 were never applied and the preset 41 and 21 remain.
            Assert.Equal(2500f, FrmCarryPara.bg_move.axis_arr[3].fAddSpdAxis01);
            Assert.Equal(41f, FrmCarryPara.bg_move.axis_arr[3].fMSpdAxis01);
            Assert.Equal(21f, FrmCarryPara.bg_move.sys_para.fCarryInOtm);
            Assert.Contains("FormatException", File.ReadAllText(log));
        }

        [Fact]
        public void TheMonitorTabFollowsBothSequences()
        {
            using (FrmCarryPara form = new FrmCarryPara())
            {
                form.Show();
                // Stopping is expected to leave both counters at 200; WaitFor pumps messages so
                // the form can refresh its boxes.
                FrmCarryPara.bg_move.CarryWorkStop();
                Assert.True(Ui.WaitFor(() => Ui.Find<TextBox>(form, "txtCarryOneCase").Text == "200"
                    && Ui.Find<TextBox>(form, "txtVALVARIXMesCase").Text == "200"));
                FrmCarryPara.bg_move.iCarryOneCase = 0;
                FrmCarryPara.bg_move.iVALVARIXMesCase = 0;
                Assert.True(Ui.WaitFor(() => Ui.Find<TextBox>(form, "txtCarryOneCase").Text == "0"));
            }
        }

        [Fact]
        public void TheScanTestButtonAsksTheHostForAScan()
        {
            // Cleared before and after, so a true flag can only come from the click and later
            // tests see no pending scan request.
            FrmCarryPara.bg_move.RstScanCodeFlg_dll();
            using (FrmCarryPara form = new FrmCarryPara())
            {
                form.Show();
                Ui.Click(form, "btnScanCodeTest");
            }
            Assert.True(FrmCarryPara.bg_move.StartScanCodeFlg_dll());
            Assert.Equal(3, FrmCarryPara.bg_move.ScanCodeType_dll());
            FrmCarryPara.bg_move.RstScanCodeFlg_dll();
        }

        [Fact]
        public void MesSettingsSavedByTheSaveButtonAreReadBack()
        {
            using (frmMes form = new frmMes())
            {
                form.Show();
                Ui.Find<TextBox>(form, "txtMesUrl").Text = "http://127.0.0.1:8091/SdAutoLineService.asmx";
                Ui.Find<ComboBox>(form, "cmbSprayDir").SelectedIndex = 1;
                Ui.Find<ComboBox>(form, "cmbMesArmHandle").SelectedIndex = 1;
                DataGridView grid = Ui.Find<DataGridView>(form, "dgvVALVARIXMesPara");
                grid.Rows[1].Cells[1].Value = "张三";
                grid.Rows[4].Cells[1].Value = "李四";
                Ui.Click(form, "btnGetCreatTim");
                Ui.Click(form, "btnGetUpDateTim");
                // Row 2 gets today's date as yyyyMMdd and row 6 a six-digit value, both from the
                // clock.
                Assert.Equal(System.DateTime.Now.ToString("yyyyMMdd"), grid.Rows[2].Cells[1].Value);
                Assert.Matches("^[0-9]{6}$", (string)grid.Rows[6].Cells[1].Value);
                Ui.Click(form, "btnSave");
            }
            LANRINIAMesPara mes = FrmCarryPara.VALVARIXMes;
            // The clock stamps are kept before every field is blanked, so the reload can be
            // compared against them.
            string cdate = mes.sCDATE, mtime = mes.sMTIME;
            mes.URL = mes.sCUSER = mes.sMUSER = mes.sCDATE = mes.sMTIME = "";
            mes.iSprayDir = mes.iMesArmType = 0;

            frmMes.MesParaFileToVar();
            Assert.Equal("http://127.0.0.1:8091/SdAutoLineService.asmx", mes.URL);
            Assert.Equal(1, mes.iSprayDir);
            Assert.Equal(1, mes.iMesArmType);
            Assert.Equal("张三", mes.sCUSER);
            Assert.Equal("李四", mes.sMUSER);
            Assert.Equal(cdate, mes.sCDATE);
            Assert.Equal(mtime, mes.sMTIME);
        }
    }
}
