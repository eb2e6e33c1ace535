/*
 * Starts the SdAutoLineService server on a free loopback port with a small boards file, as a class
 * fixture, and tests BgMove's MES sequence against it. MesTests calls VALVARIXMes directly on the
 * test thread, one step per call, after setting iVALVARIXMesCase to choose the request. Each test
 * then checks the step the sequence moves to, the values taken from the reply, the messages raised
 * and the record the server wrote. The last test drives frmMes's own buttons instead.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using MesServer;
using TallaNia.Example;
using Xunit;

namespace TallaNia.Tests
{
    /// <summary>The MES stand-in on a free loopback port, with a boards file and a records file of its own.</summary>
    public class MesFixture : IDisposable
    {
        public readonly string Url;
        public readonly string RecordsFile = Path.GetTempFileName();
        readonly SdAutoLineService service;

        public MesFixture()
        {
            // Binding port 0 lets the system pick a free port, which is released at once so the
            // server can take it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // A fixed name in the temp folder, rewritten with the same rows by every fixture
            // instance; each instance still gets its own records file.
            string boards = Path.Combine(Path.GetTempPath(), "TallaNiaBoards.csv");
            File.WriteAllLines(boards, new[] { "SPRAYCODE,FRONTSIDE,REVERSESIDE,MITEMNAME,WORKORDER,RCARD", "B100,PROG-T,PROG-B,ITEM-1,WO-1,RC-1",
                "006050202,T2,B2,ITEM-2,WO-2,RC-2", "006050200,T3,B3,ITEM-3,WO-3,RC-3" });
            service = new SdAutoLineService("127.0.0.1", port, boards, RecordsFile);
            service.Start();
            // The server answers any path under its prefix, so the .asmx path is accepted as is.
            Url = "http://127.0.0.1:" + port + "/SdAutoLineService.asmx";
        }

        public string LastRecord()
        {
            string[] lines = File.ReadAllLines(RecordsFile);
            // Throws IndexOutOfRangeException while the records file is still empty.
            return lines[lines.Length - 1];
        }

        public void Dispose()
        {
            service.Stop();
        }
    }

    public class MesTests : IClassFixture<MesFixture>
    {
        readonly MesFixture mes;
        readonly BgMove bg = FrmCarryPara.bg_move;
        readonly List<int> messages = new List<int>();

        public MesTests(MesFixture mes)
        {
            this.mes = mes;
            FrmCarryPara.VALVARIXMes = new LANRINIAMesPara { URL = mes.Url };
            // Connect also runs Program's static constructor, so WinForms installs no
            // synchronization context before frmMes is created in the last test.
            Program.Connect();
            BgMove.FnSetMsg_Dll = (level, index, write) => messages.Add(index);
            BgMove.FnMesMsg_Dll = (tip, log) => { };
            PbFn_Dll.InitTicks();
            // Reset because bg_move is shared with CycleTests and with the earlier tests here.
            bg.iCarryOneCase = 0;
        }

        [Fact]
        public void CheckInTakesTheProgramOfTheSprayedSideThenAsksForTheScan()
        {
            // With iSprayDir 1, the program taken is B100's REVERSESIDE, PROG-B, and FRONTSIDE,
            // PROG-T, is kept in sProjNam_T.
            FrmCarryPara.VALVARIXMes.iSprayDir = 1;
            bg.RecCodeMsg_dll(new[] { "B100", "" });
            bg.iVALVARIXMesCase = 1;
            bg.VALVARIXMes();
            Assert.Equal(2, bg.iVALVARIXMesCase);
            Assert.Equal("PROG-B", bg.MesFileNam_dll());
            Assert.Equal("PROG-T", FrmCarryPara.VALVARIXMes.sProjNam_T);
            Assert.Equal("RC-1", FrmCarryPara.VALVARIXMes.sRCARD);
            Assert.Equal("ITEM-1", FrmCarryPara.VALVARIXMes.sMITEMNAME);

            // Each following call does one step: it asks for a type 2 scan, moves to 3 once the
            // scan flag is reset, and returns to 0 once the scan is ended.
            bg.VALVARIXMes();
            Assert.True(bg.StartScanCodeFlg_dll());
            Assert.Equal(2, bg.ScanCodeType_dll());
            bg.RstScanCodeFlg_dll();
            bg.VALVARIXMes();
            Assert.Equal(3, bg.iVALVARIXMesCase);
            bg.EndScanCodeFlg_dll(true);
            bg.VALVARIXMes();
            Assert.Equal(0, bg.iVALVARIXMesCase);
        }

        [Fact]
        public void AnUnreachableServerRaises2156()
        {
            // Nothing listens on loopback port 1, so the call fails and the sequence parks at -1.
            FrmCarryPara.VALVARIXMes = new LANRINIAMesPara { URL = "http://127.0.0.1:1/SdAutoLineService.asmx" };
            bg.RecCodeMsg_dll(new[] { "B100", "" });
            bg.iVALVARIXMesCase = 1;
            bg.VALVARIXMes();
            Assert.Equal(-1, bg.iVALVARIXMesCase);
            Assert.Equal(new[] { 2156 }, messages);
        }

        [Fact]
        public void TheResultReportIsAcceptedForAKnownBoard()
        {
            bg.RecCodeMsg_dll(new[] { "B100", "" });
            bg.SprayMode_dll(1);
            // SPRAYSPREED takes the second speed, 20, and BEGINDATE takes the second time string.
            bg.ProjSpd_dll(new float[] { 10, 20, 30, 40, 50 });
            bg.ProjTime_dll(new[] { "35", "2026-12-13 10:00:00", "2026-12-13 10:00:35" });
            FrmCarryPara.VALVARIXMes.sRCARD = "RC-1";
            bg.iVALVARIXMesCase = 10;
            bg.VALVARIXMes();
            Assert.Equal(0, bg.iVALVARIXMesCase);
            string record = mes.LastRecord();
            Assert.Contains("SPRAYCODE=B100\t", record);
            Assert.Contains("PRODUCTMODE=左喷\t", record);
            Assert.Contains("SPRAYSPREED=20\t", record);
            Assert.Contains("BEGINDATE=2026-12-13 10:00:00\t", record);
            Assert.Contains("RACRD=RC-1\t", record);
            // CDATE is today's date as yyyyMMdd.
            Assert.Contains("CDATE=" + DateTime.Now.ToString("yyyyMMdd") + "\t", record);
        }

        [Theory]
        [InlineData(1, 25, 1)]
        [InlineData(1, 25, 0)]
        [InlineData(10, 30, 1)]
        [InlineData(10, 30, 0)]
        public void AnNgReplyToCheckInOrReportSkipsTheBoardOrAlarms(int request, int waitingStep, int mesArmType)
        {
            FrmCarryPara.VALVARIXMes.iMesArmType = mesArmType;
            bg.iCarryOneCase = waitingStep;
            bg.RecCodeMsg_dll(new[] { "UNKNOWN", "" });
            bg.iVALVARIXMesCase = request;
            bg.VALVARIXMes();
            Assert.Equal(mesArmType > 0 ? 0 : -1, bg.iVALVARIXMesCase);
            Assert.Equal(mesArmType > 0 ? 60 : waitingStep, bg.iCarryOneCase);
            Assert.Equal(mesArmType > 0 ? new int[0] : new[] { 2157 }, messages);
        }

        [Fact]
        public void TheMesWindowsTestButtonsReachTheServer()
        {
            List<string> log = new List<string>();
            BgMove.FnMesMsg_Dll = (tip, msg) => log.Add(msg);
            using (frmMes form = new frmMes())
            {
                form.Show();
                // The URL is typed into the window and saved, so the buttons that follow reach the
                // fixture's server.
                Ui.Find<TextBox>(form, "txtMesUrl").Text = mes.Url;
                Ui.Click(form, "btnSave");
                Ui.Click(form, "btnTest01");
                // RC-2 is the RCARD of board 006050202 in the boards file.
                Assert.Equal("RC-2", FrmCarryPara.VALVARIXMes.sRCARD);
                Ui.Click(form, "btnTest02");
            }
            // btnTest02's report is the last line written, and it is for board 006050200.
            Assert.StartsWith("SPRAYCODE=006050200\t", mes.LastRecord());
            Assert.Contains("CheckOut:OK", log);
        }
    }
}
