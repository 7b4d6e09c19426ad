// Stands in for the ZalmeVik web API for runs and tests on this machine, where the real API can't be had.
// It answers, as SOAP 1.1 document/literal in the namespace http://api.zalmevik.dk/, only the calls that
// IxteDor makes, and keeps its data in plain files in its data folder.
// Usage: ZalmeVikApi.exe <url prefix> <API key> <data folder>
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ZalmeVikApi
{
    static class Program
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        const string ApiNs = "http://api.zalmevik.dk/";

        static string apiKey;
        static string dataDirectory;

        static void Main(string[] args)
        {
            apiKey = args[1];
            dataDirectory = args[2];
            Directory.CreateDirectory(dataDirectory);

            var listener = new HttpListener();
            listener.Prefixes.Add(args[0]);
            listener.Start();
            Console.WriteLine("ZalmeVik API replacement listening on " + args[0]);

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string body;
                try
                {
                    var request = new XmlDocument();
                    request.Load(context.Request.InputStream);
                    var call = request.GetElementsByTagName("Body", SoapNs)[0].ChildNodes.OfType<XmlElement>().First();
                    body = Answer(call);
                    context.Response.StatusCode = 200;
                }
                catch (Exception exc)
                {
                    body = "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>" + SecurityElement.Escape(exc.Message) + "</faultstring></soap:Fault>";
                    context.Response.StatusCode = 500;
                }
                byte[] response = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNs + "\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(response, 0, response.Length);
                context.Response.Close();
            }
        }

        /// <summary>
        /// Carries out one call and returns the response element that goes into the SOAP body.
        /// </summary>
        static string Answer(XmlElement call)
        {
            if (Argument(call, "sAPIKey") != apiKey)
            {
                throw new Exception("Invalid API key");
            }

            string method = call.LocalName;
            string result = "";
            switch (method)
            {
                case "CreateEmployee":
                case "CreateJob":
                case "CreateOperation":
                case "CreateActivity":
                    var values = call.ChildNodes.OfType<XmlElement>().Where(e => e.LocalName != "sAPIKey").Select(e => e.InnerText);
                    File.AppendAllText(DataFile(method.Substring("Create".Length)), string.Join(";", values) + Environment.NewLine);
                    break;
                case "GetTimeLedgerEntry":
                case "GetJobLedgerEntry":
                    result = LedgerXml(method.Substring("Get".Length));
                    break;
                case "MarkTimeLedgerEntryTransfered":
                    MarkTransfered("TimeLedgerEntry", Argument(call, "nEntryID"));
                    break;
                case "MarkJobLedgerEntryTransfered":
                    MarkTransfered("JobLedgerEntry", Argument(call, "nID"));
                    break;
                default:
                    throw new Exception("Unknown method " + method);
            }
            return "<" + method + "Response xmlns=\"" + ApiNs + "\">" + result + "</" + method + "Response>";
        }

        static string Argument(XmlElement call, string name)
        {
            return call.ChildNodes.OfType<XmlElement>().Where(e => e.LocalName == name).Select(e => e.InnerText).FirstOrDefault();
        }

        static string DataFile(string name)
        {
            return Path.Combine(dataDirectory, name + ".csv");
        }

        /// <summary>
        /// The entries of a ledger file (first line the column names) as the Get...Result element holding a DataSet.
        /// </summary>
        static string LedgerXml(string ledger)
        {
            string[] lines = File.Exists(DataFile(ledger)) ? File.ReadAllLines(DataFile(ledger)) : new string[0];
            var dataSet = new DataSet("NewDataSet");
            DataTable table = dataSet.Tables.Add(ledger);
            foreach (string column in lines.Take(1).SelectMany(l => l.Split(';')))
            {
                table.Columns.Add(column);
            }
            foreach (string line in lines.Skip(1).Where(l => l.Length > 0))
            {
                table.Rows.Add(line.Split(';'));
            }

            // As an ASMX service writes a DataSet result: its schema, then its rows as a diffgram.
            var xml = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(xml, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                writer.WriteStartElement("Get" + ledger + "Result", ApiNs);
                ((IXmlSerializable)dataSet).WriteXml(writer);
                writer.WriteEndElement();
            }
            return xml.ToString();
        }

        /// <summary>
        /// Takes the entry with the given number (first column) out of a ledger file, so it is not returned again.
        /// </summary>
        static void MarkTransfered(string ledger, string entryNo)
        {
            string[] lines = File.ReadAllLines(DataFile(ledger));
            File.WriteAllLines(DataFile(ledger), lines.Take(1).Concat(lines.Skip(1).Where(l => l.Split(';')[0] != entryNo)));
        }
    }
}
