namespace 通用
{
    public partial class 激活窗口
    {
        private void InitializeComponent()
        {
            this.pictureBox背景 = new System.Windows.Forms.PictureBox();
            this.用户名 = new System.Windows.Forms.TextBox();
            this.秘钥 = new System.Windows.Forms.TextBox();
            this.机器码 = new System.Windows.Forms.TextBox();
            this.label提示 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox背景)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox背景
            // 
            this.pictureBox背景.BackgroundImage = ((System.Drawing.Image)(本软件.资源1.背景图));
            this.pictureBox背景.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox背景.Location = new System.Drawing.Point(-9, -2);
            this.pictureBox背景.Name = "激活窗口";
            this.pictureBox背景.Size = new System.Drawing.Size(424, 177);
            this.pictureBox背景.TabIndex = 1;
            this.pictureBox背景.TabStop = false;
            this.pictureBox背景.MouseClick += new System.Windows.Forms.MouseEventHandler(this.窗口_MouseClick);
            // 
            // 用户名
            // 
            this.用户名.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.用户名.Cursor = System.Windows.Forms.Cursors.Hand;
            this.用户名.Font = new System.Drawing.Font("黑体", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.用户名.Location = new System.Drawing.Point(91, 116);
            this.用户名.Multiline = true;
            this.用户名.Name = "用户名";
            this.用户名.Size = new System.Drawing.Size(54, 13);
            this.用户名.TabIndex = 0;
            this.用户名.Text = "技术(免费)";
            this.用户名.MouseClick += new System.Windows.Forms.MouseEventHandler(this.用户名_MouseClick);
            // 
            // 秘钥
            // 
            this.秘钥.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.秘钥.Cursor = System.Windows.Forms.Cursors.Hand;
            this.秘钥.Font = new System.Drawing.Font("黑体", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.秘钥.Location = new System.Drawing.Point(208, 116);
            this.秘钥.Name = "秘钥";
            this.秘钥.Size = new System.Drawing.Size(124, 15);
            this.秘钥.TabIndex = 1;
            this.秘钥.Text = "11112312313";
            this.秘钥.MouseClick += new System.Windows.Forms.MouseEventHandler(this.秘钥_MouseClick);
            this.秘钥.KeyDown += new System.Windows.Forms.KeyEventHandler(this.秘钥_KeyDown);
            // 
            // 机器码
            // 
            this.机器码.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.机器码.Location = new System.Drawing.Point(18, 139);
            this.机器码.Name = "机器码";
            this.机器码.Size = new System.Drawing.Size(112, 13);
            this.机器码.TabIndex = 3;
            this.机器码.Text = "机器码";
            this.机器码.MouseClick += new System.Windows.Forms.MouseEventHandler(this.机器码_MouseClick);
            // 
            // label提示
            // 
            this.label提示.AutoSize = true;
            this.label提示.BackColor = System.Drawing.Color.White;
            this.label提示.Location = new System.Drawing.Point(52, 95);
            this.label提示.Name = "label提示";
            this.label提示.Size = new System.Drawing.Size(190, 12);
            this.label提示.TabIndex = 2;
            this.label提示.Text = "点击输入框填写用户名与密码登录";
            // 
            // 激活窗口
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(405, 180);
            this.Controls.Add(this.label提示);
            this.Controls.Add(this.机器码);
            this.Controls.Add(this.秘钥);
            this.Controls.Add(this.用户名);
            this.Controls.Add(this.pictureBox背景);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(本软件.资源1.工具小图标));
            this.MaximizeBox = false;
            this.Name = "激活窗口";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "影视解说文案生成器";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.激活窗口_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox背景)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The background picture is public, the input boxes private to the activation form.
        /// </summary>
        public System.Windows.Forms.PictureBox pictureBox背景;
        private System.Windows.Forms.TextBox 用户名;
        private System.Windows.Forms.TextBox 秘钥;
        private System.Windows.Forms.TextBox 机器码;
        private System.Windows.Forms.Label label提示;
    }
}
