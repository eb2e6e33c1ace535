// MES server stand-in: a small SdAutoLineService that answers the two SOAP operations TallaNia calls,
// on a loopback address and port given on its command line. GetSprayProgram looks the board up in
// a boards file (CSV: SPRAYCODE,FRONTSIDE,REVERSESIDE,MITEMNAME,WORKORDER,RCARD); SprayDataInsert
// appends the record it gets as one line to a records file. Any other operation is outside its scope.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Newtonsoft.Json;

namespace MesServer
{
    public class SdAutoLineService
    {
        static readonly XNamespace Tempuri = "http://tempuri.org/";
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        readonly HttpListener listener = new HttpListener();
        readonly string boardsFile;
        readonly string recordsFile;

        public SdAutoLineService(string address, int port, string boardsFile, string recordsFile)
        {
            listener.Prefixes.Add("http://" + address + ":" + port + "/");
            this.boardsFile = boardsFile;
            this.recordsFile = recordsFile;
        }

        public static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: MesServer.exe ADDRESS PORT [BOARDS.csv] [RECORDS.txt]");
                return;
            }
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SdAutoLineService service = new SdAutoLineService(args[0], int.Parse(args[1]),
                args.Length > 2 ? args[2] : Path.Combine(folder, "boards.csv"),
                args.Length > 3 ? args[3] : Path.Combine(folder, "records.txt"));
            service.Start();
            Console.WriteLine("SdAutoLineService on http://" + args[0] + ":" + args[1] + "/, records in " + service.recordsFile);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(state =>
                {
                    try { Answer(context); }
                    catch (Exception ex) { Console.WriteLine(ex); context.Response.Abort(); }
                });
            }
        }

        void Answer(HttpListenerContext context)
        {
            string request;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                request = reader.ReadToEnd();
            XElement call = XDocument.Parse(request).Root.Element(Soap + "Body").Elements().First();
            string operation = call.Name.LocalName, result;
            if (operation == "GetSprayProgram")
            {
                Dictionary<string, string> board = FindBoard((string)call.Element(Tempuri + "spraycode"));
                result = board == null ? "NG" : JsonConvert.SerializeObject(new[] { board });
            }
            else if (operation == "SprayDataInsert")
            {
                XElement record = call.Element(Tempuri + "TBLSPRAYDATA");
                File.AppendAllText(recordsFile, string.Join("\t", record.Elements().Select(e => e.Name.LocalName + "=" + e.Value)) + "\n");
                result = FindBoard((string)record.Element(Tempuri + "SPRAYCODE")) == null ? "NG" : "OK";
            }
            else
            {
                Reply(context, 500, new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"),
                    new XElement("faultstring", operation + " is outside this stand-in's scope")));
                return;
            }
            Reply(context, 200, new XElement(Tempuri + (operation + "Response"), new XElement(Tempuri + (operation + "Result"), result)));
        }

        Dictionary<string, string> FindBoard(string code)
        {
            string[] lines = File.ReadAllLines(boardsFile);
            string[] names = lines[0].Split(',');
            return lines.Skip(1).Select(line => line.Split(','))
                .Where(fields => fields[0] == code)
                .Select(fields => names.Select((name, i) => new { name, value = i < fields.Length ? fields[i] : "" }).ToDictionary(f => f.name, f => f.value))
                .FirstOrDefault();
        }

        static void Reply(HttpListenerContext context, int status, XElement body)
        {
            XDocument envelope = new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", body)));
            byte[] bytes = new UTF8Encoding(false).GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.StatusCode = status;
            context.Response.KeepAlive = false;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
