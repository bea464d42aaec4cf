/*
 * Checks search in an unlocked 启动窗口 and the stub's answer to a search request. An empty name must
 * stop before any request is sent. A given name must reach a second licence check, which the stub
 * refuses. 搜索 sends the list request straight to the stub, so the last test checks that only items
 * whose name contains the keyword come back.
 */
using System.Linq;
using System.Windows.Forms;
using App.Resources;
using b;
using Xunit;
using 通用;

namespace Tests
{
    public class 搜索Tests
    {
        [Fact]
        public void 空搜索框_提示且不发送()
        {
            using (启动窗口 form = 窗口.解锁())
            {
                窗口.取<TextBox>(form, "textBox电影名").Text = string.Empty;
                // The empty box gives the GetText23 message, adds no rows and leaves the search
                // button shown.
                Assert.Equal(StringTable.GetText23(), 窗口.消息(() => 窗口.调(form, "button搜索_Click")));
                Assert.Empty(窗口.行(form));
                Assert.True(form.button_搜索.Visible);
            }
        }

        [Fact]
        public void 有片名时_按钮与回车都在第二道授权被拒()
        {
            // Button and Enter key must take the same path, so each one is run against a fresh
            // form.
            foreach (System.Action<启动窗口> search in new System.Action<启动窗口>[]
            {
                form => 窗口.调(form, "button搜索_Click"),
                form => 窗口.调(form, "textBox_搜索_KeyUp", null, new KeyEventArgs(Keys.Enter)),
            })
            {
                using (启动窗口 form = 窗口.解锁())
                {
                    窗口.取<TextBox>(form, "textBox电影名").Text = "无间道";
                    search(form);
                    Assert.False(form.button_搜索.Visible);
                    Assert.False(form.label_搜索结果.Visible || form.label最新文案.Visible);
                    // The refusal opens a second activation form, so two are visible.
                    Assert.Equal(2, form.OwnedForms.OfType<激活窗口>().Count(activation => activation.Visible));
                }
            }
        }

        /// <summary>
        /// The request that search sends behind its second gate, with the program's own sign.
        /// </summary>
        private static string[] 搜索(string name)
        {
            string answer = FileHelper.dc(StringTable.GetText5(), StringTable.GetText29() + name + StringTable.GetText30() + FileHelper.de(name + StringTable.GetText28()));
            return FileHelper.dg(answer, StringTable.GetText7()).Where(row => row != string.Empty).ToArray();
        }

        [Fact]
        public void 第二道之后的请求_按片名包含返回各行()
        {
            string[] 霸王别姬 = 窗口.数据("films.txt").Single(item => item[1] == "霸王别姬");
            Assert.Equal(new[] { 霸王别姬[0] + StringTable.GetText8() + StringTable.GetText40() + 霸王别姬[1] + StringTable.GetText41() + 霸王别姬[2] }, 搜索("霸王别姬"));
            // All three 无间道 items match, in the order they stand in the data files: m09, m08, then
            // m07.
            Assert.Equal(new[] { "m09", "m08", "m07" }, 搜索("无间道").Select(row => FileHelper.dg(row, StringTable.GetText8())[0]));
            // A name that matches nothing gives no rows.
            Assert.Empty(搜索("不存在的片名"));
        }
    }
}
