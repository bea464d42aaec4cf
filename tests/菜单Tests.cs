/*
 * Checks the menu and window buttons of a 启动窗口 opened with 窗口.打开(). These cover export of the pane
 * to a text file, the export file-name rule, the help and feedback texts, the new-version label,
 * and minimise and close. Where a handler ends by handing a file or page to the system, the test
 * expects TargetInvocationException. It then checks only what the handler did before that step.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Resources;
using b;
using Xunit;
using 通用;

namespace Tests
{
    public class 菜单Tests
    {
        [Fact]
        public void 导出txt_写文件后交给系统打开_空文案只提示()
        {
            using (启动窗口 form = 窗口.打开())
            {
                // The title a/b must become the file name a_b, because a slash is not allowed in a
                // file name.
                string path = FileHelper.dg() + StringTable.GetText2() + "a_b" + StringTable.GetText59();
                File.Delete(path);
                窗口.取<Label>(form, "label标题").Text = "a/b";
                窗口.取<TextBox>(form, "textBox采集状态").Text = "《活着》的文案";

                // Opening the file through the system is the Windows desktop's step; Mono refuses it.
                Assert.Throws<TargetInvocationException>(() => 窗口.调(form, "button_导出_Click"));
                // The file already holds the pane's text when the throw happens.
                Assert.Equal("《活着》的文案", File.ReadAllText(path));
                File.Delete(path);

                窗口.取<TextBox>(form, "textBox采集状态").Text = string.Empty;
                // An empty pane gives the GetText61 message and writes no file.
                Assert.Equal(StringTable.GetText61(), 窗口.消息(() => 窗口.调(form, "button_导出_Click")));
                Assert.False(File.Exists(path));
            }
        }

        [Fact]
        public void 导出文件名_不可用字符换成下划线()
        {
            // The null character is left out of the input. Every other character that is not
            // allowed in a file name must become one underscore, so the name keeps its length.
            string bad = new string(Path.GetInvalidFileNameChars().Where(c => c != '\0').ToArray());
            MethodInfo rule = typeof(启动窗口).GetMethod("导出文件名", BindingFlags.NonPublic | BindingFlags.Static);
            Assert.Equal("《活着》" + new string('_', bad.Length), rule.Invoke(null, new object[] { "《活着》" + bad }));
            // An empty name stays empty.
            Assert.Equal(string.Empty, rule.Invoke(null, new object[] { string.Empty }));
        }

        [Fact]
        public void 去除水印帮助显示服务器的说明()
        {
            using (启动窗口 form = 窗口.打开())
            {
                窗口.调(form, "button_去水印_Click");
                // The pane must show the first field of each line in help.txt, joined by
                // GetText12, as the stub serves them.
                string help = string.Join(StringTable.GetText12(), 窗口.数据("help.txt").Select(line => line[0]));
                Assert.Equal(help, 窗口.取<TextBox>(form, "textBox采集状态").Text);
            }
        }

        [Fact]
        public void 问题反馈显示版本()
        {
            using (启动窗口 form = 窗口.打开())
            {
                Assert.Equal(StringTable.GetText86() + FileHelper.dh(), 窗口.消息(() => 窗口.调(form, "label菜单_反馈_Click")));
            }
        }

        [Fact]
        public void 新版本_显示服务器的版本_点击打开下载页()
        {
            using (启动窗口 form = 窗口.打开())
            {
                string latest = 窗口.数据("version.txt")[0][0];
                // The stub's version differs from FileHelper.dh(), so the new-version label must
                // be shown and must end with the stub's version.
                Assert.NotEqual(FileHelper.dh(), latest);
                Assert.True(form.label_新版本.Visible);
                Assert.EndsWith(latest, form.label_新版本.Text);
                Assert.NotEqual(string.Empty, FileHelper.di(FileHelper.de(), string.Empty));
                // Opening the page through the system is the Windows desktop's step; Mono refuses it.
                Assert.Throws<TargetInvocationException>(() => 窗口.调(form, "label_新版本_Click"));
            }
        }

        [Fact]
        public void 窗口按钮_最小化与关闭()
        {
            // Not shown: with no window manager here, a shown window would not be minimised.
            启动窗口 form = new 启动窗口();
            // The minimise handler sets WindowState even on a form never shown; the close handler
            // disposes the form.
            窗口.调(form, "pictureBox_最小化_Click");
            Assert.Equal(FormWindowState.Minimized, form.WindowState);
            窗口.调(form, "关闭页面_Click");
            Assert.True(form.IsDisposed);
        }
    }
}
