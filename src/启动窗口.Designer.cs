using System;
using System.Drawing;
using System.Windows.Forms;
using App.Resources;

namespace 通用
{
    partial class 启动窗口
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(启动窗口));
            this.panel菜单 = new System.Windows.Forms.Panel();
            this.label_新版本 = new System.Windows.Forms.Label();
            this.label菜单_价格 = new System.Windows.Forms.Label();
            this.label菜单_反馈 = new System.Windows.Forms.Label();
            this.pictureBox_最小化 = new System.Windows.Forms.PictureBox();
            this.pictureBox关闭 = new System.Windows.Forms.PictureBox();
            this.label_title = new System.Windows.Forms.Label();
            this.pictureBox头像 = new System.Windows.Forms.PictureBox();
            this.panel主体 = new System.Windows.Forms.Panel();
            this.button_加载更多 = new System.Windows.Forms.Button();
            this.button激活码 = new System.Windows.Forms.Button();
            this.panel采集地址框 = new System.Windows.Forms.Panel();
            this.textBox电影名 = new System.Windows.Forms.TextBox();
            this.label标题 = new System.Windows.Forms.Label();
            this.button_导出 = new System.Windows.Forms.Button();
            this.checkBox解说去水印 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label电影 = new System.Windows.Forms.Label();
            this.panel影视文案 = new System.Windows.Forms.Panel();
            this.label电视剧 = new System.Windows.Forms.Label();
            this.label最新文案 = new System.Windows.Forms.Label();
            this.button采集测试 = new System.Windows.Forms.Button();
            this.pictureBox电影运行 = new System.Windows.Forms.PictureBox();
            this.button_去水印 = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label_搜索结果 = new System.Windows.Forms.Label();
            this.label_随机推荐 = new System.Windows.Forms.Label();
            this.label_最近浏览 = new System.Windows.Forms.Label();
            this.label指向设备 = new System.Windows.Forms.Label();
            this.textBox采集状态 = new System.Windows.Forms.TextBox();
            this.button_搜索 = new System.Windows.Forms.Button();
            this.panel菜单.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_最小化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox关闭)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox头像)).BeginInit();
            this.panel主体.SuspendLayout();
            this.panel采集地址框.SuspendLayout();
            this.panel影视文案.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox电影运行)).BeginInit();
            this.SuspendLayout();
            // 
            // panel菜单
            // 
            this.panel菜单.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(108)))), ((int)(((byte)(179)))));
            this.panel菜单.Controls.Add(this.label_新版本);
            this.panel菜单.Controls.Add(this.label菜单_价格);
            this.panel菜单.Controls.Add(this.label菜单_反馈);
            this.panel菜单.Controls.Add(this.pictureBox_最小化);
            this.panel菜单.Controls.Add(this.pictureBox关闭);
            this.panel菜单.Controls.Add(this.label_title);
            this.panel菜单.Controls.Add(this.pictureBox头像);
            this.panel菜单.Location = new System.Drawing.Point(0, 0);
            this.panel菜单.Name = "panel菜单";
            this.panel菜单.Size = new System.Drawing.Size(900, 58);
            this.panel菜单.TabIndex = 0;
            this.panel菜单.MouseMove += new System.Windows.Forms.MouseEventHandler(this.onmove);
            // 
            // label_新版本
            // 
            this.label_新版本.AutoSize = true;
            this.label_新版本.ForeColor = System.Drawing.Color.White;
            this.label_新版本.Location = new System.Drawing.Point(216, 20);
            this.label_新版本.Name = "label_新版本";
            this.label_新版本.Size = new System.Drawing.Size(107, 20);
            this.label_新版本.TabIndex = 51;
            this.label_新版本.Text = "有新的版本：";
            this.label_新版本.Visible = false;
            this.label_新版本.Click += new System.EventHandler(this.label_新版本_Click);
            // 
            // label菜单_价格
            // 
            this.label菜单_价格.AutoSize = true;
            this.label菜单_价格.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label菜单_价格.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label菜单_价格.Location = new System.Drawing.Point(665, 17);
            this.label菜单_价格.Name = "label菜单_价格";
            this.label菜单_价格.Size = new System.Drawing.Size(65, 20);
            this.label菜单_价格.TabIndex = 5;
            this.label菜单_价格.Text = "帮助指南";
            this.label菜单_价格.Visible = false;
            this.label菜单_价格.Click += new System.EventHandler(this.label菜单_价格_Click);
            this.label菜单_价格.MouseEnter += new System.EventHandler(this.label菜单_价格_MouseEnter);
            this.label菜单_价格.MouseLeave += new System.EventHandler(this.label菜单_价格_MouseLeave);
            // 
            // label菜单_反馈
            // 
            this.label菜单_反馈.AutoSize = true;
            this.label菜单_反馈.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label菜单_反馈.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label菜单_反馈.Location = new System.Drawing.Point(736, 17);
            this.label菜单_反馈.Name = "label菜单_反馈";
            this.label菜单_反馈.Size = new System.Drawing.Size(65, 20);
            this.label菜单_反馈.TabIndex = 4;
            this.label菜单_反馈.Text = "问题反馈";
            this.label菜单_反馈.Click += new System.EventHandler(this.label菜单_反馈_Click);
            this.label菜单_反馈.MouseEnter += new System.EventHandler(this.label菜单_反馈_MouseEnter);
            this.label菜单_反馈.MouseLeave += new System.EventHandler(this.label菜单_反馈_MouseLeave);
            // 
            // pictureBox_最小化
            // 
            this.pictureBox_最小化.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_最小化.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_最小化.Image")));
            this.pictureBox_最小化.Location = new System.Drawing.Point(819, 15);
            this.pictureBox_最小化.Name = "pictureBox_最小化";
            this.pictureBox_最小化.Size = new System.Drawing.Size(25, 25);
            this.pictureBox_最小化.TabIndex = 3;
            this.pictureBox_最小化.TabStop = false;
            this.pictureBox_最小化.Click += new System.EventHandler(this.pictureBox_最小化_Click);
            this.pictureBox_最小化.MouseEnter += new System.EventHandler(this.pictureBox_最小化_MouseEnter);
            this.pictureBox_最小化.MouseLeave += new System.EventHandler(this.pictureBox_最小化_MouseLeave);
            // 
            // pictureBox关闭
            // 
            this.pictureBox关闭.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox关闭.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox关闭.Image")));
            this.pictureBox关闭.Location = new System.Drawing.Point(863, 15);
            this.pictureBox关闭.Name = "pictureBox关闭";
            this.pictureBox关闭.Size = new System.Drawing.Size(25, 25);
            this.pictureBox关闭.TabIndex = 2;
            this.pictureBox关闭.TabStop = false;
            this.pictureBox关闭.Click += new System.EventHandler(this.关闭页面_Click);
            this.pictureBox关闭.MouseEnter += new System.EventHandler(this.pictureBox关闭_MouseEnter);
            this.pictureBox关闭.MouseLeave += new System.EventHandler(this.pictureBox关闭_MouseLeave);
            // 
            // label_title
            // 
            this.label_title.AutoSize = true;
            this.label_title.ForeColor = System.Drawing.Color.White;
            this.label_title.Location = new System.Drawing.Point(55, 20);
            this.label_title.Name = "label_title";
            this.label_title.Size = new System.Drawing.Size(149, 20);
            this.label_title.TabIndex = 1;
            this.label_title.Text = "影视解说文案生成器";
            // 
            // pictureBox头像
            // 
            this.pictureBox头像.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox头像.Image")));
            this.pictureBox头像.Location = new System.Drawing.Point(9, 9);
            this.pictureBox头像.Name = "pictureBox头像";
            this.pictureBox头像.Size = new System.Drawing.Size(40, 40);
            this.pictureBox头像.TabIndex = 0;
            this.pictureBox头像.TabStop = false;
            // 
            // panel主体
            // 
            this.panel主体.BackColor = System.Drawing.Color.AliceBlue;
            this.panel主体.Controls.Add(this.button_加载更多);
            this.panel主体.Controls.Add(this.button激活码);
            this.panel主体.Controls.Add(this.panel采集地址框);
            this.panel主体.Controls.Add(this.label标题);
            this.panel主体.Controls.Add(this.button_导出);
            this.panel主体.Controls.Add(this.checkBox解说去水印);
            this.panel主体.Controls.Add(this.label1);
            this.panel主体.Controls.Add(this.label电影);
            this.panel主体.Controls.Add(this.panel影视文案);
            this.panel主体.Controls.Add(this.label指向设备);
            this.panel主体.Controls.Add(this.textBox采集状态);
            this.panel主体.Controls.Add(this.button_搜索);
            this.panel主体.Location = new System.Drawing.Point(1, 58);
            this.panel主体.Name = "panel主体";
            this.panel主体.Size = new System.Drawing.Size(898, 561);
            this.panel主体.TabIndex = 1;
            // 
            // button_加载更多
            // 
            this.button_加载更多.BackColor = System.Drawing.Color.DodgerBlue;
            this.button_加载更多.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_加载更多.FlatAppearance.BorderSize = 0;
            this.button_加载更多.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_加载更多.Font = new System.Drawing.Font(StringTable.GetText100(), 10.5F);
            this.button_加载更多.ForeColor = System.Drawing.Color.White;
            this.button_加载更多.Location = new System.Drawing.Point(588, 348);
            this.button_加载更多.Name = "button_加载更多";
            this.button_加载更多.Size = new System.Drawing.Size(73, 28);
            this.button_加载更多.TabIndex = 14;
            this.button_加载更多.Text = "加载更多";
            this.button_加载更多.UseVisualStyleBackColor = false;
            this.button_加载更多.Click += new System.EventHandler(this.button_加载更多_Click);
            // 
            // button激活码
            // 
            this.button激活码.FlatAppearance.BorderSize = 0;
            this.button激活码.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button激活码.Font = new System.Drawing.Font(StringTable.GetText100(), 10.5F);
            this.button激活码.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(108)))), ((int)(((byte)(179)))));
            this.button激活码.Location = new System.Drawing.Point(507, 43);
            this.button激活码.Name = "button激活码";
            this.button激活码.Size = new System.Drawing.Size(142, 23);
            this.button激活码.TabIndex = 13;
            this.button激活码.Text = StringTable.GetText103();
            this.button激活码.UseVisualStyleBackColor = true;
            this.button激活码.Click += new System.EventHandler(this.button激活码_Click);
            // 
            // panel采集地址框
            // 
            this.panel采集地址框.BackColor = System.Drawing.Color.White;
            this.panel采集地址框.Controls.Add(this.textBox电影名);
            this.panel采集地址框.Location = new System.Drawing.Point(174, 7);
            this.panel采集地址框.Name = "panel采集地址框";
            this.panel采集地址框.Size = new System.Drawing.Size(432, 29);
            this.panel采集地址框.TabIndex = 12;
            // 
            // textBox电影名
            // 
            this.textBox电影名.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox电影名.Font = new System.Drawing.Font(StringTable.GetText105(), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox电影名.Location = new System.Drawing.Point(3, 5);
            this.textBox电影名.Name = "textBox电影名";
            this.textBox电影名.Size = new System.Drawing.Size(421, 19);
            this.textBox电影名.TabIndex = 2;
            this.textBox电影名.Text = "输入电影名称搜索";
            this.textBox电影名.Click += new System.EventHandler(this.textBox_搜索框_Click);
            this.textBox电影名.TextChanged += new System.EventHandler(this.label_Enter);
            this.textBox电影名.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_搜索_KeyUp);
            this.textBox电影名.MouseLeave += new System.EventHandler(this.label_Leave);
            // 
            // label标题
            // 
            this.label标题.AutoSize = true;
            this.label标题.Location = new System.Drawing.Point(680, 284);
            this.label标题.Name = "label标题";
            this.label标题.Size = new System.Drawing.Size(50, 20);
            this.label标题.TabIndex = 11;
            this.label标题.Text = "label8";
            this.label标题.Visible = false;
            // 
            // button_导出
            // 
            this.button_导出.BackColor = System.Drawing.Color.LightSeaGreen;
            this.button_导出.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.button_导出.FlatAppearance.BorderSize = 0;
            this.button_导出.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_导出.Font = new System.Drawing.Font(StringTable.GetText105(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_导出.ForeColor = System.Drawing.Color.White;
            this.button_导出.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_导出.Location = new System.Drawing.Point(818, 40);
            this.button_导出.Name = "button_导出";
            this.button_导出.Size = new System.Drawing.Size(76, 25);
            this.button_导出.TabIndex = 10;
            this.button_导出.Text = "导出txt";
            this.button_导出.UseVisualStyleBackColor = false;
            this.button_导出.Click += new System.EventHandler(this.button_导出_Click);
            // 
            // checkBox解说去水印
            // 
            this.checkBox解说去水印.AutoSize = true;
            this.checkBox解说去水印.ForeColor = System.Drawing.SystemColors.GrayText;
            this.checkBox解说去水印.Location = new System.Drawing.Point(665, 43);
            this.checkBox解说去水印.Name = "checkBox解说去水印";
            this.checkBox解说去水印.Size = new System.Drawing.Size(112, 24);
            this.checkBox解说去水印.TabIndex = 9;
            this.checkBox解说去水印.Text = "替换关键词";
            this.checkBox解说去水印.UseVisualStyleBackColor = true;
            this.checkBox解说去水印.CheckedChanged += new System.EventHandler(this.checkBox解说去水印_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.Font = new System.Drawing.Font(StringTable.GetText100(), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(108)))), ((int)(((byte)(179)))));
            this.label1.Location = new System.Drawing.Point(671, 404);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 17);
            this.label1.TabIndex = 8;
            this.label1.Text = StringTable.GetText103();
            this.label1.Visible = false;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label电影
            // 
            this.label电影.AutoSize = true;
            this.label电影.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label电影.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label电影.Location = new System.Drawing.Point(778, 187);
            this.label电影.Name = "label电影";
            this.label电影.Size = new System.Drawing.Size(65, 20);
            this.label电影.TabIndex = 7;
            this.label电影.Text = StringTable.GetText16();
            this.label电影.Visible = false;
            // 
            // panel影视文案
            // 
            this.panel影视文案.BackColor = System.Drawing.Color.AliceBlue;
            this.panel影视文案.Controls.Add(this.label电视剧);
            this.panel影视文案.Controls.Add(this.label最新文案);
            this.panel影视文案.Controls.Add(this.button采集测试);
            this.panel影视文案.Controls.Add(this.pictureBox电影运行);
            this.panel影视文案.Controls.Add(this.button_去水印);
            this.panel影视文案.Controls.Add(this.listView1);
            this.panel影视文案.Controls.Add(this.label_搜索结果);
            this.panel影视文案.Controls.Add(this.label_随机推荐);
            this.panel影视文案.Controls.Add(this.label_最近浏览);
            this.panel影视文案.Location = new System.Drawing.Point(1, 40);
            this.panel影视文案.Name = "panel影视文案";
            this.panel影视文案.Size = new System.Drawing.Size(513, 519);
            this.panel影视文案.TabIndex = 3;
            // 
            // label电视剧
            // 
            this.label电视剧.AutoSize = true;
            this.label电视剧.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label电视剧.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label电视剧.Location = new System.Drawing.Point(182, 6);
            this.label电视剧.Name = StringTable.GetText115();
            this.label电视剧.Size = new System.Drawing.Size(51, 20);
            this.label电视剧.TabIndex = 15;
            this.label电视剧.Text = StringTable.GetText81();
            this.label电视剧.Click += new System.EventHandler(this.label电视剧_Click);
            // 
            // label最新文案
            // 
            this.label最新文案.AutoSize = true;
            this.label最新文案.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label最新文案.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label最新文案.Location = new System.Drawing.Point(141, 6);
            this.label最新文案.Name = "label最新文案";
            this.label最新文案.Size = new System.Drawing.Size(37, 20);
            this.label最新文案.TabIndex = 14;
            this.label最新文案.Text = "最新";
            this.label最新文案.Click += new System.EventHandler(this.label最新文案_Click);
            // 
            // button采集测试
            // 
            this.button采集测试.Location = new System.Drawing.Point(378, 169);
            this.button采集测试.Name = StringTable.GetText117();
            this.button采集测试.Size = new System.Drawing.Size(87, 72);
            this.button采集测试.TabIndex = 13;
            this.button采集测试.Text = StringTable.GetText117();
            this.button采集测试.UseVisualStyleBackColor = true;
            this.button采集测试.Visible = false;
            this.button采集测试.Click += new System.EventHandler(this.button采集测试_Click);
            // 
            // pictureBox电影运行
            // 
            this.pictureBox电影运行.BackColor = System.Drawing.Color.White;
            this.pictureBox电影运行.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText118())));
            this.pictureBox电影运行.Location = new System.Drawing.Point(-1, 29);
            this.pictureBox电影运行.Name = "pictureBox电影运行";
            this.pictureBox电影运行.Padding = new System.Windows.Forms.Padding(147, 238, 0, 0);
            this.pictureBox电影运行.Size = new System.Drawing.Size(514, 487);
            this.pictureBox电影运行.TabIndex = 12;
            this.pictureBox电影运行.TabStop = false;
            this.pictureBox电影运行.Visible = false;
            // 
            // button_去水印
            // 
            this.button_去水印.BackColor = System.Drawing.Color.AliceBlue;
            this.button_去水印.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.button_去水印.FlatAppearance.BorderSize = 0;
            this.button_去水印.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_去水印.Font = new System.Drawing.Font(StringTable.GetText100(), 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_去水印.ForeColor = System.Drawing.Color.DodgerBlue;
            this.button_去水印.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_去水印.Location = new System.Drawing.Point(336, 3);
            this.button_去水印.Name = "button_去水印";
            this.button_去水印.Size = new System.Drawing.Size(175, 25);
            this.button_去水印.TabIndex = 11;
            this.button_去水印.Text = "去除解说或影视水印";
            this.button_去水印.UseVisualStyleBackColor = false;
            this.button_去水印.Click += new System.EventHandler(this.button_去水印_Click);
            // 
            // listView1
            // 
            this.listView1.BackColor = System.Drawing.Color.White;
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(3, 29);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(508, 487);
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.TabIndex = 6;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.Click += new System.EventHandler(this.listView1_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "序号";
            this.columnHeader1.Width = 45;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "描述";
            this.columnHeader2.Width = 800;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Url";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(1, 30);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label_搜索结果
            // 
            this.label_搜索结果.AutoSize = true;
            this.label_搜索结果.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_搜索结果.Font = new System.Drawing.Font(StringTable.GetText105(), 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_搜索结果.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(108)))), ((int)(((byte)(179)))));
            this.label_搜索结果.Location = new System.Drawing.Point(237, 6);
            this.label_搜索结果.Name = "label_搜索结果";
            this.label_搜索结果.Size = new System.Drawing.Size(65, 20);
            this.label_搜索结果.TabIndex = 5;
            this.label_搜索结果.Text = "搜索结果";
            this.label_搜索结果.Click += new System.EventHandler(this.label_搜索结果_Click);
            this.label_搜索结果.MouseEnter += new System.EventHandler(this.label_搜索结果_MouseEnter);
            this.label_搜索结果.MouseLeave += new System.EventHandler(this.label_搜索结果_MouseLeave);
            // 
            // label_随机推荐
            // 
            this.label_随机推荐.AutoSize = true;
            this.label_随机推荐.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_随机推荐.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label_随机推荐.Location = new System.Drawing.Point(72, 6);
            this.label_随机推荐.Name = "label_随机推荐";
            this.label_随机推荐.Size = new System.Drawing.Size(65, 20);
            this.label_随机推荐.TabIndex = 4;
            this.label_随机推荐.Text = "随机推荐";
            this.label_随机推荐.Click += new System.EventHandler(this.label_随机推荐_Click);
            this.label_随机推荐.MouseEnter += new System.EventHandler(this.label_随机推荐_MouseEnter);
            this.label_随机推荐.MouseLeave += new System.EventHandler(this.label_随机推荐_MouseLeave);
            // 
            // label_最近浏览
            // 
            this.label_最近浏览.AutoSize = true;
            this.label_最近浏览.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_最近浏览.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label_最近浏览.Location = new System.Drawing.Point(3, 6);
            this.label_最近浏览.Name = "label_最近浏览";
            this.label_最近浏览.Size = new System.Drawing.Size(65, 20);
            this.label_最近浏览.TabIndex = 3;
            this.label_最近浏览.Text = "最近浏览";
            this.label_最近浏览.Click += new System.EventHandler(this.label_最近浏览_Click);
            this.label_最近浏览.MouseEnter += new System.EventHandler(this.label_Enter);
            this.label_最近浏览.MouseLeave += new System.EventHandler(this.label_Leave);
            // 
            // label指向设备
            // 
            this.label指向设备.AutoSize = true;
            this.label指向设备.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label指向设备.Font = new System.Drawing.Font(StringTable.GetText105(), 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label指向设备.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(108)))), ((int)(((byte)(179)))));
            this.label指向设备.Location = new System.Drawing.Point(778, 167);
            this.label指向设备.Name = "label指向设备";
            this.label指向设备.Size = new System.Drawing.Size(65, 20);
            this.label指向设备.TabIndex = 6;
            this.label指向设备.Text = "搜索结果";
            this.label指向设备.Visible = false;
            // 
            // textBox采集状态
            // 
            this.textBox采集状态.BackColor = System.Drawing.Color.Ivory;
            this.textBox采集状态.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox采集状态.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(108)))), ((int)(((byte)(179)))));
            this.textBox采集状态.Location = new System.Drawing.Point(518, 69);
            this.textBox采集状态.Multiline = true;
            this.textBox采集状态.Name = "textBox采集状态";
            this.textBox采集状态.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox采集状态.Size = new System.Drawing.Size(376, 487);
            this.textBox采集状态.TabIndex = 1;
            this.textBox采集状态.Text = "config";
            this.textBox采集状态.TextChanged += new System.EventHandler(this.textBox采集状态_TextChanged);
            // 
            // button_搜索
            // 
            this.button_搜索.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(108)))), ((int)(((byte)(179)))));
            this.button_搜索.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.button_搜索.FlatAppearance.BorderSize = 0;
            this.button_搜索.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_搜索.Font = new System.Drawing.Font(StringTable.GetText100(), 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_搜索.ForeColor = System.Drawing.Color.White;
            this.button_搜索.Image = ((System.Drawing.Image)(resources.GetObject("button_搜索.Image")));
            this.button_搜索.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_搜索.Location = new System.Drawing.Point(612, 7);
            this.button_搜索.Name = "button_搜索";
            this.button_搜索.Size = new System.Drawing.Size(77, 29);
            this.button_搜索.TabIndex = 0;
            this.button_搜索.Text = "搜索";
            this.button_搜索.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_搜索.UseVisualStyleBackColor = false;
            this.button_搜索.Click += new System.EventHandler(this.button搜索_Click);
            // 
            // 启动窗口
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(108)))), ((int)(((byte)(179)))));
            this.ClientSize = new System.Drawing.Size(900, 620);
            this.Controls.Add(this.panel主体);
            this.Controls.Add(this.panel菜单);
            this.Font = new System.Drawing.Font(StringTable.GetText105(), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetText134())));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "启动窗口";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "影视解说文案生成器";
            this.Load += new System.EventHandler(this.启动窗口_Load);
            this.panel菜单.ResumeLayout(false);
            this.panel菜单.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_最小化)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox关闭)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox头像)).EndInit();
            this.panel主体.ResumeLayout(false);
            this.panel主体.PerformLayout();
            this.panel采集地址框.ResumeLayout(false);
            this.panel采集地址框.PerformLayout();
            this.panel影视文案.ResumeLayout(false);
            this.panel影视文案.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox电影运行)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel panel菜单;
        private Panel panel主体;
        private Panel panel影视文案;
        private PictureBox pictureBox头像;
        public Label label_title;
        private PictureBox pictureBox关闭;
        private PictureBox pictureBox_最小化;
        private Label label菜单_反馈;
        private Label label菜单_价格;
        public Label label_搜索结果;
        public Label label_随机推荐;
        public Label label_最近浏览;
        private ImageList imageList1;
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        public Button button_搜索;
        private Label label指向设备;
        private TextBox textBox采集状态;
        private TextBox textBox电影名;
        public Label label_新版本;
        private ColumnHeader columnHeader3;
        private Panel panel采集地址框;
        private Label label电影;

        public Button button_导出;
        private Label label标题;
        private CheckBox checkBox解说去水印;
        public Label label1;
        public Button button_去水印;
        private PictureBox pictureBox电影运行;
        private Button button采集测试;
        private Button button激活码;
        private Button button_加载更多;
        public Label label最新文案;

        public Label label电视剧;

    }
}
