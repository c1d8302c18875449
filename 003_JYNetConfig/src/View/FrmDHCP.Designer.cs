namespace JYNetConfig.View
{
    partial class FrmDHCP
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
            this.lblEth = new System.Windows.Forms.Label();
            this.chkEnable = new System.Windows.Forms.CheckBox();
            this.lvLeases = new System.Windows.Forms.ListView();
            this.colMac = new System.Windows.Forms.ColumnHeader();
            this.colIP = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lblEth
            // 
            this.lblEth.AutoSize = true;
            this.lblEth.Location = new System.Drawing.Point(12, 17);
            this.lblEth.Name = "lblEth";
            this.lblEth.Size = new System.Drawing.Size(41, 12);
            this.lblEth.TabIndex = 0;
            this.lblEth.Text = "网卡：";
            // 
            // chkEnable
            // 
            this.chkEnable.AutoSize = true;
            this.chkEnable.Checked = true;
            this.chkEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEnable.Location = new System.Drawing.Point(14, 42);
            this.chkEnable.Name = "chkEnable";
            this.chkEnable.Size = new System.Drawing.Size(96, 16);
            this.chkEnable.TabIndex = 1;
            this.chkEnable.Text = "开启DHCP服务";
            this.chkEnable.UseVisualStyleBackColor = true;
            this.chkEnable.CheckedChanged += new System.EventHandler(this.chkEnable_CheckedChanged);
            // 
            // lvLeases
            // 
            this.lvLeases.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvLeases.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colMac,
            this.colIP});
            this.lvLeases.FullRowSelect = true;
            this.lvLeases.GridLines = true;
            this.lvLeases.Location = new System.Drawing.Point(12, 68);
            this.lvLeases.Name = "lvLeases";
            this.lvLeases.Size = new System.Drawing.Size(627, 376);
            this.lvLeases.TabIndex = 2;
            this.lvLeases.UseCompatibleStateImageBehavior = false;
            this.lvLeases.View = System.Windows.Forms.View.Details;
            // 
            // colMac
            // 
            this.colMac.Text = "MAC地址";
            this.colMac.Width = 200;
            // 
            // colIP
            // 
            this.colIP.Text = "IP地址";
            this.colIP.Width = 150;
            // 
            // FrmDHCP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(651, 456);
            this.Controls.Add(this.lvLeases);
            this.Controls.Add(this.chkEnable);
            this.Controls.Add(this.lblEth);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmDHCP";
            this.Text = "FrmDHCP";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDHCP_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblEth;
        private System.Windows.Forms.CheckBox chkEnable;
        private System.Windows.Forms.ListView lvLeases;
        private System.Windows.Forms.ColumnHeader colMac;
        private System.Windows.Forms.ColumnHeader colIP;
    }
}
