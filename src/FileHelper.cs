using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using App.Resources;
using 通用;

namespace b
{
    /// <summary>
    /// Files, requests to the server and the licence check that the forms share.
    /// </summary>
    public static class FileHelper
    {
        /// <summary>
        /// The licence server's last answer.
        /// </summary>
        public static string cy = string.Empty;

        /// <summary>
        /// This machine's code.
        /// </summary>
        public static string da = de(Environment.MachineName + Environment.ProcessorCount);

        /// <summary>
        /// Start-up check: the stored key with the licence server, then the latest version.
        /// </summary>
        public static void dc(Form form)
        {
            启动窗口 窗口 = (启动窗口)form;
            cy = dc(df(dg() + StringTable.GetText25()));
            if (dh(cy, StringTable.GetText21()))
            {
                窗口.启用按钮();
            }
            else
            {
                窗口.停用按钮();
                窗口.启动验证窗口();
            }
            string latest = di(StringTable.GetText84(), dh());
            if (latest != dh())
            {
                窗口.label_新版本.Text += latest;
                窗口.label_新版本.Visible = true;
            }
        }

        /// <summary>
        /// POSTs data to the named address; string.Empty on any failure.
        /// </summary>
        public static string dc(string url, string data)
        {
            try
            {
                return 请求(url, data);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Asks the licence server about the credentials and this machine's code.
        /// </summary>
        public static string dc(string credentials)
        {
            return dc(StringTable.GetText0(), credentials + StringTable.GetText8() + da);
        }

        /// <summary>
        /// The part of text between the first start and the next end.
        /// </summary>
        public static string dc(string text, string start, string end)
        {
            int from = text.IndexOf(start) + start.Length;
            return text.Substring(from, text.IndexOf(end, from) - from);
        }

        /// <summary>
        /// The download address of a new version.
        /// </summary>
        public static string de()
        {
            return 地址(StringTable.GetText85()).ToString();
        }

        /// <summary>
        /// MD5 of the UTF-8 text as 32 lower-case hex digits.
        /// </summary>
        public static string de(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(x => x.ToString("x2")));
            }
        }

        /// <summary>
        /// The entries without empty ones and repeats, in order.
        /// </summary>
        public static string[] de(string[] entries)
        {
            return entries.Where(x => x != string.Empty).Distinct().ToArray();
        }

        public static string df()
        {
            return cy;
        }

        /// <summary>
        /// The file's text; string.Empty where there is no file.
        /// </summary>
        public static string df(string path)
        {
            return File.Exists(path) ? File.ReadAllText(path, Encoding.UTF8) : string.Empty;
        }

        public static void df(string text, string path)
        {
            File.WriteAllText(path, text, Encoding.UTF8);
        }

        /// <summary>
        /// The program's folder, ending with a separator.
        /// </summary>
        public static string dg()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Splits text on the separator, keeping empty parts.
        /// </summary>
        public static string[] dg(string text, string separator)
        {
            return text.Split(new[] { separator }, StringSplitOptions.None);
        }

        /// <summary>
        /// Hands the file to the system to open.
        /// </summary>
        public static void dg(string path)
        {
            Process.Start(path);
        }

        public static bool dh(string text, string part)
        {
            return text.Contains(part);
        }

        /// <summary>
        /// The program's version.
        /// </summary>
        public static string dh()
        {
            return typeof(FileHelper).Assembly.GetName().Version.ToString();
        }

        public static string di(string text)
        {
            return text.Trim();
        }

        /// <summary>
        /// GETs the named address; fallback on any failure.
        /// </summary>
        public static string di(string url, string fallback)
        {
            try
            {
                return 请求(url, null);
            }
            catch (Exception)
            {
                return fallback;
            }
        }

        /// <summary>
        /// The server's address from the settings, with the name appended.
        /// </summary>
        private static Uri 地址(string name)
        {
            return new Uri(new Uri(ConfigurationManager.AppSettings["服务器"]), name);
        }

        /// <summary>
        /// One request with a 10 s time-out: a POST of data, or a GET where data is null.
        /// </summary>
        private static string 请求(string name, string data)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(地址(name));
            request.Timeout = 10000;
            if (data != null)
            {
                byte[] body = Encoding.UTF8.GetBytes(data);
                request.Method = WebRequestMethods.Http.Post;
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
