/*
 * Tests the choice dialog's closing rules and runs the example host executable end to end under
 * mono against the MES fixture. The host is driven by lines written to its standard input, and its
 * standard output and the fixture's records file are polled until the expected results show up.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TallaNia.Tests
{
    public class StartTests : IClassFixture<MesFixture>
    {
        readonly MesFixture mes;

        public StartTests(MesFixture mes)
        {
            this.mes = mes;
        }

        [Fact]
        public void TheChoiceDialogClosesOnlyOnAChoice()
        {
            // With two choices set, the third button stays hidden, and closing without a choice
            // leaves the dialog showing.
            frmSelectItem.iChoicesNum = 2;
            using (frmSelectItem dialog = new frmSelectItem())
            {
                dialog.strChoicesItem[0] = "直接出板";
                dialog.strChoicesItem[1] = "停止运行";
                dialog.Show();
                Assert.False(Ui.Find<Button>(dialog, "btnChoices3").Visible);
                dialog.Close();
                Assert.True(dialog.Visible);
                Ui.Click(dialog, "btnChoices2");
                Assert.Equal(2, frmSelectItem.iChoicesRet);
                Assert.False(dialog.Visible);
            }
        }

        [Fact]
        public void TheExampleHostRunsTheModuleWithItsShippedAlarmTexts()
        {
            // The settings carrying the fixture URL are written to file, since the host runs as a
            // separate process.
            FrmCarryPara.VALVARIXMes = new LANRINIAMesPara { URL = mes.Url };
            new frmMes().MesParaVarToFile();
            ConcurrentQueue<string> output = new ConcurrentQueue<string>();
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TallaNia.Example.exe") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            using (Process host = Process.Start(start))
            {
                // Lines arrive on a background thread, so they go into a concurrent queue that the
                // polling lambdas read.
                host.OutputDataReceived += (sender, e) => { if (e.Data != null) output.Enqueue(e.Data); };
                host.BeginOutputReadLine();
                try
                {
                    // The "commands:" prompt shows the host is ready; startup gets up to 30
                    // seconds.
                    Assert.True(Ui.WaitFor(() => output.Any(line => line.StartsWith("commands:")), 30000));
                    host.StandardInput.WriteLine("StartCarryCase");
                    Assert.True(Ui.WaitFor(() => output.Contains("MSG 13 915 等待进板")), string.Join("\n", output));
                    host.StandardInput.WriteLine("ArmNo_dll 905");
                    host.StandardInput.WriteLine("StopFlg_dll false");
                    // Success is a timeout error record appearing in the fixture's records file
                    // after the arm number and stop flag are sent.
                    Assert.True(Ui.WaitFor(() => File.Exists(mes.RecordsFile) && File.ReadAllText(mes.RecordsFile).Contains("\tERRORRECORD=进板超时\t")));
                    host.StandardInput.WriteLine("CloseCarryCase");
                    host.StandardInput.WriteLine("quit");
                    Assert.True(host.WaitForExit(10000));
                }
                finally
                {
                    // Kills a host that failed to quit, so no process outlives the test.
                    if (!host.HasExited) host.Kill();
                }
            }
        }
    }
}
