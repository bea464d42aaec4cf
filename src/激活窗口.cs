/*
 * Activation dialog: Enter in the key box sends user name and key through FileHelper.dc, and a
 * reply containing the GetText21 marker saves them, unlocks and reloads the owning main window,
 * then closes; any other reply shows in label提示.
 */
using System.Windows.Forms;
using App.Resources;
using b;

namespace 通用
{
    public partial class 激活窗口 : Form
    {
        public 激活窗口()
        {
            InitializeComponent();
        }

        private void 窗口_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void 用户名_MouseClick(object sender, MouseEventArgs e)
        {
            用户名.SelectAll();
        }

        private void 秘钥_MouseClick(object sender, MouseEventArgs e)
        {
            秘钥.SelectAll();
        }

        private void 机器码_MouseClick(object sender, MouseEventArgs e)
        {
            // The machine code, selected for copying.
            机器码.Text = FileHelper.da;
            机器码.SelectAll();
        }

        /// <summary>
        /// Enter asks the licence server; a granted key is stored and unlocks the owner.
        /// </summary>
        private void 秘钥_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string 凭据 = 用户名.Text + StringTable.GetText8() + 秘钥.Text;
                // The reply stays in FileHelper.cy, which the main window appends to each text
                // request.
                FileHelper.cy = FileHelper.dc(凭据);
                if (FileHelper.dh(FileHelper.cy, StringTable.GetText21()))
                {
                    // Saved to the file the main window's search gate reads back.
                    FileHelper.df(凭据, FileHelper.dg() + StringTable.GetText25());
                    // Owner must be the main window, as 启动验证窗口 sets it, or the calls below fail.
                    启动窗口 窗口 = (启动窗口)Owner;
                    窗口.启用按钮();
                    // Must follow 启用按钮, because 初始化加载 fills the list only while the search button
                    // is visible.
                    窗口.初始化加载();
                    Close();
                }
                else
                {
                    label提示.Text = FileHelper.cy;
                }
            }
        }

        private void 激活窗口_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                启动窗口.ReleaseCapture();
                启动窗口.SendMessage(Handle, 启动窗口.WM_SYSCOMMAND, 启动窗口.SC_MOVE + 启动窗口.HTCAPTION, 0);
            }
        }
    }
}
