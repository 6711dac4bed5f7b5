// Stand-in for the signage media server's SOAP web service. It answers ExchangeTableData, the one
// operation that the service calls, writes what each device would show (the title, then each data
// row) to DEVICE_FOLDER/<deviceId>.txt, and answers a ResponseModel computed from what it took:
// First the device, Second the rows, Third the columns of the first row, Fourth the view type.
// The signage server's sign-in is not rebuilt: the SecurityHeader is not checked.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace StandIns
{
    public class MediaServer
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Signage = "http://www.signage.example/";
        readonly HttpListener listener = new HttpListener();
        readonly string path;
        readonly string deviceFolder;

        public MediaServer(string url, string deviceFolder)
        {
            var uri = new Uri(url);
            path = uri.AbsolutePath;
            listener.Prefixes.Add(uri.GetLeftPart(UriPartial.Authority) + path.Substring(0, path.LastIndexOf('/') + 1));
            this.deviceFolder = deviceFolder;
        }

        public void Start()
        {
            Directory.CreateDirectory(deviceFolder);
            listener.Start();
            new Thread(() => { while (true) { Answer(listener.GetContext()); } }) { IsBackground = true }.Start();
        }

        void Answer(HttpListenerContext context)
        {
            using (var response = context.Response)
            {
                try
                {
                    var call = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Element(Signage + "ExchangeTableData");
                    if (context.Request.Url.AbsolutePath != path || call == null) { response.StatusCode = 404; return; }
                    string deviceId = (string)call.Element(Signage + "deviceId");
                    string spliter = (string)call.Element(Signage + "spliter");
                    var data = call.Element(Signage + "data").Elements(Signage + "string").Select(row => row.Value).ToList();
                    File.WriteAllLines(Path.Combine(deviceFolder, deviceId + ".txt"), new[] { (string)call.Element(Signage + "title") }.Concat(data));
                    var result = new XElement(Signage + "ExchangeTableDataResult",
                        new XElement(Signage + "First", deviceId),
                        new XElement(Signage + "Second", data.Count),
                        new XElement(Signage + "Third", data.Count > 0 ? data[0].Split(new[] { spliter }, StringSplitOptions.None).Length : 0),
                        new XElement(Signage + "Fourth", (string)call.Element(Signage + "viewType")));
                    var envelope = new XElement(Soap + "Envelope", new XElement(Soap + "Body", new XElement(Signage + "ExchangeTableDataResponse", result)));
                    // A set length, not chunks: Mono's client can't parse the chunks that its listener writes.
                    byte[] body = new UTF8Encoding(false).GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
                    response.ContentType = "text/xml; charset=utf-8";
                    response.ContentLength64 = body.Length;
                    response.OutputStream.Write(body, 0, body.Length);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("Media server stand-in: " + ex.Message);
                    response.StatusCode = 500;
                }
            }
        }
    }
}
