extern alias stub;
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Resources;
using b;
using Xunit;
using 通用;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Opens the main window against the stub server, started once on the tests' port, and reaches
    /// its private controls and handlers as the designer wires them.
    /// </summary>
    static class 窗口
    {
        static 窗口()
        {
            stub::Stubs.Server.Start(ConfigurationManager.AppSettings["服务器"]);
        }

        public static string 历史文件 = FileHelper.dg() + StringTable.GetText38();

        /// <summary>
        /// A new main window, shown so that its Load runs, with no history and no licence answer.
        /// </summary>
        public static 启动窗口 打开()
        {
            File.Delete(历史文件);
            FileHelper.cy = string.Empty;
            启动窗口 form = new 启动窗口();
            form.Show();
            return form;
        }

        /// <summary>
        /// A main window behind the licence, as a granted activation leaves it.
        /// </summary>
        public static 启动窗口 解锁()
        {
            启动窗口 form = 打开();
            FileHelper.cy = StringTable.GetText21();
            form.启用按钮();
            form.初始化加载();
            return form;
        }

        public static T 取<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        public static void 调(object form, string handler, params object[] args)
        {
            MethodInfo method = form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            method.Invoke(form, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        }

        /// <summary>
        /// The list's rows, each as its three columns.
        /// </summary>
        public static string[][] 行(启动窗口 form)
        {
            return 取<ListView>(form, "listView1").Items.Cast<ListViewItem>()
                .Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(sub => sub.Text).ToArray()).ToArray();
        }

        /// <summary>
        /// Selects a row and clicks the list, as a user opens an item.
        /// </summary>
        public static void 点击行(启动窗口 form, int index)
        {
            取<ListView>(form, "listView1").Items[index].Selected = true;
            调(form, "listView1_Click");
        }

        /// <summary>
        /// A stub data file's fields, a line each.
        /// </summary>
        public static string[][] 数据(string name)
        {
            return File.ReadAllLines(FileHelper.dg() + "data/" + name).Select(line => line.Split('\t')).ToArray();
        }

        /// <summary>
        /// Runs the action and closes the message box it shows; the box's text, or null where none showed.
        /// </summary>
        public static string 消息(Action action)
        {
            string text = null;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    timer.Stop();
                    box.Close();
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            return text;
        }
    }
}
