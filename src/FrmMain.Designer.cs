namespace calvidex
{
    partial class FrmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.pan_left = new System.Windows.Forms.Panel();
            this.pan_left_top = new System.Windows.Forms.Panel();
            this.pan_left_down = new System.Windows.Forms.Panel();
            this.skinButton11 = new skin.SkinButton();
            this.skinButton10 = new skin.SkinButton();
            this.skinButton9 = new skin.SkinButton();
            this.skinButton7 = new skin.SkinButton();
            this.skinButton6 = new skin.SkinButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.skinButton3 = new skin.SkinButton();
            this.skinButton2 = new skin.SkinButton();
            this.skinButton1 = new skin.SkinButton();
            this.pan_right = new System.Windows.Forms.Panel();
            this.skinButton12 = new skin.SkinButton();
            this.skinButton8 = new skin.SkinButton();
            this.labelTx1 = new System.Windows.Forms.Label();
            this.pan_right_middle = new System.Windows.Forms.Panel();
            this.btn_down = new skin.SkinButton();
            this.pan_main_p = new System.Windows.Forms.Panel();
            this.pan_sou = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtsou = new CCWin.SkinControl.SkinTextBox();
            this.customScrollbar1 = new skin.CustomScrollbar();
            this.skinButton4 = new skin.SkinButton();
            this.skinButton5 = new skin.SkinButton();
            this.pan_left.SuspendLayout();
            this.pan_left_down.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pan_right.SuspendLayout();
            this.pan_sou.SuspendLayout();
            this.SuspendLayout();
            // 
            // pan_left
            // 
            this.pan_left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(213)))), ((int)(((byte)(213)))));
            this.pan_left.Controls.Add(this.pan_left_top);
            this.pan_left.Controls.Add(this.pan_left_down);
            this.pan_left.ImeMode = System.Windows.Forms.ImeMode.On;
            this.pan_left.Location = new System.Drawing.Point(0, 55);
            this.pan_left.Name = "pan_left";
            this.pan_left.Size = new System.Drawing.Size(120, 625);
            this.pan_left.TabIndex = 0;
            // 
            // pan_left_top
            // 
            this.pan_left_top.Location = new System.Drawing.Point(1, 0);
            this.pan_left_top.Name = "pan_left_top";
            this.pan_left_top.Size = new System.Drawing.Size(120, 456);
            this.pan_left_top.TabIndex = 7;
            this.pan_left_top.Paint += new System.Windows.Forms.PaintEventHandler(this.pan_left_top_Paint);
            // 
            // pan_left_down
            // 
            this.pan_left_down.Controls.Add(this.skinButton11);
            this.pan_left_down.Controls.Add(this.skinButton10);
            this.pan_left_down.Controls.Add(this.skinButton9);
            this.pan_left_down.Controls.Add(this.skinButton7);
            this.pan_left_down.Controls.Add(this.skinButton6);
            this.pan_left_down.Location = new System.Drawing.Point(0, 462);
            this.pan_left_down.Name = "pan_left_down";
            this.pan_left_down.Size = new System.Drawing.Size(120, 163);
            this.pan_left_down.TabIndex = 6;
            // 
            // skinButton11
            // 
            this.skinButton11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton11.BackgroundImage")));
            this.skinButton11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton11.Caption = "关于软件";
            this.skinButton11.DownImage = null;
            this.skinButton11.font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.skinButton11.Location = new System.Drawing.Point(10, 135);
            this.skinButton11.MoveImage = ((System.Drawing.Image)(resources.GetObject("skinButton11.MoveImage")));
            this.skinButton11.Name = "skinButton11";
            this.skinButton11.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton11.NormalImage")));
            this.skinButton11.Size = new System.Drawing.Size(100, 21);
            this.skinButton11.TabIndex = 4;
            this.skinButton11.Visible = false;
            // 
            // skinButton10
            // 
            this.skinButton10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton10.BackgroundImage")));
            this.skinButton10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton10.Caption = "发布图片";
            this.skinButton10.DownImage = null;
            this.skinButton10.font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.skinButton10.Location = new System.Drawing.Point(10, 82);
            this.skinButton10.MoveImage = ((System.Drawing.Image)(resources.GetObject("skinButton10.MoveImage")));
            this.skinButton10.Name = "skinButton10";
            this.skinButton10.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton10.NormalImage")));
            this.skinButton10.Size = new System.Drawing.Size(100, 21);
            this.skinButton10.TabIndex = 3;
            this.skinButton10.Visible = false;
            // 
            // skinButton9
            // 
            this.skinButton9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton9.BackgroundImage")));
            this.skinButton9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton9.Caption = "上传图片";
            this.skinButton9.DownImage = null;
            this.skinButton9.font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.skinButton9.Location = new System.Drawing.Point(10, 56);
            this.skinButton9.MoveImage = ((System.Drawing.Image)(resources.GetObject("skinButton9.MoveImage")));
            this.skinButton9.Name = "skinButton9";
            this.skinButton9.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton9.NormalImage")));
            this.skinButton9.Size = new System.Drawing.Size(100, 21);
            this.skinButton9.TabIndex = 2;
            this.skinButton9.Visible = false;
            // 
            // skinButton7
            // 
            this.skinButton7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton7.BackgroundImage")));
            this.skinButton7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton7.Caption = "收藏图片";
            this.skinButton7.DownImage = null;
            this.skinButton7.font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.skinButton7.Location = new System.Drawing.Point(10, 30);
            this.skinButton7.MoveImage = ((System.Drawing.Image)(resources.GetObject("skinButton7.MoveImage")));
            this.skinButton7.Name = "skinButton7";
            this.skinButton7.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton7.NormalImage")));
            this.skinButton7.Size = new System.Drawing.Size(100, 21);
            this.skinButton7.TabIndex = 1;
            this.skinButton7.Visible = false;
            // 
            // skinButton6
            // 
            this.skinButton6.BackColor = System.Drawing.Color.Transparent;
            this.skinButton6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton6.BackgroundImage")));
            this.skinButton6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton6.Caption = "用户中心";
            this.skinButton6.DownImage = null;
            this.skinButton6.font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.skinButton6.Location = new System.Drawing.Point(10, 5);
            this.skinButton6.MoveImage = ((System.Drawing.Image)(resources.GetObject("skinButton6.MoveImage")));
            this.skinButton6.Name = "skinButton6";
            this.skinButton6.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton6.NormalImage")));
            this.skinButton6.Size = new System.Drawing.Size(100, 20);
            this.skinButton6.TabIndex = 0;
            this.skinButton6.Visible = false;
            this.skinButton6.Click += new System.EventHandler(this.skinButton6_Click_1);
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Controls.Add(this.skinButton3);
            this.panel3.Controls.Add(this.skinButton2);
            this.panel3.Controls.Add(this.skinButton1);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(447, 55);
            this.panel3.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(20, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 50);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // skinButton3
            // 
            this.skinButton3.BackColor = System.Drawing.Color.Transparent;
            this.skinButton3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton3.BackgroundImage")));
            this.skinButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton3.Caption = "怪事品谈";
            this.skinButton3.DownImage = ((System.Drawing.Image)(resources.GetObject("skinButton3.DownImage")));
            this.skinButton3.font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton3.ForeColor = System.Drawing.Color.White;
            this.skinButton3.Location = new System.Drawing.Point(338, 2);
            this.skinButton3.MoveImage = ((System.Drawing.Image)(resources.GetObject("skinButton3.MoveImage")));
            this.skinButton3.Name = "skinButton3";
            this.skinButton3.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton3.NormalImage")));
            this.skinButton3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.skinButton3.Size = new System.Drawing.Size(102, 55);
            this.skinButton3.TabIndex = 2;
            this.skinButton3.Tag = "2";
            this.skinButton3.MouseLeave += new System.EventHandler(this.skinButton2_MouseLeave);
            this.skinButton3.Click += new System.EventHandler(this.skinButton2_Click_1);
            this.skinButton3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.skinButton2_MouseMove);
            this.skinButton3.MouseHover += new System.EventHandler(this.skinButton2_MouseHover);
            this.skinButton3.MouseEnter += new System.EventHandler(this.skinButton2_MouseEnter);
            // 
            // skinButton2
            // 
            this.skinButton2.BackColor = System.Drawing.Color.Transparent;
            this.skinButton2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton2.BackgroundImage")));
            this.skinButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton2.Caption = "美女图赏";
            this.skinButton2.DownImage = ((System.Drawing.Image)(resources.GetObject("skinButton2.DownImage")));
            this.skinButton2.font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton2.ForeColor = System.Drawing.Color.White;
            this.skinButton2.Location = new System.Drawing.Point(229, 2);
            this.skinButton2.MoveImage = ((System.Drawing.Image)(resources.GetObject("skinButton2.MoveImage")));
            this.skinButton2.Name = "skinButton2";
            this.skinButton2.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton2.NormalImage")));
            this.skinButton2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.skinButton2.Size = new System.Drawing.Size(102, 55);
            this.skinButton2.TabIndex = 1;
            this.skinButton2.Tag = "1";
            this.skinButton2.MouseLeave += new System.EventHandler(this.skinButton2_MouseLeave);
            this.skinButton2.Click += new System.EventHandler(this.skinButton2_Click_1);
            this.skinButton2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.skinButton2_MouseMove);
            this.skinButton2.MouseHover += new System.EventHandler(this.skinButton2_MouseHover);
            this.skinButton2.MouseEnter += new System.EventHandler(this.skinButton2_MouseEnter);
            // 
            // skinButton1
            // 
            this.skinButton1.BackColor = System.Drawing.Color.Transparent;
            this.skinButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton1.BackgroundImage")));
            this.skinButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton1.Caption = "首页";
            this.skinButton1.DownImage = ((System.Drawing.Image)(resources.GetObject("skinButton1.DownImage")));
            this.skinButton1.font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton1.ForeColor = System.Drawing.Color.SteelBlue;
            this.skinButton1.Location = new System.Drawing.Point(120, 2);
            this.skinButton1.MoveImage = ((System.Drawing.Image)(resources.GetObject("skinButton1.MoveImage")));
            this.skinButton1.Name = "skinButton1";
            this.skinButton1.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton1.NormalImage")));
            this.skinButton1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.skinButton1.Size = new System.Drawing.Size(102, 55);
            this.skinButton1.TabIndex = 0;
            this.skinButton1.Tag = "5";
            this.skinButton1.MouseLeave += new System.EventHandler(this.skinButton2_MouseLeave);
            this.skinButton1.Click += new System.EventHandler(this.skinButton2_Click_1);
            this.skinButton1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.skinButton2_MouseMove);
            this.skinButton1.MouseHover += new System.EventHandler(this.skinButton2_MouseHover);
            this.skinButton1.MouseEnter += new System.EventHandler(this.skinButton2_MouseEnter);
            // 
            // pan_right
            // 
            this.pan_right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pan_right.Controls.Add(this.skinButton12);
            this.pan_right.Controls.Add(this.skinButton8);
            this.pan_right.Controls.Add(this.labelTx1);
            this.pan_right.Controls.Add(this.pan_right_middle);
            this.pan_right.Controls.Add(this.btn_down);
            this.pan_right.Location = new System.Drawing.Point(957, 55);
            this.pan_right.Name = "pan_right";
            this.pan_right.Size = new System.Drawing.Size(118, 680);
            this.pan_right.TabIndex = 4;
            // 
            // skinButton12
            // 
            this.skinButton12.BackColor = System.Drawing.Color.Transparent;
            this.skinButton12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton12.BackgroundImage")));
            this.skinButton12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton12.Caption = "";
            this.skinButton12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinButton12.DownImage = ((System.Drawing.Image)(resources.GetObject("skinButton12.DownImage")));
            this.skinButton12.font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton12.Location = new System.Drawing.Point(80, 25);
            this.skinButton12.MoveImage = ((System.Drawing.Image)(resources.GetObject("skinButton12.MoveImage")));
            this.skinButton12.Name = "skinButton12";
            this.skinButton12.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton12.NormalImage")));
            this.skinButton12.Size = new System.Drawing.Size(29, 12);
            this.skinButton12.TabIndex = 9;
            this.skinButton12.Click += new System.EventHandler(this.skinButton12_Click);
            // 
            // skinButton8
            // 
            this.skinButton8.BackColor = System.Drawing.Color.Transparent;
            this.skinButton8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton8.BackgroundImage")));
            this.skinButton8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton8.Caption = "";
            this.skinButton8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinButton8.DownImage = ((System.Drawing.Image)(resources.GetObject("skinButton8.DownImage")));
            this.skinButton8.font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton8.Location = new System.Drawing.Point(10, 25);
            this.skinButton8.MoveImage = ((System.Drawing.Image)(resources.GetObject("skinButton8.MoveImage")));
            this.skinButton8.Name = "skinButton8";
            this.skinButton8.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton8.NormalImage")));
            this.skinButton8.Size = new System.Drawing.Size(70, 12);
            this.skinButton8.TabIndex = 8;
            this.skinButton8.Click += new System.EventHandler(this.skinButton8_Click);
            // 
            // labelTx1
            // 
            this.labelTx1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTx1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelTx1.Location = new System.Drawing.Point(30, 0);
            this.labelTx1.Name = "labelTx1";
            this.labelTx1.Size = new System.Drawing.Size(66, 21);
            this.labelTx1.TabIndex = 3;
            this.labelTx1.Text = "编辑推荐";
            // 
            // pan_right_middle
            // 
            this.pan_right_middle.BackColor = System.Drawing.Color.Transparent;
            this.pan_right_middle.ForeColor = System.Drawing.Color.White;
            this.pan_right_middle.Location = new System.Drawing.Point(10, 43);
            this.pan_right_middle.Name = "pan_right_middle";
            this.pan_right_middle.Size = new System.Drawing.Size(100, 557);
            this.pan_right_middle.TabIndex = 2;
            // 
            // btn_down
            // 
            this.btn_down.BackColor = System.Drawing.Color.Transparent;
            this.btn_down.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_down.BackgroundImage")));
            this.btn_down.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_down.Caption = "";
            this.btn_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_down.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_down.DownImage")));
            this.btn_down.font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_down.Location = new System.Drawing.Point(10, 606);
            this.btn_down.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_down.MoveImage")));
            this.btn_down.Name = "btn_down";
            this.btn_down.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_down.NormalImage")));
            this.btn_down.Size = new System.Drawing.Size(100, 12);
            this.btn_down.TabIndex = 1;
            this.btn_down.Click += new System.EventHandler(this.btn_down_Click);
            // 
            // pan_main_p
            // 
            this.pan_main_p.BackColor = System.Drawing.SystemColors.Control;
            this.pan_main_p.Location = new System.Drawing.Point(120, 55);
            this.pan_main_p.Name = "pan_main_p";
            this.pan_main_p.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.pan_main_p.Size = new System.Drawing.Size(830, 625);
            this.pan_main_p.TabIndex = 9;
            this.pan_main_p.Paint += new System.Windows.Forms.PaintEventHandler(this.pan_main_p_Paint);
            // 
            // pan_sou
            // 
            this.pan_sou.BackColor = System.Drawing.Color.Transparent;
            this.pan_sou.Controls.Add(this.label3);
            this.pan_sou.Controls.Add(this.label1);
            this.pan_sou.Controls.Add(this.txtsou);
            this.pan_sou.ForeColor = System.Drawing.Color.Transparent;
            this.pan_sou.Location = new System.Drawing.Point(703, 0);
            this.pan_sou.Name = "pan_sou";
            this.pan_sou.Size = new System.Drawing.Size(247, 55);
            this.pan_sou.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(52, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 17);
            this.label3.TabIndex = 9;
            this.label3.Text = "刷新";
            this.label3.MouseLeave += new System.EventHandler(this.label3_MouseLeave);
            this.label3.Click += new System.EventHandler(this.label3_Click);
            this.label3.MouseEnter += new System.EventHandler(this.label3_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(91, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 17);
            this.label1.TabIndex = 7;
            this.label1.Text = "最热";
            this.label1.MouseLeave += new System.EventHandler(this.label3_MouseLeave);
            this.label1.Click += new System.EventHandler(this.label1_Click);
            this.label1.MouseEnter += new System.EventHandler(this.label3_MouseEnter);
            // 
            // txtsou
            // 
            this.txtsou.BackColor = System.Drawing.Color.Transparent;
            this.txtsou.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtsou.Icon = global::calvidex.Properties.Resources.png_0005;
            this.txtsou.IconIsButton = true;
            this.txtsou.IsPasswordChat = '\0';
            this.txtsou.IsSystemPasswordChar = false;
            this.txtsou.Lines = new string[0];
            this.txtsou.Location = new System.Drawing.Point(128, 27);
            this.txtsou.Margin = new System.Windows.Forms.Padding(0);
            this.txtsou.MaxLength = 32;
            this.txtsou.MinimumSize = new System.Drawing.Size(0, 28);
            this.txtsou.MouseBack = null;
            this.txtsou.Multiline = false;
            this.txtsou.Name = "txtsou";
            this.txtsou.NormlBack = null;
            this.txtsou.Padding = new System.Windows.Forms.Padding(5, 5, 74, 5);
            this.txtsou.ReadOnly = false;
            this.txtsou.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtsou.Size = new System.Drawing.Size(120, 28);
            this.txtsou.TabIndex = 6;
            this.txtsou.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtsou.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtsou.WaterText = "搜索";
            this.txtsou.WordWrap = false;
            this.txtsou.IconClick += new System.EventHandler(this.txtsou_IconClick);
            this.txtsou.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtsou_KeyUp);
            // 
            // customScrollbar1
            // 
            this.customScrollbar1.ChannelColor = System.Drawing.Color.Gainsboro;
            this.customScrollbar1.DownArrowImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.DownArrowImage")));
            this.customScrollbar1.LargeChange = 10;
            this.customScrollbar1.Location = new System.Drawing.Point(0, 0);
            this.customScrollbar1.Maximum = 100;
            this.customScrollbar1.Minimum = 0;
            this.customScrollbar1.MinimumSize = new System.Drawing.Size(4, 92);
            this.customScrollbar1.Name = "customScrollbar1";
            this.customScrollbar1.Size = new System.Drawing.Size(4, 625);
            this.customScrollbar1.SmallChange = 1;
            this.customScrollbar1.TabIndex = 0;
            this.customScrollbar1.ThumbBottomImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ThumbBottomImage")));
            this.customScrollbar1.ThumbBottomSpanImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ThumbBottomSpanImage")));
            this.customScrollbar1.ThumbMiddleImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ThumbMiddleImage")));
            this.customScrollbar1.ThumbTopImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ThumbTopImage")));
            this.customScrollbar1.ThumbTopSpanImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ThumbTopSpanImage")));
            this.customScrollbar1.UpArrowImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.UpArrowImage")));
            this.customScrollbar1.Value = 0;
            this.customScrollbar1.Scroll += new System.EventHandler(this.customScrollbar1_Scroll);
            // 
            // skinButton4
            // 
            this.skinButton4.BackColor = System.Drawing.Color.Transparent;
            this.skinButton4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton4.BackgroundImage")));
            this.skinButton4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton4.Caption = "更多内容";
            this.skinButton4.DownImage = ((System.Drawing.Image)(resources.GetObject("skinButton4.DownImage")));
            this.skinButton4.font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton4.ForeColor = System.Drawing.Color.White;
            this.skinButton4.Location = new System.Drawing.Point(556, 2);
            this.skinButton4.MoveImage = ((System.Drawing.Image)(resources.GetObject("skinButton4.MoveImage")));
            this.skinButton4.Name = "skinButton4";
            this.skinButton4.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton4.NormalImage")));
            this.skinButton4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.skinButton4.Size = new System.Drawing.Size(102, 55);
            this.skinButton4.TabIndex = 7;
            this.skinButton4.Tag = "4";
            this.skinButton4.MouseLeave += new System.EventHandler(this.skinButton2_MouseLeave);
            this.skinButton4.Click += new System.EventHandler(this.skinButton2_Click_1);
            this.skinButton4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.skinButton2_MouseMove);
            this.skinButton4.MouseHover += new System.EventHandler(this.skinButton2_MouseHover);
            this.skinButton4.MouseEnter += new System.EventHandler(this.skinButton2_MouseEnter);
            // 
            // skinButton5
            // 
            this.skinButton5.BackColor = System.Drawing.Color.Transparent;
            this.skinButton5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinButton5.BackgroundImage")));
            this.skinButton5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinButton5.Caption = "新闻图评";
            this.skinButton5.DownImage = ((System.Drawing.Image)(resources.GetObject("skinButton5.DownImage")));
            this.skinButton5.font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton5.ForeColor = System.Drawing.Color.White;
            this.skinButton5.Location = new System.Drawing.Point(447, 2);
            this.skinButton5.MoveImage = ((System.Drawing.Image)(resources.GetObject("skinButton5.MoveImage")));
            this.skinButton5.Name = "skinButton5";
            this.skinButton5.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton5.NormalImage")));
            this.skinButton5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.skinButton5.Size = new System.Drawing.Size(102, 55);
            this.skinButton5.TabIndex = 6;
            this.skinButton5.Tag = "3";
            this.skinButton5.MouseLeave += new System.EventHandler(this.skinButton2_MouseLeave);
            this.skinButton5.Click += new System.EventHandler(this.skinButton2_Click_1);
            this.skinButton5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.skinButton2_MouseMove);
            this.skinButton5.MouseHover += new System.EventHandler(this.skinButton2_MouseHover);
            this.skinButton5.MouseEnter += new System.EventHandler(this.skinButton2_MouseEnter);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Tile;
            this.BorderWidth = 1;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(1280, 680);
            this.CloseBoxSize = new System.Drawing.Size(22, 22);
            this.CloseDownBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseDownBack")));
            this.CloseMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseMouseBack")));
            this.CloseNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseNormlBack")));
            this.ControlBoxOffset = new System.Drawing.Point(6, 4);
            this.Controls.Add(this.pan_main_p);
            this.Controls.Add(this.pan_sou);
            this.Controls.Add(this.customScrollbar1);
            this.Controls.Add(this.skinButton4);
            this.Controls.Add(this.skinButton5);
            this.Controls.Add(this.pan_right);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pan_left);
            this.MaxDownBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxDownBack")));
            this.MaxMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxMouseBack")));
            this.MaxNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxNormlBack")));
            this.MaxSize = new System.Drawing.Size(22, 22);
            this.MiniDownBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniDownBack")));
            this.MiniMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniMouseBack")));
            this.MiniNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniNormlBack")));
            this.MiniSize = new System.Drawing.Size(22, 22);
            this.Name = "FrmMain";
            this.RestoreDownBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreDownBack")));
            this.RestoreMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreMouseBack")));
            this.RestoreNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreNormlBack")));
            this.Shadow = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Resize += new System.EventHandler(this.FrmMain_Resize);
            this.pan_left.ResumeLayout(false);
            this.pan_left_down.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pan_right.ResumeLayout(false);
            this.pan_sou.ResumeLayout(false);
            this.pan_sou.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pan_left;
        private System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.Panel pan_right;
        private System.Windows.Forms.Panel pan_right_middle;
        private skin.SkinButton btn_down;
        private skin.SkinButton skinButton1;
        private skin.SkinButton skinButton2;
        private skin.SkinButton skinButton3;
        private skin.SkinButton skinButton5;
        private skin.SkinButton skinButton4;
        private System.Windows.Forms.Panel pan_left_down;
        private skin.SkinButton skinButton6;
        private skin.SkinButton skinButton7;
        private skin.SkinButton skinButton11;
        private skin.SkinButton skinButton10;
        private skin.SkinButton skinButton9;
        private System.Windows.Forms.Label labelTx1;
        private System.Windows.Forms.Panel pan_main_p;
        private skin.CustomScrollbar customScrollbar1;
        private System.Windows.Forms.Panel pan_sou;
        private CCWin.SkinControl.SkinTextBox txtsou;
        private System.Windows.Forms.Panel pan_left_top;
        private skin.SkinButton skinButton12;
        private skin.SkinButton skinButton8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
