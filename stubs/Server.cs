// Stand-in for the program's server, which is not part of this source: an HttpListener that
// answers the client's requests from the plain files in data/. Its licence part refuses every
// request, always.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using App.Resources;

namespace Stubs
{
    public static class Server
    {
        private static readonly Random random = new Random();

        /// <summary>
        /// Serves on the address given on the command line, else on the client's setting.
        /// </summary>
        static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["服务器"];
            Start(address);
            Console.WriteLine("Stub server on " + address);
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Start(string address)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(address);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    Answer(listener.GetContext());
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static void Answer(HttpListenerContext context)
        {
            string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
            string answer = Respond(context.Request.Url.AbsolutePath.Trim('/'), body);
            if (answer == null)
            {
                context.Response.StatusCode = 404;
                answer = string.Empty;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>
        /// The answer to one request; null for an unknown path.
        /// </summary>
        public static string Respond(string path, string body)
        {
            if (path == StringTable.GetText0())
            {
                return "Licence refused.";
            }
            if (path == StringTable.GetText5())
            {
                return string.Join(StringTable.GetText7(), List(body).Select(item => item[0] + StringTable.GetText8() + StringTable.GetText40() + item[1] + StringTable.GetText41() + item[2]));
            }
            if (path == StringTable.GetText43())
            {
                string id = Between(body, StringTable.GetText44(), StringTable.GetText45());
                string[] found = Load("films.txt").Concat(Load("series.txt")).FirstOrDefault(item => item[0] == id);
                return found == null ? string.Empty : string.Join(StringTable.GetText12(), found.Skip(3));
            }
            if (path == StringTable.GetText10())
            {
                return string.Join(StringTable.GetText8(), Load("notice.txt").Select(line => line[0]));
            }
            if (path == StringTable.GetText62())
            {
                return string.Join(StringTable.GetText8(), Load("help.txt").Select(line => line[0]));
            }
            if (path == StringTable.GetText84())
            {
                return Load("version.txt")[0][0];
            }
            if (path == StringTable.GetText85())
            {
                return "<html><body>Download page of the latest version.</body></html>";
            }
            return null;
        }

        /// <summary>
        /// The items that a GetText5 request asks for: a search, random picks, or a page of the latest.
        /// </summary>
        private static IEnumerable<string[]> List(string body)
        {
            List<string[]> films = Load("films.txt");
            List<string[]> series = Load("series.txt");
            if (body.StartsWith(StringTable.GetText29()))
            {
                string keyword = Between(body, StringTable.GetText29(), StringTable.GetText30());
                return films.Concat(series).Where(item => item[1].Contains(keyword));
            }
            if (body.StartsWith(StringTable.GetText34()))
            {
                return films.OrderBy(item => random.Next()).Take(10).Concat(series.OrderBy(item => random.Next()).Take(10));
            }
            int at = body.IndexOf(StringTable.GetText82());
            int page = at < 0 ? 0 : int.Parse(body.Substring(at + StringTable.GetText82().Length));
            return (body.StartsWith(StringTable.GetText80()) ? series : films).Skip(page * 10).Take(10);
        }

        private static string Between(string text, string start, string end)
        {
            int from = text.IndexOf(start) + start.Length;
            return text.Substring(from, text.IndexOf(end, from) - from);
        }

        /// <summary>
        /// A data file's non-blank lines, each split into its tab-separated fields.
        /// </summary>
        private static List<string[]> Load(string name)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
            return File.ReadAllLines(path, Encoding.UTF8).Where(line => line.Trim() != string.Empty).Select(line => line.Split('\t')).ToList();
        }
    }
}
