/*
 * Tests for PbFn_Dll's static helpers: tick timing, recursive directory copy and delete, alarm-log
 * writing, and fitting a DataGridView to its rows. They work through real side effects, such as a
 * temp folder, the day's log file and a live grid, so they depend on the file system and shared
 * static state.
 */
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BgClass;
using Xunit;

namespace TallaNia.Tests
{
    public class PbFnTests
    {
        [Fact]
        public void TicksCountMillisecondsFromThePerformanceCounter()
        {
            PbFn_Dll.InitTicks();
            // Reads the private static iGetTicksMode by reflection and expects mode 1 after
            // InitTicks.
            Assert.Equal(1, typeof(PbFn_Dll).GetField("iGetTicksMode", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
            long start = PbFn_Dll.GetCurTicks();
            Thread.Sleep(200);
            long elapsed = PbFn_Dll.GetCurTicks() - start;
            // The wide range allows for Sleep overshoot and scheduling delay.
            Assert.InRange(elapsed, 190, 400);
        }

        [Fact]
        public void DirectoryCopyCopiesATreeAndDirectoryDelectRemovesIt()
        {
            string root = Path.Combine(Path.GetTempPath(), "TallaNiaCopy");
            // Clears leftovers from an earlier run so the copy starts from a known tree.
            PbFn_Dll.DirectoryDelect(root);
            Directory.CreateDirectory(Path.Combine(root, "src", "sub"));
            File.WriteAllText(Path.Combine(root, "src", "a.txt"), "a");
            File.WriteAllText(Path.Combine(root, "src", "sub", "b.txt"), "b");

            // Two is the number of files written, a.txt and sub/b.txt.
            Assert.Equal(2, PbFn_Dll.DirectoryCopy(Path.Combine(root, "src"), Path.Combine(root, "dst")));
            Assert.Equal("a", File.ReadAllText(Path.Combine(root, "dst", "a.txt")));
            Assert.Equal("b", File.ReadAllText(Path.Combine(root, "dst", "sub", "b.txt")));

            Assert.Equal(0, PbFn_Dll.DirectoryDelect(root));
            Assert.False(Directory.Exists(root));
            // Deleting a root that no longer exists is expected to return 1, unlike the 0 on
            // success.
            Assert.Equal(1, PbFn_Dll.DirectoryDelect(root));
        }

        [Fact]
        public void SetMoveMsgWritesTheAlarmLog()
        {
            PbFn_Dll.SetMoveMsg("轨道测试消息");
            string log = Bg.strAlmFilePath + System.DateTime.Now.ToString("yyMMdd") + ".txt";
            Assert.Contains("轨道测试消息", File.ReadAllText(log));
        }

        [Fact]
        public void GetDgvVisibleHeightFitsTheGridToItsVisibleRows()
        {
            using (DataGridView grid = new DataGridView { ColumnHeadersHeight = 30, Height = 500, AllowUserToAddRows = false })
            {
                grid.Columns.Add("a", "a");
                // With no rows the helper returns 0 and leaves the height at 500.
                Assert.Equal(0, PbFn_Dll.GetDgvVisibleHeight(grid));
                Assert.Equal(500, grid.Height);
                grid.RowTemplate.Height = 22;
                grid.RowCount = 3;
                grid.Rows[1].Visible = false;
                // 30 header plus two visible 22-pixel rows, since row 1 is hidden, plus 3, gives
                // 77.
                Assert.Equal(30 + 44 + 3, PbFn_Dll.GetDgvVisibleHeight(grid));
                Assert.Equal(77, grid.Height);
            }
        }
    }
}
