namespace JYNetConfig.View
{
    partial class FrmMqtt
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMqttStatus = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtcliendID = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtpublish = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtsubscribe3 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtsubscribe2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtremoteport = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtsubscribe1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtremoteip = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbxWorkmode = new System.Windows.Forms.ComboBox();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.lblMqttStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMqttStatus
            // 
            this.lblMqttStatus.Controls.Add(this.label12);
            this.lblMqttStatus.Controls.Add(this.txtPassword);
            this.lblMqttStatus.Controls.Add(this.label11);
            this.lblMqttStatus.Controls.Add(this.txtUser);
            this.lblMqttStatus.Controls.Add(this.label10);
            this.lblMqttStatus.Controls.Add(this.txtcliendID);
            this.lblMqttStatus.Controls.Add(this.label5);
            this.lblMqttStatus.Controls.Add(this.txtpublish);
            this.lblMqttStatus.Controls.Add(this.label3);
            this.lblMqttStatus.Controls.Add(this.txtsubscribe3);
            this.lblMqttStatus.Controls.Add(this.label2);
            this.lblMqttStatus.Controls.Add(this.txtsubscribe2);
            this.lblMqttStatus.Controls.Add(this.label1);
            this.lblMqttStatus.Controls.Add(this.txtremoteport);
            this.lblMqttStatus.Controls.Add(this.lblPort);
            this.lblMqttStatus.Controls.Add(this.txtsubscribe1);
            this.lblMqttStatus.Controls.Add(this.label8);
            this.lblMqttStatus.Controls.Add(this.txtremoteip);
            this.lblMqttStatus.Controls.Add(this.label9);
            this.lblMqttStatus.Controls.Add(this.cbxWorkmode);
            this.lblMqttStatus.Location = new System.Drawing.Point(12, 12);
            this.lblMqttStatus.Name = "lblMqttStatus";
            this.lblMqttStatus.Size = new System.Drawing.Size(480, 407);
            this.lblMqttStatus.TabIndex = 7;
            this.lblMqttStatus.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(46, 159);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 55;
            this.label12.Text = "密码：";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(93, 156);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(362, 21);
            this.txtPassword.TabIndex = 54;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(46, 130);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 53;
            this.label11.Text = "账号：";
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(93, 127);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(362, 21);
            this.txtUser.TabIndex = 52;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(22, 102);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 51;
            this.label10.Text = "客户端ID：";
            // 
            // txtcliendID
            // 
            this.txtcliendID.Location = new System.Drawing.Point(93, 100);
            this.txtcliendID.Name = "txtcliendID";
            this.txtcliendID.Size = new System.Drawing.Size(362, 21);
            this.txtcliendID.TabIndex = 50;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 343);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 49;
            this.label5.Text = "发布主题：";
            // 
            // txtpublish
            // 
            this.txtpublish.Location = new System.Drawing.Point(93, 340);
            this.txtpublish.Name = "txtpublish";
            this.txtpublish.Size = new System.Drawing.Size(362, 21);
            this.txtpublish.TabIndex = 48;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 267);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 12);
            this.label3.TabIndex = 45;
            this.label3.Text = "订阅主题3：";
            // 
            // txtsubscribe3
            // 
            this.txtsubscribe3.Location = new System.Drawing.Point(93, 264);
            this.txtsubscribe3.Name = "txtsubscribe3";
            this.txtsubscribe3.Size = new System.Drawing.Size(362, 21);
            this.txtsubscribe3.TabIndex = 44;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 241);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 43;
            this.label2.Text = "订阅主题2：";
            // 
            // txtsubscribe2
            // 
            this.txtsubscribe2.Location = new System.Drawing.Point(93, 238);
            this.txtsubscribe2.Name = "txtsubscribe2";
            this.txtsubscribe2.Size = new System.Drawing.Size(362, 21);
            this.txtsubscribe2.TabIndex = 42;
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
            this.txtremoteport.Size = new System.Drawing.Size(362, 21);
            this.txtremoteport.TabIndex = 40;
            this.txtremoteport.Text = "60000";
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(16, 214);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(71, 12);
            this.lblPort.TabIndex = 36;
            this.lblPort.Text = "订阅主题1：";
            // 
            // txtsubscribe1
            // 
            this.txtsubscribe1.Location = new System.Drawing.Point(93, 211);
            this.txtsubscribe1.Name = "txtsubscribe1";
            this.txtsubscribe1.Size = new System.Drawing.Size(362, 21);
            this.txtsubscribe1.TabIndex = 35;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(-2, 49);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 12);
            this.label8.TabIndex = 34;
            this.label8.Text = "服务器域名IP：";
            // 
            // txtremoteip
            // 
            this.txtremoteip.Location = new System.Drawing.Point(93, 46);
            this.txtremoteip.Name = "txtremoteip";
            this.txtremoteip.Size = new System.Drawing.Size(362, 21);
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
            "标准Mqtt",
            "聚英云",
            "阿里云",
            "腾讯云",
            "百度云",
            "天翼云",
            "中移云"});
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
            // FrmMqtt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(651, 456);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.lblMqttStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmMqtt";
            this.Text = "FrmWiFi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMqtt_FormClosing);
            this.Load += new System.EventHandler(this.FrmMqtt_Load);
            this.lblMqttStatus.ResumeLayout(false);
            this.lblMqttStatus.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox lblMqttStatus;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtremoteport;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox txtsubscribe1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtremoteip;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbxWorkmode;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtUser;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtcliendID;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtpublish;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtsubscribe3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtsubscribe2;
    }
}
