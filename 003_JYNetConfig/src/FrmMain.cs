/*
 * Hosts the configuration pages as embedded child forms in the tab control and keeps a tree of
 * discovered devices under the roots "所有设备" (all devices), "设备" (devices) and "未知设备" (unknown
 * devices). Background code signals through the static CJYDelegateThread delegates; the handlers
 * marshal onto the UI thread, then rebuild the tree, append debug text or show desktop alerts.
 * Node tags hold endpoint strings that key CEquipInfos.DicUdpClientInfo. Clicking a device stores
 * it in SysRun.SelEquip and asks every page to refresh. Page events reach DataChanged, which
 * gathers a model from the visible pages and hands each checked device, or the all-devices case,
 * to SysRun.AddOprParam.
 */
using DevComponents.DotNetBar;
using JYCommon;
using JYModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static JYNetConfig.Common.CDebugInfo;

namespace JYNetConfig
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Each child form below is created once with the main form and then docked into its tab
        /// page in FrmMain_Load.
        /// </summary>
        private JYNetConfig.View.FrmBasic frmBasic = new View.FrmBasic();
        private JYNetConfig.View.FrmNet frmNet = new View.FrmNet();
        private JYNetConfig.View.FrmSerial frmSerial = new View.FrmSerial();
        private JYNetConfig.View.FrmSimple fSimple = new View.FrmSimple();
       
        private JYNetConfig.View.FrmPing fping = new View.FrmPing();
        
        private JYNetConfig.View.FrmDHCP fdhcp = new View.FrmDHCP();
        
        private JYNetConfig.View.FrmMqtt fmqtt = new View.FrmMqtt();
        
        private JYNetConfig.View.FrmWiFi fwifi = new View.FrmWiFi();
        
        /// <summary>
        /// Device tree label mode; btnShowMode_Click cycles it through 唯一ID, IP, 别名 and 地址. The
        /// starting value "UNID" matches no case in ShowEquipTree, so the default branch labels
        /// nodes by endpoint until the button is first pressed.
        /// </summary>
        private string ShowMode = "UNID";
        /// <summary>
        /// External tool processes started by the test buttons; FrmMain_FormClosing tries to kill
        /// each one.
        /// </summary>
        List<Process> listProgress = new List<Process>();
        /// <summary>
        /// Selects which tab set ShowUI shows and which pages DataChanged reads the device settings
        /// from; DataChanged sets it to true on "Simple" and to false on "More".
        /// </summary>
        private bool isSimple = true;

        ToolTip ttip = new ToolTip();

        /// <summary>
        /// Incremented before every desktop alert, so each alert gets a new id.
        /// </summary>
        int alertId = 1;
        public FrmMain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set just before this form changes a root node's Checked itself, so that the root's own
        /// AfterCheck returns at once instead of copying its state onto all of its children.
        /// </summary>
        private bool UserEvent = false;
        private void FrmMain_Load(object sender, EventArgs e)
        {
            
           
            // CJYDelegateThread's delegates are static, so these handlers are reached from code
            // outside this form, which may run on other threads.
            CJYDelegateThread.ShowDebugThread += ShowDebugInfo;//我要显示调试信息了
            // A Form must have TopLevel set to false before it can be added to another control's
            // Controls collection; each child form is then docked to fill its tab page.
            frmBasic.TopLevel = false;
            frmBasic.Visible = true;
            frmBasic.Dock = System.Windows.Forms.DockStyle.Fill;
            frmBasic.ShowDebugInfo = ShowDebugInfo;
            tpBasic.Controls.Add(frmBasic);
            // Page events route to DataChanged, which reads the string to switch modes or to start
            // a read or write; the DHCP and Ping pages subscribe to no such event.
            frmBasic.wrparamevent += DataChanged;
            frmNet.TopLevel = false;
            frmNet.Visible = true;
            frmNet.Dock = System.Windows.Forms.DockStyle.Fill;
            frmNet.ShowDebugInfo = ShowDebugInfo;
            tpNet.Controls.Add(frmNet);
            frmNet.wrparamevent += DataChanged;
            frmSerial.TopLevel = false;
            frmSerial.Visible = true;
            frmSerial.Dock = System.Windows.Forms.DockStyle.Fill;
            frmSerial.ShowDebugInfo = ShowDebugInfo;
            tpSerial.Controls.Add(frmSerial);
            frmSerial.wrparamevent += DataChanged;

            //简化模式
            fSimple.TopLevel = false;
            fSimple.Visible = true;
            fSimple.Dock = System.Windows.Forms.DockStyle.Fill;
            tpSimple.Controls.Add(fSimple);
            fSimple.wrparamevent += DataChanged;
           
            fdhcp.TopLevel = false;
            fdhcp.Visible = true;
            fdhcp.Dock = System.Windows.Forms.DockStyle.Fill;
            fdhcp.ShowDebugInfo = ShowDebugInfo;
            tpDHCPServer.Controls.Add(fdhcp);
            fping.TopLevel = false;
            fping.Visible = true;
            fping.Dock = System.Windows.Forms.DockStyle.Fill;
            fping.ShowDebugInfo = ShowDebugInfo;
            tpPing.Controls.Add(fping);

            fmqtt.TopLevel = false;
            fmqtt.Visible = true;
            fmqtt.Dock = System.Windows.Forms.DockStyle.Fill;
            fmqtt.ShowDebugInfo = ShowDebugInfo;
            tpMqtt.Controls.Add(fmqtt);
            fmqtt.wrparamevent += DataChanged;

            fwifi.TopLevel = false;
            fwifi.Visible = true;
            fwifi.Dock = System.Windows.Forms.DockStyle.Fill;
            fwifi.ShowDebugInfo = ShowDebugInfo;
            tpWiFi.Controls.Add(fwifi);
            fwifi.wrparamevent += DataChanged;


            // Runs after every page has been added to its tab, because ShowUI detaches all the
            // pages and then reattaches the set for the current mode.
            ShowUI();
         

            // With HideSelection set, the selected node is not highlighted while the tree does not
            // have focus.
            treeMain.HideSelection = true;

           
            CJYDelegateThread.EquipTreeThread += ShowTreeList;
            CJYDelegateThread.ShowMessageThread += ShowMessage;//注册信息框

            ttip.AutomaticDelay = 1000;
            ttip.ShowAlways = true;
            ttip.SetToolTip(treeMain, "①双击设备，显示设备详细信息\r\n②所有设备，将对所有设备进行配置");
            ttip.SetToolTip(btnRefrush, "刷新设备列表 以及 获取设备最新信息");

            // An empty adapter list makes SelectedIndex = 0 throw, and the catch leaves the combo
            // box empty with no network channel initialised.
            try
            {
                this.cbxEth.Items.Clear();
                List<string> listip = getEthip();
                this.cbxEth.Items.AddRange(listip.ToArray());
                Properties.Settings.Default.Reload();
               
                // Changing the index from -1 to 0 raises cbxEth_SelectedIndexChanged, which sends
                // "Init" for the first adapter before the search mode is set below.
                this.cbxEth.SelectedIndex = 0;
            }
            catch (Exception)
            {
            }

            // The version date is the last write time of the running assembly file, not a value
            // stored in the build.
            LoginUser.verdate = File.GetLastWriteTime(GetType().Assembly.Location);
            LoginUser.ver = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            fping.ShowInfo(string.Format("{0} \r\n\r\n版本号：{1} [{2}]",LoginUser.SystemName, LoginUser.ver, LoginUser.verdate.ToString("yyyy-MM-dd HH:mm")));
            fping.ShowInfo("\r\n2020年04月10日 ");
            fping.ShowInfo("\r\n  1:添加Mqtt支持\r\n");

            fping.ShowInfo("\r\n2020年03月16日 ");
            fping.ShowInfo("\r\n  1:以太网列表排除非可用的网卡\r\n  2:默认开启本机的DHCP服务");
            fping.ShowInfo("\r\n  3:设备按照IP排列顺序\r\n  4:增加简化配置模式");
            fping.ShowInfo("\r\n  5:修复电脑和设备在网线直连下不能搜索到（部分电脑可能需要交叉网线）\r\n");

            fping.ShowInfo("\r\n2020年05月20日 ");
            fping.ShowInfo("\r\n  1:添加按键复位后的默认配置和云端配置\r\n");
            fping.ShowInfo("\r\n  2:修复DHCP的获取网关IP的错误。");

            Text = string.Format("{0}   {1}",LoginUser.SystemName, CUpdateVer.NowVer);
            #region 版本更新
            // CUpdateVer.CheckSoftWare runs on the UI thread during Load, so the window waits for
            // it before it is shown; accepting the dialog calls CUpdateVer.OpenURI.
            if (CUpdateVer.CheckSoftWare())
            {
                var result = MessageBox.Show(this, string.Format("最新版本：【 {0} 】\r\n更新内容：{1}\r\n\r\n    是否需要更新？",CUpdateVer.UpdateVer,CUpdateVer.NewInfo), "版本更新", MessageBoxButtons.OKCancel);
                if (result == DialogResult.OK)
                {
                    CUpdateVer.OpenURI();
                }
            }
            #endregion

            // Set last, so the SelectedIndexChanged handler sends the first "Refrush" with search
            // mode 0 only after the channel "Init" above.
            cbxsearchmode.SelectedIndex = 0;
        }

        /// <summary>
        /// Stores the chosen adapter index in the user settings, detaches the tree handler from the
        /// static delegate and tries to kill each launched tool.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.Ceth = this.cbxEth.SelectedIndex;
            Properties.Settings.Default.Save();
            CJYDelegateThread.EquipTreeThread -= ShowTreeList;
            foreach (var item in listProgress)
            {
                try
                {
                    // Kill throws for a process that has already exited; the empty catch lets the
                    // loop go on to the rest.
                    item.Kill();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 显示信息框
        /// </summary>
        /// <param name="info"></param>
        /// <param name="infotype">值为info debug event warn error</param>
        private void ShowMessage(string info, string infotype = "info")
        {
            // Invoke is called even on the UI thread, where the delegate runs synchronously, so
            // any thread may call this method.
            this.Invoke(new EventHandler((object e, EventArgs u) =>
            {
                string infoicon = "\uF005";
                eDesktopAlertColor color = eDesktopAlertColor.Default;
                int time = DesktopAlert.AutoCloseTimeOut;
                // Maps the message type to an icon, a colour and a timeout of 1, 2, 3, 5 or 10 for
                // debug, info, event, warn and error; any other type keeps the first icon, the
                // default colour and DesktopAlert.AutoCloseTimeOut.
                switch (infotype)
                {
                    case "debug":
                         infoicon = "\uF005";
                        color = eDesktopAlertColor.DarkBlue;
                        time = 1;
                        break;
                    case "info":
                        infoicon = "\uF05A";
                        color = eDesktopAlertColor.Default;
                        time = 2;
                        break;
                    case "event":
                        infoicon = "\uF005";
                        color = eDesktopAlertColor.Orange;
                        time = 3;
                        break;
                    case "warn":
                        infoicon = "\uF06A";
                        color = eDesktopAlertColor.Yellow;
                        time = 5;
                        break;
                    case "error":
                        infoicon = "\uF057";
                        color = eDesktopAlertColor.Red;
                        time = 10;
                        break;
                    default:
                        break;
                }

                alertId++;
                // Alerts stack at the bottom right; the id and AlertClicked go to DotNetBar as the
                // click callback, which does nothing here.
                DesktopAlert.Show(info, infoicon, eSymbolSet.Awesome, Color.Empty, color, eAlertPosition.BottomRight, time, alertId, AlertClicked);
            }));
        }

        /// <summary>
        ///  Method to invoke when DestopAlert is clicked
        /// </summary>
        /// <param name="id"></param>
        private void AlertClicked(long id)
        {
        }


        /// <summary>
        /// Entry point for CJYDelegateThread.EquipTreeThread; it runs ShowEquipTree on the UI
        /// thread, blocking the caller until the rebuild ends when it comes from another thread.
        /// </summary>
        private void ShowTreeList()
        {
            Action showtree = new Action(ShowEquipTree);
            if (this.InvokeRequired)
            {
                this.Invoke(showtree);
                return;
            }
            showtree();
        }

        /// <summary>
        /// Text from another thread is appended after a newline and a local timestamp; text from
        /// the UI thread is appended exactly as given, with no separator.
        /// </summary>
        private void ShowDebugInfo(string info)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler((object e, EventArgs u) =>
                {
                    txtDebug.AppendText("\r\n" + DateTime.Now.ToLocalTime().ToString() + "\r\n" + info);
                }));
                return;
            }
            txtDebug.AppendText( info);
        }
        /// <summary>
        /// 显示列表信息
        /// </summary>
        private void ShowEquipTree()
        {
            try
            {
                // Collected before Nodes.Clear, because the old nodes are the only record of which
                // devices were checked.
                Dictionary<string, string> dicSelList = new Dictionary<string, string>();
                foreach (TreeNode node in treeMain.Nodes)
                {
                    if (node.Text == "设备")
                    {
                        foreach (TreeNode item in node.Nodes)
                        {
                            if (item.Checked)
                            {
                                dicSelList.Add(item.Tag.ToString(), item.Tag.ToString());
                            }
                        }
                    }
                }
                string cueequip = SysRun.SelEquip;
                // The selected device box is emptied on every rebuild, while SysRun.SelEquip is
                // left unchanged.
                txtSelEquipName.Text = "";
                TreeNode root = new TreeNode();
                root.Text = "所有设备";

                TreeNode newroot = new TreeNode();
                newroot.Text = "设备";
                TreeNode unknown = new TreeNode();
                unknown.Text = "未知设备";
                treeMain.Nodes.Clear();
                treeMain.Nodes.Add(root);
                treeMain.Nodes.Add(newroot);
                treeMain.Nodes.Add(unknown);
                var newitems = CEquipInfos.DicUdpClientInfo.Keys.ToList();
                newitems.Sort();
                foreach (var key in newitems)
                {
                    var item = CEquipInfos.DicUdpClientInfo[key];
                    // Entries with an empty UNID go under "未知设备", always labelled by endpoint and
                    // never re-checked; ClickNode and DataChanged ignore them.
                    if (item.UNID != "")
                    {
                        TreeNode tr = new TreeNode();
                        // Whatever the label, every node's Tag is the endpoint string, which is
                        // what the selection and lookup code uses; the tooltip shows the UNID.
                        switch (ShowMode)
                        {
                            case "唯一ID":
                                tr.Text = item.UNID;
                                tr.ToolTipText = item.UNID;
                                tr.Tag = item.ipEndPoint.ToString();
                                break;
                            case "IP":
                                tr.Text = item.ipEndPoint.ToString();
                                tr.ToolTipText = item.UNID;
                                tr.Tag = item.ipEndPoint.ToString();
                                break;
                            case "别名":
                                tr.Text = item.model.BasicConfig.name.ToString();
                                tr.ToolTipText = item.UNID;
                                tr.Tag = item.ipEndPoint.ToString();
                                break;
                            case "地址":
                                tr.Text = item.model.BasicConfig.addr.ToString();
                                tr.ToolTipText = item.UNID;
                                tr.Tag = item.ipEndPoint.ToString();
                                break;
                            default:
                                tr.Text = item.ipEndPoint.ToString();
                                tr.ToolTipText = item.UNID;
                                tr.Tag = item.ipEndPoint.ToString();
                                break;
                        }
                        if (dicSelList.ContainsKey(item.ipEndPoint.ToString()))
                        {
                            tr.Checked = true;
                        }
                        newroot.Nodes.Add(tr);
                    }
                    else {
                        TreeNode tr = new TreeNode();
                        tr.Text = item.ipEndPoint.ToString();
                        tr.ToolTipText = item.ipEndPoint.ToString();
                        tr.Tag = item.ipEndPoint.ToString();
                        unknown.Nodes.Add(tr);
                    }
                }
                treeMain.ExpandAll();
               
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 勾选节点时同步父子节点的勾选状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeMain_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Checking a root copies its state to each child. Each child's own AfterCheck then
                // fires and keeps the root in step. Example, checking "设备" with three unchecked
                // children: child 1 makes the siblings differ while the root is checked, so the
                // root is unchecked under UserEvent; child 2 returns at once; child 3 finds all
                // the siblings equal and checks the root again under UserEvent.
                TreeNode curnode = e.Node;
                bool ischecked = curnode.Checked;
                if (curnode.Level == 0)
                {
                    // A root change made by the child branch below: clear the flag and stop
                    // without cascading.
                    if (UserEvent)
                    {
                        UserEvent = false;
                        return;
                    }
                    foreach (TreeNode child in curnode.Nodes)
                    {
                        child.Checked = ischecked;
                    }
                    return;
                }
                // Level 1 nodes always have a root parent here, since the tree is only two levels
                // deep.
                TreeNode parent = curnode.Parent;
                foreach (TreeNode sibling in parent.Nodes)
                {
                    // Any sibling with a different state means the group is mixed, so a checked
                    // parent is unchecked and a parent that is already unchecked is left alone.
                    if (sibling.Checked != ischecked)
                    {
                        if (parent.Checked)
                        {
                            UserEvent = true;
                            parent.Checked = false;
                        }
                        return;
                    }
                }
                // Every sibling now matches this node, so the parent takes the same state without
                // cascading back down.
                UserEvent = true;
                parent.Checked = ischecked;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 选中设备节点并刷新设备信息
        /// </summary>
        /// <param name="node"></param>
        private void ClickNode(TreeNode node)
        {
            try
            {
                // Clicking a root only clears the name box; SysRun.SelEquip and the check marks
                // stay as they were.
                if (node.Level == 0)
                {
                    txtSelEquipName.Text = "";
                    return;
                }
                // Nodes under "未知设备" are ignored, so they can never become the selected device.
                if (node.Parent.Text != "设备")
                {
                    return;
                }
                foreach (TreeNode rootnode in treeMain.Nodes)
                {
                    if (rootnode.Text == "设备")
                    {
                        foreach (TreeNode item in rootnode.Nodes)
                        {
                            if (item == node)
                            {
                                // Each of these check changes also runs treeMain_AfterCheck, which
                                // updates the "设备" root.
                                item.Checked = true;
                            }
                            else
                            {
                                item.Checked = false;
                            }
                        }
                    }
                    else
                    {
                        rootnode.Checked = false;
                    }
                }
                SysRun.SelEquip = Convert.ToString(node.Tag);
                if (CEquipInfos.DicUdpClientInfo.ContainsKey(SysRun.SelEquip))
                {
                    UdpClientInfo info = CEquipInfos.DicUdpClientInfo[SysRun.SelEquip];
                    txtSelEquipName.Text = string.Format("{0} 【{1}】", info.UNID, info.ipEndPoint.ToString());
                }
                // The null-conditional calls skip any page that has not registered its delegate.
                CJYDelegateThread.SimpleInfoThread?.Invoke();
                CJYDelegateThread.BasicInfoThread?.Invoke();
                CJYDelegateThread.NetInfoThread?.Invoke();
                CJYDelegateThread.SerialInfoThread?.Invoke();
                CJYDelegateThread.PingThread?.Invoke();
                CJYDelegateThread.MqttInfoThread?.Invoke();
                CJYDelegateThread.ShowParamWiFiInfoThread?.Invoke();
            }
            catch (Exception)
            {
            }
        }

        private void treeMain_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ClickNode(e.Node);
        }

        private void treeMain_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ClickNode(e.Node);
        }

        /// <summary>
        /// 按简化模式或完整模式显示配置页
        /// </summary>
        private void ShowUI()
        {
            tpSimple.Parent = null;
            tpBasic.Parent = null;
            tpNet.Parent = null;
            tpSerial.Parent = null;
            tpDHCPServer.Parent = null;
            tpPing.Parent = null;
            tpMqtt.Parent = null;
            tpWiFi.Parent = null;
            if (isSimple)
            {
                tpSimple.Parent = tabMain;
                tpDHCPServer.Parent = tabMain;
                tpPing.Parent = tabMain;
                tpMqtt.Parent = tabMain;
                tpWiFi.Parent = tabMain;
                // The first tab of the new set is selected after each switch.
                tabMain.SelectedIndex = 0;
                return;
            }
            tpBasic.Parent = tabMain;
            tpNet.Parent = tabMain;
            tpSerial.Parent = tabMain;
            tpDHCPServer.Parent = tabMain;
            tpPing.Parent = tabMain;
            tpMqtt.Parent = tabMain;
            tpWiFi.Parent = tabMain;
            tabMain.SelectedIndex = 0;
        }

        /// <summary>
        /// 设备修改
        /// </summary>
        /// <param name="param"></param>
        public void DataChanged(string param )
        {
            // "Simple" and "More" only switch the layout and return before any model is built or
            // any device is touched.
            switch (param)
            {
                case "Simple":
                    isSimple = true;
                    ShowUI();
                    return;
                case "More":
                    isSimple = false;
                    ShowUI();
                    return;
                default:
                    break;
            }
            
            try
            {
                // The settings come from the quick page or from the three detail pages, depending
                // on isSimple. MQTT and Wi-Fi always come from their own pages. A page whose text
                // does not parse throws; that stops only the write that sends its part, with the
                // message below.
                CEquipModel tmodel = new CEquipModel();
                // With an exception filter, a parse failure on these pages is swallowed for every
                // operation except "write". For "write" it reaches the outer catch, so no device
                // gets an operation.
                try
                {
                    if (isSimple)
                    {
                        tmodel = fSimple.UIGetModel();
                    }
                    else {
                   
                        tmodel.BasicConfig = frmBasic.UIGetBasicConfigModel();
                        tmodel.BasicNetConfig = frmBasic.UIGetBasicNetConfig();
                        tmodel.SocketModel = frmNet.UIGetSocketConfigModel();
                        tmodel.SerialConfig = frmSerial.UIGetSerialConfigModel();
                    }
                }
                catch (Exception) when (param != "write")
                {
                }
                // Read and other non-MQTT operations still try the MQTT page, and ignore its
                // errors, so the model carries whatever parses.
                try
                {
                    tmodel.MqttConfig = fmqtt.UIGetModel();
                }
                catch (Exception) when (param != "WriteMqtt")
                {
                }
                try
                {
                    tmodel.wifimodel = fwifi.UIGetModel();
                }
                catch (Exception) when (param != "WriteWiFi")
                {
                }

                // Set by any checked device or by a checked "所有设备"; if it stays false the user is
                // asked to pick a device and nothing is sent.
                bool hassel = false;

                foreach (TreeNode item in treeMain.Nodes)
                {
                    if (item.Text == "设备")
                    {
                        foreach (TreeNode node in item.Nodes)
                        {
                            if (node.Checked)
                            {
                                // A checked node whose tag is no longer in the dictionary still
                                // gets its operation sent, but no model is attached to it.
                                if (CEquipInfos.DicUdpClientInfo.ContainsKey(node.Tag.ToString()))
                                {
                                    CEquipInfos.DicUdpClientInfo[node.Tag.ToString()].wmodel = tmodel;
                                }
                                hassel = true;
                                switch (param)
                                {
                                    case "write":
                                        SysRun.AddOprParam("WParam",node.Tag.ToString());
                                        break;
                                    case "read":
                                        SysRun.AddOprParam("RParam", node.Tag.ToString());
                                        break;
                                    case "WriteWiFi":
                                        SysRun.AddOprParam("WriteWiFi", node.Tag.ToString());
                                        break;
                                    case "ReadWiFi":
                                        SysRun.AddOprParam("ReadWiFi", node.Tag.ToString());
                                        break;
                                    case "WriteMqtt":
                                        SysRun.AddOprParam("WriteMqtt", node.Tag.ToString());
                                        break;
                                    case "ReadMqtt":
                                        SysRun.AddOprParam("ReadMqtt", node.Tag.ToString());
                                        break;
                                    default:
                                        break;
                                }
                            }

                        }
                    }
                }
                // This runs after the per-device loop, so with both checked, each checked device
                // gets its own operation first and then the all-devices case runs as well.
                foreach (TreeNode item in treeMain.Nodes)
                {
                    if (item.Text == "所有设备")
                    {
                        if (item.Checked)
                        {
                            hassel = true;
                            // All six MAC bytes are set to 255 before the model becomes the
                            // default used for the all-devices write. A copy is changed, since
                            // the checked devices above hold tmodel itself.
                            tmodel = CEquipModel.Copy(tmodel);
                            for (int i = 0; i < 6; i++)
                            {
                                tmodel.BasicNetConfig.mac[i] = (byte)255;
                            }
                            // CEquipInfos.cdefaultmodel is shared state; the next all-devices
                            // write uses this copy with the all-255 MAC.
                            CEquipInfos.cdefaultmodel = tmodel;
                            switch (param)
                            {
                                case "write":
                                    // A full write to all devices uses the "WALLParam" operation
                                    // with no target, while an all-devices read sends the same
                                    // "RParam" used per device, with a null target.
                                    SysRun.AddOprParam("WALLParam", null);
                                    ShowDebugInfo( "开始配置参数");
                                    break;
                                case "read":
                                    SysRun.AddOprParam("RParam", null);
                                    ShowDebugInfo("开始读取参数");
                                    break;
                                case "WriteWiFi":
                                // Wi-Fi and MQTT have no all-devices form; only the message is
                                // shown, but operations already sent for checked devices stay
                                // sent.
                                case "WriteMqtt":
                                    MessageBox.Show("请选择设备");
                                    break;
                                case "ReadWiFi":
                                case "ReadMqtt":
                                    MessageBox.Show("请选择设备");
                                    break;
                                default:
                                    break;
                            }
                            // Returns before the !hassel check, because the all-devices case
                            // counts as a selection.
                            return;
                        }
                    }

                }
                if (!hassel)
                {
                    MessageBox.Show("请双击选择操作的设备");
                }
            }
            catch (Exception er)
            {
                // Also reached by a parse error rethrown through the filters above, for example a
                // bad field on the quick page during "write".
                MessageBox.Show("参数错误，未执行：" + er.Message);
            }
        }

        /// <summary>
        /// The search mode index comes from the combo box order: 0 is multicast and 1 and 2 are the
        /// two broadcast modes.
        /// </summary>
        private void btnRefrush_Click(object sender, EventArgs e)
        {
            SysRun.InitSearchMode(cbxsearchmode.SelectedIndex);
            SysRun.AddOprParam("Refrush");
        }

        /// <summary>
        /// A mode change starts a new search at once, exactly as the button does.
        /// </summary>
        private void cbxsearchmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            SysRun.InitSearchMode(cbxsearchmode.SelectedIndex);
            SysRun.AddOprParam("Refrush");
        }
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Same path as a page's "write" event, so it writes the checked devices rather than
            // only SysRun.SelEquip.
            DataChanged("write");
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            // Sends the read only for SysRun.SelEquip and ignores the tree check marks.
            SysRun.AddOprParam("RParam", SysRun.SelEquip);
        }


        /// <summary>
        /// Loads an .ini file into the selected device's entry and then signals every page to
        /// redisplay it; nothing happens if no selected device is in the dictionary, even after a
        /// file was chosen.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "读取配置文件";
            openFileDialog.AddExtension = true;
            openFileDialog.Filter = " zml files(*.ini)|*.ini";
            openFileDialog.FilterIndex = 2;
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (CEquipInfos.DicUdpClientInfo.ContainsKey(SysRun.SelEquip))
                {
                    // Only the local entry is changed here; nothing is written to the device until
                    // a write operation is sent.
                    CEquipInfos.DicUdpClientInfo[SysRun.SelEquip].LoadInfo(openFileDialog.FileName);
                   
                    
                    CJYDelegateThread.SimpleInfoThread?.Invoke();
                    CJYDelegateThread.BasicInfoThread?.Invoke();
                    CJYDelegateThread.NetInfoThread?.Invoke();
                    CJYDelegateThread.SerialInfoThread?.Invoke();
                    CJYDelegateThread.PingThread?.Invoke();
                    CJYDelegateThread.MqttInfoThread?.Invoke();
                    CJYDelegateThread.ShowParamWiFiInfoThread?.Invoke();
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "保存为配置文件";
            saveFileDialog.AddExtension = true;

            saveFileDialog.OverwritePrompt = true;
            saveFileDialog.Filter = " zml files(*.ini)|*.ini";
            saveFileDialog.FilterIndex = 2;
            saveFileDialog.RestoreDirectory = true;
            #region 填充固定的文件名规则
            if (CEquipInfos.DicUdpClientInfo.ContainsKey(SysRun.SelEquip))
            {
                try
                {
                    UdpClientInfo info = CEquipInfos.DicUdpClientInfo[SysRun.SelEquip];
                    string[] ipinfo = SysRun.SelEquip.Split(':');
                    saveFileDialog.FileName = string.Format("{0}_{1}_{2}.ini", ipinfo[0], info.model.BasicConfig.unid, info.model.BasicConfig.name);
                }
                catch (Exception)
                {

                }
            }

            #endregion
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (CEquipInfos.DicUdpClientInfo.ContainsKey(SysRun.SelEquip))
                {
                    // The selected device is checked again after the dialog closes, since it may
                    // have gone from the dictionary while the dialog was open.
                    CEquipInfos.DicUdpClientInfo[SysRun.SelEquip].SaveInfo(saveFileDialog.FileName);
                }
            }
        }

        private void btnShowMode_Click(object sender, EventArgs e)
        {
            // Cycles 唯一ID → IP → 别名 → 地址 → 唯一ID; the starting value "UNID" goes to 唯一ID through
            // the default case.
            switch (ShowMode)
            {
                case "唯一ID":
                    ShowMode = "IP";
                    break;
                case "IP":
                    ShowMode = "别名";
                    break;
                case "别名":
                    ShowMode = "地址";
                    break;
                case "地址":
                    ShowMode = "唯一ID";
                    break;
                default:
                    ShowMode = "唯一ID";
                    break;
            }
            btnShowMode.Text = ShowMode;
            // The tree is rebuilt with the new labels; ShowEquipTree keeps the check marks, so the
            // selection survives.
            ShowTreeList();
        }

        /// <summary>
        /// 开启所有设备DHCP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btndhcp_Click(object sender, EventArgs e)
        {
            try
            {
                // "ALL" targets every device at once instead of the checked nodes; the
                // confirmation appears after the operation has been handed over.
                SysRun.AddOprParam("DHCPEN", "ALL");
                MessageBox.Show("广播配置所有设备为动态IP");
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 开启所有设备静态IP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnstaticip_Click(object sender, EventArgs e)
        {
            try
            {
                // Same "ALL" target as the DHCP button, using the "STATICEN" operation.
                SysRun.AddOprParam("STATICEN", "ALL");
                MessageBox.Show("广播配置所有设备为静态IP");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each tool button starts a program from a path relative to the application's NetTest
        /// folder with no console window, and records it for killing on close; if the start fails
        /// nothing is recorded and no message is shown.
        /// </summary>
        private void btnSerialTest_Click(object sender, EventArgs e)
        {
            Process myProcess = new Process();//建立新的进程
            try
            {
                myProcess.StartInfo.UseShellExecute = false;
                myProcess.StartInfo.FileName = @"NetTest\sscom32.exe";
                myProcess.StartInfo.CreateNoWindow = true;
                myProcess.Start();
                listProgress.Add(myProcess);
            }
            catch (Exception)
            {
            }
        }

        private void btnNetTest_Click(object sender, EventArgs e)
        {
            Process myProcess = new Process();//建立新的进程
            try
            {
                myProcess.StartInfo.UseShellExecute = false;
                myProcess.StartInfo.FileName = @"NetTest\KSocketTool.exe";
                myProcess.StartInfo.CreateNoWindow = true;
                myProcess.Start();
                listProgress.Add(myProcess);
            }
            catch (Exception)
            {
            }
        }

        private void btnServer_Click(object sender, EventArgs e)
        {

            Process myProcess = new Process();//建立新的进程
            try
            {
                myProcess.StartInfo.UseShellExecute = false;
                myProcess.StartInfo.FileName = @"NetTest\TCPServer\jyservice.exe";
                myProcess.StartInfo.CreateNoWindow = true;
                myProcess.Start();
                listProgress.Add(myProcess);
            }
            catch (Exception)
            {
            }
        }

        private void btnClient_Click(object sender, EventArgs e)
        {
            Process myProcess = new Process();//建立新的进程
            try
            {
                myProcess.StartInfo.UseShellExecute = false;
                myProcess.StartInfo.FileName = @"NetTest\TCPClient\DebugClient.exe";
                myProcess.StartInfo.CreateNoWindow = true;
                myProcess.Start();
                listProgress.Add(myProcess);
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// ping指定ip地址
        /// </summary>
        /// <param name="strIP"></param>
        /// <returns></returns>
        public static bool IsPingIP(string strIP)
        {
            try
            {
                // Waits up to 1000 ms for a reply; a timeout, an unreachable host or an exception
                // such as an unparsable address all return false.
                using (Ping ping = new Ping())
                {
                    PingReply pr = ping.Send(strIP, 1000);
                    return pr.Status == IPStatus.Success;
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 获取所有可用的网卡ip
        /// </summary>
        /// <returns></returns>
        private List<string> getEthip()
        {
            List<string> list = new List<string>();
            this.dicEth.Clear();
            foreach (NetworkInterface network in NetworkInterface.GetAllNetworkInterfaces())
            {
                    if (network.NetworkInterfaceType== NetworkInterfaceType.Ethernet || network.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
                    {
                        IPInterfaceProperties IPproperties = network.GetIPProperties();
                        string gatewayaddress = "";
                        // The gateway is the first one that answers a ping, or empty if none does;
                        // each silent gateway can hold up form load for up to a second.
                        foreach (var item in IPproperties.GatewayAddresses)
                        {
                            if (IsPingIP(item.Address.ToString()))
                            {
                                gatewayaddress = item.Address.ToString();
                                break;
                            }
                        }

                        foreach (UnicastIPAddressInformation ip in IPproperties.UnicastAddresses)
                        {
                            try
                            {
                                // IPv6 addresses are skipped; a duplicate key or a missing mask
                                // throws inside the try, and the address is left out.
                                if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                                {
                                    dicEth.Add(string.Format("{0}  [{1}]", ip.Address.ToString(), network.Name), new ethinfo(ip.Address.ToString(), ip.IPv4Mask.ToString(), gatewayaddress, network.Name, network.Description));
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
            }
            return this.dicEth.Keys.ToList<string>(); ;
        }

        /// <summary>
        /// Filled by getEthip and read by cbxEth_SelectedIndexChanged through the displayed item
        /// text.
        /// </summary>
        public Dictionary<string, ethinfo> dicEth = new Dictionary<string, ethinfo>();

        public static string GetBroadcast(string ipAddress, string subnetMask)
        {
            var ip = IPAddress.Parse(ipAddress);
            var mask = IPAddress.Parse(subnetMask);
            byte[] ipAdressBytes = ip.GetAddressBytes();
            byte[] subnetMaskBytes = mask.GetAddressBytes();

            byte[] broadcastAddress = new byte[ipAdressBytes.Length];
            for (int i = 0; i < broadcastAddress.Length; i++)
            {
                broadcastAddress[i] = (byte)(~subnetMaskBytes[i]| ipAdressBytes[i] );
            }
            return new IPAddress(broadcastAddress).ToString();
        }

        /// <summary>
        /// 选择网络通道
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxEth_SelectedIndexChanged(object sender, EventArgs e)
        {
            string ip = this.cbxEth.SelectedItem.ToString();
            try
            {
                // A key that is not in dicEth throws KeyNotFoundException, which ends in the
                // message below and leaves the previous channel in place.
                var tempinfo = this.dicEth[ip];
                fdhcp.SetIp(tempinfo);
                // Sends "Init" with the adapter address and its subnet broadcast address, and the
                // DHCP page takes the same adapter details first.
                SysRun.AddOprParam("Init", tempinfo.ip, GetBroadcast(tempinfo.ip, tempinfo.mask));
            }
            catch (Exception er)
            {
                MessageBox.Show("网络通道IP不识别，请选择其他IP通道："+er.Message);
            }            
        }

        private void TxtDebug_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the debug log clears all of it.
            txtDebug.Text = "";
        }
    }
}
