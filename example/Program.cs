/*
 * Runs BgMove as a desktop program driven from the console, with a MotionCard object standing for
 * the line hardware. Connect binds BgMove's static delegates to the methods of the card instance
 * held in card. Whoever replaces card must call Connect again. Main loads both parameter files,
 * starts BgMove's thread, shows both windows and hands the console to a background thread. There,
 * ReadCommands splits each line and Execute does one of three things: sets a card input, prints
 * the current state, or calls a BgMove method by reflection with arguments built by Parse.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CardStub;

namespace TallaNia.Example
{
    /// <summary>
    /// The host's part, and no more: joins TallaNia.dll to the card stand-in and the console, starts
    /// its threads, opens both settings windows and takes typed commands for the host's calls.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Public and writable so a test can swap in a fresh card; the delegates set by Connect
        /// stay bound to whichever instance was here when Connect ran.
        /// </summary>
        public static MotionCard card = new MotionCard();

        /// <summary>
        /// Mono's WCF client, called on the UI thread by frmMes's 接口1测试 and 接口2测试, can wait out
        /// its whole timeout when a WinForms synchronization context is installed there, so the host
        /// installs none.
        /// </summary>
        static Program()
        {
            // Runs before Main and before any other use of Program, such as a test calling
            // Connect. The setting is therefore in place before the first control is created,
            // which is when WinForms would install its context.
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        public static void Connect()
        {
            BgMove.FnReadBit = card.ReadBit;
            BgMove.FnReadBit2 = card.ReadBit2;
            BgMove.FnWriteBit = card.WriteBit;
            BgMove.FnContinueMove_Dll = card.ContinueMove;
            BgMove.FnSetCommandPos_Dll = card.SetCommandPos;
            BgMove.FnSetAxisSpeed_Dll = card.SetAxisSpeed;
            BgMove.FnGetStatus_Dll = card.GetStatus;
            // Both stop delegates go to the same card call, so here a decelerating stop and a
            // sudden stop both just set the axis status to 0.
            BgMove.FnDecStop_Dll = card.Stop;
            BgMove.FnSuddenStop_Dll = card.Stop;
            // Prints the text stored under the message number in bg_move's msg_text; the write
            // flag is ignored.
            BgMove.FnSetMsg_Dll = (level, index, write) => Console.WriteLine("MSG " + level + " " + index + " " + FrmCarryPara.bg_move.msg_text[index]);
            BgMove.FnSetMsgStr_Dll = (level, msg, write) => Console.WriteLine("MSG " + level + " " + msg);
            // Only the log text is printed; the tip argument is dropped.
            BgMove.FnMesMsg_Dll = (tip, log) => Console.WriteLine("MES " + log);
        }

        [STAThread]
        static void Main()
        {
            // Connect and both file loads come before StartThread, so the thread starts with its
            // card calls and parameters already in place.
            PbFn_Dll.InitTicks();
            Connect();
            FrmCarryPara.CarryParaFileToVar();
            frmMes.MesParaFileToVar();
            FrmCarryPara.bg_move.StartThread();
            FrmCarryPara carry = new FrmCarryPara();
            new frmMes().Show();
            // A background thread, so a console read still waiting does not keep the process alive
            // after the main window closes.
            new Thread(() => ReadCommands(carry)) { IsBackground = true }.Start();
            // Blocks until the carry window closes, by the user or by ReadCommands on quit. frmMes
            // shares this message loop, and closing it alone does not end the run.
            Application.Run(carry);
            FrmCarryPara.bg_move.CloseThread();
        }

        static bool IsHostCall(MethodInfo method)
        {
            // The name test is case-sensitive: WorkMode_dll passes, while a method ending in _Dll
            // would not. The three named methods are the only others the console may call.
            return method.Name.EndsWith("_dll") || method.Name == "StartCarryCase" || method.Name == "CloseCarryCase" || method.Name == "MesLog";
        }

        static void ReadCommands(Form main)
        {
            Console.WriteLine("commands: in INPUT 1|0 (active|inactive), show, quit, and the host's calls with their arguments"
                + " (bool true|false, arrays comma-separated):");
            // Lists each callable method with its parameter type names, for example ProjSpd_dll
            // Single[] or MesEnFlg_dll Boolean, which tells the user what to type after the name.
            Console.WriteLine(string.Join(" ", typeof(BgMove).GetMethods().Where(IsHostCall)
                .Select(m => m.Name + string.Concat(m.GetParameters().Select(p => " " + p.ParameterType.Name)))));
            string line;
            // Ends at end of input (null) or on quit with any surrounding spaces. The split below
            // drops repeated blanks, so "in  120 1" still works.
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                try { Console.WriteLine(Execute(line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))); }
                catch (Exception ex) { Console.WriteLine("? " + (ex.InnerException ?? ex).Message); }
            }
            // Close has to run on the UI thread, so it is marshalled with Invoke; this ends
            // Application.Run in Main.
            main.Invoke((Action)main.Close);
        }

        static string Execute(string[] words)
        {
            if (words.Length == 0) return "";
            if (words[0] == "in")
            {
                // For example, "in 120 1" marks input 120 active and prints "in 120 = 0", because
                // active inputs read 0. Any third word other than 1 means inactive.
                int input = int.Parse(words[1]);
                card.SetInput(input, words[2] == "1");
                return "in " + input + " = " + card.Inputs[input];
            }
            if (words[0] == "show")
            {
                BgMove bg = FrmCarryPara.bg_move;
                // Outputs count as on at 1 and inputs as active at 0, matching the card's levels.
                return "outputs on: " + string.Join(" ", Enumerable.Range(0, card.Outputs.Length).Where(i => card.Outputs[i] == 1))
                    + "; inputs active: " + string.Join(" ", Enumerable.Range(0, card.Inputs.Length).Where(i => card.Inputs[i] == 0))
                    + "; axes: " + string.Join(" ", card.AxisStatus)
                    + "; iCarryOneCase " + bg.iCarryOneCase + ", iVALVARIXMesCase " + bg.iVALVARIXMesCase;
            }
            MethodInfo method = typeof(BgMove).GetMethod(words[0]);
            // Only methods passing IsHostCall are reachable, so a line naming any other public
            // BgMove method is refused rather than invoked.
            if (method == null || !IsHostCall(method)) return "? unknown command " + words[0];
            // One word per parameter, in declaration order. Missing words throw
            // IndexOutOfRangeException; extra words are ignored.
            object[] args = method.GetParameters().Select((p, i) => Parse(p.ParameterType, words[i + 1])).ToArray();
            object result = method.Invoke(FrmCarryPara.bg_move, args);
            // Void methods report done; others print their result, for example ScanCodeType_dll =
            // 3.
            return method.Name + (method.ReturnType == typeof(void) ? " done" : " = " + result);
        }

        static object Parse(Type type, string word)
        {
            // A trailing comma keeps an empty entry, so "B100," gives { "B100", "" }.
            if (type == typeof(string[])) return word.Split(',');
            // Parsed with the invariant culture, so decimals take a point: "10,20.5" gives { 10,
            // 20.5 }.
            if (type == typeof(float[])) return word.Split(',').Select(w => float.Parse(w, CultureInfo.InvariantCulture)).ToArray();
            // Everything else, such as an int, a bool from true or false, or a string, goes
            // through Convert.ChangeType.
            return Convert.ChangeType(word, type, CultureInfo.InvariantCulture);
        }
    }
}
