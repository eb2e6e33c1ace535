/*
 * Static helpers for copying and deleting directory trees, a millisecond clock, file logging and
 * fitting a grid's height to its rows. InitTicks runs once and picks the clock source through
 * iGetTicksMode, and GetCurTicks then reads that source on every call. SetTryMsg and SetMoveMsg
 * each append a timestamped entry to a daily text file. They also echo the entry to the shared
 * rtxAlmRichView box when one is set.
 */
using BgClass;
using System;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.IO;
using System.Windows.Forms;


namespace TallaNia
{
    public class PbFn_Dll
    {
        /// <summary>
        /// When set, both log methods append each entry here and scroll to the caret; when null
        /// they write only to the file.
        /// </summary>
        public static System.Windows.Forms.RichTextBox rtxAlmRichView;
        #region QueryPerformanceCounter获取当前滴答数

        /// <summary>
        /// 0 selects GetTickCount and 1 the performance counter; the static default is 0, so
        /// GetCurTicks uses GetTickCount until InitTicks finds a usable counter.
        /// </summary>
        static int iGetTicksMode;
        static long lTicksFrequency;
        static long lTicksCounter;
        /// <summary>
        /// Holds the last result, which GetCurTicks returns unchanged if the counter query fails in
        /// mode 1.
        /// </summary>
        static long lCurTicks;

        [DllImport("kernel32.dll")]//返回高精度计时器到当前值
        private static extern bool QueryPerformanceCounter(ref long lpPerformanceCount);

        [DllImport("kernel32")]//返回计时器频率
        private static extern bool QueryPerformanceFrequency(ref long PerformanceFrequency);

        [DllImport("kernel32.dll")]//返回毫秒级计时器到当前值
        static extern uint GetTickCount();

        #endregion QueryPerformanceCounter获取当前滴答数        

        #region 复制目录
        /// <summary>
        /// Copies every file, overwriting any existing one, then recurses into each subfolder, and
        /// returns the count of files copied at all depths. For example, two files plus a subfolder
        /// holding three files returns 5. On an exception a level returns the count it reached so
        /// far, and that count is still added by its parent.
        /// </summary>
        public static int DirectoryCopy(string SourceDirPath, string SaveDirPath)
        {
            int iRet = 0;
            try
            {
                //如果目标路径不存在,则创建目标路径
                if (!Directory.Exists(SaveDirPath))
                {
                    Directory.CreateDirectory(SaveDirPath);
                }

                //得到原目录下的所有文件
                string[] files = Directory.GetFiles(SourceDirPath);
                foreach (string file in files)
                {
                    // The destination is joined with a literal backslash, so SaveDirPath is
                    // expected without a trailing separator.
                    string dest = SaveDirPath + "\\" + Path.GetFileName(file);

                    File.Copy(file, dest, true);//覆盖移动
                    iRet++;
                }
                //得到原目录下的所有文件夹
                string[] folders = Directory.GetDirectories(SourceDirPath);

                foreach (string folder in folders)
                {
                    // Each recursive call creates its own target folder first, so the nested tree
                    // is rebuilt under SaveDirPath.
                    iRet += DirectoryCopy(folder, SaveDirPath + "\\" + Path.GetFileName(folder));//构建目标路径,递归复制文件
                }
            }
            catch (Exception ex)
            {
                return iRet;
            }

            return iRet;
        }
        #endregion 复制目录

        /// <summary>
        /// Deletes the folder and all of its contents; returns 0 on success and 1 on any exception,
        /// including a folder that does not exist.
        /// </summary>
        public static int DirectoryDelect(string SourceDirPath)
        {
            int iRet = 0;
            try
            {
                DirectoryInfo diCurFile = new DirectoryInfo(SourceDirPath);
                diCurFile.Delete(true);//true表示可以删除文件夹中的子文件夹(递归删除子文件夹)
            }
            catch
            {

                iRet = 1;
            }
            return iRet;
        }


        #region 滴答
        /// <summary>
        /// Mode 1 is chosen only when both queries succeed and the frequency exceeds 1000 ticks per
        /// second, so one counter tick is finer than the millisecond result. Call this before
        /// GetCurTicks.
        /// </summary>
        public static void InitTicks()
        {
            iGetTicksMode = 0;
            if (QueryPerformanceCounter(ref lTicksCounter) && QueryPerformanceFrequency(ref lTicksFrequency) && lTicksFrequency > 1000)
                iGetTicksMode = 1;
        }

        //GetCurTicks：获取当前系统滴答数,可用于计算某操作的耗时（单位ms）
        public static long GetCurTicks()
        {
            if (iGetTicksMode == 1)
            {
                // Multiplies before dividing to keep millisecond precision; counter 50,000,000 at
                // frequency 10,000,000 gives 50,000,000*1000/10,000,000 = 5000 ms.
                if (QueryPerformanceCounter(ref lTicksCounter) && QueryPerformanceFrequency(ref lTicksFrequency) && lTicksFrequency > 1000)
                    lCurTicks = lTicksCounter * 1000 / lTicksFrequency;
            }
            else if (iGetTicksMode == 0)
            {
                // GetTickCount gives milliseconds as a uint, which is widened to long here.
                lCurTicks = GetTickCount();
            }
            return lCurTicks;
        }
        #endregion 滴答

        #region SetTryMsg
        //SetTryMsg：设置异常消息
        public static void SetTryMsg(Exception err, string strMsg = null)
        {
            // The whole body sits in a try whose catch is empty, so a logging failure never
            // reaches the caller.
            try
            {
                // A null exception writes nothing at all.
                if (err == null)
                    return;

                if (!Directory.Exists(BgClass.Bg.strLogTryPath))
                    Directory.CreateDirectory(BgClass.Bg.strLogTryPath);
                string strLineMsg;
                DateTime dtTime = DateTime.Now;
                // The header line is the date as yyyy-MM-dd, the English weekday name, then the
                // time as HH:mm:ss.
                strLineMsg = dtTime.ToString("yyyy-MM-dd") + " " +
                             dtTime.DayOfWeek.ToString() + " " +
                             dtTime.ToString("HH:mm:ss");
                strLineMsg += "\r\n" + "   Message：" + err.Message;
                strLineMsg += "\r\n" + "   Type：" + err.GetType().Name;
                strLineMsg += "\r\n" + "   StackTrace：" + err.StackTrace;
                if (strMsg != null)
                    strLineMsg += "\r\n" + strMsg;
                // The file name is appended directly to strLogTryPath, so that path is expected to
                // end with a separator. Entries go to one file per day, named yyMMdd.txt and
                // opened for append.
                StreamWriter sr = new StreamWriter(BgClass.Bg.strLogTryPath + dtTime.ToString("yyMMdd") + ".txt", true) { AutoFlush = true };
                sr.WriteLine(strLineMsg);
                sr.Close();

                if (rtxAlmRichView != null)
                {
                    rtxAlmRichView.AppendText("\n" + strLineMsg);
                    rtxAlmRichView.ScrollToCaret();
                }
            }

            catch (Exception ex)
            {
            }
        }
        #endregion SetTryMsg

        #region SetMoveMsg
        //SetMoveMsg：设置移栽消息
        public static void SetMoveMsg(string strMsg)
        {
            // Same flow as SetTryMsg, but writes under strAlmFilePath and logs only the timestamp
            // and the given text.
            try
            {
                if (!Directory.Exists(BgClass.Bg.strAlmFilePath))
                    Directory.CreateDirectory(BgClass.Bg.strAlmFilePath);
                string strLineMsg;
                DateTime dtTime = DateTime.Now;
                strLineMsg = dtTime.ToString("yyyy-MM-dd") + " " +
                             dtTime.DayOfWeek.ToString() + " " +
                             dtTime.ToString("HH:mm:ss");
                // A null message still writes the timestamp line.
                if (strMsg != null)
                    strLineMsg += "\r\n" + strMsg;
                StreamWriter sr = new StreamWriter(BgClass.Bg.strAlmFilePath + dtTime.ToString("yyMMdd") + ".txt", true) { AutoFlush = true };
                sr.WriteLine(strLineMsg);
                sr.Close();

                if (rtxAlmRichView != null)
                {
                    rtxAlmRichView.AppendText("\n" + strLineMsg);
                    rtxAlmRichView.ScrollToCaret();
                }
            }

            catch (Exception ex)
            {
            }
        }
        #endregion SetMoveMsg

        /// <summary>
        /// Resizes the grid to the column header height (when headers are shown) plus the heights
        /// of the visible rows plus 3, and returns that height. For example, a 25-pixel header and
        /// four visible 22-pixel rows give 25+88+3 = 116. A grid with no rows returns 0 and is not
        /// resized.
        /// </summary>
        public static int GetDgvVisibleHeight(DataGridView dgvObject)
        {
            int i;
            int iVisibleRows = 0, iVisibleRowHeights = 0;

            for (i = 0; i < dgvObject.RowCount; i++)
            {
                if (dgvObject.Rows[i].Visible == true)
                {
                    iVisibleRowHeights += dgvObject.Rows[i].Height;
                    iVisibleRows++;
                }
            }
            if (dgvObject.RowCount > 0)
            {
                return dgvObject.Height = (dgvObject.ColumnHeadersVisible ? dgvObject.ColumnHeadersHeight : 0) + iVisibleRowHeights + 3;
            }
            else
            {
                return 0;
            }
        }

    }
}
