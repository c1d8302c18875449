namespace JYNetConfig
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tpSimple = new System.Windows.Forms.TabPage();
            this.tpBasic = new System.Windows.Forms.TabPage();
            this.tpNet = new System.Windows.Forms.TabPage();
            this.tpSerial = new System.Windows.Forms.TabPage();
            this.tpDHCPServer = new System.Windows.Forms.TabPage();
            this.tpPing = new System.Windows.Forms.TabPage();
            this.tpMqtt = new System.Windows.Forms.TabPage();
            this.btnstaticip = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btndhcp = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSelEquipName = new System.Windows.Forms.TextBox();
            this.btnLoad = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbxsearchmode = new System.Windows.Forms.ComboBox();
            this.cbxEth = new System.Windows.Forms.ComboBox();
            this.btnShowMode = new System.Windows.Forms.Button();
            this.btnRefrush = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.treeMain = new System.Windows.Forms.TreeView();
            this.txtDebug = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tpWiFi = new System.Windows.Forms.TabPage();
            this.tabMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tpSimple);
            this.tabMain.Controls.Add(this.tpBasic);
            this.tabMain.Controls.Add(this.tpNet);
            this.tabMain.Controls.Add(this.tpSerial);
            this.tabMain.Controls.Add(this.tpDHCPServer);
            this.tabMain.Controls.Add(this.tpPing);
            this.tabMain.Controls.Add(this.tpMqtt);
            this.tabMain.Controls.Add(this.tpWiFi);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.ItemSize = new System.Drawing.Size(86, 30);
            this.tabMain.Location = new System.Drawing.Point(0, 73);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(715, 532);
            this.tabMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabMain.TabIndex = 0;
            // 
            // tpSimple
            // 
            this.tpSimple.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tpSimple.Location = new System.Drawing.Point(4, 34);
            this.tpSimple.Name = "tpSimple";
            this.tpSimple.Padding = new System.Windows.Forms.Padding(3);
            this.tpSimple.Size = new System.Drawing.Size(707, 494);
            this.tpSimple.TabIndex = 7;
            this.tpSimple.Text = "快速配置";
            // 
            // tpBasic
            // 
            this.tpBasic.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tpBasic.Location = new System.Drawing.Point(4, 44);
            this.tpBasic.Name = "tpBasic";
            this.tpBasic.Padding = new System.Windows.Forms.Padding(3);
            this.tpBasic.Size = new System.Drawing.Size(670, 484);
            this.tpBasic.TabIndex = 0;
            this.tpBasic.Text = "基本配置信息";
            // 
            // tpNet
            // 
            this.tpNet.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tpNet.Location = new System.Drawing.Point(4, 44);
            this.tpNet.Name = "tpNet";
            this.tpNet.Padding = new System.Windows.Forms.Padding(3);
            this.tpNet.Size = new System.Drawing.Size(670, 484);
            this.tpNet.TabIndex = 1;
            this.tpNet.Text = "网络连接配置";
            // 
            // tpSerial
            // 
            this.tpSerial.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tpSerial.Location = new System.Drawing.Point(4, 44);
            this.tpSerial.Name = "tpSerial";
            this.tpSerial.Padding = new System.Windows.Forms.Padding(3);
            this.tpSerial.Size = new System.Drawing.Size(670, 484);
            this.tpSerial.TabIndex = 2;
            this.tpSerial.Text = "串口配置信息";
            // 
            // tpDHCPServer
            // 
            this.tpDHCPServer.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tpDHCPServer.Location = new System.Drawing.Point(4, 44);
            this.tpDHCPServer.Name = "tpDHCPServer";
            this.tpDHCPServer.Padding = new System.Windows.Forms.Padding(3);
            this.tpDHCPServer.Size = new System.Drawing.Size(670, 484);
            this.tpDHCPServer.TabIndex = 5;
            this.tpDHCPServer.Text = "DHCP服务";
            // 
            // tpPing
            // 
            this.tpPing.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tpPing.Location = new System.Drawing.Point(4, 44);
            this.tpPing.Name = "tpPing";
            this.tpPing.Padding = new System.Windows.Forms.Padding(3);
            this.tpPing.Size = new System.Drawing.Size(670, 484);
            this.tpPing.TabIndex = 4;
            this.tpPing.Text = "网络Ping测试";
            // 
            // tpMqtt
            // 
            this.tpMqtt.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tpMqtt.Location = new System.Drawing.Point(4, 34);
            this.tpMqtt.Name = "tpMqtt";
            this.tpMqtt.Padding = new System.Windows.Forms.Padding(3);
            this.tpMqtt.Size = new System.Drawing.Size(707, 494);
            this.tpMqtt.TabIndex = 8;
            this.tpMqtt.Text = "Mqtt配置";
            // 
            // btnstaticip
            // 
            this.btnstaticip.Location = new System.Drawing.Point(239, 39);
            this.btnstaticip.Name = "btnstaticip";
            this.btnstaticip.Size = new System.Drawing.Size(93, 23);
            this.btnstaticip.TabIndex = 10;
            this.btnstaticip.Text = "使能静态IP";
            this.btnstaticip.UseVisualStyleBackColor = true;
            this.btnstaticip.Click += new System.EventHandler(this.btnstaticip_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabMain);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(246, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(715, 605);
            this.panel1.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.btnstaticip);
            this.panel3.Controls.Add(this.btndhcp);
            this.panel3.Controls.Add(this.btnSave);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.txtSelEquipName);
            this.panel3.Controls.Add(this.btnLoad);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(715, 73);
            this.panel3.TabIndex = 1;
            // 
            // btndhcp
            // 
            this.btndhcp.Location = new System.Drawing.Point(76, 39);
            this.btndhcp.Name = "btndhcp";
            this.btndhcp.Size = new System.Drawing.Size(93, 23);
            this.btndhcp.TabIndex = 9;
            this.btndhcp.Text = "使能DHCP";
            this.btndhcp.UseVisualStyleBackColor = true;
            this.btndhcp.Click += new System.EventHandler(this.btndhcp_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(354, 39);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(93, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存配置文件";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "所选设备";
            // 
            // txtSelEquipName
            // 
            this.txtSelEquipName.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.txtSelEquipName.Location = new System.Drawing.Point(76, 12);
            this.txtSelEquipName.Name = "txtSelEquipName";
            this.txtSelEquipName.ReadOnly = true;
            this.txtSelEquipName.Size = new System.Drawing.Size(256, 21);
            this.txtSelEquipName.TabIndex = 1;
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(354, 12);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(93, 23);
            this.btnLoad.TabIndex = 0;
            this.btnLoad.Text = "加载配置文件";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbxsearchmode);
            this.groupBox1.Controls.Add(this.cbxEth);
            this.groupBox1.Controls.Add(this.btnShowMode);
            this.groupBox1.Controls.Add(this.btnRefrush);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(246, 73);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // cbxsearchmode
            // 
            this.cbxsearchmode.FormattingEnabled = true;
            this.cbxsearchmode.Items.AddRange(new object[] {
            "组播模式",
            "广播模式一",
            "广播模式二",});
            this.cbxsearchmode.Location = new System.Drawing.Point(80, 47);
            this.cbxsearchmode.Name = "cbxsearchmode";
            this.cbxsearchmode.Size = new System.Drawing.Size(90, 20);
            this.cbxsearchmode.TabIndex = 8;
            this.cbxsearchmode.SelectedIndexChanged += new System.EventHandler(this.cbxsearchmode_SelectedIndexChanged);
            // 
            // cbxEth
            // 
            this.cbxEth.FormattingEnabled = true;
            this.cbxEth.Location = new System.Drawing.Point(12, 17);
            this.cbxEth.Name = "cbxEth";
            this.cbxEth.Size = new System.Drawing.Size(228, 20);
            this.cbxEth.TabIndex = 7;
            this.cbxEth.SelectedIndexChanged += new System.EventHandler(this.cbxEth_SelectedIndexChanged);
            // 
            // btnShowMode
            // 
            this.btnShowMode.Location = new System.Drawing.Point(176, 45);
            this.btnShowMode.Name = "btnShowMode";
            this.btnShowMode.Size = new System.Drawing.Size(67, 23);
            this.btnShowMode.TabIndex = 6;
            this.btnShowMode.Text = "显示方式";
            this.btnShowMode.UseVisualStyleBackColor = true;
            this.btnShowMode.Click += new System.EventHandler(this.btnShowMode_Click);
            // 
            // btnRefrush
            // 
            this.btnRefrush.Location = new System.Drawing.Point(12, 45);
            this.btnRefrush.Name = "btnRefrush";
            this.btnRefrush.Size = new System.Drawing.Size(62, 23);
            this.btnRefrush.TabIndex = 0;
            this.btnRefrush.Text = "搜索设备";
            this.btnRefrush.UseVisualStyleBackColor = true;
            this.btnRefrush.Click += new System.EventHandler(this.btnRefrush_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.treeMain);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.txtDebug);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(246, 605);
            this.panel2.TabIndex = 2;
            // 
            // treeMain
            // 
            this.treeMain.BackColor = System.Drawing.Color.Linen;
            this.treeMain.CheckBoxes = true;
            this.treeMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeMain.Location = new System.Drawing.Point(0, 73);
            this.treeMain.Name = "treeMain";
            this.treeMain.ShowNodeToolTips = true;
            this.treeMain.Size = new System.Drawing.Size(246, 374);
            this.treeMain.TabIndex = 3;
            this.treeMain.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeMain_AfterCheck);
            this.treeMain.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeMain_NodeMouseClick);
            this.treeMain.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeMain_NodeMouseDoubleClick);
            // 
            // txtDebug
            // 
            this.txtDebug.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtDebug.Location = new System.Drawing.Point(0, 447);
            this.txtDebug.Name = "txtDebug";
            this.txtDebug.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.txtDebug.Size = new System.Drawing.Size(246, 158);
            this.txtDebug.TabIndex = 4;
            this.txtDebug.Text = "";
            this.txtDebug.DoubleClick += new System.EventHandler(this.TxtDebug_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // tpWiFi
            // 
            this.tpWiFi.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tpWiFi.Location = new System.Drawing.Point(4, 34);
            this.tpWiFi.Name = "tpWiFi";
            this.tpWiFi.Padding = new System.Windows.Forms.Padding(3);
            this.tpWiFi.Size = new System.Drawing.Size(707, 494);
            this.tpWiFi.TabIndex = 9;
            this.tpWiFi.Text = "WiFi配置";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(961, 605);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.Text = "以太网配置系统软件V1.1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.tabMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tpBasic;
        private System.Windows.Forms.TabPage tpNet;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tpSerial;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnRefrush;
        private System.Windows.Forms.TreeView treeMain;
        private System.Windows.Forms.RichTextBox txtDebug;

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSelEquipName;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnShowMode;
        private System.Windows.Forms.Button btnstaticip;
        private System.Windows.Forms.Button btndhcp;
        private System.Windows.Forms.TabPage tpPing;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.TabPage tpDHCPServer;
        private System.Windows.Forms.ComboBox cbxEth;
        private System.Windows.Forms.ComboBox cbxsearchmode;
        private System.Windows.Forms.TabPage tpSimple;
        private System.Windows.Forms.TabPage tpMqtt;
        private System.Windows.Forms.TabPage tpWiFi;

      
    }
}
