/*
 * Runs BgMove's carry and MES sequences on their own threads, against a fresh MotionCard and the
 * MES server from MesFixture. The constructor resets the static bg_move instance, which every test
 * shares, to known parameters, flags and steps before starting its threads. Dispose stops those
 * threads, so each test begins idle. Tests move a board by setting inputs with In, then wait with
 * Until for outputs, step numbers or flags, since the threads advance on their own timing.
 * Messages raised through FnSetMsg_Dll are queued by number so tests can check their order.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TallaNia.Example;
using Xunit;

namespace TallaNia.Tests
{
    /// <summary>The board cycle on BgMove's threads, joined to the card stand-in as the example host joins it.</summary>
    public class CycleTests : IClassFixture<MesFixture>, IDisposable
    {
        readonly MesFixture mes;
        readonly BgMove bg = FrmCarryPara.bg_move;
        readonly ConcurrentQueue<int> messages = new ConcurrentQueue<int>();

        public CycleTests(MesFixture mes)
        {
            this.mes = mes;
            // Creates a new card for each test, then calls Connect to rebind the delegates to it.
            // FnSetMsg_Dll is overridden after Connect so message numbers are collected instead of
            // printed.
            Program.card = new CardStub.MotionCard();
            Program.Connect();
            BgMove.FnSetMsg_Dll = (level, index, write) => messages.Enqueue(index);
            PbFn_Dll.InitTicks();
            FrmCarryPara.VALVARIXMes = new LANRINIAMesPara { URL = mes.Url };
            // The 0.05 delays keep the cycle short. fCarryInOtm and fCarryOutOtm at 30 stay out of
            // the way except where a test lowers one.
            bg.sys_para = new SysPara { iCarrtType_up = 2, fCarryMidDly = 0.05f, fCarryOutDly = 0.05f, fCarryInOtm = 30, fCarryOutOtm = 30 };
            // The axis test expects fHSpdAxis01, 70, while carrying in, and fLSpdAxis01, 10, once
            // the middle input is reached.
            bg.axis_arr[3] = new AxisPara { fStartSpdAxis01 = 10, fAddSpdAxis01 = 1000, fLSpdAxis01 = 10, fHSpdAxis01 = 70 };
            // Reset in case an earlier test left these set on the shared instance.
            bg.MesEnFlg_dll(false);
            bg.WorkMode_dll(0);
            bg.PauseFlag_dll(false);
            bg.CarryAxisEn_dll(false);
            bg.EndScanCodeFlg_dll(false);
            bg.RstScanCodeFlg_dll();
            bg.chkArmTimFlg = false;
            bg.iCarryOneCase = bg.iVALVARIXMesCase = 0;
            bg.StartThread();
        }

        public void Dispose()
        {
            // xUnit runs Dispose even after a failed test, so the threads always stop and the next
            // constructor starts them afresh.
            bg.CloseThread();
        }

        static int Out(int index) { return Program.card.Outputs[index]; }

        /// <summary>
        /// SetInput stores 0 for active and 1 for inactive.
        /// </summary>
        static void In(int index, bool active) { Program.card.SetInput(index, active); }

        /// <summary>
        /// Ui.WaitFor's result is asserted, and the failure text carries both step numbers to show
        /// where the sequence stopped.
        /// </summary>
        static void Until(Func<bool> done) { Assert.True(Ui.WaitFor(done), "at step " + FrmCarryPara.bg_move.iCarryOneCase + ", MES case " + FrmCarryPara.bg_move.iVALVARIXMesCase); }

        [Fact]
        public void ABoardIsCarriedInScannedCheckedInSprayedReportedAndCarriedOut()
        {
            // With work mode 3 and MES on, the cycle asks first for a type 3 scan and then, after
            // check-in, for a type 2 one.
            bg.WorkMode_dll(3);
            bg.MesEnFlg_dll(true);
            bg.StartCarryCase();
            Until(() => Out(111) == 1);
            In(120, true);
            Until(() => Out(106) == 1 && Out(101) == 1 && Out(111) == 0);
            In(120, false);
            In(122, true);
            Until(() => Out(106) == 0 && Out(120) == 1 && bg.iCarryOneCase == 24);
            Assert.True(bg.StartScanCodeFlg_dll());
            Assert.Equal(3, bg.ScanCodeType_dll());
            bg.RstScanCodeFlg_dll();
            bg.RecCodeMsg_dll(new[] { "B100", "" });
            bg.EndScanCodeFlg_dll(true);

            // PROG-T is B100's FRONTSIDE column in the fixture's boards file, which is the one
            // taken while iSprayDir keeps its default. MesTests sets iSprayDir to 1 and gets
            // REVERSESIDE instead.
            Until(() => bg.StartScanCodeFlg_dll() && bg.ScanCodeType_dll() == 2);
            Assert.Equal("PROG-T", bg.MesFileNam_dll());
            bg.RstScanCodeFlg_dll();
            bg.EndScanCodeFlg_dll(true);
            Until(() => bg.StartGunRunFlg_dll());
            bg.RstGunRunFlg_dll();
            bg.GlueFinshFlg_dll(true);

            Until(() => Out(106) == 1 && Out(120) == 0 && Out(101) == 0);
            // SPRAYCODE leads the line because the server writes the record's elements in the
            // order they arrive.
            Assert.StartsWith("SPRAYCODE=B100\t", mes.LastRecord());
            In(122, false);
            In(125, true);
            Until(() => Out(110) == 1 && Out(106) == 0);
            In(127, true);
            Until(() => Out(106) == 1);
            In(125, false);
            Until(() => Out(110) == 0 && Out(106) == 0 && Out(111) == 1);
            // The messages raised over the whole cycle, in order; 915 appears at both ends.
            Assert.Equal(new[] { 915, 953, 916, 915 }, messages.ToArray());
            bg.CloseCarryCase();
            Until(() => bg.iCarryOneCase == 0 && Out(111) == 0);
        }

        [Fact]
        public void TheAxisConveyorRunsFastThenSlowsToTheMiddleAndStops()
        {
            // Carry type 3 runs axis 3 instead of output 106, which the test checks stays 0.
            bg.sys_para.iCarrtType_up = 3;
            bg.StartCarryCase();
            Until(() => Out(111) == 1);
            In(120, true);
            Until(() => Program.card.AxisStatus[3] != 0 && Program.card.AxisSpeed[3] == 70 && Out(111) == 0);
            Assert.Equal(0, Out(106));
            In(120, false);
            In(122, true);
            Until(() => Program.card.AxisStatus[3] == 0 && Out(120) == 1);
            // Once the middle input is seen, the axis has been stopped and its last set speed is
            // the low one, 10.
            Assert.Equal(10, Program.card.AxisSpeed[3]);
            Until(() => bg.StartGunRunFlg_dll());
            bg.CloseCarryCase();
        }

        [Fact]
        public void ACarryInTimeoutRaises905AndGoesIdle()
        {
            // Input 120 is held active and 122 is never set, so the carry-in wait outlasts 0.2 and
            // raises 905.
            bg.sys_para.fCarryInOtm = 0.2f;
            bg.StartCarryCase();
            Until(() => Out(111) == 1);
            In(120, true);
            Until(() => messages.Contains(905));
            Until(() => bg.iCarryOneCase == 0);
        }

        [Fact]
        public void ABoardAtTheMiddleAtStartAsksTheOperatorAndChoice3Stops()
        {
            // Input 122 is active before the start, so there is already a board in the middle.
            In(122, true);
            bg.StartCarryCase();
            frmSelectItem dialog = null;
            Until(() => (dialog = Application.OpenForms.OfType<frmSelectItem>().FirstOrDefault()) != null
                && Ui.Find<Label>(dialog, "labAskQuestion").Text == "中间段有板,请选择处理方案");
            Assert.Equal(new[] { 910 }, messages.ToArray());
            // The click runs through Invoke on the thread that owns the dialog, not on the test
            // thread.
            dialog.Invoke((Action)(() => Ui.Click(dialog, "btnChoices3")));
            // Choice 3 brings the sequence back to 0 and raises one more message after 910.
            Until(() => bg.iCarryOneCase == 0 && messages.Count == 2);
            Assert.Equal(3, bg.iCarryMidResponse);
        }

        [Fact]
        public void PauseHoldsTheSequenceAtStep5()
        {
            bg.PauseFlag_dll(true);
            bg.StartCarryCase();
            Until(() => bg.iCarryOneCase == 5);
            // The 100 ms sleep checks that the step holds at 5 rather than merely passing through
            // it.
            Thread.Sleep(100);
            Assert.Equal(5, bg.iCarryOneCase);
            Assert.Equal(0, Out(111));
            bg.PauseFlag_dll(false);
            Until(() => Out(111) == 1);
            bg.CloseCarryCase();
        }

        [Fact]
        public void CloseCarryCaseStopsTheConveyorAndParksBothSequences()
        {
            bg.StartCarryCase();
            Until(() => Out(111) == 1);
            In(120, true);
            Until(() => Out(106) == 1);
            bg.CloseCarryCase();
            Until(() => bg.iCarryOneCase == 0 && bg.iVALVARIXMesCase == 0);
            Assert.Equal(new[] { 0, 0, 0 }, new[] { Out(106), Out(110), Out(111) });
        }

        [Fact]
        public void CarryAxisEnKeepsTheConveyorRunning()
        {
            // CarryAxisEn runs the conveyor without StartCarryCase, first on output 106. Switching
            // to carry type 3 moves it onto axis 3, and after the test stops the axis, the
            // sequence starts it again.
            bg.CarryAxisEn_dll(true);
            Until(() => Out(106) == 1);
            bg.sys_para.iCarrtType_up = 3;
            Until(() => Program.card.AxisStatus[3] != 0);
            Program.card.Stop(3);
            Until(() => Program.card.AxisStatus[3] != 0);
            bg.CarryAxisEn_dll(false);
        }

        [Fact]
        public void AnAlarmReportCarriesTheTextAndBothErrorTimes()
        {
            bg.ArmNo_dll(906);
            bg.StopFlg_dll(true);
            Until(() => FrmCarryPara.VALVARIXMes.sErrSprayBeginTime != "");
            // All tests in this class share RecordsFile through the fixture, so counting the lines
            // first shows which line is new.
            int records = File.Exists(mes.RecordsFile) ? File.ReadAllLines(mes.RecordsFile).Length : 0;
            bg.StartCarryCase();
            Until(() => File.Exists(mes.RecordsFile) && File.ReadAllLines(mes.RecordsFile).Length > records);
            string record = mes.LastRecord();
            // The tab on each side pins the whole field value, not just a prefix.
            Assert.Contains("\tERRORRECORD=" + bg.msg_text[906] + "\t", record);
            Assert.Contains("\tERRORTBEGINDATE=" + FrmCarryPara.VALVARIXMes.sErrSprayBeginTime + "\t", record);
            Assert.Matches("\tERRORTENDDATE=[0-9]{4}-[0-9]{2}-[0-9]{2} [0-9:]{8}\t", record);
            bg.CloseCarryCase();
        }
    }
}
