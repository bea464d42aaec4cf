/*
 * Checks what clicking a list row does in an unlocked 启动窗口. The item's text goes into the pane,
 * its name into the search box and its title into label标题. An entry for the item goes to the front
 * of the history file. 首部电影 is the first line of films.txt: id, name, field 2 (which follows the
 * name in the title), then the text fields. 条目 builds one history entry as index, title and id,
 * ending with GetText7.
 */
using System.Linq;
using System.Windows.Forms;
using App.Resources;
using b;
using Xunit;
using 通用;

namespace Tests
{
    public class 打开Tests
    {
        private static string[] 首部电影 = 窗口.数据("films.txt")[0];

        private static string 条目(string index, string title, string id)
        {
            return index + StringTable.GetText8() + title + StringTable.GetText8() + id + StringTable.GetText7();
        }

        [Fact]
        public void 点击一行显示文案_片名进搜索框_记入历史()
        {
            using (启动窗口 form = 窗口.解锁())
            {
                string title = StringTable.GetText40() + 首部电影[1] + StringTable.GetText41() + 首部电影[2];
                窗口.点击行(form, 0);

                // Each text field from index 3 on is shown followed by GetText55.
                Assert.Equal(string.Concat(首部电影.Skip(3).Select(line => line + StringTable.GetText55())), 窗口.取<TextBox>(form, "textBox采集状态").Text);
                Assert.Equal(首部电影[1], 窗口.取<TextBox>(form, "textBox电影名").Text);
                Assert.Equal(title, 窗口.取<Label>(form, "label标题").Text);
                // The entry is numbered 1 because row 0 was clicked.
                Assert.Equal(条目("1", title, 首部电影[0]), FileHelper.df(窗口.历史文件));
            }
        }

        [Fact]
        public void 历史_新条目在前_最多20条()
        {
            using (启动窗口 form = 窗口.解锁())
            {
                string old = string.Concat(Enumerable.Range(1, 20).Select(i => 条目(i.ToString(), "old" + i, "x" + i)));
                FileHelper.df(old, 窗口.历史文件);
                // Row 1 is the second film, so the new entry carries the number 2.
                窗口.点击行(form, 1);

                string[] entries = FileHelper.dg(FileHelper.df(窗口.历史文件), StringTable.GetText7()).Where(entry => entry != string.Empty).ToArray();
                // The history keeps at most 20 entries. The new one comes first, then the first 19
                // old ones in their order, so old entry 20 is dropped.
                Assert.Equal(20, entries.Length);
                Assert.StartsWith("2" + StringTable.GetText8(), entries[0]);
                Assert.Equal(FileHelper.dg(old, StringTable.GetText7()).Take(19), entries.Skip(1));
            }
        }

        [Fact]
        public void 替换关键词_勾选后重取并去掉片名_取消只变灰()
        {
            using (启动窗口 form = 窗口.解锁())
            {
                窗口.点击行(form, 0);
                CheckBox box = 窗口.取<CheckBox>(form, "checkBox解说去水印");
                TextBox pane = 窗口.取<TextBox>(form, "textBox采集状态");

                box.Checked = true;
                // Checking the box fetches the text again with the film's name taken out and
                // GetText87 present, still one line per text field.
                Assert.DoesNotContain(首部电影[1], pane.Text);
                Assert.Contains(StringTable.GetText87(), pane.Text);
                Assert.Equal(首部电影.Length - 3, FileHelper.dg(pane.Text, StringTable.GetText55()).Length - 1);

                string cleaned = pane.Text;
                // Unchecking does not bring the name back; it only greys the box to RGB 109, 109,
                // 109.
                box.Checked = false;
                Assert.Equal(cleaned, pane.Text);
                Assert.Equal(System.Drawing.Color.FromArgb(109, 109, 109), box.ForeColor);
            }
        }

        [Fact]
        public void WebTransformer_空白关键词时原文不变()
        {
            // A keyword made only of spaces leaves the text as it is.
            Assert.Equal("《活着》", WebTransformer.main("《活着》", " "));
        }
    }
}
