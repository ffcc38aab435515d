namespace 温湿度测试
{
    partial class FormMain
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
            this.label1 = new System.Windows.Forms.Label();
            this.cB_PortName = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cB_Baud = new System.Windows.Forms.ComboBox();
            this.btn_OpenPort = new System.Windows.Forms.Button();
            this.btn_SetPara = new System.Windows.Forms.Button();
            this.tmr = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "串口:";
            // 
            // cB_PortName
            // 
            this.cB_PortName.FormattingEnabled = true;
            this.cB_PortName.Location = new System.Drawing.Point(80, 20);
            this.cB_PortName.Name = "cB_PortName";
            this.cB_PortName.Size = new System.Drawing.Size(140, 28);
            this.cB_PortName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "波特率:";
            // 
            // cB_Baud
            // 
            this.cB_Baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_Baud.FormattingEnabled = true;
            this.cB_Baud.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cB_Baud.Location = new System.Drawing.Point(80, 60);
            this.cB_Baud.Name = "cB_Baud";
            this.cB_Baud.Size = new System.Drawing.Size(140, 28);
            this.cB_Baud.TabIndex = 3;
            // 
            // btn_OpenPort
            // 
            this.btn_OpenPort.Location = new System.Drawing.Point(20, 105);
            this.btn_OpenPort.Name = "btn_OpenPort";
            this.btn_OpenPort.Size = new System.Drawing.Size(95, 30);
            this.btn_OpenPort.TabIndex = 4;
            this.btn_OpenPort.Text = "打开串口";
            this.btn_OpenPort.UseVisualStyleBackColor = true;
            this.btn_OpenPort.Click += new System.EventHandler(this.btn_OpenPort_Click);
            // 
            // btn_SetPara
            // 
            this.btn_SetPara.Location = new System.Drawing.Point(125, 105);
            this.btn_SetPara.Name = "btn_SetPara";
            this.btn_SetPara.Size = new System.Drawing.Size(95, 30);
            this.btn_SetPara.TabIndex = 5;
            this.btn_SetPara.Text = "参数设置";
            this.btn_SetPara.UseVisualStyleBackColor = true;
            this.btn_SetPara.Click += new System.EventHandler(this.btn_SetPara_Click);
            // 
            // tmr
            // 
            this.tmr.Enabled = true;
            this.tmr.Interval = 10;
            this.tmr.Tick += new System.EventHandler(this.tmr_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(244, 155);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cB_PortName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cB_Baud);
            this.Controls.Add(this.btn_OpenPort);
            this.Controls.Add(this.btn_SetPara);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "温湿度测试";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cB_PortName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cB_Baud;
        private System.Windows.Forms.Button btn_OpenPort;
        private System.Windows.Forms.Button btn_SetPara;
        private System.Windows.Forms.Timer tmr;
    }
}
