namespace JYNetConfig.View
{
    partial class FrmBasic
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblgateway = new System.Windows.Forms.Label();
            this.lblmask = new System.Windows.Forms.Label();
            this.lblMac = new System.Windows.Forms.Label();
            this.txtmac = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbDHCP = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtver = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtproducttype = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtAddr = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtUNID = new System.Windows.Forms.TextBox();
            this.btnMore = new System.Windows.Forms.Button();
            this.gbxNetBuff = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtSerialframetime = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtminbytes = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.txtframetime = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.cbx10M = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtrcvtimeout = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSendTimeOut = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txttcphearttime = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txttcprcr = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.lblTx = new System.Windows.Forms.Label();
            this.cbxNetTx6 = new System.Windows.Forms.ComboBox();
            this.cbxNetTx5 = new System.Windows.Forms.ComboBox();
            this.cbxNetTx4 = new System.Windows.Forms.ComboBox();
            this.cbxNetTx3 = new System.Windows.Forms.ComboBox();
            this.cbxNetTx2 = new System.Windows.Forms.ComboBox();
            this.cbxNetTx1 = new System.Windows.Forms.ComboBox();
            this.lblRx = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cbxNetRx6 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbxNetRx5 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbxNetRx4 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbxNetRx3 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cbxNetRx2 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cbxNetRx1 = new System.Windows.Forms.ComboBox();
            this.gbxHeart = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txthearttime = new System.Windows.Forms.TextBox();
            this.lblHeartbeatBagTime = new System.Windows.Forms.Label();
            this.txtHexHeart = new System.Windows.Forms.TextBox();
            this.chkHexHeart = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtHexRegister = new System.Windows.Forms.TextBox();
            this.chkHexRegister = new System.Windows.Forms.CheckBox();
            this.btnSimple = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.txtgw = new System.Windows.Forms.TextBox();
            this.txtsn = new System.Windows.Forms.TextBox();
            this.txtip = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbxNetBuff.SuspendLayout();
            this.gbxHeart.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.txtgw);
            this.groupBox1.Controls.Add(this.txtsn);
            this.groupBox1.Controls.Add(this.txtip);
            this.groupBox1.Controls.Add(this.lblgateway);
            this.groupBox1.Controls.Add(this.lblmask);
            this.groupBox1.Controls.Add(this.lblMac);
            this.groupBox1.Controls.Add(this.txtmac);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbDHCP);
            this.groupBox1.Location = new System.Drawing.Point(12, 186);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(253, 180);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "网络配置";
            // 
            // lblgateway
            // 
            this.lblgateway.AutoSize = true;
            this.lblgateway.Location = new System.Drawing.Point(223, 138);
            this.lblgateway.Name = "lblgateway";
            this.lblgateway.Size = new System.Drawing.Size(23, 12);
            this.lblgateway.TabIndex = 80;
            this.lblgateway.Text = "(?)";
            // 
            // lblmask
            // 
            this.lblmask.AutoSize = true;
            this.lblmask.Location = new System.Drawing.Point(223, 111);
            this.lblmask.Name = "lblmask";
            this.lblmask.Size = new System.Drawing.Size(23, 12);
            this.lblmask.TabIndex = 79;
            this.lblmask.Text = "(?)";
            // 
            // lblMac
            // 
            this.lblMac.AutoSize = true;
            this.lblMac.Location = new System.Drawing.Point(224, 31);
            this.lblMac.Name = "lblMac";
            this.lblMac.Size = new System.Drawing.Size(23, 12);
            this.lblMac.TabIndex = 78;
            this.lblMac.Text = "(?)";
            // 
            // txtmac
            // 
            this.txtmac.Location = new System.Drawing.Point(81, 28);
            this.txtmac.Name = "txtmac";
            this.txtmac.Size = new System.Drawing.Size(137, 21);
            this.txtmac.TabIndex = 14;
            this.txtmac.Text = "ff ff ff ff ff ff";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "MAC地址：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 138);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "网    关：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 111);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "子网掩码：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "静态  IP：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "DHCP服务：";
            // 
            // cmbDHCP
            // 
            this.cmbDHCP.FormattingEnabled = true;
            this.cmbDHCP.Items.AddRange(new object[] {
            "静态IP ",
            "动态IP/DHCP"});
            this.cmbDHCP.Location = new System.Drawing.Point(81, 55);
            this.cmbDHCP.Name = "cmbDHCP";
            this.cmbDHCP.Size = new System.Drawing.Size(139, 20);
            this.cmbDHCP.TabIndex = 4;
            this.cmbDHCP.Text = "静态IP ";
            this.cmbDHCP.SelectedIndexChanged += new System.EventHandler(this.cmbDHCP_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtver);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtproducttype);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtName);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtAddr);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtUNID);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(252, 168);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "基本信息";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 83);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 13;
            this.label9.Text = "系统版本：";
            // 
            // txtver
            // 
            this.txtver.Location = new System.Drawing.Point(81, 80);
            this.txtver.Name = "txtver";
            this.txtver.ReadOnly = true;
            this.txtver.Size = new System.Drawing.Size(137, 21);
            this.txtver.TabIndex = 12;
            this.txtver.Text = "JYUNID";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 56);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "产品型号：";
            // 
            // txtproducttype
            // 
            this.txtproducttype.Location = new System.Drawing.Point(81, 53);
            this.txtproducttype.Name = "txtproducttype";
            this.txtproducttype.ReadOnly = true;
            this.txtproducttype.Size = new System.Drawing.Size(137, 21);
            this.txtproducttype.TabIndex = 10;
            this.txtproducttype.Text = "JYUNID";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 114);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "设备名称：";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(81, 111);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(137, 21);
            this.txtName.TabIndex = 8;
            this.txtName.Text = "JYNet-002";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 141);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "设备地址：";
            // 
            // txtAddr
            // 
            this.txtAddr.Location = new System.Drawing.Point(81, 138);
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.Size = new System.Drawing.Size(137, 21);
            this.txtAddr.TabIndex = 5;
            this.txtAddr.Text = "200";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(18, 29);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 3;
            this.label10.Text = "唯一ID：";
            // 
            // txtUNID
            // 
            this.txtUNID.Location = new System.Drawing.Point(81, 26);
            this.txtUNID.Name = "txtUNID";
            this.txtUNID.ReadOnly = true;
            this.txtUNID.Size = new System.Drawing.Size(137, 21);
            this.txtUNID.TabIndex = 2;
            this.txtUNID.Text = "JYUNID";
            // 
            // btnMore
            // 
            this.btnMore.Location = new System.Drawing.Point(189, 377);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(75, 23);
            this.btnMore.TabIndex = 5;
            this.btnMore.Text = "其它配置";
            this.btnMore.UseVisualStyleBackColor = true;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // gbxNetBuff
            // 
            this.gbxNetBuff.Controls.Add(this.label30);
            this.gbxNetBuff.Controls.Add(this.txtSerialframetime);
            this.gbxNetBuff.Controls.Add(this.label27);
            this.gbxNetBuff.Controls.Add(this.txtminbytes);
            this.gbxNetBuff.Controls.Add(this.label25);
            this.gbxNetBuff.Controls.Add(this.label29);
            this.gbxNetBuff.Controls.Add(this.txtframetime);
            this.gbxNetBuff.Controls.Add(this.label28);
            this.gbxNetBuff.Controls.Add(this.label24);
            this.gbxNetBuff.Controls.Add(this.cbx10M);
            this.gbxNetBuff.Controls.Add(this.label22);
            this.gbxNetBuff.Controls.Add(this.txtrcvtimeout);
            this.gbxNetBuff.Controls.Add(this.label23);
            this.gbxNetBuff.Controls.Add(this.label18);
            this.gbxNetBuff.Controls.Add(this.txtSendTimeOut);
            this.gbxNetBuff.Controls.Add(this.label17);
            this.gbxNetBuff.Controls.Add(this.label21);
            this.gbxNetBuff.Controls.Add(this.txttcphearttime);
            this.gbxNetBuff.Controls.Add(this.label20);
            this.gbxNetBuff.Controls.Add(this.txttcprcr);
            this.gbxNetBuff.Controls.Add(this.label19);
            this.gbxNetBuff.Controls.Add(this.lblTx);
            this.gbxNetBuff.Controls.Add(this.cbxNetTx6);
            this.gbxNetBuff.Controls.Add(this.cbxNetTx5);
            this.gbxNetBuff.Controls.Add(this.cbxNetTx4);
            this.gbxNetBuff.Controls.Add(this.cbxNetTx3);
            this.gbxNetBuff.Controls.Add(this.cbxNetTx2);
            this.gbxNetBuff.Controls.Add(this.cbxNetTx1);
            this.gbxNetBuff.Controls.Add(this.lblRx);
            this.gbxNetBuff.Controls.Add(this.label16);
            this.gbxNetBuff.Controls.Add(this.cbxNetRx6);
            this.gbxNetBuff.Controls.Add(this.label15);
            this.gbxNetBuff.Controls.Add(this.cbxNetRx5);
            this.gbxNetBuff.Controls.Add(this.label14);
            this.gbxNetBuff.Controls.Add(this.cbxNetRx4);
            this.gbxNetBuff.Controls.Add(this.label13);
            this.gbxNetBuff.Controls.Add(this.cbxNetRx3);
            this.gbxNetBuff.Controls.Add(this.label12);
            this.gbxNetBuff.Controls.Add(this.cbxNetRx2);
            this.gbxNetBuff.Controls.Add(this.label11);
            this.gbxNetBuff.Controls.Add(this.cbxNetRx1);
            this.gbxNetBuff.Location = new System.Drawing.Point(281, 4);
            this.gbxNetBuff.Name = "gbxNetBuff";
            this.gbxNetBuff.Size = new System.Drawing.Size(281, 429);
            this.gbxNetBuff.TabIndex = 6;
            this.gbxNetBuff.TabStop = false;
            this.gbxNetBuff.Text = "网络配置";
            this.gbxNetBuff.Visible = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(174, 380);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(41, 12);
            this.label30.TabIndex = 42;
            this.label30.Text = "x5毫秒";
            // 
            // txtSerialframetime
            // 
            this.txtSerialframetime.Location = new System.Drawing.Point(110, 373);
            this.txtSerialframetime.Name = "txtSerialframetime";
            this.txtSerialframetime.Size = new System.Drawing.Size(58, 21);
            this.txtSerialframetime.TabIndex = 41;
            this.txtSerialframetime.Text = "0";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(12, 378);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(89, 12);
            this.label27.TabIndex = 40;
            this.label27.Text = "串口帧断包时间";
            // 
            // txtminbytes
            // 
            this.txtminbytes.Location = new System.Drawing.Point(110, 400);
            this.txtminbytes.Name = "txtminbytes";
            this.txtminbytes.Size = new System.Drawing.Size(58, 21);
            this.txtminbytes.TabIndex = 38;
            this.txtminbytes.Text = "0";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(12, 405);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(89, 12);
            this.label25.TabIndex = 37;
            this.label25.Text = "每帧最少字节数";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(174, 350);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(41, 12);
            this.label29.TabIndex = 36;
            this.label29.Text = "x5毫秒";
            // 
            // txtframetime
            // 
            this.txtframetime.Location = new System.Drawing.Point(110, 346);
            this.txtframetime.Name = "txtframetime";
            this.txtframetime.Size = new System.Drawing.Size(58, 21);
            this.txtframetime.TabIndex = 35;
            this.txtframetime.Text = "3";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(12, 351);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(89, 12);
            this.label28.TabIndex = 34;
            this.label28.Text = "网络帧断包时间";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(12, 323);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 32;
            this.label24.Text = "10M/100M";
            // 
            // cbx10M
            // 
            this.cbx10M.FormattingEnabled = true;
            this.cbx10M.Items.AddRange(new object[] {
            "10M 半双工，关闭自动协商",
            "10M 全双工，关闭自动协商",
            "100M 半双工，关闭自动协商",
            "100M 全双工，关闭自动协商",
            "100M 半双工，启用自动协商",
            "禁用",
            "掉电模式",
            "全功能，启用自动协商"});
            this.cbx10M.Location = new System.Drawing.Point(110, 320);
            this.cbx10M.Name = "cbx10M";
            this.cbx10M.Size = new System.Drawing.Size(126, 20);
            this.cbx10M.TabIndex = 31;
            this.cbx10M.Text = "10M 半双工，关闭自动协商";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(174, 296);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(17, 12);
            this.label22.TabIndex = 30;
            this.label22.Text = "秒";
            // 
            // txtrcvtimeout
            // 
            this.txtrcvtimeout.Location = new System.Drawing.Point(110, 293);
            this.txtrcvtimeout.Name = "txtrcvtimeout";
            this.txtrcvtimeout.Size = new System.Drawing.Size(58, 21);
            this.txtrcvtimeout.TabIndex = 29;
            this.txtrcvtimeout.Text = "1200";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 296);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(77, 12);
            this.label23.TabIndex = 28;
            this.label23.Text = "网络超时时间";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(195, 237);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 12);
            this.label18.TabIndex = 27;
            this.label18.Text = "x100us";
            // 
            // txtSendTimeOut
            // 
            this.txtSendTimeOut.Location = new System.Drawing.Point(110, 234);
            this.txtSendTimeOut.Name = "txtSendTimeOut";
            this.txtSendTimeOut.Size = new System.Drawing.Size(79, 21);
            this.txtSendTimeOut.TabIndex = 26;
            this.txtSendTimeOut.Text = "2000";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 237);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 12);
            this.label17.TabIndex = 25;
            this.label17.Text = "发送超时时间";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(174, 269);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 24;
            this.label21.Text = "x5秒";
            // 
            // txttcphearttime
            // 
            this.txttcphearttime.Location = new System.Drawing.Point(110, 266);
            this.txttcphearttime.Name = "txttcphearttime";
            this.txttcphearttime.Size = new System.Drawing.Size(58, 21);
            this.txttcphearttime.TabIndex = 23;
            this.txttcphearttime.Text = "1";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 269);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(83, 12);
            this.label20.TabIndex = 22;
            this.label20.Text = "TCP心跳包时间";
            // 
            // txttcprcr
            // 
            this.txttcprcr.Location = new System.Drawing.Point(110, 207);
            this.txttcprcr.Name = "txttcprcr";
            this.txttcprcr.Size = new System.Drawing.Size(79, 21);
            this.txttcprcr.TabIndex = 21;
            this.txttcprcr.Text = "3";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 210);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(77, 12);
            this.label19.TabIndex = 20;
            this.label19.Text = "网络重发次数";
            // 
            // lblTx
            // 
            this.lblTx.AutoSize = true;
            this.lblTx.Location = new System.Drawing.Point(182, 25);
            this.lblTx.Name = "lblTx";
            this.lblTx.Size = new System.Drawing.Size(53, 12);
            this.lblTx.TabIndex = 19;
            this.lblTx.Text = "发送缓存";
            // 
            // cbxNetTx6
            // 
            this.cbxNetTx6.FormattingEnabled = true;
            this.cbxNetTx6.Items.AddRange(new object[] {
            "2KB",
            "禁用",
            "1KB",
            "2KB",
            "4KB",
            "8KB",
            "16KB"});
            this.cbxNetTx6.Location = new System.Drawing.Point(159, 176);
            this.cbxNetTx6.Name = "cbxNetTx6";
            this.cbxNetTx6.Size = new System.Drawing.Size(76, 20);
            this.cbxNetTx6.TabIndex = 18;
            this.cbxNetTx6.Text = "2KB";
            // 
            // cbxNetTx5
            // 
            this.cbxNetTx5.FormattingEnabled = true;
            this.cbxNetTx5.Items.AddRange(new object[] {
            "2KB",
            "禁用",
            "1KB",
            "2KB",
            "4KB",
            "8KB",
            "16KB"});
            this.cbxNetTx5.Location = new System.Drawing.Point(159, 150);
            this.cbxNetTx5.Name = "cbxNetTx5";
            this.cbxNetTx5.Size = new System.Drawing.Size(76, 20);
            this.cbxNetTx5.TabIndex = 17;
            this.cbxNetTx5.Text = "2KB";
            // 
            // cbxNetTx4
            // 
            this.cbxNetTx4.FormattingEnabled = true;
            this.cbxNetTx4.Items.AddRange(new object[] {
            "2KB",
            "禁用",
            "1KB",
            "2KB",
            "4KB",
            "8KB",
            "16KB"});
            this.cbxNetTx4.Location = new System.Drawing.Point(159, 124);
            this.cbxNetTx4.Name = "cbxNetTx4";
            this.cbxNetTx4.Size = new System.Drawing.Size(76, 20);
            this.cbxNetTx4.TabIndex = 16;
            this.cbxNetTx4.Text = "2KB";
            // 
            // cbxNetTx3
            // 
            this.cbxNetTx3.FormattingEnabled = true;
            this.cbxNetTx3.Items.AddRange(new object[] {
            "2KB",
            "禁用",
            "1KB",
            "2KB",
            "4KB",
            "8KB",
            "16KB"});
            this.cbxNetTx3.Location = new System.Drawing.Point(159, 98);
            this.cbxNetTx3.Name = "cbxNetTx3";
            this.cbxNetTx3.Size = new System.Drawing.Size(76, 20);
            this.cbxNetTx3.TabIndex = 15;
            this.cbxNetTx3.Text = "2KB";
            // 
            // cbxNetTx2
            // 
            this.cbxNetTx2.FormattingEnabled = true;
            this.cbxNetTx2.Items.AddRange(new object[] {
            "2KB",
            "禁用",
            "1KB",
            "2KB",
            "4KB",
            "8KB",
            "16KB"});
            this.cbxNetTx2.Location = new System.Drawing.Point(159, 72);
            this.cbxNetTx2.Name = "cbxNetTx2";
            this.cbxNetTx2.Size = new System.Drawing.Size(76, 20);
            this.cbxNetTx2.TabIndex = 14;
            this.cbxNetTx2.Text = "2KB";
            // 
            // cbxNetTx1
            // 
            this.cbxNetTx1.FormattingEnabled = true;
            this.cbxNetTx1.Items.AddRange(new object[] {
            "2KB",
            "禁用",
            "1KB",
            "2KB",
            "4KB",
            "8KB",
            "16KB"});
            this.cbxNetTx1.Location = new System.Drawing.Point(159, 46);
            this.cbxNetTx1.Name = "cbxNetTx1";
            this.cbxNetTx1.Size = new System.Drawing.Size(76, 20);
            this.cbxNetTx1.TabIndex = 13;
            this.cbxNetTx1.Text = "2KB";
            // 
            // lblRx
            // 
            this.lblRx.AutoSize = true;
            this.lblRx.Location = new System.Drawing.Point(62, 25);
            this.lblRx.Name = "lblRx";
            this.lblRx.Size = new System.Drawing.Size(53, 12);
            this.lblRx.TabIndex = 12;
            this.lblRx.Text = "接收缓存";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 179);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 12);
            this.label16.TabIndex = 11;
            this.label16.Text = "通道6";
            // 
            // cbxNetRx6
            // 
            this.cbxNetRx6.FormattingEnabled = true;
            this.cbxNetRx6.Items.AddRange(new object[] {
            "2KB",
            "禁用",
            "1KB",
            "2KB",
            "4KB",
            "8KB",
            "16KB"});
            this.cbxNetRx6.Location = new System.Drawing.Point(64, 176);
            this.cbxNetRx6.Name = "cbxNetRx6";
            this.cbxNetRx6.Size = new System.Drawing.Size(76, 20);
            this.cbxNetRx6.TabIndex = 10;
            this.cbxNetRx6.Text = "2KB";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 153);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(35, 12);
            this.label15.TabIndex = 9;
            this.label15.Text = "通道5";
            // 
            // cbxNetRx5
            // 
            this.cbxNetRx5.FormattingEnabled = true;
            this.cbxNetRx5.Items.AddRange(new object[] {
            "2KB",
            "禁用",
            "1KB",
            "2KB",
            "4KB",
            "8KB",
            "16KB"});
            this.cbxNetRx5.Location = new System.Drawing.Point(64, 150);
            this.cbxNetRx5.Name = "cbxNetRx5";
            this.cbxNetRx5.Size = new System.Drawing.Size(76, 20);
            this.cbxNetRx5.TabIndex = 8;
            this.cbxNetRx5.Text = "2KB";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 127);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 12);
            this.label14.TabIndex = 7;
            this.label14.Text = "通道4";
            // 
            // cbxNetRx4
            // 
            this.cbxNetRx4.FormattingEnabled = true;
            this.cbxNetRx4.Items.AddRange(new object[] {
            "2KB",
            "禁用",
            "1KB",
            "2KB",
            "4KB",
            "8KB",
            "16KB"});
            this.cbxNetRx4.Location = new System.Drawing.Point(64, 124);
            this.cbxNetRx4.Name = "cbxNetRx4";
            this.cbxNetRx4.Size = new System.Drawing.Size(76, 20);
            this.cbxNetRx4.TabIndex = 6;
            this.cbxNetRx4.Text = "2KB";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 101);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 12);
            this.label13.TabIndex = 5;
            this.label13.Text = "通道3";
            // 
            // cbxNetRx3
            // 
            this.cbxNetRx3.FormattingEnabled = true;
            this.cbxNetRx3.Items.AddRange(new object[] {
            "2KB",
            "禁用",
            "1KB",
            "2KB",
            "4KB",
            "8KB",
            "16KB"});
            this.cbxNetRx3.Location = new System.Drawing.Point(64, 98);
            this.cbxNetRx3.Name = "cbxNetRx3";
            this.cbxNetRx3.Size = new System.Drawing.Size(76, 20);
            this.cbxNetRx3.TabIndex = 4;
            this.cbxNetRx3.Text = "2KB";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 75);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 12);
            this.label12.TabIndex = 3;
            this.label12.Text = "通道2";
            // 
            // cbxNetRx2
            // 
            this.cbxNetRx2.FormattingEnabled = true;
            this.cbxNetRx2.Items.AddRange(new object[] {
            "2KB",
            "禁用",
            "1KB",
            "2KB",
            "4KB",
            "8KB",
            "16KB"});
            this.cbxNetRx2.Location = new System.Drawing.Point(64, 72);
            this.cbxNetRx2.Name = "cbxNetRx2";
            this.cbxNetRx2.Size = new System.Drawing.Size(76, 20);
            this.cbxNetRx2.TabIndex = 2;
            this.cbxNetRx2.Text = "2KB";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 49);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 12);
            this.label11.TabIndex = 1;
            this.label11.Text = "通道1";
            // 
            // cbxNetRx1
            // 
            this.cbxNetRx1.FormattingEnabled = true;
            this.cbxNetRx1.Items.AddRange(new object[] {
            "2KB",
            "禁用",
            "1KB",
            "2KB",
            "4KB",
            "8KB",
            "16KB"});
            this.cbxNetRx1.Location = new System.Drawing.Point(64, 46);
            this.cbxNetRx1.Name = "cbxNetRx1";
            this.cbxNetRx1.Size = new System.Drawing.Size(76, 20);
            this.cbxNetRx1.TabIndex = 0;
            this.cbxNetRx1.Text = "2KB";
            // 
            // gbxHeart
            // 
            this.gbxHeart.Controls.Add(this.groupBox3);
            this.gbxHeart.Controls.Add(this.groupBox4);
            this.gbxHeart.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gbxHeart.Location = new System.Drawing.Point(295, 454);
            this.gbxHeart.Name = "gbxHeart";
            this.gbxHeart.Size = new System.Drawing.Size(267, 266);
            this.gbxHeart.TabIndex = 78;
            this.gbxHeart.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.txthearttime);
            this.groupBox3.Controls.Add(this.lblHeartbeatBagTime);
            this.groupBox3.Controls.Add(this.txtHexHeart);
            this.groupBox3.Controls.Add(this.chkHexHeart);
            this.groupBox3.Location = new System.Drawing.Point(17, 126);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(232, 137);
            this.groupBox3.TabIndex = 80;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "心跳包";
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
            this.groupBox4.Controls.Add(this.txtHexRegister);
            this.groupBox4.Controls.Add(this.chkHexRegister);
            this.groupBox4.Location = new System.Drawing.Point(14, 20);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(232, 100);
            this.groupBox4.TabIndex = 79;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "登录信息包";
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
            // btnSimple
            // 
            this.btnSimple.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnSimple.Location = new System.Drawing.Point(585, 173);
            this.btnSimple.Name = "btnSimple";
            this.btnSimple.Size = new System.Drawing.Size(68, 30);
            this.btnSimple.TabIndex = 88;
            this.btnSimple.Text = "精简配置";
            this.btnSimple.UseVisualStyleBackColor = false;
            this.btnSimple.Click += new System.EventHandler(this.btnSimple_Click);
            // 
            // btnRead
            // 
            this.btnRead.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnRead.Location = new System.Drawing.Point(585, 135);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(68, 30);
            this.btnRead.TabIndex = 87;
            this.btnRead.Text = "读取参数";
            this.btnRead.UseVisualStyleBackColor = false;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.BackColor = System.Drawing.Color.Red;
            this.btnWrite.Location = new System.Drawing.Point(585, 95);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(68, 30);
            this.btnWrite.TabIndex = 86;
            this.btnWrite.Text = "下载参数";
            this.btnWrite.UseVisualStyleBackColor = false;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // txtgw
            // 
            this.txtgw.Location = new System.Drawing.Point(81, 135);
            this.txtgw.Name = "txtgw";
            this.txtgw.Size = new System.Drawing.Size(137, 21);
            this.txtgw.TabIndex = 83;
            this.txtgw.Text = "192.168.1.1";
            // 
            // txtsn
            // 
            this.txtsn.Location = new System.Drawing.Point(81, 108);
            this.txtsn.Name = "txtsn";
            this.txtsn.Size = new System.Drawing.Size(137, 21);
            this.txtsn.TabIndex = 82;
            this.txtsn.Text = "255.255.255.0";
            // 
            // txtip
            // 
            this.txtip.Location = new System.Drawing.Point(81, 81);
            this.txtip.Name = "txtip";
            this.txtip.Size = new System.Drawing.Size(137, 21);
            this.txtip.TabIndex = 81;
            this.txtip.Text = "192.168.1.232";
            // 
            // FrmBasic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(665, 682);
            this.Controls.Add(this.btnSimple);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.gbxHeart);
            this.Controls.Add(this.gbxNetBuff);
            this.Controls.Add(this.btnMore);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmBasic";
            this.Text = "FrmBasic";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmBasic_FormClosing);
            this.Load += new System.EventHandler(this.FrmBasic_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbxNetBuff.ResumeLayout(false);
            this.gbxNetBuff.PerformLayout();
            this.gbxHeart.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbDHCP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtAddr;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtUNID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtmac;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtproducttype;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtver;
        private System.Windows.Forms.Button btnMore;
        private System.Windows.Forms.GroupBox gbxNetBuff;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbxNetRx1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cbxNetRx6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbxNetRx5;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cbxNetRx4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbxNetRx3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbxNetRx2;
        private System.Windows.Forms.Label lblRx;
        private System.Windows.Forms.Label lblTx;
        private System.Windows.Forms.ComboBox cbxNetTx6;
        private System.Windows.Forms.ComboBox cbxNetTx5;
        private System.Windows.Forms.ComboBox cbxNetTx4;
        private System.Windows.Forms.ComboBox cbxNetTx3;
        private System.Windows.Forms.ComboBox cbxNetTx2;
        private System.Windows.Forms.ComboBox cbxNetTx1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txttcprcr;
        private System.Windows.Forms.TextBox txttcphearttime;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtSendTimeOut;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtrcvtimeout;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblMac;
        private System.Windows.Forms.Label lblgateway;
        private System.Windows.Forms.Label lblmask;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cbx10M;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtframetime;
        private System.Windows.Forms.GroupBox gbxHeart;
        public System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.TextBox txthearttime;
        public System.Windows.Forms.Label lblHeartbeatBagTime;
        public System.Windows.Forms.TextBox txtHexHeart;
        public System.Windows.Forms.CheckBox chkHexHeart;
        public System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.TextBox txtHexRegister;
        public System.Windows.Forms.CheckBox chkHexRegister;
        private System.Windows.Forms.TextBox txtminbytes;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtSerialframetime;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button btnSimple;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.TextBox txtgw;
        private System.Windows.Forms.TextBox txtsn;
        private System.Windows.Forms.TextBox txtip;
    }
}
