/*
 * Main window logic. Several tab handlers fill listView1 from different sources: latest, TV,
 * random, search, and a local history path. Each one marks its own label by giving it the same
 * Font object as label指向设备, and button_加载更多_Click later compares fonts to decide which tab to
 * page. Clicking a row puts it at the head of a history text capped at 20 entries, then loads the
 * row's text into textBox采集状态, optionally through WebTransformer.main. The export button hands
 * that text to FileHelper.df with a path named after the row title. Slow calls run on the UI
 * thread, and Application.DoEvents lets the busy picture and label text paint before them.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Threading;
using App.Resources;
using b;

namespace 通用
{
    public partial class 启动窗口 : Form
    {

        /// <summary>
        /// onmove sends this message with SC_MOVE + HTCAPTION as wParam: 0xF010 + 0x0002 = 0xF012.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;

        /// <summary>
        /// onmove uses both imports together so the borderless window (FormBorderStyle.None) can be
        /// dragged by panel菜单.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        private Thread 搜索图片线程 = null;

        #region 验证
        /// <summary>
        ///  服务器地址
        /// </summary>
        private string ServerUrl = StringTable.GetText0();

        /// <summary>
        ///  超时时间
        /// </summary>
        private int TimeOut = 10000;


        /// <summary>
        /// 构造函数
        /// </summary>
        public 启动窗口()
        {
            // Must run first, since 启动窗口_Load and every handler touch controls created here.
            InitializeComponent();
            // Turns off the check that throws InvalidOperationException when a control is used
            // from a thread other than its creator; the property is static, so it affects every
            // control in the process.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        // 将客户端上的鼠标单击信息传达给窗体
        private void onmove(object sender, MouseEventArgs e)
        {
            //基础窗口移动调用 
            if (e.Button == MouseButtons.Left)
            { //Left为鼠标左键 
                // The panel holds mouse capture from the button-down; releasing it lets the system
                // move loop started by the next message take over the drag.
                ReleaseCapture();
                // SC_MOVE plus HTCAPTION makes Windows treat the drag as a caption drag.
                SendMessage(Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
            }
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 启动窗口_Load(object sender, EventArgs e)
        {
            #region 文件夹

            // Both folders share the FileHelper.dg() prefix; button_导出_Click builds its path under
            // the second one (GetText2), so that folder must exist before any export.
            if (!Directory.Exists(FileHelper.dg() + StringTable.GetText1()))
            {
                Directory.CreateDirectory(FileHelper.dg() + StringTable.GetText1());
            }
            if (!Directory.Exists(FileHelper.dg() + StringTable.GetText2()))
            {
                Directory.CreateDirectory(FileHelper.dg() + StringTable.GetText2());
            }

            #endregion
            // Runs after the folders exist and before the button_搜索.Visible test below, so
            // whatever it leaves on this form decides whether the list is filled on load.
            FileHelper.dc(this);

            #region 刷新列表
            // Once the button is in listView1's Controls, its Location is relative to the list, so
            // it floats over the rows instead of sitting in panel主体.
            listView1.Controls.Add(button_加载更多);
            // Centred, two button heights above the bottom; with the designer sizes 508×487 and
            // 73×28 this gives x = (508 − 73) / 2 = 217 by integer division and y = 487 − 28 − 28
            // = 431.
            button_加载更多.Location = new Point((listView1.Width - button_加载更多.Width) / 2, listView1.Height - button_加载更多.Height - button_加载更多.Height);
            // The list loads only while button_搜索 is visible; 启用按钮 and 停用按钮 switch that, so the
            // button's visibility acts as the flag for whether loading is allowed.
            if (button_搜索.Visible)
            {
                //默认显示最新影视文案,获取电影最新文案列表
                label_搜索结果.Font = label电影.Font;
                // label电影 (hidden, inheriting the form's regular font) supplies the plain font,
                // and label指向设备 (hidden, underlined) supplies the marker; the active tab receives
                // that very Font object, which is what the == tests in button_加载更多_Click look for.
                label_最近浏览.Font = label电影.Font;
                label最新文案.Font = label指向设备.Font;
                label_随机推荐.Font = label电影.Font;
                label_搜索结果.Font = label电影.Font;

                // (54, 108, 179) marks the active tab and matches the window colour; (109, 109,
                // 109) greys the others. Each tab handler repeats this pattern.
                label最新文案.ForeColor = System.Drawing.Color.FromArgb(54, 108, 179);
                label_最近浏览.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
                label_随机推荐.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
                label_搜索结果.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
                // A busy text replaces the label until the list is filled; it is set back at the
                // end of this block.
                label最新文案.Text = StringTable.GetText3();
                // The busy picture occupies the same area as the list while the blocking call
                // below runs.
                pictureBox电影运行.Visible = true;
                listView1.Items.Clear();
                // Lets the label, picture and cleared list repaint before the next call, which
                // runs on the UI thread and blocks it.
                Application.DoEvents();
                string sign = FileHelper.de(StringTable.GetText4());
                // label最新文案_Click and the 最新 branch of button_加载更多_Click build the same two
                // arguments from GetText4, GetText5 and GetText6; paging adds GetText82 and a page
                // number.
                string[] strList = FileHelper.dg(FileHelper.dc(StringTable.GetText5(), StringTable.GetText6() + sign), StringTable.GetText7());
                // indexNum advances for every element, including ones that fail the check below,
                // so row numbers can skip: if the third element fails, the rows read 1, 2, 4.
                int indexNum = 0;
                foreach (string value in strList)
                {
                    //条目：(序号)|链接|名称
                    indexNum++;
                    // An element becomes a row only when FileHelper.dh with GetText8 returns true.
                    if (FileHelper.dh(value, StringTable.GetText8()))
                    {
                        string[] row = FileHelper.dg(value, StringTable.GetText8());
                        ListViewItem lvi = new ListViewItem();
                        lvi.Text = indexNum.ToString();
                        // Column order matters: listView1_Click reads SubItems[1] as the title and
                        // SubItems[2] as the id, so row[1] goes in before row[0].
                        lvi.SubItems.Add(row[1]);//名称
                        lvi.SubItems.Add(row[0]);//链接
                        listView1.Items.Add(lvi);
                    }
                }
                label最新文案.Text = StringTable.GetText9();

                pictureBox电影运行.Visible = false;
            }
            // Runs whether or not the list was filled; each GetText8 in the result is replaced
            // with GetText12 before display, the same treatment 获取去水印说明 gives its own text.
            textBox采集状态.Text = FileHelper.di(StringTable.GetText10(), StringTable.GetText11()).Replace(StringTable.GetText8(), StringTable.GetText12());
            #endregion


        }

        /// <summary>
        /// 初始化主页面的列表内容
        /// </summary>
        public void 初始化加载()
        {
            #region 刷新列表
            // Repeats the list refresh from 启动窗口_Load, without the folder setup, button placement
            // or status text; it does nothing unless button_搜索 is visible.
            if (button_搜索.Visible)
            {
                //默认显示最新影视文案,获取电影最新文案列表
                label_搜索结果.Font = label电影.Font;
                label_最近浏览.Font = label电影.Font;
                label最新文案.Font = label指向设备.Font;
                label_随机推荐.Font = label电影.Font;
                label_搜索结果.Font = label电影.Font;

                label最新文案.ForeColor = System.Drawing.Color.FromArgb(54, 108, 179);
                label_最近浏览.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
                label_随机推荐.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
                label_搜索结果.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
                label最新文案.Text = StringTable.GetText3();
                pictureBox电影运行.Visible = true;
                listView1.Items.Clear();
                Application.DoEvents();
                string sign = FileHelper.de(StringTable.GetText4());
                string[] strList = FileHelper.dg(FileHelper.dc(StringTable.GetText5(), StringTable.GetText6() + sign), StringTable.GetText7());
                // Numbering keeps gaps for rejected elements, as in 启动窗口_Load.
                int indexNum = 0;
                foreach (string value in strList)
                {
                    //条目：(序号)|链接|名称
                    indexNum++;
                    if (FileHelper.dh(value, StringTable.GetText8()))
                    {
                        string[] row = FileHelper.dg(value, StringTable.GetText8());
                        ListViewItem lvi = new ListViewItem();
                        lvi.Text = indexNum.ToString();
                        lvi.SubItems.Add(row[1]);//名称
                        lvi.SubItems.Add(row[0]);//链接
                        listView1.Items.Add(lvi);
                    }
                }
                label最新文案.Text = StringTable.GetText9();

                pictureBox电影运行.Visible = false;
            }
            #endregion
        }

        /// <summary>
        /// 启用按钮组
        /// </summary>
        public void 启用按钮()
        {
            // Showing button_搜索 re-enables loading in 启动窗口_Load and 初始化加载; GetText13 is also the
            // idle text that 搜索按钮事件 requires before sending a search.
            button_搜索.Text = StringTable.GetText13();
            button_搜索.Visible = true;

            label_搜索结果.Text = StringTable.GetText14();
            label_最近浏览.Text = StringTable.GetText15();
            label_随机推荐.Text = StringTable.GetText16();

            // These are the same five tab labels that 停用按钮 hides.
            label_搜索结果.Visible = true;
            label_最近浏览.Visible = true;
            label_随机推荐.Visible = true;
            label最新文案.Visible = true;
            label电视剧.Visible = true;
        }

        /// <summary>
        /// 停用按钮组
        /// </summary>
        public void 停用按钮()
        {
            button_搜索.Text = StringTable.GetText17();
            // Once this button is hidden, 初始化加载 leaves the list alone.
            button_搜索.Visible = false;

            label_搜索结果.Text = StringTable.GetText17();
            label_最近浏览.Text = StringTable.GetText17();
            label_随机推荐.Text = StringTable.GetText17();

            label_搜索结果.Visible = false;
            label_最近浏览.Visible = false;
            label_随机推荐.Visible = false;
            label最新文案.Visible = false;
            label电视剧.Visible = false;
        }

        /// <summary>
        /// 启动验证窗口
        /// </summary>
        public void 启动验证窗口()
        {
            // Show, not ShowDialog, returns at once and keeps the main window usable; with Owner
            // set, 激活窗口 stays above this window and minimizes with it.
            激活窗口 fm = new 激活窗口();
            fm.Owner = this;
            fm.StartPosition = FormStartPosition.CenterScreen;
            fm.Show();
        }

        #endregion
        private void 关闭页面_Click(object sender, EventArgs e)
        {
            // Disposing the main form destroys its handle, which ends the Application.Run loop in
            // Program.Main and with it the program.
            this.Dispose();
        }

        private void pictureBox关闭_MouseEnter(object sender, EventArgs e)
        {
            // Hover colour; MouseLeave restores (54, 108, 179), the menu bar's own colour, so the
            // icon blends back in.
            pictureBox关闭.BackColor = Color.FromArgb(194, 195, 201);
        }

        private void pictureBox关闭_MouseLeave(object sender, EventArgs e)
        {
            pictureBox关闭.BackColor = Color.FromArgb(54, 108, 179);
        }

        private void label菜单_反馈_Click(object sender, EventArgs e)
        {
            MessageBox.Show(AboutText.main(), StringTable.GetText18());
        }

        private void pictureBox_最小化_MouseEnter(object sender, EventArgs e)
        {
            pictureBox_最小化.BackColor = Color.FromArgb(194, 195, 201);
        }

        private void pictureBox_最小化_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_最小化.BackColor = Color.FromArgb(54, 108, 179);
        }

        private void pictureBox_最小化_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void label菜单_反馈_MouseEnter(object sender, EventArgs e)
        {
            // White on hover; (185, 209, 234) is the resting tone restored on leave. The 价格 label
            // uses the same pair.
            label菜单_反馈.ForeColor = Color.FromArgb(255, 255, 255);
        }

        private void label菜单_反馈_MouseLeave(object sender, EventArgs e)
        {
            label菜单_反馈.ForeColor = Color.FromArgb(185, 209, 234);
        }

        private void label菜单_价格_MouseEnter(object sender, EventArgs e)
        {
            label菜单_价格.ForeColor = Color.FromArgb(255, 255, 255);
        }

        private void label菜单_价格_MouseLeave(object sender, EventArgs e)
        {
            label菜单_价格.ForeColor = Color.FromArgb(185, 209, 234);
        }

        private void label菜单_价格_Click(object sender, EventArgs e)
        {
            MessageBox.Show(StringTable.GetText19(), StringTable.GetText20());
        }

        private void button搜索_Click(object sender, EventArgs e)
        {
            // The search button, Enter in textBox电影名, and a click on the 搜索结果 label all go through
            // 搜索按钮事件.
            搜索按钮事件();
        }

        private void 搜索按钮事件()
        {
            // First gate: when this FileHelper.dh test is false, the method does nothing at all,
            // not even clearing the list.
            if (FileHelper.dh(FileHelper.df(), StringTable.GetText21()))
            {
                this.listView1.Items.Clear();

                // Empty input, or the placeholder GetText22 that textBox_搜索框_Click clears, gets a
                // message and no search; the button text goes back to its idle value.
                if (textBox电影名.Text == String.Empty || textBox电影名.Text == StringTable.GetText22())
                {
                    MessageBox.Show(StringTable.GetText23(), StringTable.GetText24());
                    button_搜索.Text = StringTable.GetText13();
                    return;
                }

                label电视剧.Font = label电影.Font;
                label电视剧.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);

                //界面刷新
                label_搜索结果.Font = label指向设备.Font;
                // The search tab takes the marker font while 最新 and 电视剧 get the plain one, so a
                // later 加载更多 click matches neither font test.
                label_最近浏览.Font = label电影.Font;
                label_随机推荐.Font = label电影.Font;

                label最新文案.Font = label电影.Font;
                label最新文案.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);

                label_搜索结果.ForeColor = System.Drawing.Color.FromArgb(54, 108, 179);
                label_最近浏览.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
                label_随机推荐.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);


                // Second gate, based on the path FileHelper.dg() + GetText25, which
                // listView1_Click also reads as txturl; failing it hides the search controls and
                // opens 激活窗口.
                if (FileHelper.dh(FileHelper.dc(FileHelper.df(FileHelper.dg() + StringTable.GetText25())), StringTable.GetText21()))
                {

                    // The request runs only while the button shows its idle text; during the
                    // request it shows GetText26, so a nested call reached through
                    // Application.DoEvents skips this block.
                    if (button_搜索.Text == StringTable.GetText13())
                    {
                        // Search results get no paging, since button_加载更多_Click only handles the
                        // 最新 and 电视剧 tabs.
                        button_加载更多.Visible = false;

                        button_搜索.Text = StringTable.GetText26();
                        // (221, 186, 49) colours the button while the request runs; both exit
                        // paths put back (54, 108, 179).
                        button_搜索.BackColor = System.Drawing.Color.FromArgb(221, 186, 49);

                        label_搜索结果.Text = StringTable.GetText27();
                        pictureBox电影运行.Visible = true;
                        listView1.Items.Clear();
                        Application.DoEvents();
                        //根据关键词  搜索影视文案列表
                        string sign = FileHelper.de(textBox电影名.Text + StringTable.GetText28());
                        // The search text is used twice: combined with GetText28 for
                        // FileHelper.de, and again raw inside the second argument alongside that
                        // result.
                        string reply = FileHelper.dc(StringTable.GetText5(), StringTable.GetText29() + textBox电影名.Text + StringTable.GetText30() + sign);
                        // On an empty reply the idle button, label and picture state are restored
                        // here, because return skips the common reset at the end.
                        if (reply == string.Empty)
                        {
                            MessageBox.Show(StringTable.GetText31(), StringTable.GetText32());
                            button_搜索.Text = StringTable.GetText13();
                            button_搜索.BackColor = System.Drawing.Color.FromArgb(54, 108, 179);
                            label_搜索结果.Text = StringTable.GetText14();
                            pictureBox电影运行.Visible = false;
                            return;
                        }

                        string[] strList = FileHelper.dg(reply, StringTable.GetText7());

                        int indexNum = 0;
                        foreach (string value in strList)
                        {
                            if (FileHelper.dh(value, StringTable.GetText8()))
                            {
                                //条目：(序号)|链接|名称
                                indexNum++;
                                string[] row = FileHelper.dg(value, StringTable.GetText8());
                                ListViewItem lvi = new ListViewItem();
                                lvi.Text = indexNum.ToString();
                                lvi.SubItems.Add(row[1]);//视频名称
                                lvi.SubItems.Add(row[0]);//链接
                                listView1.Items.Add(lvi);
                            }
                        }
                    }
                    // Runs on every path through the second gate that does not return early,
                    // including when the request was skipped.
                    button_搜索.Text = StringTable.GetText13();
                    button_搜索.BackColor = System.Drawing.Color.FromArgb(54, 108, 179);
                    label_搜索结果.Text = StringTable.GetText14();
                    pictureBox电影运行.Visible = false;
                }
                else
                {
                    // The search button is hidden before the window opens, so 初始化加载 also stops
                    // filling the list.
                    停用按钮();
                    启动验证窗口();
                }
            }
        }

        private void label_Enter(object sender, EventArgs e)
        {

        }

        private void label_Leave(object sender, EventArgs e)
        {

        }

        private void label_搜索结果_MouseEnter(object sender, EventArgs e)
        {

        }

        private void label_搜索结果_MouseLeave(object sender, EventArgs e)
        {

        }

        private void label_随机推荐_MouseEnter(object sender, EventArgs e)
        {

        }

        private void label_随机推荐_MouseLeave(object sender, EventArgs e)
        {

        }

        private void label_搜索结果_Click(object sender, EventArgs e)
        {
            // Reruns the search with the current box text rather than redisplaying old results,
            // since 搜索按钮事件 clears the list first.
            搜索按钮事件();
        }

        private void label_随机推荐_Click(object sender, EventArgs e)
        {
            //随机获取推荐影视文案
            button_加载更多.Visible = false;
            label_搜索结果.Font = label电影.Font;
            label_最近浏览.Font = label电影.Font;
            // This tab takes the marker font and both 最新 and 电视剧 lose it, so 加载更多 would match
            // neither test here; the button was hidden above for that reason.
            label_随机推荐.Font = label指向设备.Font;
            label最新文案.Font = label电影.Font;
            label电视剧.Font = label电影.Font;
            label电视剧.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);

            label_随机推荐.ForeColor = System.Drawing.Color.FromArgb(54, 108, 179);
            label_最近浏览.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
            label_搜索结果.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
            label最新文案.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
            // Busy text while loading; it is restored to GetText16 at the end.
            label_随机推荐.Text = StringTable.GetText3();
            pictureBox电影运行.Visible = true;
            listView1.Items.Clear();
            Application.DoEvents();
            // Built like the latest list, but from GetText33 and GetText34.
            string sign = FileHelper.de(StringTable.GetText33());
            string[] strList = FileHelper.dg(FileHelper.dc(StringTable.GetText5(), StringTable.GetText34() + sign), StringTable.GetText7());
            int indexNum = 0;
            foreach (string value in strList)
            {
                if (FileHelper.dh(value, StringTable.GetText8()))
                {
                    //条目：(序号)|链接|名称
                    indexNum++;
                    // Header rows go in before the 1st and 11th accepted entries, with GetText35
                    // in both the number and Url columns, which listView1_Click skips. With 20
                    // accepted entries the list holds 22 rows: header, 1–10, header, 11–20.
                    if (indexNum == 1)
                    {
                        ListViewItem lvi = new ListViewItem();
                        lvi.Text = StringTable.GetText35();
                        lvi.SubItems.Add(StringTable.GetText36());
                        lvi.SubItems.Add(StringTable.GetText35());
                        listView1.Items.Add(lvi);

                        string[] temp = FileHelper.dg(value, StringTable.GetText8());
                        lvi = new ListViewItem();
                        lvi.Text = indexNum.ToString();
                        lvi.SubItems.Add(temp[1]);//名称
                        lvi.SubItems.Add(temp[0]);//id
                        listView1.Items.Add(lvi);
                    }
                    else if (indexNum == 11)
                    {
                        ListViewItem lvi = new ListViewItem();
                        lvi.Text = StringTable.GetText35();
                        lvi.SubItems.Add(StringTable.GetText37());
                        lvi.SubItems.Add(StringTable.GetText35());
                        listView1.Items.Add(lvi);

                        string[] temp = FileHelper.dg(value, StringTable.GetText8());
                        lvi = new ListViewItem();
                        lvi.Text = indexNum.ToString();
                        lvi.SubItems.Add(temp[1]);//名称
                        lvi.SubItems.Add(temp[0]);//id
                        listView1.Items.Add(lvi);
                    }
                    else
                    {
                        string[] temp = FileHelper.dg(value, StringTable.GetText8());
                        ListViewItem lvi = new ListViewItem();
                        lvi.Text = indexNum.ToString();
                        lvi.SubItems.Add(temp[1]);//名称
                        lvi.SubItems.Add(temp[0]);//id
                        listView1.Items.Add(lvi);
                    }

                }
            }
            label_随机推荐.Text = StringTable.GetText16();
            pictureBox电影运行.Visible = false;
        }

        /// <summary>
        /// Fills the list from the local history file instead of the network.
        /// </summary>
        private void label_最近浏览_Click(object sender, EventArgs e)
        {
            button_加载更多.Visible = false;

            label_搜索结果.Font = label电影.Font;
            label_最近浏览.Font = label指向设备.Font;
            label_随机推荐.Font = label电影.Font;
            label最新文案.Font = label电影.Font;
            label电视剧.Font = label电影.Font;

            label电视剧.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
            label_最近浏览.ForeColor = System.Drawing.Color.FromArgb(54, 108, 179);
            label_搜索结果.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
            label_随机推荐.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
            label最新文案.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
            // Cleared before the existence check, so with no history path, or empty content there,
            // the list ends up empty.
            listView1.Items.Clear();

            // listView1_Click and checkBox解说去水印_CheckedChanged pass history text for this path to
            // FileHelper.df as entries "number, title, id"; parts 1 and 2 here fill the title and
            // Url columns, so a history row gives the same id and title as the original row.
            if (File.Exists(FileHelper.dg() + StringTable.GetText38()))
            {
                string history = FileHelper.df(FileHelper.dg() + StringTable.GetText38());
                if (history != string.Empty)
                {
                    string[] strList = FileHelper.dg(history, StringTable.GetText7());
                    int indexNum = 0;
                    foreach (string value in strList)
                    {
                        if (value != string.Empty)
                        {
                            // Rows are renumbered from 1 in stored order, newest first; the stored
                            // number (part 0) is not shown.
                            indexNum++;
                            string[] row = FileHelper.dg(value, StringTable.GetText8());
                            ListViewItem lvi = new ListViewItem();
                            lvi.Text = indexNum.ToString();
                            lvi.SubItems.Add(row[1]);//视频名称
                            lvi.SubItems.Add(row[2]);//链接
                            listView1.Items.Add(lvi);
                        }
                    }
                }
            }

        }

        private void textBox_搜索框_Click(object sender, EventArgs e)
        {
            //点击输入框
            if (textBox电影名.Text == StringTable.GetText22())
            {
                // Clears the box only while it still holds the placeholder, so a typed query is
                // kept.
                textBox电影名.Text = string.Empty;
            }
        }

        private void button激活码_Click(object sender, EventArgs e)
        {

        }

        private void listView1_Click(object sender, EventArgs e)
        {

            // A click with no selected row does nothing.
            if (listView1.SelectedItems.Count > 0)
            {
                // Same first gate as 搜索按钮事件.
                if (FileHelper.dh(FileHelper.df(), StringTable.GetText21()))
                {
                    // Read before the row checks; it goes into the text passed to FileHelper.dc
                    // further down.
                    string txturl = FileHelper.df(FileHelper.dg() + StringTable.GetText25());

                    // Skips the header rows that 随机推荐 inserts, whose Url column holds GetText35.
                    if (listView1.SelectedItems[0].SubItems[2].Text != StringTable.GetText35())
                    {
                        // Busy status text, replaced by the final text at the end.
                        textBox采集状态.Text = StringTable.GetText39();
                        // The columns are read back as the list fillers wrote them: Url holds the
                        // id, the first column the shown number, and the description the title.
                        string id = listView1.SelectedItems[0].SubItems[2].Text;
                        string mindex = listView1.SelectedItems[0].SubItems[0].Text;
                        string title = listView1.SelectedItems[0].SubItems[1].Text;
                        
                        // When the title contains both GetText40 and GetText41, the search box is
                        // overwritten with FileHelper.dc of the title and those two texts; the
                        // checked path below then passes this box text to WebTransformer.main.
                        if (FileHelper.dh(title, StringTable.GetText40()) && FileHelper.dh(title, StringTable.GetText41()))
                        {
                            textBox电影名.Text = FileHelper.dc(title, StringTable.GetText40(), StringTable.GetText41());
                        }
                        // The hidden label keeps the title so button_导出_Click can name the export
                        // after it.
                        this.label标题.Text = title;
                        string order = string.Empty;
                        // The new entry goes in front of the old history text, so the history is
                        // newest first.
                        if (File.Exists(FileHelper.dg() + StringTable.GetText38()))
                        {
                            order = FileHelper.df(FileHelper.dg() + StringTable.GetText38());
                            order = mindex + StringTable.GetText8() + title + StringTable.GetText8() + id + StringTable.GetText7() + order;
                        }
                        else
                        {
                            order = mindex + StringTable.GetText8() + title + StringTable.GetText8() + id + StringTable.GetText7() + order;
                        }
                        // The history is rebuilt from its non-empty elements and keeps at most 20,
                        // because forindex > 19 breaks right after the 20th is appended. With 25
                        // stored entries, the new one and the 19 newest old ones remain. Clicking
                        // the same row twice stores it twice.
                        string[] temp = FileHelper.dg(order, StringTable.GetText7());
                        order = string.Empty;
                        int forindex = 0;
                        foreach (string value in temp)
                        {
                            if (value != string.Empty)
                            {
                                forindex++;
                                order += value + StringTable.GetText7();
                                if (forindex > 19)
                                {
                                    break;
                                }
                            }

                        }
                        // The history is handed over before the wait and the slow text step below.
                        FileHelper.df(order, FileHelper.dg() + StringTable.GetText38());

                        string json = FileHelper.de(id + StringTable.GetText28());
                        // WaitTime keeps pumping messages during this one-second pause, so other
                        // handlers can run before the text is requested.
                        WaitTime(1);

                        string onlineurl = string.Empty;
                        // The checkbox chooses between two processing paths for the same composed
                        // FileHelper.dc call.
                        if (checkBox解说去水印.Checked)
                        {
                            textBox采集状态.Text = StringTable.GetText42();
                            Application.DoEvents();
                            // Checked path: the FileHelper.dc result goes through four Replace
                            // calls to GetText35, a Regex.Replace with pattern GetText54, and
                            // WebTransformer.main with the search box text as second argument; the
                            // next line applies the same Regex.Replace once more.
                            onlineurl = WebTransformer.main(Regex.Replace(FileHelper.dc(StringTable.GetText43(), StringTable.GetText44() + id + StringTable.GetText45() + title + StringTable.GetText30() + json + StringTable.GetText46() + FileHelper.dh() + StringTable.GetText47() + txturl + StringTable.GetText48() + FileHelper.cy + StringTable.GetText49() + FileHelper.da).Replace(StringTable.GetText50(), StringTable.GetText35()).Replace(StringTable.GetText51(), StringTable.GetText35()).Replace(StringTable.GetText52(), StringTable.GetText35()).Replace(StringTable.GetText53(), StringTable.GetText35()), StringTable.GetText54(), StringTable.GetText35()), textBox电影名.Text);
                            onlineurl = Regex.Replace(onlineurl, StringTable.GetText54(), StringTable.GetText35());
                            // Both paths end the same way: for each element FileHelper.dg returns
                            // for GetText12, its FileHelper.di result is kept and followed by
                            // GetText55, unless that result equals GetText35.
                            string[] lines = FileHelper.dg(onlineurl, StringTable.GetText12());
                            onlineurl = string.Empty;
                            foreach (string value in lines)
                            {
                                if (FileHelper.di(value) != StringTable.GetText35())
                                {
                                    onlineurl += FileHelper.di(value) + StringTable.GetText55();
                                }
                            }
                            textBox采集状态.Text = onlineurl;
                        }
                        else
                        {
                            onlineurl = FileHelper.dc(StringTable.GetText43(), StringTable.GetText44() + id + StringTable.GetText45() + title + StringTable.GetText30() + json + StringTable.GetText46() + FileHelper.dh() + StringTable.GetText47() + txturl + StringTable.GetText48() + FileHelper.cy + StringTable.GetText49() + FileHelper.da);
                            // Unchecked path: GetText56 and GetText57 are replaced with GetText12
                            // first, so the step below treats them like GetText12.
                            onlineurl = onlineurl.Replace(StringTable.GetText56(), StringTable.GetText12()).Replace(StringTable.GetText57(), StringTable.GetText12());
                            string[] lines = FileHelper.dg(onlineurl, StringTable.GetText12());
                            onlineurl = string.Empty;
                            foreach (string value in lines)
                            {
                                if (FileHelper.di(value) != StringTable.GetText35())
                                {
                                    onlineurl += FileHelper.di(value) + StringTable.GetText55();
                                }
                            }
                            textBox采集状态.Text = onlineurl;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Waits the given number of seconds: WaitTime(1) waits 1000 ms.
        /// </summary>
        public static void WaitTime(int seconds)
        {
            //也就是毫秒的单位
            int milliSecond = seconds * 1000;
            // TickCount counts milliseconds. The loop keeps the CPU busy while DoEvents lets
            // repaints and clicks through, so re-entrant handler calls can happen during the wait.
            int start = Environment.TickCount;
            while (Math.Abs(Environment.TickCount - start) < milliSecond)
            {
                Application.DoEvents();
            }
        }

        private void textBox采集状态_TextChanged(object sender, EventArgs e)
        {

        }

        private void button_导出_Click(object sender, EventArgs e)
        {
            // An empty status box gets a message instead of an export.
            if (textBox采集状态.Text != string.Empty)
            {
                // GetText58 shows while exporting (painted by DoEvents) and GetText60 shows
                // afterwards.
                button_导出.Text = StringTable.GetText58();
                Application.DoEvents();
                // Path = prefix + export folder (GetText2, created in 启动窗口_Load) + cleaned title +
                // GetText59. Until a row is clicked, label标题 still holds the designer text
                // "label8", and that text becomes the name.
                string 导出路径 = FileHelper.dg() + StringTable.GetText2() + 导出文件名(label标题.Text) + StringTable.GetText59();
                // The status text and the path are handed to FileHelper.df.
                FileHelper.df(textBox采集状态.Text, 导出路径);
                // Waits 100 ms between the two FileHelper calls on the same path.
                Thread.Sleep(100);
                FileHelper.dg(导出路径);

                button_导出.Text = StringTable.GetText60();
            }
            else
            {
                MessageBox.Show(StringTable.GetText61());
            }
        }

        private static string 导出文件名(string title)
        {
            // Each character listed by Path.GetInvalidFileNameChars becomes '_', so on Windows
            // "a/b:c" becomes "a_b_c". The length never changes, and an empty title gives an empty
            // name.
            char[] invalid = Path.GetInvalidFileNameChars();
            char[] chars = title.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (Array.IndexOf(invalid, chars[i]) >= 0)
                {
                    chars[i] = '_';
                }
            }
            return new string(chars);
        }

        private void textBox_搜索_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the button; KeyUp fires once per key release.
            if (e.KeyCode == Keys.Enter)
            {
                搜索按钮事件();
            }
        }

        private void 获取去水印说明()
        {
            // Built like the status text in 启动窗口_Load, but from GetText62: each GetText8 is
            // replaced with GetText12.
            textBox采集状态.Text = FileHelper.di(StringTable.GetText62(), StringTable.GetText11()).Replace(StringTable.GetText8(), StringTable.GetText12());
        }

        private void label1_Click(object sender, EventArgs e)
        {

            // Setting GetText35 here also decides whether button_导出_Click treats the box as empty.
            textBox采集状态.Text = StringTable.GetText35();
        }

        private void checkBox解说去水印_CheckedChanged(object sender, EventArgs e)
        {
            //再次采集这条影视文案的字幕
            if (checkBox解说去水印.Checked)
            {
                // Checking turns the label blue and, if a row is selected, repeats the
                // listView1_Click steps for it, which reloads its text through the WebTransformer
                // path and adds another history entry for the same row.
                checkBox解说去水印.ForeColor = System.Drawing.Color.FromArgb(54, 108, 179);
                if (listView1.SelectedItems.Count > 0)
                {
                    if (FileHelper.dh(FileHelper.df(), StringTable.GetText21()))
                    {
                        string txturl = FileHelper.df(FileHelper.dg() + StringTable.GetText25());

                        if (listView1.SelectedItems[0].SubItems[2].Text != StringTable.GetText35())
                        {
                            textBox采集状态.Text = StringTable.GetText39();
                            string id = listView1.SelectedItems[0].SubItems[2].Text;
                            string mindex = listView1.SelectedItems[0].SubItems[0].Text;
                            string title = listView1.SelectedItems[0].SubItems[1].Text;

                            if (FileHelper.dh(title, StringTable.GetText40()) && FileHelper.dh(title, StringTable.GetText41()))
                            {
                                textBox电影名.Text = FileHelper.dc(title, StringTable.GetText40(), StringTable.GetText41());
                            }
                            this.label标题.Text = title;
                            string order = string.Empty;
                            if (File.Exists(FileHelper.dg() + StringTable.GetText38()))
                            {
                                order = FileHelper.df(FileHelper.dg() + StringTable.GetText38());
                                order = mindex + StringTable.GetText8() + title + StringTable.GetText8() + id + StringTable.GetText7() + order;
                            }
                            else
                            {
                                order = mindex + StringTable.GetText8() + title + StringTable.GetText8() + id + StringTable.GetText7() + order;
                            }
                            string[] temp = FileHelper.dg(order, StringTable.GetText7());
                            order = string.Empty;
                            int forindex = 0;
                            foreach (string value in temp)
                            {
                                if (value != string.Empty)
                                {
                                    forindex++;
                                    order += value + StringTable.GetText7();
                                    if (forindex > 19)
                                    {
                                        break;
                                    }
                                }

                            }
                            FileHelper.df(order, FileHelper.dg() + StringTable.GetText38());

                            string json = FileHelper.de(id + StringTable.GetText28());
                            WaitTime(1);

                            string onlineurl = string.Empty;
                            if (checkBox解说去水印.Checked)
                            {
                                textBox采集状态.Text = StringTable.GetText42();
                                Application.DoEvents();
                                onlineurl = WebTransformer.main(Regex.Replace(FileHelper.dc(StringTable.GetText43(), StringTable.GetText44() + id + StringTable.GetText45() + title + StringTable.GetText30() + json + StringTable.GetText46() + FileHelper.dh() + StringTable.GetText47() + txturl + StringTable.GetText48() + FileHelper.cy + StringTable.GetText49() + FileHelper.da).Replace(StringTable.GetText50(), StringTable.GetText35()).Replace(StringTable.GetText51(), StringTable.GetText35()).Replace(StringTable.GetText52(), StringTable.GetText35()).Replace(StringTable.GetText53(), StringTable.GetText35()), StringTable.GetText54(), StringTable.GetText35()), textBox电影名.Text);
                                onlineurl = Regex.Replace(onlineurl, StringTable.GetText54(), StringTable.GetText35());
                                string[] lines = FileHelper.dg(onlineurl, StringTable.GetText12());
                                onlineurl = string.Empty;
                                foreach (string value in lines)
                                {
                                    if (FileHelper.di(value) != StringTable.GetText35())
                                    {
                                        onlineurl += FileHelper.di(value) + StringTable.GetText55();
                                    }
                                }
                                textBox采集状态.Text = onlineurl;
                            }
                            else
                            {
                                onlineurl = FileHelper.dc(StringTable.GetText43(), StringTable.GetText44() + id + StringTable.GetText45() + title + StringTable.GetText30() + json + StringTable.GetText46() + FileHelper.dh() + StringTable.GetText47() + txturl + StringTable.GetText48() + FileHelper.cy + StringTable.GetText49() + FileHelper.da);
                                onlineurl = onlineurl.Replace(StringTable.GetText56(), StringTable.GetText12()).Replace(StringTable.GetText57(), StringTable.GetText12());
                                string[] lines = FileHelper.dg(onlineurl, StringTable.GetText12());
                                onlineurl = string.Empty;
                                foreach (string value in lines)
                                {
                                    if (FileHelper.di(value) != StringTable.GetText35())
                                    {
                                        onlineurl += FileHelper.di(value) + StringTable.GetText55();
                                    }
                                }
                                textBox采集状态.Text = onlineurl;
                            }
                        }
                    }
                }
            }
            else
            {
                // Unchecking only greys the label; the text already shown is not reloaded.
                checkBox解说去水印.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
            }
        }

        private void button_去水印_Click(object sender, EventArgs e)
        {
            获取去水印说明();
        }

        private void button采集测试_Click(object sender, EventArgs e)
        {
            // Shows the FileHelper.dh() value, the same value inserted into every row's text
            // request.
            MessageBox.Show(FileHelper.dh());
        }

        private string 替换关键词(string msgStr, string keywordarr)
        {
            // Blank or whitespace-only keyword text returns the message unchanged.
            if (keywordarr.Trim() == string.Empty)
            {
                return msgStr;
            }

            // The keyword list is the FileHelper.dg result for GetText8, passed through
            // FileHelper.de's array overload.
            string[] keyletterstrArr = FileHelper.dg(keywordarr, StringTable.GetText8());
            keyletterstrArr = FileHelper.de(keyletterstrArr);
            //替换关键词

            foreach (string keywold in keyletterstrArr)
            {

                // The test asks whether the whole message starts with the keyword, but Replace
                // then changes every occurrence: for "abXab" with keyword "ab", both occurrences
                // become GetText63; for "Xab", the single occurrence becomes GetText12. Keywords
                // apply in list order, so later ones see earlier replacements.
                if (msgStr.IndexOf(keywold) == 0)
                {
                    msgStr = msgStr.Replace(keywold, StringTable.GetText63());
                }
                else
                {
                    msgStr = msgStr.Replace(keywold, StringTable.GetText12());
                }
            }

            return msgStr;
        }

        private string 替换数字(string msgStr, string keywordarr)
        {
            string reslutStr = string.Empty;
            // Unlike 替换关键词, blank keyword text returns an empty string, not the message.
            if (keywordarr.Trim() == string.Empty)
            {
                return string.Empty;
            }

            string[] keyletterstrArr = FileHelper.dg(keywordarr, StringTable.GetText8());
            keyletterstrArr = FileHelper.de(keyletterstrArr);


            foreach (string keywold in keyletterstrArr)
            {
                // GetText12 is appended after every occurrence of each keyword; it is the same
                // text used for FileHelper.dg just below.
                msgStr = msgStr.Replace(keywold, keywold + StringTable.GetText12());
            }
            string[] strArr = FileHelper.dg(msgStr, StringTable.GetText12());
            int indexnum = 0;
            foreach (string str in strArr)
            {
                if (str != string.Empty)
                {
                    // For each non-empty piece, the first keyword in list order for which
                    // FileHelper.dh is true adds "keyword GetText8 index GetText7"; pieces
                    // matching no keyword add nothing.
                    foreach (string keywold in keyletterstrArr)
                    {
                        if (keywold != string.Empty)
                        {
                            if (FileHelper.dh(str, keywold))
                            {
                                reslutStr = reslutStr + keywold + StringTable.GetText8() + indexnum.ToString() + StringTable.GetText7();
                                break;
                            }
                        }
                    }
                    // indexnum advances only for non-empty pieces: for pieces "", "p", "q", p gets
                    // index 0 and q index 1.
                    indexnum++;
                }
            }



            // The entries use the keyword-then-index layout that 替换文案 reads, split by GetText7 and
            // then GetText8.
            return reslutStr;
        }
        /// <summary>
        /// 排序后的key 文案
        /// </summary>
        /// <param name="msgStr"></param>
        /// <param name="keywordarr"></param>
        /// <returns></returns>
        private string 替换文案(string msgStr, string keywordarr)
        {
            // Only an exactly empty keyword list skips the work; there is no Trim here.
            if (keywordarr == string.Empty)
            {
                return msgStr;
            }

            string[] tagArr = FileHelper.dg(msgStr, StringTable.GetText12());
            string[] keywordArr = FileHelper.dg(keywordarr, StringTable.GetText7());


            msgStr = string.Empty;
            // Each non-empty piece at array position i is followed by the keyword whose entry has
            // the text of i as its second part, or by GetText12 when none has; empty pieces are
            // dropped. Pieces "p", "q" with one entry (K, 1) give "p" + GetText12 + "qK".
            for (int indexnum = 0; indexnum < tagArr.Length; indexnum++)
            {
                if (tagArr[indexnum] != string.Empty)
                {
                    string reletstr = string.Empty;
                    foreach (string lettertemp in keywordArr)
                    {
                        if (lettertemp != string.Empty)
                        {
                            string[] keystr = FileHelper.dg(lettertemp, StringTable.GetText8());
                            if (keystr[1] != string.Empty)
                            {
                                if (keystr[1] == indexnum.ToString())
                                {
                                    reletstr = keystr[0];
                                    // The first entry matching the position wins.
                                    break;
                                }
                            }
                        }
                    }

                    if (reletstr != string.Empty)
                    {
                        msgStr += tagArr[indexnum] + reletstr;
                    }
                    else
                    {
                        msgStr += tagArr[indexnum] + StringTable.GetText12();
                    }
                }
            }

            return msgStr;
        }
        /// <summary>
        /// 格式化html
        /// </summary>
        /// <param name="theString"></param>
        /// <returns></returns>
        public static string 格式化html(string theString)
        {
            // The replacements run left to right, each on the previous result, so reordering them
            // can change what later ones match.
            theString = theString
                .Replace(StringTable.GetText64(), StringTable.GetText65())
                .Replace(StringTable.GetText66(), StringTable.GetText67())
                .Replace(StringTable.GetText68(), StringTable.GetText69())
                .Replace(StringTable.GetText70(), StringTable.GetText71())
                .Replace(StringTable.GetText72(), StringTable.GetText73())
              .Replace(StringTable.GetText66(), StringTable.GetText67()).Replace(StringTable.GetText74(), StringTable.GetText57()).Replace(StringTable.GetText75(), StringTable.GetText67()).Replace(StringTable.GetText65(), StringTable.GetText65()).Replace(StringTable.GetText76(), StringTable.GetText12()).Replace(StringTable.GetText77(), string.Empty).Replace(StringTable.GetText78(), string.Empty);
            return theString;
        }

        /// <summary>
        /// 点击查看新版本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label_新版本_Click(object sender, EventArgs e)
        {
            // The FileHelper.de() result is passed to Process.Start, which opens it through the
            // shell; label_新版本 starts hidden.
            Process.Start(FileHelper.de());
        }

        private void label最新文案_Click(object sender, EventArgs e)
        {
            //获取电影最新文案列表
            button_加载更多.Visible = true;
            // Same request and numbering as the load block, but the paging button is shown, since
            // this tab is one that button_加载更多_Click handles.
            label_搜索结果.Font = label电影.Font;
            label_最近浏览.Font = label电影.Font;
            label最新文案.Font = label指向设备.Font;
            label_随机推荐.Font = label电影.Font;
            label_搜索结果.Font = label电影.Font;
            label电视剧.Font = label电影.Font;

            label最新文案.ForeColor = System.Drawing.Color.FromArgb(54, 108, 179);
            label电视剧.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
            label_最近浏览.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
            label_随机推荐.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
            label_搜索结果.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
            label最新文案.Text = StringTable.GetText3();
            pictureBox电影运行.Visible = true;
            listView1.Items.Clear();
            Application.DoEvents();
            string sign = FileHelper.de(StringTable.GetText4());
            string[] strList = FileHelper.dg(FileHelper.dc(StringTable.GetText5(), StringTable.GetText6() + sign), StringTable.GetText7());
            int indexNum = 0;
            foreach (string value in strList)
            {
                //条目：(序号)|链接|名称
                indexNum++;
                if (FileHelper.dh(value, StringTable.GetText8()))
                {
                    string[] row = FileHelper.dg(value, StringTable.GetText8());
                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = indexNum.ToString();
                    lvi.SubItems.Add(row[1]);//名称
                    lvi.SubItems.Add(row[0]);//链接
                    listView1.Items.Add(lvi);
                }
            }
            label最新文案.Text = StringTable.GetText9();

            pictureBox电影运行.Visible = false;
        }

        private void label电视剧_Click(object sender, EventArgs e)
        {
            //获取最新电视剧文案列表
            button_加载更多.Visible = true;
            label_搜索结果.Font = label电影.Font;
            label_最近浏览.Font = label电影.Font;
            // This is the marker font the first test in button_加载更多_Click looks for.
            label电视剧.Font = label指向设备.Font;
            label_随机推荐.Font = label电影.Font;
            label_搜索结果.Font = label电影.Font;
            label最新文案.Font = label电影.Font;

            label电视剧.ForeColor = System.Drawing.Color.FromArgb(54, 108, 179);
            label最新文案.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
            label_最近浏览.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
            label_随机推荐.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
            label_搜索结果.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
            label电视剧.Text = StringTable.GetText3();
            pictureBox电影运行.Visible = true;
            listView1.Items.Clear();
            Application.DoEvents();
            // Built from GetText79 and GetText80; the 电视剧 paging branch reuses both.
            string sign = FileHelper.de(StringTable.GetText79());
            string[] strList = FileHelper.dg(FileHelper.dc(StringTable.GetText5(), StringTable.GetText80() + sign), StringTable.GetText7());
            int indexNum = 0;
            foreach (string value in strList)
            {
                //条目：(序号)|链接|名称
                indexNum++;
                if (FileHelper.dh(value, StringTable.GetText8()))
                {
                    string[] row = FileHelper.dg(value, StringTable.GetText8());
                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = indexNum.ToString();
                    lvi.SubItems.Add(row[1]);//名称
                    lvi.SubItems.Add(row[0]);//链接
                    listView1.Items.Add(lvi);
                }
            }
            // GetText81 is also the label's initial text from the designer.
            label电视剧.Text = StringTable.GetText81();

            pictureBox电影运行.Visible = false;
        }

        private void button_加载更多_Click(object sender, EventArgs e)
        {
            button_加载更多.Text = StringTable.GetText27();
            // The active tab is read from the fonts: whichever label holds label指向设备's Font object
            // gets paged. After a search, 随机推荐 or 最近浏览, neither does, and the click only changes
            // the button text.
            if (label电视剧.Font == label指向设备.Font)
            {
                //创建网络请求获取文案列表
                string sign = FileHelper.de(StringTable.GetText79());
                // The page number is the row count divided by 10, rounded up; with 20 rows shown,
                // page 2 is requested, and after a short last page the empty page past it. It
                // relies on pages of 10 rows.
                int index = (listView1.Items.Count + 9) / 10;
                // Same arguments as label电视剧_Click, plus GetText82 and the page number.
                string[] strList = FileHelper.dg(FileHelper.dc(StringTable.GetText5(), StringTable.GetText80() + sign + StringTable.GetText82()+index.ToString()), StringTable.GetText7());
                // Numbering continues from the current row count, so with 20 rows the new ones
                // start at 21; rejected elements still leave gaps.
                int indexNum = listView1.Items.Count;
                foreach (string value in strList)
                {
                    //条目：(序号)|链接|名称
                    indexNum++;
                    if (FileHelper.dh(value, StringTable.GetText8()))
                    {
                        string[] row = FileHelper.dg(value, StringTable.GetText8());
                        ListViewItem lvi = new ListViewItem();
                        lvi.Text = indexNum.ToString();
                        lvi.SubItems.Add(row[1]);//名称
                        lvi.SubItems.Add(row[0]);//链接
                        listView1.Items.Add(lvi);
                    }
                }
            }
            // A separate test, not else; at most one of the two labels holds the marker font,
            // because each tab handler gives the other one the plain font.
            if (label最新文案.Font == label指向设备.Font)
            {
                //创建网络请求获取文案列表
             
                string sign = FileHelper.de(StringTable.GetText4());
                // Same page formula as the branch above.
                int index = (listView1.Items.Count + 9) / 10;
                string[] strList = FileHelper.dg(FileHelper.dc(StringTable.GetText5(), StringTable.GetText6() + sign + StringTable.GetText82() + index.ToString()), StringTable.GetText7());
                int indexNum = listView1.Items.Count;
                foreach (string value in strList)
                {
                    //条目：(序号)|链接|名称
                    indexNum++;
                    if (FileHelper.dh(value, StringTable.GetText8()))
                    {
                        string[] row = FileHelper.dg(value, StringTable.GetText8());
                        ListViewItem lvi = new ListViewItem();
                        lvi.Text = indexNum.ToString();
                        lvi.SubItems.Add(row[1]);//名称
                        lvi.SubItems.Add(row[0]);//链接
                        listView1.Items.Add(lvi);
                    }
                }
            }
            // Restores the idle button text after either branch, or after neither.
            button_加载更多.Text = StringTable.GetText83();
        }
    }
}
