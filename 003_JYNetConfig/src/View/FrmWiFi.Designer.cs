namespace JYNetConfig.View
{
    partial class FrmWiFi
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
            this.grpWiFi = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtWorkmode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbDHCP = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtip = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtmask = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtgate = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtdns = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtwifiname = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtwifipassword = new System.Windows.Forms.TextBox();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.grpWiFi.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpWiFi
            // 
            this.grpWiFi.Controls.Add(this.label1);
            this.grpWiFi.Controls.Add(this.txtWorkmode);
            this.grpWiFi.Controls.Add(this.label2);
            this.grpWiFi.Controls.Add(this.cmbDHCP);
            this.grpWiFi.Controls.Add(this.label3);
            this.grpWiFi.Controls.Add(this.txtip);
            this.grpWiFi.Controls.Add(this.label4);
            this.grpWiFi.Controls.Add(this.txtmask);
            this.grpWiFi.Controls.Add(this.label5);
            this.grpWiFi.Controls.Add(this.txtgate);
            this.grpWiFi.Controls.Add(this.label6);
            this.grpWiFi.Controls.Add(this.txtdns);
            this.grpWiFi.Controls.Add(this.label7);
            this.grpWiFi.Controls.Add(this.txtwifiname);
            this.grpWiFi.Controls.Add(this.label8);
            this.grpWiFi.Controls.Add(this.txtwifipassword);
            this.grpWiFi.Location = new System.Drawing.Point(12, 12);
            this.grpWiFi.Name = "grpWiFi";
            this.grpWiFi.Size = new System.Drawing.Size(480, 300);
            this.grpWiFi.TabIndex = 0;
            this.grpWiFi.TabStop = false;
            this.grpWiFi.Text = "WiFi配置";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 33);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "工作模式：";
            // 
            // txtWorkmode
            // 
            this.txtWorkmode.Location = new System.Drawing.Point(110, 30);
            this.txtWorkmode.Name = "txtWorkmode";
            this.txtWorkmode.Size = new System.Drawing.Size(220, 21);
            this.txtWorkmode.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 65);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "IP模式：";
            // 
            // cmbDHCP
            // 
            this.cmbDHCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDHCP.Items.AddRange(new object[] {
            "静态IP",
            "DHCP"});
            this.cmbDHCP.Location = new System.Drawing.Point(110, 62);
            this.cmbDHCP.Name = "cmbDHCP";
            this.cmbDHCP.Size = new System.Drawing.Size(220, 21);
            this.cmbDHCP.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 97);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "IP地址：";
            // 
            // txtip
            // 
            this.txtip.Location = new System.Drawing.Point(110, 94);
            this.txtip.Name = "txtip";
            this.txtip.Size = new System.Drawing.Size(220, 21);
            this.txtip.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 129);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "子网掩码：";
            // 
            // txtmask
            // 
            this.txtmask.Location = new System.Drawing.Point(110, 126);
            this.txtmask.Name = "txtmask";
            this.txtmask.Size = new System.Drawing.Size(220, 21);
            this.txtmask.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 161);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "网关：";
            // 
            // txtgate
            // 
            this.txtgate.Location = new System.Drawing.Point(110, 158);
            this.txtgate.Name = "txtgate";
            this.txtgate.Size = new System.Drawing.Size(220, 21);
            this.txtgate.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(22, 193);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "DNS：";
            // 
            // txtdns
            // 
            this.txtdns.Location = new System.Drawing.Point(110, 190);
            this.txtdns.Name = "txtdns";
            this.txtdns.Size = new System.Drawing.Size(220, 21);
            this.txtdns.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(22, 225);
            this.label7.Name = "label7";
            this.label7.TabIndex = 12;
            this.label7.Text = "WiFi名称：";
            // 
            // txtwifiname
            // 
            this.txtwifiname.Location = new System.Drawing.Point(110, 222);
            this.txtwifiname.Name = "txtwifiname";
            this.txtwifiname.Size = new System.Drawing.Size(220, 21);
            this.txtwifiname.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(22, 257);
            this.label8.Name = "label8";
            this.label8.TabIndex = 14;
            this.label8.Text = "WiFi密码：";
            // 
            // txtwifipassword
            // 
            this.txtwifipassword.Location = new System.Drawing.Point(110, 254);
            this.txtwifipassword.Name = "txtwifipassword";
            this.txtwifipassword.Size = new System.Drawing.Size(220, 21);
            this.txtwifipassword.TabIndex = 15;
            // 
            // btnRead
            // 
            this.btnRead.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnRead.Location = new System.Drawing.Point(553, 123);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(68, 30);
            this.btnRead.TabIndex = 123;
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
            this.btnWrite.TabIndex = 87;
            this.btnWrite.Text = "下载参数";
            this.btnWrite.UseVisualStyleBackColor = false;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // FrmWiFi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(651, 456);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.grpWiFi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmWiFi";
            this.Text = "FrmWiFi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmWiFi_FormClosing);
            this.Load += new System.EventHandler(this.FrmWiFi_Load);
            this.grpWiFi.ResumeLayout(false);
            this.grpWiFi.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox grpWiFi;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtWorkmode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbDHCP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtip;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtmask;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtgate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtdns;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtwifiname;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtwifipassword;
    }
}
