namespace JYNetConfig.View
{
    partial class FrmNet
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
            this.cbxNetChannel = new System.Windows.Forms.CheckedListBox();
            this.dgvmain = new System.Windows.Forms.DataGridView();
            this.colChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWorkMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDomainName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemotePort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNetChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSerialChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSimple = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbxLinkType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtremoteport = new System.Windows.Forms.TextBox();
            this.grpsel = new System.Windows.Forms.GroupBox();
            this.btnNetClear = new System.Windows.Forms.Button();
            this.btnSerialClear = new System.Windows.Forms.Button();
            this.cbxSerialChannel = new System.Windows.Forms.CheckedListBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtConntime = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxChannel = new System.Windows.Forms.ComboBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtport = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtremoteip = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxWorkmode = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvmain)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpsel.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxNetChannel
            // 
            this.cbxNetChannel.FormattingEnabled = true;
            this.cbxNetChannel.Items.AddRange(new object[] {
            "网络通道1",
            "网络通道2",
            "网络通道3",
            "网络通道4"});
            this.cbxNetChannel.Location = new System.Drawing.Point(17, 20);
            this.cbxNetChannel.Name = "cbxNetChannel";
            this.cbxNetChannel.Size = new System.Drawing.Size(85, 100);
            this.cbxNetChannel.TabIndex = 20;
            // 
            // dgvmain
            // 
            this.dgvmain.AllowUserToAddRows = false;
            this.dgvmain.AllowUserToDeleteRows = false;
            this.dgvmain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvmain.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvmain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvmain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannel,
            this.colWorkMode,
            this.colDomainName,
            this.colRemotePort,
            this.colPort,
            this.colConnTime,
            this.colNetChannel,
            this.colSerialChannel});
            this.dgvmain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvmain.Location = new System.Drawing.Point(0, 226);
            this.dgvmain.Name = "dgvmain";
            this.dgvmain.ReadOnly = true;
            this.dgvmain.RowHeadersVisible = false;
            this.dgvmain.RowTemplate.Height = 23;
            this.dgvmain.Size = new System.Drawing.Size(640, 314);
            this.dgvmain.TabIndex = 5;
            this.dgvmain.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvmain_CellContentDoubleClick);
            // 
            // colChannel
            // 
            this.colChannel.HeaderText = "网络通道";
            this.colChannel.Name = "colChannel";
            this.colChannel.ReadOnly = true;
            // 
            // colWorkMode
            // 
            this.colWorkMode.HeaderText = "工作模式";
            this.colWorkMode.Name = "colWorkMode";
            this.colWorkMode.ReadOnly = true;
            // 
            // colDomainName
            // 
            this.colDomainName.HeaderText = "服务器IP/域名";
            this.colDomainName.Name = "colDomainName";
            this.colDomainName.ReadOnly = true;
            // 
            // colRemotePort
            // 
            this.colRemotePort.HeaderText = "远程端口";
            this.colRemotePort.Name = "colRemotePort";
            this.colRemotePort.ReadOnly = true;
            // 
            // colPort
            // 
            this.colPort.HeaderText = "本地端口";
            this.colPort.Name = "colPort";
            this.colPort.ReadOnly = true;
            // 
            // colConnTime
            // 
            this.colConnTime.HeaderText = "超时重连时间";
            this.colConnTime.Name = "colConnTime";
            this.colConnTime.ReadOnly = true;
            // 
            // colNetChannel
            // 
            this.colNetChannel.HeaderText = "网络透传";
            this.colNetChannel.Name = "colNetChannel";
            this.colNetChannel.ReadOnly = true;
            // 
            // colSerialChannel
            // 
            this.colSerialChannel.HeaderText = "串口透传";
            this.colSerialChannel.Name = "colSerialChannel";
            this.colSerialChannel.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSimple);
            this.panel1.Controls.Add(this.btnRead);
            this.panel1.Controls.Add(this.btnWrite);
            this.panel1.Controls.Add(this.btnCopy);
            this.panel1.Controls.Add(this.btnUpdate);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 226);
            this.panel1.TabIndex = 6;
            // 
            // btnSimple
            // 
            this.btnSimple.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnSimple.Location = new System.Drawing.Point(560, 193);
            this.btnSimple.Name = "btnSimple";
            this.btnSimple.Size = new System.Drawing.Size(68, 30);
            this.btnSimple.TabIndex = 85;
            this.btnSimple.Text = "精简配置";
            this.btnSimple.UseVisualStyleBackColor = false;
            this.btnSimple.Click += new System.EventHandler(this.btnSimple_Click);
            // 
            // btnRead
            // 
            this.btnRead.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnRead.Location = new System.Drawing.Point(560, 157);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(68, 30);
            this.btnRead.TabIndex = 76;
            this.btnRead.Text = "读取参数";
            this.btnRead.UseVisualStyleBackColor = false;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.BackColor = System.Drawing.Color.Red;
            this.btnWrite.Location = new System.Drawing.Point(560, 117);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(68, 30);
            this.btnWrite.TabIndex = 75;
            this.btnWrite.Text = "下载参数";
            this.btnWrite.UseVisualStyleBackColor = false;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCopy.Location = new System.Drawing.Point(560, 47);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(68, 25);
            this.btnCopy.TabIndex = 74;
            this.btnCopy.Text = "复制";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnUpdate.Location = new System.Drawing.Point(560, 82);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(68, 25);
            this.btnUpdate.TabIndex = 73;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(560, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 25);
            this.btnCancel.TabIndex = 72;
            this.btnCancel.Text = "恢复";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbxLinkType);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtremoteport);
            this.groupBox1.Controls.Add(this.grpsel);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtConntime);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbxChannel);
            this.groupBox1.Controls.Add(this.lblPort);
            this.groupBox1.Controls.Add(this.txtport);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtremoteip);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbxWorkmode);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(528, 226);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "网络通道配置";
            // 
            // cbxLinkType
            // 
            this.cbxLinkType.DropDownWidth = 100;
            this.cbxLinkType.FormattingEnabled = true;
            this.cbxLinkType.Items.AddRange(new object[] {
            "透传",
            "modbus TCP",
            "力控",
            "组态王"});
            this.cbxLinkType.Location = new System.Drawing.Point(101, 78);
            this.cbxLinkType.Name = "cbxLinkType";
            this.cbxLinkType.Size = new System.Drawing.Size(119, 20);
            this.cbxLinkType.TabIndex = 31;
            this.cbxLinkType.Text = "透传";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 136);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 30;
            this.label4.Text = "远程端口：";
            // 
            // txtremoteport
            // 
            this.txtremoteport.Location = new System.Drawing.Point(101, 134);
            this.txtremoteport.Name = "txtremoteport";
            this.txtremoteport.Size = new System.Drawing.Size(119, 21);
            this.txtremoteport.TabIndex = 29;
            this.txtremoteport.Text = "60000";
            // 
            // grpsel
            // 
            this.grpsel.Controls.Add(this.btnNetClear);
            this.grpsel.Controls.Add(this.btnSerialClear);
            this.grpsel.Controls.Add(this.cbxNetChannel);
            this.grpsel.Controls.Add(this.cbxSerialChannel);
            this.grpsel.Location = new System.Drawing.Point(265, 20);
            this.grpsel.Name = "grpsel";
            this.grpsel.Size = new System.Drawing.Size(215, 160);
            this.grpsel.TabIndex = 28;
            this.grpsel.TabStop = false;
            this.grpsel.Text = "单向转发 透明传输";
            // 
            // btnNetClear
            // 
            this.btnNetClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNetClear.Location = new System.Drawing.Point(17, 129);
            this.btnNetClear.Name = "btnNetClear";
            this.btnNetClear.Size = new System.Drawing.Size(68, 25);
            this.btnNetClear.TabIndex = 78;
            this.btnNetClear.Text = "清空";
            this.btnNetClear.UseVisualStyleBackColor = true;
            this.btnNetClear.Click += new System.EventHandler(this.btnNetClear_Click);
            // 
            // btnSerialClear
            // 
            this.btnSerialClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSerialClear.Location = new System.Drawing.Point(115, 129);
            this.btnSerialClear.Name = "btnSerialClear";
            this.btnSerialClear.Size = new System.Drawing.Size(68, 25);
            this.btnSerialClear.TabIndex = 77;
            this.btnSerialClear.Text = "清空";
            this.btnSerialClear.UseVisualStyleBackColor = true;
            this.btnSerialClear.Click += new System.EventHandler(this.btnSerialClear_Click);
            // 
            // cbxSerialChannel
            // 
            this.cbxSerialChannel.FormattingEnabled = true;
            this.cbxSerialChannel.Items.AddRange(new object[] {
            "串口1",
            "串口2",
            "串口3",
            "串口4",
            "串口5"});
            this.cbxSerialChannel.Location = new System.Drawing.Point(115, 20);
            this.cbxSerialChannel.Name = "cbxSerialChannel";
            this.cbxSerialChannel.Size = new System.Drawing.Size(85, 100);
            this.cbxSerialChannel.TabIndex = 21;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(197, 192);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 22;
            this.label7.Text = "秒";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 191);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 17;
            this.label5.Text = "超时重连时间：";
            // 
            // txtConntime
            // 
            this.txtConntime.Location = new System.Drawing.Point(101, 188);
            this.txtConntime.Name = "txtConntime";
            this.txtConntime.Size = new System.Drawing.Size(78, 21);
            this.txtConntime.TabIndex = 16;
            this.txtConntime.Text = "300";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 15;
            this.label2.Text = "通道选择：";
            // 
            // cbxChannel
            // 
            this.cbxChannel.FormattingEnabled = true;
            this.cbxChannel.Items.AddRange(new object[] {
            "通道1",
            "通道2",
            "通道3",
            "通道4"});
            this.cbxChannel.Location = new System.Drawing.Point(101, 26);
            this.cbxChannel.Name = "cbxChannel";
            this.cbxChannel.Size = new System.Drawing.Size(121, 20);
            this.cbxChannel.TabIndex = 14;
            this.cbxChannel.Text = "通道1";
            this.cbxChannel.SelectedIndexChanged += new System.EventHandler(this.cbxChannel_SelectedIndexChanged);
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(30, 164);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(65, 12);
            this.lblPort.TabIndex = 13;
            this.lblPort.Text = "本地端口：";
            // 
            // txtport
            // 
            this.txtport.Location = new System.Drawing.Point(101, 161);
            this.txtport.Name = "txtport";
            this.txtport.Size = new System.Drawing.Size(119, 21);
            this.txtport.TabIndex = 12;
            this.txtport.Text = "60000";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "目标IP/域名：";
            // 
            // txtremoteip
            // 
            this.txtremoteip.Location = new System.Drawing.Point(101, 107);
            this.txtremoteip.Name = "txtremoteip";
            this.txtremoteip.Size = new System.Drawing.Size(119, 21);
            this.txtremoteip.TabIndex = 10;
            this.txtremoteip.Text = "192.168.1.12";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "工作模式：";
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
            this.cbxWorkmode.Location = new System.Drawing.Point(101, 52);
            this.cbxWorkmode.Name = "cbxWorkmode";
            this.cbxWorkmode.Size = new System.Drawing.Size(121, 20);
            this.cbxWorkmode.TabIndex = 5;
            this.cbxWorkmode.Text = "禁用";
            this.cbxWorkmode.SelectedIndexChanged += new System.EventHandler(this.cbxWorkmode_SelectedIndexChanged);
            // 
            // FrmNet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(640, 540);
            this.Controls.Add(this.dgvmain);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmNet";
            this.Text = "FrmNet";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmNet_FormClosing);
            this.Load += new System.EventHandler(this.FrmNet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvmain)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpsel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.CheckedListBox cbxNetChannel;
        private System.Windows.Forms.DataGridView dgvmain;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox grpsel;
        private System.Windows.Forms.CheckedListBox cbxSerialChannel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtConntime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbxChannel;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox txtport;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtremoteip;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbxWorkmode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtremoteport;
        public System.Windows.Forms.Button btnCopy;
        public System.Windows.Forms.Button btnUpdate;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnNetClear;
        public System.Windows.Forms.Button btnSerialClear;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWorkMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDomainName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemotePort;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPort;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConnTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNetChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSerialChannel;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.ComboBox cbxLinkType;
        private System.Windows.Forms.Button btnSimple;
    }
}
