namespace 温湿度测试
{
    partial class FormSetPara
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.nuDn_HumX = new System.Windows.Forms.NumericUpDown();
            this.nuDn_HumL = new System.Windows.Forms.NumericUpDown();
            this.nuDn_HumH = new System.Windows.Forms.NumericUpDown();
            this.nuDn_TemX = new System.Windows.Forms.NumericUpDown();
            this.nuDn_TemL = new System.Windows.Forms.NumericUpDown();
            this.nuDn_TemH = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.nuDn_DevAddr = new System.Windows.Forms.NumericUpDown();
            this.nuDn_ChangeAddr = new System.Windows.Forms.NumericUpDown();
            this.btn_setAddr = new System.Windows.Forms.Button();
            this.btn_setBaud = new System.Windows.Forms.Button();
            this.label_TemH = new System.Windows.Forms.Label();
            this.btn_setTemH = new System.Windows.Forms.Button();
            this.btn_setTemL = new System.Windows.Forms.Button();
            this.btn_setTemX = new System.Windows.Forms.Button();
            this.btn_setHumL = new System.Windows.Forms.Button();
            this.btn_setHumX = new System.Windows.Forms.Button();
            this.btn_setHumH = new System.Windows.Forms.Button();
            this.cB_ChangeBaud = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_ReadDevConf = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label_Xiu = new System.Windows.Forms.Label();
            this.label_TemXiu = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label_HumH = new System.Windows.Forms.Label();
            this.label_TemL = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label_HumL = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.gB1 = new System.Windows.Forms.GroupBox();
            this.gB2 = new System.Windows.Forms.GroupBox();
            this.gB5 = new System.Windows.Forms.GroupBox();
            this.gB4 = new System.Windows.Forms.GroupBox();
            this.gB3 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labDevType = new System.Windows.Forms.Label();
            this.tmr = new System.Windows.Forms.Timer(this.components);
            this.toolStripL = new System.Windows.Forms.ToolStrip();
            this.tSpL = new System.Windows.Forms.ToolStripLabel();
            ((System.ComponentModel.ISupportInitialize)(this.nuDn_HumX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuDn_HumL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuDn_HumH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuDn_TemX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuDn_TemL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuDn_TemH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuDn_DevAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuDn_ChangeAddr)).BeginInit();
            this.gB1.SuspendLayout();
            this.gB2.SuspendLayout();
            this.gB5.SuspendLayout();
            this.gB4.SuspendLayout();
            this.gB3.SuspendLayout();
            this.toolStripL.SuspendLayout();
            this.SuspendLayout();
            // 
            // nuDn_HumX
            // 
            this.nuDn_HumX.Location = new System.Drawing.Point(90, 112);
            this.nuDn_HumX.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nuDn_HumX.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.nuDn_HumX.Name = "nuDn_HumX";
            this.nuDn_HumX.Size = new System.Drawing.Size(50, 26);
            this.nuDn_HumX.TabIndex = 131;
            this.nuDn_HumX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nuDn_HumL
            // 
            this.nuDn_HumL.Location = new System.Drawing.Point(90, 72);
            this.nuDn_HumL.Name = "nuDn_HumL";
            this.nuDn_HumL.Size = new System.Drawing.Size(50, 26);
            this.nuDn_HumL.TabIndex = 130;
            this.nuDn_HumL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nuDn_HumH
            // 
            this.nuDn_HumH.Location = new System.Drawing.Point(90, 32);
            this.nuDn_HumH.Name = "nuDn_HumH";
            this.nuDn_HumH.Size = new System.Drawing.Size(50, 26);
            this.nuDn_HumH.TabIndex = 129;
            this.nuDn_HumH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nuDn_TemX
            // 
            this.nuDn_TemX.ForeColor = System.Drawing.Color.Black;
            this.nuDn_TemX.Location = new System.Drawing.Point(90, 112);
            this.nuDn_TemX.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nuDn_TemX.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.nuDn_TemX.Name = "nuDn_TemX";
            this.nuDn_TemX.Size = new System.Drawing.Size(50, 26);
            this.nuDn_TemX.TabIndex = 128;
            this.nuDn_TemX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nuDn_TemL
            // 
            this.nuDn_TemL.Location = new System.Drawing.Point(90, 72);
            this.nuDn_TemL.Name = "nuDn_TemL";
            this.nuDn_TemL.Size = new System.Drawing.Size(50, 26);
            this.nuDn_TemL.TabIndex = 127;
            this.nuDn_TemL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nuDn_TemH
            // 
            this.nuDn_TemH.ForeColor = System.Drawing.Color.Black;
            this.nuDn_TemH.Location = new System.Drawing.Point(90, 32);
            this.nuDn_TemH.Name = "nuDn_TemH";
            this.nuDn_TemH.Size = new System.Drawing.Size(50, 26);
            this.nuDn_TemH.TabIndex = 126;
            this.nuDn_TemH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(18, 36);
            this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 20);
            this.label1.TabIndex = 125;
            this.label1.Text = "选择地址:";
            // 
            // nuDn_DevAddr
            // 
            this.nuDn_DevAddr.Location = new System.Drawing.Point(95, 34);
            this.nuDn_DevAddr.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nuDn_DevAddr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nuDn_DevAddr.Name = "nuDn_DevAddr";
            this.nuDn_DevAddr.Size = new System.Drawing.Size(50, 26);
            this.nuDn_DevAddr.TabIndex = 124;
            this.nuDn_DevAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nuDn_DevAddr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nuDn_ChangeAddr
            // 
            this.nuDn_ChangeAddr.Location = new System.Drawing.Point(104, 29);
            this.nuDn_ChangeAddr.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nuDn_ChangeAddr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nuDn_ChangeAddr.Name = "nuDn_ChangeAddr";
            this.nuDn_ChangeAddr.Size = new System.Drawing.Size(50, 26);
            this.nuDn_ChangeAddr.TabIndex = 123;
            this.nuDn_ChangeAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nuDn_ChangeAddr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btn_setAddr
            // 
            this.btn_setAddr.BackColor = System.Drawing.SystemColors.Control;
            this.btn_setAddr.Location = new System.Drawing.Point(163, 27);
            this.btn_setAddr.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.btn_setAddr.Name = "btn_setAddr";
            this.btn_setAddr.Size = new System.Drawing.Size(60, 30);
            this.btn_setAddr.TabIndex = 122;
            this.btn_setAddr.Text = "设置";
            this.btn_setAddr.UseVisualStyleBackColor = false;
            this.btn_setAddr.Click += new System.EventHandler(this.btn_setAddr_Click);
            // 
            // btn_setBaud
            // 
            this.btn_setBaud.BackColor = System.Drawing.SystemColors.Control;
            this.btn_setBaud.Location = new System.Drawing.Point(453, 26);
            this.btn_setBaud.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.btn_setBaud.Name = "btn_setBaud";
            this.btn_setBaud.Size = new System.Drawing.Size(60, 30);
            this.btn_setBaud.TabIndex = 121;
            this.btn_setBaud.Text = "设置";
            this.btn_setBaud.UseVisualStyleBackColor = false;
            this.btn_setBaud.Click += new System.EventHandler(this.btn_setBaud_Click);
            // 
            // label_TemH
            // 
            this.label_TemH.AutoSize = true;
            this.label_TemH.BackColor = System.Drawing.Color.Ivory;
            this.label_TemH.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_TemH.Location = new System.Drawing.Point(15, 35);
            this.label_TemH.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_TemH.Name = "label_TemH";
            this.label_TemH.Size = new System.Drawing.Size(68, 20);
            this.label_TemH.TabIndex = 120;
            this.label_TemH.Text = "温度上限:";
            // 
            // btn_setTemH
            // 
            this.btn_setTemH.BackColor = System.Drawing.Color.Ivory;
            this.btn_setTemH.Location = new System.Drawing.Point(200, 30);
            this.btn_setTemH.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.btn_setTemH.Name = "btn_setTemH";
            this.btn_setTemH.Size = new System.Drawing.Size(60, 30);
            this.btn_setTemH.TabIndex = 119;
            this.btn_setTemH.Text = "设置";
            this.btn_setTemH.UseVisualStyleBackColor = false;
            this.btn_setTemH.Click += new System.EventHandler(this.btn_setTemH_Click);
            // 
            // btn_setTemL
            // 
            this.btn_setTemL.BackColor = System.Drawing.Color.Ivory;
            this.btn_setTemL.Location = new System.Drawing.Point(200, 70);
            this.btn_setTemL.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.btn_setTemL.Name = "btn_setTemL";
            this.btn_setTemL.Size = new System.Drawing.Size(60, 30);
            this.btn_setTemL.TabIndex = 118;
            this.btn_setTemL.Text = "设置";
            this.btn_setTemL.UseVisualStyleBackColor = false;
            this.btn_setTemL.Click += new System.EventHandler(this.btn_setTemL_Click);
            // 
            // btn_setTemX
            // 
            this.btn_setTemX.BackColor = System.Drawing.Color.Ivory;
            this.btn_setTemX.Location = new System.Drawing.Point(200, 110);
            this.btn_setTemX.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.btn_setTemX.Name = "btn_setTemX";
            this.btn_setTemX.Size = new System.Drawing.Size(60, 30);
            this.btn_setTemX.TabIndex = 117;
            this.btn_setTemX.Text = "设置";
            this.btn_setTemX.UseVisualStyleBackColor = false;
            this.btn_setTemX.Click += new System.EventHandler(this.btn_setTemX_Click);
            // 
            // btn_setHumL
            // 
            this.btn_setHumL.BackColor = System.Drawing.Color.LightCyan;
            this.btn_setHumL.Location = new System.Drawing.Point(200, 70);
            this.btn_setHumL.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.btn_setHumL.Name = "btn_setHumL";
            this.btn_setHumL.Size = new System.Drawing.Size(60, 30);
            this.btn_setHumL.TabIndex = 116;
            this.btn_setHumL.Text = "设置";
            this.btn_setHumL.UseVisualStyleBackColor = false;
            this.btn_setHumL.Click += new System.EventHandler(this.btn_setHumL_Click);
            // 
            // btn_setHumX
            // 
            this.btn_setHumX.BackColor = System.Drawing.Color.LightCyan;
            this.btn_setHumX.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btn_setHumX.Location = new System.Drawing.Point(200, 110);
            this.btn_setHumX.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.btn_setHumX.Name = "btn_setHumX";
            this.btn_setHumX.Size = new System.Drawing.Size(60, 30);
            this.btn_setHumX.TabIndex = 115;
            this.btn_setHumX.Text = "设置";
            this.btn_setHumX.UseVisualStyleBackColor = false;
            this.btn_setHumX.Click += new System.EventHandler(this.btn_setHumX_Click);
            // 
            // btn_setHumH
            // 
            this.btn_setHumH.BackColor = System.Drawing.Color.LightCyan;
            this.btn_setHumH.Location = new System.Drawing.Point(200, 30);
            this.btn_setHumH.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.btn_setHumH.Name = "btn_setHumH";
            this.btn_setHumH.Size = new System.Drawing.Size(60, 30);
            this.btn_setHumH.TabIndex = 114;
            this.btn_setHumH.Text = "设置";
            this.btn_setHumH.UseVisualStyleBackColor = false;
            this.btn_setHumH.Click += new System.EventHandler(this.btn_setHumH_Click);
            // 
            // cB_ChangeBaud
            // 
            this.cB_ChangeBaud.BackColor = System.Drawing.SystemColors.Window;
            this.cB_ChangeBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_ChangeBaud.FormattingEnabled = true;
            this.cB_ChangeBaud.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cB_ChangeBaud.Location = new System.Drawing.Point(361, 26);
            this.cB_ChangeBaud.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.cB_ChangeBaud.Name = "cB_ChangeBaud";
            this.cB_ChangeBaud.Size = new System.Drawing.Size(80, 28);
            this.cB_ChangeBaud.TabIndex = 113;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.SystemColors.Control;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(29, 32);
            this.label6.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 20);
            this.label6.TabIndex = 100;
            this.label6.Text = "修改地址:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.SystemColors.Control;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(306, 31);
            this.label5.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 20);
            this.label5.TabIndex = 112;
            this.label5.Text = "波特率:";
            // 
            // btn_ReadDevConf
            // 
            this.btn_ReadDevConf.BackColor = System.Drawing.SystemColors.Control;
            this.btn_ReadDevConf.Location = new System.Drawing.Point(178, 31);
            this.btn_ReadDevConf.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.btn_ReadDevConf.Name = "btn_ReadDevConf";
            this.btn_ReadDevConf.Size = new System.Drawing.Size(80, 30);
            this.btn_ReadDevConf.TabIndex = 99;
            this.btn_ReadDevConf.Text = "读取配置";
            this.btn_ReadDevConf.UseVisualStyleBackColor = false;
            this.btn_ReadDevConf.Click += new System.EventHandler(this.btn_ReadDevConf_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(145, 115);
            this.label22.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(24, 20);
            this.label22.TabIndex = 107;
            this.label22.Text = "°C";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(145, 35);
            this.label21.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(24, 20);
            this.label21.TabIndex = 108;
            this.label21.Text = "°C";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(145, 75);
            this.label20.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(24, 20);
            this.label20.TabIndex = 110;
            this.label20.Text = "°C";
            // 
            // label_Xiu
            // 
            this.label_Xiu.AutoSize = true;
            this.label_Xiu.BackColor = System.Drawing.Color.LightCyan;
            this.label_Xiu.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Xiu.Location = new System.Drawing.Point(15, 115);
            this.label_Xiu.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_Xiu.Name = "label_Xiu";
            this.label_Xiu.Size = new System.Drawing.Size(68, 20);
            this.label_Xiu.TabIndex = 102;
            this.label_Xiu.Text = "湿度修正:";
            // 
            // label_TemXiu
            // 
            this.label_TemXiu.AutoSize = true;
            this.label_TemXiu.BackColor = System.Drawing.Color.Ivory;
            this.label_TemXiu.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_TemXiu.Location = new System.Drawing.Point(15, 115);
            this.label_TemXiu.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_TemXiu.Name = "label_TemXiu";
            this.label_TemXiu.Size = new System.Drawing.Size(68, 20);
            this.label_TemXiu.TabIndex = 101;
            this.label_TemXiu.Text = "温度修正:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(145, 115);
            this.label28.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 20);
            this.label28.TabIndex = 106;
            this.label28.Text = "%RH";
            // 
            // label_HumH
            // 
            this.label_HumH.AutoSize = true;
            this.label_HumH.BackColor = System.Drawing.Color.LightCyan;
            this.label_HumH.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_HumH.Location = new System.Drawing.Point(15, 35);
            this.label_HumH.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_HumH.Name = "label_HumH";
            this.label_HumH.Size = new System.Drawing.Size(68, 20);
            this.label_HumH.TabIndex = 103;
            this.label_HumH.Text = "湿度上限:";
            // 
            // label_TemL
            // 
            this.label_TemL.AutoSize = true;
            this.label_TemL.BackColor = System.Drawing.Color.Ivory;
            this.label_TemL.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_TemL.Location = new System.Drawing.Point(15, 75);
            this.label_TemL.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_TemL.Name = "label_TemL";
            this.label_TemL.Size = new System.Drawing.Size(68, 20);
            this.label_TemL.TabIndex = 104;
            this.label_TemL.Text = "温度下限:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(145, 35);
            this.label27.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(41, 20);
            this.label27.TabIndex = 109;
            this.label27.Text = "%RH";
            // 
            // label_HumL
            // 
            this.label_HumL.AutoSize = true;
            this.label_HumL.BackColor = System.Drawing.Color.LightCyan;
            this.label_HumL.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_HumL.Location = new System.Drawing.Point(15, 75);
            this.label_HumL.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_HumL.Name = "label_HumL";
            this.label_HumL.Size = new System.Drawing.Size(68, 20);
            this.label_HumL.TabIndex = 105;
            this.label_HumL.Text = "湿度下限:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(145, 75);
            this.label26.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(41, 20);
            this.label26.TabIndex = 111;
            this.label26.Text = "%RH";
            // 
            // gB1
            // 
            this.gB1.Controls.Add(this.label1);
            this.gB1.Controls.Add(this.btn_ReadDevConf);
            this.gB1.Controls.Add(this.nuDn_DevAddr);
            this.gB1.Location = new System.Drawing.Point(12, 12);
            this.gB1.Name = "gB1";
            this.gB1.Size = new System.Drawing.Size(285, 82);
            this.gB1.TabIndex = 132;
            this.gB1.TabStop = false;
            this.gB1.Text = "读取配置";
            // 
            // gB2
            // 
            this.gB2.Controls.Add(this.gB5);
            this.gB2.Controls.Add(this.gB4);
            this.gB2.Controls.Add(this.gB3);
            this.gB2.Location = new System.Drawing.Point(12, 100);
            this.gB2.Name = "gB2";
            this.gB2.Size = new System.Drawing.Size(581, 266);
            this.gB2.TabIndex = 133;
            this.gB2.TabStop = false;
            this.gB2.Text = "参数设置";
            // 
            // gB5
            // 
            this.gB5.Controls.Add(this.label6);
            this.gB5.Controls.Add(this.btn_setAddr);
            this.gB5.Controls.Add(this.nuDn_ChangeAddr);
            this.gB5.Controls.Add(this.btn_setBaud);
            this.gB5.Controls.Add(this.label5);
            this.gB5.Controls.Add(this.cB_ChangeBaud);
            this.gB5.Location = new System.Drawing.Point(15, 21);
            this.gB5.Name = "gB5";
            this.gB5.Size = new System.Drawing.Size(550, 70);
            this.gB5.TabIndex = 126;
            this.gB5.TabStop = false;
            this.gB5.Text = "通讯参数";
            // 
            // gB4
            // 
            this.gB4.Controls.Add(this.label_HumH);
            this.gB4.Controls.Add(this.label_HumL);
            this.gB4.Controls.Add(this.btn_setHumX);
            this.gB4.Controls.Add(this.label27);
            this.gB4.Controls.Add(this.btn_setHumL);
            this.gB4.Controls.Add(this.label26);
            this.gB4.Controls.Add(this.btn_setHumH);
            this.gB4.Controls.Add(this.label28);
            this.gB4.Controls.Add(this.nuDn_HumX);
            this.gB4.Controls.Add(this.label_Xiu);
            this.gB4.Controls.Add(this.nuDn_HumL);
            this.gB4.Controls.Add(this.nuDn_HumH);
            this.gB4.Location = new System.Drawing.Point(295, 96);
            this.gB4.Name = "gB4";
            this.gB4.Size = new System.Drawing.Size(270, 158);
            this.gB4.TabIndex = 125;
            this.gB4.TabStop = false;
            this.gB4.Text = "湿度参数";
            // 
            // gB3
            // 
            this.gB3.Controls.Add(this.label_TemH);
            this.gB3.Controls.Add(this.nuDn_TemX);
            this.gB3.Controls.Add(this.label_TemL);
            this.gB3.Controls.Add(this.nuDn_TemL);
            this.gB3.Controls.Add(this.label_TemXiu);
            this.gB3.Controls.Add(this.label22);
            this.gB3.Controls.Add(this.btn_setTemH);
            this.gB3.Controls.Add(this.nuDn_TemH);
            this.gB3.Controls.Add(this.btn_setTemX);
            this.gB3.Controls.Add(this.label20);
            this.gB3.Controls.Add(this.label21);
            this.gB3.Controls.Add(this.btn_setTemL);
            this.gB3.Location = new System.Drawing.Point(15, 95);
            this.gB3.Name = "gB3";
            this.gB3.Size = new System.Drawing.Size(270, 159);
            this.gB3.TabIndex = 124;
            this.gB3.TabStop = false;
            this.gB3.Text = "温度参数";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(322, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 21);
            this.label2.TabIndex = 134;
            this.label2.Text = "产品型号:";
            // 
            // labDevType
            // 
            this.labDevType.AutoSize = true;
            this.labDevType.Font = new System.Drawing.Font("微软雅黑", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labDevType.ForeColor = System.Drawing.Color.Blue;
            this.labDevType.Location = new System.Drawing.Point(400, 47);
            this.labDevType.Name = "labDevType";
            this.labDevType.Size = new System.Drawing.Size(0, 22);
            this.labDevType.TabIndex = 135;
            // 
            // tmr
            // 
            this.tmr.Interval = 10;
            this.tmr.Tick += new System.EventHandler(this.tmr_Tick);
            // 
            // toolStripL
            // 
            this.toolStripL.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripL.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpL});
            this.toolStripL.Location = new System.Drawing.Point(0, 370);
            this.toolStripL.Name = "toolStripL";
            this.toolStripL.Size = new System.Drawing.Size(608, 25);
            this.toolStripL.TabIndex = 136;
            // 
            // tSpL
            // 
            this.tSpL.Name = "tSpL";
            this.tSpL.Size = new System.Drawing.Size(32, 22);
            this.tSpL.Text = "就绪";
            // 
            // FormSetPara
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 395);
            this.Controls.Add(this.toolStripL);
            this.Controls.Add(this.labDevType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.gB2);
            this.Controls.Add(this.gB1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimizeBox = false;
            this.Name = "FormSetPara";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "温湿度参数设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSetPara_FormClosed);
            this.Load += new System.EventHandler(this.FormSetPara_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nuDn_HumX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuDn_HumL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuDn_HumH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuDn_TemX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuDn_TemL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuDn_TemH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuDn_DevAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuDn_ChangeAddr)).EndInit();
            this.gB1.ResumeLayout(false);
            this.gB1.PerformLayout();
            this.gB2.ResumeLayout(false);
            this.gB5.ResumeLayout(false);
            this.gB5.PerformLayout();
            this.gB4.ResumeLayout(false);
            this.gB4.PerformLayout();
            this.gB3.ResumeLayout(false);
            this.gB3.PerformLayout();
            this.toolStripL.ResumeLayout(false);
            this.toolStripL.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.NumericUpDown nuDn_HumX;
        private System.Windows.Forms.NumericUpDown nuDn_HumL;
        private System.Windows.Forms.NumericUpDown nuDn_HumH;
        private System.Windows.Forms.NumericUpDown nuDn_TemX;
        private System.Windows.Forms.NumericUpDown nuDn_TemL;
        private System.Windows.Forms.NumericUpDown nuDn_TemH;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nuDn_DevAddr;
        private System.Windows.Forms.NumericUpDown nuDn_ChangeAddr;
        private System.Windows.Forms.Button btn_setAddr;
        private System.Windows.Forms.Button btn_setBaud;
        private System.Windows.Forms.Label label_TemH;
        private System.Windows.Forms.Button btn_setTemH;
        private System.Windows.Forms.Button btn_setTemL;
        private System.Windows.Forms.Button btn_setTemX;
        private System.Windows.Forms.Button btn_setHumL;
        private System.Windows.Forms.Button btn_setHumX;
        private System.Windows.Forms.Button btn_setHumH;
        private System.Windows.Forms.ComboBox cB_ChangeBaud;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btn_ReadDevConf;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label_Xiu;
        private System.Windows.Forms.Label label_TemXiu;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label_HumH;
        private System.Windows.Forms.Label label_TemL;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label_HumL;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox gB1;
        private System.Windows.Forms.GroupBox gB2;
        private System.Windows.Forms.GroupBox gB4;
        private System.Windows.Forms.GroupBox gB3;
        private System.Windows.Forms.GroupBox gB5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labDevType;
        private System.Windows.Forms.Timer tmr;
        private System.Windows.Forms.ToolStrip toolStripL;
        private System.Windows.Forms.ToolStripLabel tSpL;
    }
}
