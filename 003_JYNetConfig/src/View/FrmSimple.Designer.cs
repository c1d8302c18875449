namespace JYNetConfig.View
{
    partial class FrmSimple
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtremoteport = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtConntime = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtport = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtremoteip = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbxWorkmode = new System.Windows.Forms.ComboBox();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnDefault = new System.Windows.Forms.Button();
            this.btnmore = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtgw = new System.Windows.Forms.TextBox();
            this.txtsn = new System.Windows.Forms.TextBox();
            this.txtip = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbDHCP = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbxBaudRate2 = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cbxBaudRate = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtHexRegister = new System.Windows.Forms.TextBox();
            this.chkHexRegister = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txthearttime = new System.Windows.Forms.TextBox();
            this.lblHeartbeatBagTime = new System.Windows.Forms.Label();
            this.txtHexHeart = new System.Windows.Forms.TextBox();
            this.chkHexHeart = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtremoteport2 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtConntime2 = new System.Windows.Forms.TextBox();
            this.lblPort2 = new System.Windows.Forms.Label();
            this.txtport2 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtremoteip2 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cbxWorkmode2 = new System.Windows.Forms.ComboBox();
            this.btnCloud = new System.Windows.Forms.Button();
            this.chkCloud = new System.Windows.Forms.CheckBox();
            this.btnCloudOne = new System.Windows.Forms.Button();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.txtremoteport);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.txtConntime);
            this.groupBox3.Controls.Add(this.lblPort);
            this.groupBox3.Controls.Add(this.txtport);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.txtremoteip);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.cbxWorkmode);
            this.groupBox3.Location = new System.Drawing.Point(12, 159);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(244, 159);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "通道1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 41;
            this.label1.Text = "远程端口：";
            // 
            // txtremoteport
            // 
            this.txtremoteport.Location = new System.Drawing.Point(93, 73);
            this.txtremoteport.Name = "txtremoteport";
            this.txtremoteport.Size = new System.Drawing.Size(119, 21);
            this.txtremoteport.TabIndex = 40;
            this.txtremoteport.Text = "60000";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(177, 130);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 39;
            this.label7.Text = "秒";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(-2, 130);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 38;
            this.label6.Text = "超时重连时间：";
            // 
            // txtConntime
            // 
            this.txtConntime.Location = new System.Drawing.Point(93, 127);
            this.txtConntime.Name = "txtConntime";
            this.txtConntime.Size = new System.Drawing.Size(78, 21);
            this.txtConntime.TabIndex = 37;
            this.txtConntime.Text = "300";
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(22, 103);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(65, 12);
            this.lblPort.TabIndex = 36;
            this.lblPort.Text = "本地端口：";
            // 
            // txtport
            // 
            this.txtport.Location = new System.Drawing.Point(93, 100);
            this.txtport.Name = "txtport";
            this.txtport.Size = new System.Drawing.Size(119, 21);
            this.txtport.TabIndex = 35;
            this.txtport.Text = "60000";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 49);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 12);
            this.label8.TabIndex = 34;
            this.label8.Text = "目标IP/域名：";
            // 
            // txtremoteip
            // 
            this.txtremoteip.Location = new System.Drawing.Point(93, 46);
            this.txtremoteip.Name = "txtremoteip";
            this.txtremoteip.Size = new System.Drawing.Size(119, 21);
            this.txtremoteip.TabIndex = 33;
            this.txtremoteip.Text = "192.168.1.12";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(22, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 32;
            this.label9.Text = "工作模式：";
            // 
            // cbxWorkmode
            // 
            this.cbxWorkmode.DropDownWidth = 100;
            this.cbxWorkmode.FormattingEnabled = true;
            this.cbxWorkmode.Items.AddRange(new object[] {
            "禁用",
            "TCP Client",
            "TCP Server",
            "UDP Client",
            "UDP Server",
            "UDP Multicast"});
            this.cbxWorkmode.Location = new System.Drawing.Point(93, 20);
            this.cbxWorkmode.Name = "cbxWorkmode";
            this.cbxWorkmode.Size = new System.Drawing.Size(121, 20);
            this.cbxWorkmode.TabIndex = 31;
            this.cbxWorkmode.Text = "禁用";
            this.cbxWorkmode.SelectedIndexChanged += new System.EventHandler(this.cbxWorkmode_SelectedIndexChanged);
            // 
            // btnRead
            // 
            this.btnRead.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnRead.Location = new System.Drawing.Point(553, 123);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(68, 30);
            this.btnRead.TabIndex = 79;
            this.btnRead.Text = "读取参数";
            this.btnRead.UseVisualStyleBackColor = false;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.BackColor = System.Drawing.Color.Red;
            this.btnWrite.Location = new System.Drawing.Point(553, 87);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(68, 30);
            this.btnWrite.TabIndex = 78;
            this.btnWrite.Text = "下载参数";
            this.btnWrite.UseVisualStyleBackColor = false;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.BackColor = System.Drawing.Color.SkyBlue;
            this.btnDefault.Location = new System.Drawing.Point(553, 244);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(68, 30);
            this.btnDefault.TabIndex = 82;
            this.btnDefault.Text = "恢复默认";
            this.btnDefault.UseVisualStyleBackColor = false;
            this.btnDefault.Click += new System.EventHandler(this.BtnDefault_Click);
            // 
            // btnmore
            // 
            this.btnmore.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnmore.Location = new System.Drawing.Point(553, 159);
            this.btnmore.Name = "btnmore";
            this.btnmore.Size = new System.Drawing.Size(68, 30);
            this.btnmore.TabIndex = 83;
            this.btnmore.Text = "更多配置";
            this.btnmore.UseVisualStyleBackColor = false;
            this.btnmore.Click += new System.EventHandler(this.btnmore_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.txtgw);
            this.groupBox1.Controls.Add(this.txtsn);
            this.groupBox1.Controls.Add(this.txtip);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.cmbDHCP);
            this.groupBox1.Location = new System.Drawing.Point(269, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(244, 141);
            this.groupBox1.TabIndex = 84;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "网络";
            // 
            // txtgw
            // 
            this.txtgw.Location = new System.Drawing.Point(89, 100);
            this.txtgw.Name = "txtgw";
            this.txtgw.Size = new System.Drawing.Size(137, 21);
            this.txtgw.TabIndex = 40;
            this.txtgw.Text = "192.168.1.1";
            // 
            // txtsn
            // 
            this.txtsn.Location = new System.Drawing.Point(89, 73);
            this.txtsn.Name = "txtsn";
            this.txtsn.Size = new System.Drawing.Size(137, 21);
            this.txtsn.TabIndex = 39;
            this.txtsn.Text = "255.255.255.0";
            // 
            // txtip
            // 
            this.txtip.Location = new System.Drawing.Point(89, 46);
            this.txtip.Name = "txtip";
            this.txtip.Size = new System.Drawing.Size(137, 21);
            this.txtip.TabIndex = 38;
            this.txtip.Text = "192.168.1.232";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 103);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "网    关：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "子网掩码：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "静态  IP：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 6;
            this.label11.Text = "DHCP服务：";
            // 
            // cmbDHCP
            // 
            this.cmbDHCP.FormattingEnabled = true;
            this.cmbDHCP.Items.AddRange(new object[] {
            "静态IP ",
            "动态IP/DHCP"});
            this.cmbDHCP.Location = new System.Drawing.Point(89, 20);
            this.cmbDHCP.Name = "cmbDHCP";
            this.cmbDHCP.Size = new System.Drawing.Size(139, 20);
            this.cmbDHCP.TabIndex = 4;
            this.cmbDHCP.Text = "静态IP ";
            this.cmbDHCP.SelectedIndexChanged += new System.EventHandler(this.cmbDHCP_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbxBaudRate2);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.cbxBaudRate);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(12, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(244, 126);
            this.groupBox2.TabIndex = 85;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "串口";
            // 
            // cbxBaudRate2
            // 
            this.cbxBaudRate2.FormattingEnabled = true;
            this.cbxBaudRate2.Items.AddRange(new object[] {
            "9600",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cbxBaudRate2.Location = new System.Drawing.Point(91, 48);
            this.cbxBaudRate2.Name = "cbxBaudRate2";
            this.cbxBaudRate2.Size = new System.Drawing.Size(101, 20);
            this.cbxBaudRate2.TabIndex = 37;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label22.Location = new System.Drawing.Point(13, 51);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(83, 12);
            this.label22.TabIndex = 36;
            this.label22.Text = "RS485波特率：";
            // 
            // cbxBaudRate
            // 
            this.cbxBaudRate.FormattingEnabled = true;
            this.cbxBaudRate.Items.AddRange(new object[] {
            "9600",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cbxBaudRate.Location = new System.Drawing.Point(91, 20);
            this.cbxBaudRate.Name = "cbxBaudRate";
            this.cbxBaudRate.Size = new System.Drawing.Size(101, 20);
            this.cbxBaudRate.TabIndex = 37;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(13, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 36;
            this.label2.Text = "RS232波特率：";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtHexRegister);
            this.groupBox6.Controls.Add(this.chkHexRegister);
            this.groupBox6.Location = new System.Drawing.Point(12, 320);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(244, 100);
            this.groupBox6.TabIndex = 87;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "登录信息包";
            // 
            // txtHexRegister
            // 
            this.txtHexRegister.Location = new System.Drawing.Point(6, 34);
            this.txtHexRegister.Multiline = true;
            this.txtHexRegister.Name = "txtHexRegister";
            this.txtHexRegister.Size = new System.Drawing.Size(198, 60);
            this.txtHexRegister.TabIndex = 0;
            this.txtHexRegister.Text = "01 02 03 04 05 06";
            // 
            // chkHexRegister
            // 
            this.chkHexRegister.AutoSize = true;
            this.chkHexRegister.Checked = true;
            this.chkHexRegister.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHexRegister.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkHexRegister.Location = new System.Drawing.Point(132, 12);
            this.chkHexRegister.Name = "chkHexRegister";
            this.chkHexRegister.Size = new System.Drawing.Size(72, 16);
            this.chkHexRegister.TabIndex = 2;
            this.chkHexRegister.Text = "十六进制";
            this.chkHexRegister.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label26);
            this.groupBox7.Controls.Add(this.txthearttime);
            this.groupBox7.Controls.Add(this.lblHeartbeatBagTime);
            this.groupBox7.Controls.Add(this.txtHexHeart);
            this.groupBox7.Controls.Add(this.chkHexHeart);
            this.groupBox7.Location = new System.Drawing.Point(269, 320);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(244, 137);
            this.groupBox7.TabIndex = 88;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "心跳包";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(207, 109);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(17, 12);
            this.label26.TabIndex = 37;
            this.label26.Text = "秒";
            // 
            // txthearttime
            // 
            this.txthearttime.Location = new System.Drawing.Point(119, 106);
            this.txthearttime.Name = "txthearttime";
            this.txthearttime.Size = new System.Drawing.Size(85, 21);
            this.txthearttime.TabIndex = 33;
            this.txthearttime.Text = "120";
            // 
            // lblHeartbeatBagTime
            // 
            this.lblHeartbeatBagTime.AutoSize = true;
            this.lblHeartbeatBagTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHeartbeatBagTime.Location = new System.Drawing.Point(42, 109);
            this.lblHeartbeatBagTime.Name = "lblHeartbeatBagTime";
            this.lblHeartbeatBagTime.Size = new System.Drawing.Size(77, 12);
            this.lblHeartbeatBagTime.TabIndex = 34;
            this.lblHeartbeatBagTime.Text = "心跳包时间：";
            // 
            // txtHexHeart
            // 
            this.txtHexHeart.Location = new System.Drawing.Point(5, 34);
            this.txtHexHeart.Multiline = true;
            this.txtHexHeart.Name = "txtHexHeart";
            this.txtHexHeart.Size = new System.Drawing.Size(199, 60);
            this.txtHexHeart.TabIndex = 1;
            this.txtHexHeart.Text = ":138xxxxxxxx.\r\n";
            // 
            // chkHexHeart
            // 
            this.chkHexHeart.AutoSize = true;
            this.chkHexHeart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkHexHeart.Location = new System.Drawing.Point(132, 12);
            this.chkHexHeart.Name = "chkHexHeart";
            this.chkHexHeart.Size = new System.Drawing.Size(72, 16);
            this.chkHexHeart.TabIndex = 3;
            this.chkHexHeart.Text = "十六进制";
            this.chkHexHeart.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.txtremoteport2);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.txtConntime2);
            this.groupBox4.Controls.Add(this.lblPort2);
            this.groupBox4.Controls.Add(this.txtport2);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.txtremoteip2);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.cbxWorkmode2);
            this.groupBox4.Location = new System.Drawing.Point(269, 159);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(244, 159);
            this.groupBox4.TabIndex = 89;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "通道2";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(22, 75);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 41;
            this.label10.Text = "远程端口：";
            // 
            // txtremoteport2
            // 
            this.txtremoteport2.Location = new System.Drawing.Point(93, 73);
            this.txtremoteport2.Name = "txtremoteport2";
            this.txtremoteport2.Size = new System.Drawing.Size(119, 21);
            this.txtremoteport2.TabIndex = 40;
            this.txtremoteport2.Text = "60000";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(177, 130);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 39;
            this.label12.Text = "秒";
            this.label12.DoubleClick += new System.EventHandler(this.label12_DoubleClick);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(-2, 130);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(89, 12);
            this.label13.TabIndex = 38;
            this.label13.Text = "超时重连时间：";
            // 
            // txtConntime2
            // 
            this.txtConntime2.Location = new System.Drawing.Point(93, 127);
            this.txtConntime2.Name = "txtConntime2";
            this.txtConntime2.Size = new System.Drawing.Size(78, 21);
            this.txtConntime2.TabIndex = 37;
            this.txtConntime2.Text = "300";
            // 
            // lblPort2
            // 
            this.lblPort2.AutoSize = true;
            this.lblPort2.Location = new System.Drawing.Point(22, 103);
            this.lblPort2.Name = "lblPort2";
            this.lblPort2.Size = new System.Drawing.Size(65, 12);
            this.lblPort2.TabIndex = 36;
            this.lblPort2.Text = "本地端口：";
            // 
            // txtport2
            // 
            this.txtport2.Location = new System.Drawing.Point(93, 100);
            this.txtport2.Name = "txtport2";
            this.txtport2.Size = new System.Drawing.Size(119, 21);
            this.txtport2.TabIndex = 35;
            this.txtport2.Text = "60000";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(4, 49);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(83, 12);
            this.label15.TabIndex = 34;
            this.label15.Text = "目标IP/域名：";
            // 
            // txtremoteip2
            // 
            this.txtremoteip2.Location = new System.Drawing.Point(93, 46);
            this.txtremoteip2.Name = "txtremoteip2";
            this.txtremoteip2.Size = new System.Drawing.Size(119, 21);
            this.txtremoteip2.TabIndex = 33;
            this.txtremoteip2.Text = "192.168.1.12";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(22, 23);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 32;
            this.label16.Text = "工作模式：";
            // 
            // cbxWorkmode2
            // 
            this.cbxWorkmode2.DropDownWidth = 100;
            this.cbxWorkmode2.FormattingEnabled = true;
            this.cbxWorkmode2.Items.AddRange(new object[] {
            "禁用",
            "TCP Client",
            "TCP Server",
            "UDP Client",
            "UDP Server",
            "Mqtt Client"});
            this.cbxWorkmode2.Location = new System.Drawing.Point(93, 20);
            this.cbxWorkmode2.Name = "cbxWorkmode2";
            this.cbxWorkmode2.Size = new System.Drawing.Size(121, 20);
            this.cbxWorkmode2.TabIndex = 31;
            this.cbxWorkmode2.Text = "禁用";
            this.cbxWorkmode2.SelectedIndexChanged += new System.EventHandler(this.cbxWorkmode2_SelectedIndexChanged);
            // 
            // btnCloud
            // 
            this.btnCloud.BackColor = System.Drawing.Color.SkyBlue;
            this.btnCloud.Location = new System.Drawing.Point(553, 280);
            this.btnCloud.Name = "btnCloud";
            this.btnCloud.Size = new System.Drawing.Size(68, 30);
            this.btnCloud.TabIndex = 90;
            this.btnCloud.Text = "默认云端";
            this.btnCloud.UseVisualStyleBackColor = false;
            this.btnCloud.Click += new System.EventHandler(this.btnCloud_Click);
            // 
            // chkCloud
            // 
            this.chkCloud.AutoSize = true;
            this.chkCloud.Location = new System.Drawing.Point(553, 320);
            this.chkCloud.Name = "chkCloud";
            this.chkCloud.Size = new System.Drawing.Size(72, 16);
            this.chkCloud.TabIndex = 91;
            this.chkCloud.Text = "默认云端";
            this.chkCloud.UseVisualStyleBackColor = true;
            this.chkCloud.Visible = false;
            // 
            // btnCloudOne
            // 
            this.btnCloudOne.BackColor = System.Drawing.Color.SkyBlue;
            this.btnCloudOne.Location = new System.Drawing.Point(553, 342);
            this.btnCloudOne.Name = "btnCloudOne";
            this.btnCloudOne.Size = new System.Drawing.Size(68, 46);
            this.btnCloudOne.TabIndex = 92;
            this.btnCloudOne.Text = "一键云端";
            this.btnCloudOne.UseVisualStyleBackColor = false;
            this.btnCloudOne.Click += new System.EventHandler(this.btnCloudOne_Click);
            // 
            // FrmSimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(651, 456);
            this.Controls.Add(this.btnCloudOne);
            this.Controls.Add(this.chkCloud);
            this.Controls.Add(this.btnCloud);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnmore);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.groupBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSimple";
            this.Text = "FrmWiFi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSimple_FormClosing);
            this.Load += new System.EventHandler(this.FrmSimple_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.Button btnmore;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbDHCP;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cbxBaudRate2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cbxBaudRate;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.GroupBox groupBox6;
        public System.Windows.Forms.TextBox txtHexRegister;
        public System.Windows.Forms.CheckBox chkHexRegister;
        public System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.TextBox txthearttime;
        public System.Windows.Forms.Label lblHeartbeatBagTime;
        public System.Windows.Forms.TextBox txtHexHeart;
        public System.Windows.Forms.CheckBox chkHexHeart;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtremoteport;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtConntime;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox txtport;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtremoteip;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbxWorkmode;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtremoteport2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtConntime2;
        private System.Windows.Forms.Label lblPort2;
        private System.Windows.Forms.TextBox txtport2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtremoteip2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cbxWorkmode2;
        private System.Windows.Forms.Button btnCloud;
        private System.Windows.Forms.CheckBox chkCloud;
        private System.Windows.Forms.Button btnCloudOne;
        private System.Windows.Forms.TextBox txtip;
        private System.Windows.Forms.TextBox txtgw;
        private System.Windows.Forms.TextBox txtsn;
    }
}
