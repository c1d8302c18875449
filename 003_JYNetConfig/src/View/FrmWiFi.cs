/*
 * Shows and edits the WiFi settings of the device chosen in SysRun.SelEquip, read from the model
 * kept in CEquipInfos.DicUdpClientInfo. On load the form subscribes ShowThreadInfo to the static
 * CJYDelegateThread.ShowParamWiFiInfoThread and removes it on closing; a raise from another thread
 * is marshalled to the UI thread before the fields are refilled. UIGetModel reads the fields back
 * into a new CWifiModel. The Read and Write buttons only raise wrparamevent with "ReadWiFi" or
 * "WriteWiFi", and whoever handles that event does the exchange.
 */
using JYCommon;
using JYModel;
using System;
using System.Windows.Forms;

namespace JYNetConfig.View
{
    public partial class FrmWiFi : Form
    {
        public JYNetConfig.Common.CDebugInfo.ShowDebugInfoDelegate ShowDebugInfo = null;
        public FrmWiFi()
        {
            InitializeComponent();
        }

        private void FrmWiFi_Load(object sender, EventArgs e)
        {
            CJYDelegateThread.ShowParamWiFiInfoThread += new CJYDelegateThread.ShowParamWiFiInfoDelegate(ShowThreadInfo);
            ShowInfo();
        }

        private void FrmWiFi_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A new delegate built from the same method and target compares equal, so this removes
            // the one added at load. Without it the static event would keep the closed form
            // reachable and call into its disposed controls.
            CJYDelegateThread.ShowParamWiFiInfoThread -= new CJYDelegateThread.ShowParamWiFiInfoDelegate(ShowThreadInfo);
        }
        #region ShowInfo
        private void ShowThreadInfo()
        {
            // Raised when FrmMain selects or loads a device, and on the queue's thread when a 0x82
            // reply of the selected device arrives.
            Action action = new Action(ShowInfo);
            if (this.InvokeRequired)
            {
                // Invoke blocks the raising thread until the fields are refilled on the UI thread.
                this.Invoke(action);
                return;
            }
            action();
        }

        private void ShowInfo(CWifiModel model)
        {
            txtWorkmode.Text = model.workmode.ToString();
            // Any nonzero ipdhcp shows as index 1 (DHCP). For example, a value of 2 is displayed
            // as DHCP, and UIGetModel then writes it back as 1.
            cmbDHCP.SelectedIndex = model.ipdhcp == 0 ? 0 : 1;
            txtip.Text = JYMethord.CHex.iptostring(model.ip);
            txtmask.Text = JYMethord.CHex.iptostring(model.ipmask);
            txtgate.Text = JYMethord.CHex.iptostring(model.ipgate);
            txtdns.Text = JYMethord.CHex.iptostring(model.ipdns);
            txtwifiname.Text = model.wifiname;
            txtwifipassword.Text = model.wifipassword;
        }
        private void ShowInfo()
        {
            try
            {
                CEquipModel emodel = null;
                if (CEquipInfos.DicUdpClientInfo.ContainsKey(SysRun.SelEquip))
                {
                    emodel = CEquipInfos.DicUdpClientInfo[SysRun.SelEquip].model;
                }
                // With no selection, or a selection not in the dictionary, the fields show the
                // WiFi values of a fresh CEquipModel instead of keeping the previous device's.
                if (emodel == null) emodel = new CEquipModel();

                // Fields are set one by one, so an exception part way leaves the earlier ones
                // updated; the catch below swallows it silently.
                ShowInfo(emodel.wifimodel);
            }
            catch (Exception)
            { }
        }
        #endregion
        public CWifiModel UIGetModel()
        {
            try
            {
                CWifiModel model = new CWifiModel();
                // Convert.ToByte throws on text that is not a number and on values above 255 (for
                // example "300"). Both cases are rethrown below as a FormatException.
                model.workmode = Convert.ToByte(txtWorkmode.Text);
                // Index 0 is static IP, 1 is DHCP.
                model.ipdhcp = (byte)cmbDHCP.SelectedIndex;
                model.ip = JYMethord.CHex.stringtoip(txtip.Text);
                model.ipmask = JYMethord.CHex.stringtoip(txtmask.Text);
                model.ipgate = JYMethord.CHex.stringtoip(txtgate.Text);
                model.ipdns = JYMethord.CHex.stringtoip(txtdns.Text);
                model.wifiname = txtwifiname.Text;
                model.wifipassword = txtwifipassword.Text;
                return model;
            }
            catch (Exception ex)
            {
                // The message is prefixed with the page name so the caller can tell which page
                // failed; the original exception is kept as the inner one.
                throw new FormatException("WiFi配置：" + ex.Message, ex);
            }
        }

        #region 上下行
        public delegate void WRParamHandler(string param);
        public event WRParamHandler wrparamevent;
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // With no handler attached, the click does nothing.
            wrparamevent?.Invoke("WriteWiFi");
        }
        private void btnRead_Click(object sender, EventArgs e)
        {
            wrparamevent?.Invoke("ReadWiFi");
        }
        #endregion
    }
}
