/*
 * Checks the list pane of 启动窗口 against the stub server's data files. Each test gets a form from
 * 窗口.解锁() and passes click-handler names to 窗口.调. It then compares the rows from 窗口.行 with the
 * tab-split lines that 窗口.数据 returns. A row has three cells: its shown number, a title built as 标题
 * builds it, and the item's field 0. The stub pages its lists by ten, so each page adds ten rows.
 */
using System.IO;
using System.Linq;
using App.Resources;
using b;
using Xunit;
using 通用;

namespace Tests
{
    public class 列表Tests
    {
        /// <summary>
        /// Builds the title cell the same way the stub's list answer does: field 1 wrapped in
        /// GetText40 and GetText41, then field 2.
        /// </summary>
        private static string 标题(string[] item)
        {
            return StringTable.GetText40() + item[1] + StringTable.GetText41() + item[2];
        }

        /// <summary>
        /// Rows numbered from first, each the title then the id of the data's items in order.
        /// </summary>
        private static void 核对(string[][] rows, string[][] items, int first)
        {
            Assert.Equal(items.Length, rows.Length);
            for (int i = 0; i < rows.Length; i++)
            {
                // Row i must be numbered first + i, so with first = 1 the tenth item shows "10".
                Assert.Equal(new[] { (first + i).ToString(), 标题(items[i]), items[i][0] }, rows[i]);
            }
        }

        [Fact]
        public void 最新电影_加载与点击最新()
        {
            using (启动窗口 form = 窗口.解锁())
            {
                核对(窗口.行(form), 窗口.数据("films.txt").Take(10).ToArray(), 1);
                窗口.调(form, "label电视剧_Click");
                // Switching to series and back checks that the latest-films handler reloads the
                // first film page rather than keeping the series rows.
                窗口.调(form, "label最新文案_Click");
                核对(窗口.行(form), 窗口.数据("films.txt").Take(10).ToArray(), 1);
            }
        }

        [Fact]
        public void 最新电视剧()
        {
            using (启动窗口 form = 窗口.解锁())
            {
                窗口.调(form, "label电视剧_Click");
                核对(窗口.行(form), 窗口.数据("series.txt").Take(10).ToArray(), 1);
            }
        }

        [Fact]
        public void 加载更多_接着当前页签编号_过了末页不加行()
        {
            using (启动窗口 form = 窗口.解锁())
            {
                窗口.调(form, "button_加载更多_Click");
                // One load-more click after startup gives films 1 to 20, still numbered from 1, so
                // the new page is appended and not shown alone.
                核对(窗口.行(form), 窗口.数据("films.txt").Take(20).ToArray(), 1);

                窗口.调(form, "label电视剧_Click");
                // Switching tab restarts paging, so one load-more on series again gives 20 rows,
                // not 30.
                窗口.调(form, "button_加载更多_Click");
                核对(窗口.行(form), 窗口.数据("series.txt").Take(20).ToArray(), 1);
                // The 21 series end with a short page 2; past it the empty answer adds nothing.
                窗口.调(form, "button_加载更多_Click");
                窗口.调(form, "button_加载更多_Click");
                // Page 2 holds only item 21 and page 3 is empty, so the list ends as the whole
                // series file numbered 1 to 21.
                核对(窗口.行(form), 窗口.数据("series.txt"), 1);
            }
        }

        [Fact]
        public void 随机推荐_标题行在第1与第11行前_点击标题行不打开()
        {
            using (启动窗口 form = 窗口.解锁())
            {
                窗口.调(form, "label_随机推荐_Click");
                string[][] rows = 窗口.行(form);
                // 22 rows: a header row before the ten random films and another before the ten
                // random series.
                Assert.Equal(22, rows.Length);
                Assert.Equal(new[] { StringTable.GetText35(), StringTable.GetText36(), StringTable.GetText35() }, rows[0]);
                Assert.Equal(new[] { StringTable.GetText35(), StringTable.GetText37(), StringTable.GetText35() }, rows[11]);
                string[] films = 窗口.数据("films.txt").Select(item => item[0]).ToArray();
                string[] series = 窗口.数据("series.txt").Select(item => item[0]).ToArray();
                for (int i = 1; i <= 10; i++)
                {
                    // Header rows take no number: the films are 1 to 10 at rows 1 to 10, and the
                    // series are 11 to 20 at rows 12 to 21.
                    Assert.Equal(new[] { i.ToString(), (i + 10).ToString() }, new[] { rows[i][0], rows[i + 11][0] });
                    Assert.Contains(rows[i][2], films);
                    Assert.Contains(rows[i + 11][2], series);
                }
                // The ten film ids must all differ, since the stub shuffles the films and takes
                // ten, which gives no repeats.
                Assert.Equal(10, rows.Skip(1).Take(10).Select(row => row[2]).Distinct().Count());

                string pane = 窗口.取<System.Windows.Forms.TextBox>(form, "textBox采集状态").Text;
                // Row 11 is the series header; clicking it must leave the pane unchanged and
                // create no history file.
                窗口.点击行(form, 11);
                Assert.Equal(pane, 窗口.取<System.Windows.Forms.TextBox>(form, "textBox采集状态").Text);
                Assert.False(File.Exists(窗口.历史文件));
            }
        }

        [Fact]
        public void 最近浏览_无文件为空_有文件按文件顺序()
        {
            using (启动窗口 form = 窗口.解锁())
            {
                窗口.调(form, "label_最近浏览_Click");
                Assert.Empty(窗口.行(form));

                string s = StringTable.GetText8();
                // The entries given here carry the numbers 7 and 3; the list ignores them and
                // numbers its rows 1 and 2 in the entries' order.
                FileHelper.df("7" + s + "newer" + s + "m07" + StringTable.GetText7() + "3" + s + "older" + s + "t03" + StringTable.GetText7(), 窗口.历史文件);
                窗口.调(form, "label_最近浏览_Click");
                Assert.Equal(new[] { new[] { "1", "newer", "m07" }, new[] { "2", "older", "t03" } }, 窗口.行(form));
            }
        }
    }
}
