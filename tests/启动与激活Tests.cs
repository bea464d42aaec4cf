/*
 * Checks what 启动窗口 does on startup and how its 激活窗口 reacts when the stub server refuses the
 * licence. The tests open the form with 窗口.打开() and take the activation form from the main form's
 * owned forms. They drive its handlers by name through 窗口.调, with hand-built event arguments. A
 * refused licence must leave the main form locked and the activation form on screen.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Resources;
using b;
using Xunit;
using 通用;

namespace Tests
{
    public class 启动与激活Tests
    {
        [Fact]
        public void 启动时建文件夹显示公告并因授权被拒而锁定()
        {
            // Removing both folders first means the later asserts show that opening the form
            // creates them.
            foreach (string folder in new[] { StringTable.GetText1(), StringTable.GetText2() })
            {
                if (Directory.Exists(FileHelper.dg() + folder))
                {
                    Directory.Delete(FileHelper.dg() + folder, true);
                }
            }
            using (启动窗口 form = 窗口.打开())
            {
                Assert.True(Directory.Exists(FileHelper.dg() + StringTable.GetText1()));
                Assert.True(Directory.Exists(FileHelper.dg() + StringTable.GetText2()));
                // The stub answers the notice path with the first field of each line in
                // notice.txt; the pane must show those fields joined by GetText12.
                string notice = string.Join(StringTable.GetText12(), 窗口.数据("notice.txt").Select(line => line[0]));
                Assert.Equal(notice, 窗口.取<TextBox>(form, "textBox采集状态").Text);

                Assert.NotEqual(string.Empty, FileHelper.cy);
                // The stub refuses every licence, so this check must fail. Everything after it
                // stays locked: no search button, no list labels, no rows.
                Assert.False(FileHelper.dh(FileHelper.cy, StringTable.GetText21()));
                Assert.False(form.button_搜索.Visible);
                Assert.False(form.label最新文案.Visible || form.label电视剧.Visible || form.label_随机推荐.Visible || form.label_最近浏览.Visible || form.label_搜索结果.Visible);
                Assert.Empty(窗口.行(form));
                // Exactly one owned form, an activation form, must be visible.
                Assert.True(Assert.IsType<激活窗口>(Assert.Single(form.OwnedForms)).Visible);
            }
        }

        [Fact]
        public void 激活被拒时显示回答且不写秘钥文件()
        {
            using (启动窗口 form = 窗口.打开())
            {
                激活窗口 activation = (激活窗口)form.OwnedForms[0];
                窗口.取<TextBox>(activation, "用户名").Text = "someone";
                窗口.取<TextBox>(activation, "秘钥").Text = "a-key";
                // Emptying FileHelper.cy first means a non-empty value afterwards was set by the
                // Enter key press.
                FileHelper.cy = string.Empty;

                窗口.调(activation, "秘钥_KeyDown", null, new KeyEventArgs(Keys.Enter));

                Assert.NotEqual(string.Empty, FileHelper.cy);
                Assert.False(FileHelper.dh(FileHelper.cy, StringTable.GetText21()));
                // The same value is shown in label提示, and no file is written under the name
                // GetText25 gives.
                Assert.Equal(FileHelper.cy, 窗口.取<Label>(activation, "label提示").Text);
                Assert.False(File.Exists(FileHelper.dg() + StringTable.GetText25()));
                Assert.False(form.button_搜索.Visible);
                Assert.True(activation.Visible);
            }
        }

        [Fact]
        public void 点击输入框选中文字_机器码框显示本机机器码()
        {
            using (启动窗口 form = 窗口.打开())
            {
                激活窗口 activation = (激活窗口)form.OwnedForms[0];
                MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                foreach (string box in new[] { "用户名", "秘钥", "机器码" })
                {
                    // Each box's click handler must select all of that box's text.
                    窗口.调(activation, box + "_MouseClick", null, click);
                    TextBox textBox = 窗口.取<TextBox>(activation, box);
                    Assert.Equal(textBox.Text, textBox.SelectedText);
                }
                Assert.Equal(FileHelper.da, 窗口.取<TextBox>(activation, "机器码").Text);
                Assert.Matches("^[0-9a-f]{32}$", FileHelper.da);
            }
        }
    }
}
