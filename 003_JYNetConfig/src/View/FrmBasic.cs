/*
 * Shows and edits the basic and network settings of the device named by SysRun.SelEquip. On load
 * the form subscribes to CJYDelegateThread.BasicInfoThread, and it unsubscribes when closing. Each
 * notification runs ShowInfo on the UI thread, which copies the BasicConfig and BasicNetConfig
 * models from CEquipInfos.DicUdpClientInfo into the controls. UIGetBasicConfigModel and
 * UIGetBasicNetConfig go the other way: they build new models from the controls and rethrow any
 * parse failure as a FormatException. The buffer combo boxes use the table {2,0,1,2,4,8,16} to
 * turn a combo index into KB, and Findindex, the getter and the remaining-size handlers all rely
 * on it.
 */
using System;
using System.Windows.Forms;
using JYNetConfig.Common;
using System.IO.Ports;
using JYMethord;
using JYDHCPService;
using JYModel;
using JYCommon;
namespace JYNetConfig.View
{
    public partial class FrmBasic : Form
    {
        /// <summary>
        /// Optional sink for exception messages caught in ShowInfo; if it stays null those errors
        /// are dropped silently.
        /// </summary>
        public CDebugInfo.ShowDebugInfoDelegate ShowDebugInfo = null;
        public delegate void WRParamHandler(string param);
        /// <summary>
        /// Raised with "write", "read" or "Simple" by the three buttons; with no subscriber the
        /// buttons do nothing.
        /// </summary>
        public event WRParamHandler wrparamevent;
        public FrmBasic()
        {
            InitializeComponent();
        }
        private void FrmBasic_Load(object sender, EventArgs e)
        {
            // FrmBasic_FormClosing removes this again with a new delegate over the same method,
            // which matches because delegate equality compares target and method.
            CJYDelegateThread.BasicInfoThread += new CJYDelegateThread.BasicInfoDelegate(ShowThreadInfo);
            ToolTip toolTip = new ToolTip();

            toolTip.SetToolTip(gbxNetBuff, "发送堆栈总大小不超过14KB   接收堆栈总大小不超过14KB");
            toolTip.SetToolTip(cmbDHCP, "应用时，建议采用静态IP模式");
            toolTip.SetToolTip(lblMac, "配置为FF FF FF FF FF FF,设备将采用内部唯一ID作为MAC地址,用户可自行改为自己的MAC地址范围。");
            toolTip.SetToolTip(lblgateway, "如需跨网段访问，请输入合法的网关地址");
            toolTip.SetToolTip(lblmask, "如需跨网段访问，请输入合法的掩码地址");
            // Every Rx box shares one handler that re-sums all six, so changing any of them
            // refreshes lblRx.
            this.cbxNetRx1.SelectedIndexChanged += new EventHandler(this.cbxNetRx_SelectedIndexChanged);
            this.cbxNetRx2.SelectedIndexChanged += new EventHandler(this.cbxNetRx_SelectedIndexChanged);
            this.cbxNetRx3.SelectedIndexChanged += new EventHandler(this.cbxNetRx_SelectedIndexChanged);
            this.cbxNetRx4.SelectedIndexChanged += new EventHandler(this.cbxNetRx_SelectedIndexChanged);
            this.cbxNetRx5.SelectedIndexChanged += new EventHandler(this.cbxNetRx_SelectedIndexChanged);
            this.cbxNetRx6.SelectedIndexChanged += new EventHandler(this.cbxNetRx_SelectedIndexChanged);
            this.cbxNetTx1.SelectedIndexChanged += new EventHandler(this.cbxNetTx_SelectedIndexChanged);
            this.cbxNetTx2.SelectedIndexChanged += new EventHandler(this.cbxNetTx_SelectedIndexChanged);
            this.cbxNetTx3.SelectedIndexChanged += new EventHandler(this.cbxNetTx_SelectedIndexChanged);
            this.cbxNetTx4.SelectedIndexChanged += new EventHandler(this.cbxNetTx_SelectedIndexChanged);
            this.cbxNetTx5.SelectedIndexChanged += new EventHandler(this.cbxNetTx_SelectedIndexChanged);
            this.cbxNetTx6.SelectedIndexChanged += new EventHandler(this.cbxNetTx_SelectedIndexChanged);
            // The heartbeat/login panel takes the buffer panel's place, so btnMore swaps the two
            // in the same spot; the buffer panel starts hidden.
            gbxHeart.Location = this.gbxNetBuff.Location;
            gbxHeart.Visible = true;
            gbxNetBuff.Visible = false;
        }
        private void FrmBasic_FormClosing(object sender, FormClosingEventArgs e)
        {
            CJYDelegateThread.BasicInfoThread -= new CJYDelegateThread.BasicInfoDelegate(ShowThreadInfo);

        }
        /// <summary>
        /// The event may fire on a worker thread; Invoke marshals ShowInfo to the UI thread and
        /// blocks the caller until it finishes.
        /// </summary>
        private void ShowThreadInfo()
        {
            Action act = new Action(ShowInfo);
            if (InvokeRequired)
            {
                Invoke(act);
            }
            else
            {
                act();
            }
        }

        /// <summary>
        /// Only index 0 (static IP) shows the IP, mask and gateway fields and their labels; any
        /// other index hides them.
        /// </summary>
        private void cmbDHCP_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool bshow = true;
            if (cmbDHCP.SelectedIndex != 0)
            {
                bshow = false;
            }
            label3.Visible = bshow;
            label4.Visible = bshow;
            label5.Visible = bshow;
            txtip.Visible = bshow;
            txtsn.Visible = bshow;
            txtgw.Visible = bshow;
        }

        /// <summary>
        /// Turns a KB value back into a combo index by returning the first match in the table. So 2
        /// gives index 0, not 3, and 8 gives 5. A value missing from the table, such as 3, also
        /// gives 0.
        /// </summary>
        private int Findindex(int sel)
        {
            byte[] powarray = new byte[7] { 2, 0, 1, 2, 4, 8, 16 };
            for (int i = 0; i < 7; i++)
            {
                if (sel == powarray[i])
                {
                    return i;
                }
            }
            return 0;
        }
        private void ShowInfo()
        {
            try
            {
                string sel = SysRun.SelEquip;
                if (CEquipInfos.DicUdpClientInfo.ContainsKey(sel))
                {
                    UdpClientInfo uci = CEquipInfos.DicUdpClientInfo[sel];
                    CBasicConfigModel config = uci.model.BasicConfig;
                    CBasicNetConfigModel netconfig = uci.model.BasicNetConfig;
                    if (config != null)
                    {
                        txtUNID.Text = config.unid;
                        txtproducttype.Text = config.HVER;
                        txtver.Text = config.SVER;
                        txtName.Text = config.name;
                        txtAddr.Text = config.addr.ToString();
                        // The modulo keeps the index inside the eight cbx10M items; for example, 9
                        // selects item 1.
                        cbx10M.SelectedIndex = config.Is10M % 8;
                        txtframetime.Text = config.FrameTime.ToString();
                        txtSerialframetime.Text = config.SerialFrameTime.ToString();
                    }
                    if (netconfig != null)
                    {
                        // Any nonzero dhcpmode shows as index 1, and the change hides the
                        // static-IP fields through cmbDHCP_SelectedIndexChanged.
                        cmbDHCP.SelectedIndex = netconfig.dhcpmode == 0 ? 0 : 1;
                        txtmac.Text = CHex.HextoString(netconfig.mac, 0, 6, true);
                        txtip.Text = CHex.iptostring(netconfig.ip);
                        txtsn.Text = CHex.iptostring(netconfig.sn);
                        txtgw.Text = CHex.iptostring(netconfig.gw);
                        txttcprcr.Text = netconfig.tcprcr.ToString();
                        txtSendTimeOut.Text = netconfig.tcpsendtimeout.ToString();
                        txttcphearttime.Text = netconfig.tcphearttime.ToString();
                        txtrcvtimeout.Text = netconfig.ethrcvtimeout.ToString();
                        // Once FrmBasic_Load has attached the handlers, each assignment here also
                        // recomputes the remaining-buffer label.
                        cbxNetRx1.SelectedIndex = Findindex(netconfig.rxbuff[0]);
                        cbxNetRx2.SelectedIndex = Findindex(netconfig.rxbuff[1]);
                        cbxNetRx3.SelectedIndex = Findindex(netconfig.rxbuff[2]);
                        cbxNetRx4.SelectedIndex = Findindex(netconfig.rxbuff[3]);
                        cbxNetRx5.SelectedIndex = Findindex(netconfig.rxbuff[4]);
                        cbxNetRx6.SelectedIndex = Findindex(netconfig.rxbuff[5]);
                        cbxNetTx1.SelectedIndex = Findindex(netconfig.txbuff[0]);
                        cbxNetTx2.SelectedIndex = Findindex(netconfig.txbuff[1]);
                        cbxNetTx3.SelectedIndex = Findindex(netconfig.txbuff[2]);
                        cbxNetTx4.SelectedIndex = Findindex(netconfig.txbuff[3]);
                        cbxNetTx5.SelectedIndex = Findindex(netconfig.txbuff[4]);
                        cbxNetTx6.SelectedIndex = Findindex(netconfig.txbuff[5]);
                        txthearttime.Text = netconfig.hearttime.ToString();
                        txtminbytes.Text = netconfig.minbytes.ToString();
                        chkHexRegister.Checked = netconfig.registerinfotype;
                        chkHexHeart.Checked = netconfig.heartinfotype;
                        txtHexRegister.Text = netconfig.registerinfo;
                        txtHexHeart.Text = netconfig.heartinfo;

                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the copy partway, so fields already set keep their new values
                // while later ones keep their old ones.
                ShowDebugInfo?.Invoke(ex.Message);
            }
        }
        /// <summary>
        /// Builds a fresh model from the controls. Is10M is stored as the raw combo index, and
        /// AutoSndFlag is always written as 0 whatever the UI shows.
        /// </summary>
        public CBasicConfigModel UIGetBasicConfigModel()
        {
            try
            {
                CBasicConfigModel model = new CBasicConfigModel();
                model.unid = txtUNID.Text.ToString();
                model.HVER = txtproducttype.Text.ToString();
                model.SVER = txtver.Text.ToString();
                model.name = txtName.Text.ToString();
                // Device address must parse as 0 to 65535. Otherwise the catch throws to the caller.
                model.addr = Convert.ToUInt16(txtAddr.Text.ToString());
                model.Is10M = (byte)cbx10M.SelectedIndex;
                model.AutoSndFlag = 0;
                // Both frame times must parse as 0 to 255; the labels give their unit as 5 ms, so
                // 3 means 15 ms.
                model.FrameTime = Convert.ToByte(txtframetime.Text.ToString());
                model.SerialFrameTime = Convert.ToByte(txtSerialframetime.Text.ToString());

                return model;
            }
            catch (Exception ex)
            {
                throw new FormatException("基本配置信息：" + ex.Message, ex);
            }
        }

        /// <summary>
        /// Builds a fresh network model; the same table turns each buffer combo index into KB, so
        /// indexes 0 and 3 both store 2.
        /// </summary>
        public CBasicNetConfigModel UIGetBasicNetConfig()
        {
            byte[] powarray = new byte[7] { 2, 0, 1, 2, 4, 8, 16 };
            try
            {
                CBasicNetConfigModel model = new CBasicNetConfigModel();
                // The raw index is stored, so static gives 0 and DHCP gives 1, matching the
                // zero/nonzero test in ShowInfo.
                model.dhcpmode = (ushort)(cmbDHCP.SelectedIndex);
    
                model.mac = CHex.StringtoHex(txtmac.Text, 6, true, 0);
                model.ip = CHex.stringtoip(txtip.Text);
                model.sn = CHex.stringtoip(txtsn.Text);
                model.gw = CHex.stringtoip(txtgw.Text);
                // An index of -1 (no selection) throws here. Like a Convert failure, it drops to
                // the catch, which throws to the caller.
                model.rxbuff[0] = powarray[(int)cbxNetRx1.SelectedIndex];
                model.rxbuff[1] = powarray[(int)cbxNetRx2.SelectedIndex];
                model.rxbuff[2] = powarray[(int)cbxNetRx3.SelectedIndex];
                model.rxbuff[3] = powarray[(int)cbxNetRx4.SelectedIndex];
                model.rxbuff[4] = powarray[(int)cbxNetRx5.SelectedIndex];
                model.rxbuff[5] = powarray[(int)cbxNetRx6.SelectedIndex];

                model.txbuff[0] = powarray[(int)cbxNetTx1.SelectedIndex];
                model.txbuff[1] = powarray[(int)cbxNetTx2.SelectedIndex];
                model.txbuff[2] = powarray[(int)cbxNetTx3.SelectedIndex];
                model.txbuff[3] = powarray[(int)cbxNetTx4.SelectedIndex];
                model.txbuff[4] = powarray[(int)cbxNetTx5.SelectedIndex];
                model.txbuff[5] = powarray[(int)cbxNetTx6.SelectedIndex];
                // Each of these must parse as 0 to 65535; empty or out-of-range text throws and is
                // rethrown by the catch below.
                model.tcprcr = Convert.ToUInt16(txttcprcr.Text);
                model.tcpsendtimeout = Convert.ToUInt16(txtSendTimeOut.Text);
                model.tcphearttime = Convert.ToUInt16(txttcphearttime.Text);
                model.ethrcvtimeout = Convert.ToUInt16(txtrcvtimeout.Text);
                model.registerinfotype = chkHexRegister.Checked;
                model.heartinfotype = chkHexHeart.Checked;
                model.registerinfo =txtHexRegister.Text;
                model.heartinfo = txtHexHeart.Text;
                model.hearttime = Convert.ToUInt16(txthearttime.Text);
                model.minbytes = Convert.ToUInt16(txtminbytes.Text);
                return model;
            }
            catch (Exception ex)
            {
                throw new FormatException("基本配置信息：" + ex.Message, ex);
            }
        }
        /// <summary>
        /// Each click shows exactly one of the two panels and hides the other.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            if (gbxNetBuff.Visible)
            {
                gbxNetBuff.Visible = false;
                gbxHeart.Visible = true;
            }
            else
            {
                gbxNetBuff.Visible = true;
                gbxHeart.Visible = false;
            }

        }
        /// <summary>
        /// Adds up the KB of the six Rx selections and shows 14 minus the total. For example, six
        /// boxes at 2KB give 12, so 2 remains; one box at 16KB makes the result negative. If any
        /// box has index -1, the lookup throws, the empty catch swallows it, and the label keeps
        /// its old text.
        /// </summary>
        private void cbxNetRx_SelectedIndexChanged(object sender, EventArgs e)
        {
            int[] powarray = new int[7] { 2, 0, 1, 2, 4, 8, 16 };
            int sum = 0;
            try
            {
                sum = 0;
                sum += powarray[cbxNetRx1.SelectedIndex];
                sum += powarray[cbxNetRx2.SelectedIndex];
                sum += powarray[cbxNetRx3.SelectedIndex];
                sum += powarray[cbxNetRx4.SelectedIndex];
                sum += powarray[cbxNetRx5.SelectedIndex];
                sum += powarray[cbxNetRx6.SelectedIndex];
                lblRx.Text = string.Format("接收缓存剩余({0})KB", 14 - sum);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same calculation as the Rx handler, for the six Tx boxes and lblTx.
        /// </summary>
        private void cbxNetTx_SelectedIndexChanged(object sender, EventArgs e)
        {
            int[] powarray = new int[7] { 2, 0, 1, 2, 4, 8, 16 };
            int sum = 0;
            try
            {
                sum = 0;
                sum += powarray[cbxNetTx1.SelectedIndex];
                sum += powarray[cbxNetTx2.SelectedIndex];
                sum += powarray[cbxNetTx3.SelectedIndex];
                sum += powarray[cbxNetTx4.SelectedIndex];
                sum += powarray[cbxNetTx5.SelectedIndex];
                sum += powarray[cbxNetTx6.SelectedIndex];
                lblTx.Text = string.Format("发送缓存剩余({0})KB", 14 - sum);
            }
            catch
            {
            }
            
        }

        /// <summary>
        /// Does no transfer here; the handler attached to wrparamevent decides what "write" does.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            if (wrparamevent != null)
            {
                wrparamevent("write");
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            if (wrparamevent != null)
            {
                wrparamevent("read");
            }
        }

        /// <summary>
        /// Same pattern as Write and Read, using the null-conditional form.
        /// </summary>
        private void btnSimple_Click(object sender, EventArgs e)
        {
            wrparamevent?.Invoke("Simple");
        }
    }
}
