/*
 * Shows and edits the configuration of the device selected by SysRun.SelEquip: two serial baud
 * rates, network addressing, the login and heartbeat packets, and two socket channels. On load the
 * form subscribes to CJYDelegateThread.SimpleInfoThread, and each notification is marshalled to
 * the UI thread to redisplay the model stored in CEquipInfos.DicUdpClientInfo. ShowModelInfo keeps
 * a copy of the last shown model, and UIGetModel builds its result from that copy plus the edited
 * controls. The read, write and more buttons do no I/O here; they raise wrparamevent with a
 * command string.
 */
using System;
using System.Windows.Forms;
using JYCommon;
using JYModel;

namespace JYNetConfig.View
{
    public partial class FrmSimple : Form
    {
        public FrmSimple()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The base for UIGetModel. Fields of CEquipModel that this form has no control for are
        /// taken from the last model shown, not from a fresh default.
        /// </summary>
        CEquipModel ShowModelInfo = new CEquipModel();
        private void FrmSimple_Load(object sender, EventArgs e)
        {
            // The event is reached through the type, so the handler must be removed in FormClosing
            // or a closed form would still be called.
            CJYDelegateThread.SimpleInfoThread += ShowThreadInfo;
            // The handler ignores its arguments, so nulls are acceptable. Opening the form
            // therefore replaces any stored model for the selected device with a default one.
            BtnDefault_Click(null, null); 
        }
        private void FrmSimple_FormClosing(object sender, FormClosingEventArgs e)
        {
            CJYDelegateThread.SimpleInfoThread -= ShowThreadInfo;
        }

        private void ShowThreadInfo()
        {
            // Control.Invoke is synchronous, so the thread that raises the event waits until the
            // controls are updated.
            Action actionDelegate = new Action(ShowInfo);
            if (this.InvokeRequired)
                this.Invoke(actionDelegate);
            else
                actionDelegate();  
        }

        private void ShowInfo(CEquipModel equipModel)
        {
            // The copy is kept so that a later UIGetModel starts from what was displayed.
            ShowModelInfo = CEquipModel.Copy(equipModel);
            chkCloud.Checked = equipModel.BasicConfig.CloudCheck == 1;

            // baudrate is stored as an index into the combo items, not as a rate. For example, 7
            // selects "115200", while 8 or more falls back to index 0. Index 0 and index 3 both
            // read "9600".
            cbxBaudRate.SelectedIndex = equipModel.SerialConfig[0].baudrate < cbxBaudRate.Items.Count ? equipModel.SerialConfig[0].baudrate : 0;
            cbxBaudRate2.SelectedIndex = equipModel.SerialConfig[1].baudrate < cbxBaudRate2.Items.Count ? equipModel.SerialConfig[1].baudrate : 0;

            CBasicNetConfigModel netModel = equipModel.BasicNetConfig;
            // Any nonzero mode shows as DHCP. For example, a stored 2 displays as index 1, and
            // UIGetModel then writes back 1.
            cmbDHCP.SelectedIndex = netModel.dhcpmode == 0 ? 0 : 1 ;
            txtip.Text = JYMethord.CHex.iptostring(netModel.ip);
            txtsn.Text = JYMethord.CHex.iptostring(netModel.sn);
            txtgw.Text = JYMethord.CHex.iptostring(netModel.gw);
            txthearttime.Text = netModel.hearttime.ToString();
            chkHexRegister.Checked = netModel.registerinfotype;
            chkHexHeart.Checked = netModel.heartinfotype;
            txtHexRegister.Text = netModel.registerinfo;
            txtHexHeart.Text = netModel.heartinfo;


            CSocketConfigModel configModel = equipModel.SocketModel[0];
            txtremoteip.Text = configModel.remotename;
            txtremoteport.Text = configModel.remoteport.ToString();
            txtport.Text = configModel.port.ToString();
            txtConntime.Text = configModel.conntime.ToString();
            // A workmode of 6 or more shows as "禁用". Changing SelectedIndex raises
            // cbxWorkmode_SelectedIndexChanged, which sets which fields are visible.
            cbxWorkmode.SelectedIndex = configModel.workmode < cbxWorkmode.Items.Count ? configModel.workmode : 0;

            CSocketConfigModel configModel1 = equipModel.SocketModel[1];
            txtremoteip2.Text = configModel1.remotename;
            txtremoteport2.Text = configModel1.remoteport.ToString();
            txtport2.Text = configModel1.port.ToString();
            txtConntime2.Text = configModel1.conntime.ToString();
            // Channel 2 has the same six-entry range check, but its list ends with "Mqtt Client"
            // instead of "UDP Multicast".
            cbxWorkmode2.SelectedIndex = configModel1.workmode < cbxWorkmode2.Items.Count ? configModel1.workmode : 0;
        }
        
        /// <summary>
        /// 显示实体信息
        /// </summary>
        private void ShowInfo()
        {
            try
            {
                CEquipModel equipModel = null;
                // If the key is missing or its model is null, a new default CEquipModel is shown.
                string key = SysRun.SelEquip;
                if (CEquipInfos.DicUdpClientInfo.ContainsKey(key))
                {
                    equipModel = CEquipInfos.DicUdpClientInfo[key].model;
                }
                if (equipModel == null)
                    equipModel = new CEquipModel();

                ShowInfo(equipModel);
            }
            catch (Exception)
            {

            }
        }
        public CEquipModel UIGetModel()
        {
            try
            {
                // Only the fields assigned below are taken from the controls; everything else
                // keeps the value from the last ShowInfo.
                CEquipModel equipModel = CEquipModel.Copy(ShowModelInfo);

                equipModel.BasicConfig.CloudCheck = Convert.ToByte(chkCloud.Checked == true ? 1 : 0);

                // This is the inverse of ShowInfo's mapping: the combo index itself is stored as
                // the byte.
                equipModel.SerialConfig[0].baudrate = (byte)cbxBaudRate.SelectedIndex;
                equipModel.SerialConfig[1].baudrate = (byte)cbxBaudRate2.SelectedIndex;

                CBasicNetConfigModel netModel = equipModel.BasicNetConfig;
                // Index 0 means static IP and index 1 means DHCP. Hidden IP fields are still read
                // and stored.
                netModel.dhcpmode = (ushort)cmbDHCP.SelectedIndex;
                netModel.ip = JYMethord.CHex.stringtoip(txtip.Text);
                netModel.sn = JYMethord.CHex.stringtoip(txtsn.Text);
                netModel.gw = JYMethord.CHex.stringtoip(txtgw.Text);
                netModel.registerinfotype = chkHexRegister.Checked;
                netModel.heartinfotype = chkHexHeart.Checked;
                netModel.registerinfo = txtHexRegister.Text;
                netModel.heartinfo = txtHexHeart.Text;
                // Convert.ToUInt16 throws on empty text, non-digits or values above 65535 (for
                // example "70000"). The catch below then throws to the caller.
                netModel.hearttime = Convert.ToUInt16(txthearttime.Text);

                CSocketConfigModel configModel = equipModel.SocketModel[0];
                configModel.workmode = (byte)cbxWorkmode.SelectedIndex;
                configModel.remotename = txtremoteip.Text;
                // The remaining ports and times use the same conversion, so the first bad field
                // aborts the whole read and no partial model is returned.
                configModel.remoteport = Convert.ToUInt16(txtremoteport.Text);
                configModel.port = Convert.ToUInt16(txtport.Text);
                configModel.conntime = Convert.ToUInt16(txtConntime.Text);

                CSocketConfigModel configModel1 = equipModel.SocketModel[1];
                configModel1.workmode = (byte)cbxWorkmode2.SelectedIndex;
                configModel1.remotename = txtremoteip2.Text;
                configModel1.remoteport = Convert.ToUInt16(txtremoteport2.Text);
                configModel1.port = Convert.ToUInt16(txtport2.Text);
                configModel1.conntime = Convert.ToUInt16(txtConntime2.Text);
                return equipModel;
            }
            catch (Exception ex)
            {
                // Every failure, including an OverflowException, reaches the caller as a
                // FormatException prefixed "快速配置：", with the original exception kept as
                // InnerException.
                throw new FormatException("快速配置：" + ex.Message, ex);
            }
        }

        /// <summary>
        /// The commands sent are "write", "read" and "More". Subscribers must match that casing
        /// exactly.
        /// </summary>
        public delegate void WRParamHandler(string param);
        public event WRParamHandler wrparamevent;

        private void btnWrite_Click(object sender, EventArgs e)
        {
            wrparamevent?.Invoke("write");
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            wrparamevent?.Invoke("read");
        }

        private void BtnDefault_Click(object sender, EventArgs e)
        {
            // The stored model is reset only for a known device. Otherwise ShowInfo just displays
            // a default model.
            if (CEquipInfos.DicUdpClientInfo.ContainsKey(SysRun.SelEquip))
            {
                CEquipModel equipModel = new CEquipModel();
                equipModel.BasicConfig.CloudCheck = 0;
                
                CEquipInfos.DicUdpClientInfo[SysRun.SelEquip].model = equipModel;
            }
            chkCloud.Checked = false;
            ShowInfo();
        }

        private void btnCloud_Click(object sender, EventArgs e)
        {
            if (CEquipInfos.DicUdpClientInfo.ContainsKey(SysRun.SelEquip))
            {
                CEquipModel equipModel = new CEquipModel();
                // The cloud preset is applied to channel 1 only, and CloudCheck marks the model as
                // a cloud configuration.
                equipModel.SocketModel[0].InitCloud();
                equipModel.BasicConfig.CloudCheck = 1;
                CEquipInfos.DicUdpClientInfo[SysRun.SelEquip].model = equipModel;
            }
            ShowInfo();
        }
        private void btnmore_Click(object sender, EventArgs e)
        {
            wrparamevent?.Invoke("More");
        }

        private void cmbDHCP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 (static IP) shows the address fields. DHCP, or no selection (-1), hides
            // them.
            bool isvisible = true;
            switch (cmbDHCP.SelectedIndex)
            {
                case 0: isvisible = true; break;
                default:
                    isvisible = false;
                    break;
            }
            txtip.Visible = isvisible;
            txtsn.Visible = isvisible;
            txtgw.Visible = isvisible;
            label3.Visible = isvisible;
            label4.Visible = isvisible;
            label5.Visible = isvisible;
        }

        private void cbxWorkmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the text boxes are shown or hidden; their captions stay visible.
            txtremoteip.ReadOnly = false;
            txtremoteport.ReadOnly = false;
            switch (cbxWorkmode.SelectedIndex)
            {
                // The cases are as follows. Case 0 (disabled) hides all three fields. Cases 2 and
                // 4 (servers) show only the port, captioned "服务端口：". Cases 1 and 5 show only the
                // remote address and port. Case 3 (UDP Client) shows all three.
                case 0: txtremoteip.Visible = false; txtremoteport.Visible = false; txtport.Visible = false; break;
                case 2:
                case 4:
                    txtremoteip.Visible = false;
                    txtremoteport.Visible = false;
                    txtport.Visible = true;
                    lblPort.Text = "服务端口：";
                    break;
                case 1:
                case 5:
                    txtremoteip.Visible = true;
                    txtremoteport.Visible = true;
                    txtport.Visible = false;
                    lblPort.Text = "本地端口：";
                    break;
                case 3:
                    txtremoteip.Visible = true;
                    txtremoteport.Visible = true;
                    txtport.Visible = true;
                    lblPort.Text = "本地端口：";
                    break;
                default:
                    // An out-of-range index (for example -1) is reset to 0. This raises the event
                    // again, and the rerun hides the fields.
                    cbxWorkmode.SelectedIndex = 0;
                    break;
            }
        }

        private void cbxWorkmode2_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbxWorkmode2.SelectedIndex)
            {
                case 0: txtremoteip2.Visible = false; txtremoteport2.Visible = false; txtport2.Visible = false; break;
                case 2:
                case 4:
                // Unlike channel 1, index 5 ("Mqtt Client") is grouped with the server modes here.
                case 5:
                    txtremoteip2.Visible = false;
                    txtremoteport2.Visible = false;
                    txtport2.Visible = true;
                    lblPort2.Text = "服务端口：";
                    break;
                case 1:
                    txtremoteip2.Visible = true;
                    txtremoteport2.Visible = true;
                    txtport2.Visible = false;
                    lblPort2.Text = "本地端口：";
                    break;
                case 3:
                    txtremoteip2.Visible = true;
                    txtremoteport2.Visible = true;
                    txtport2.Visible = true;
                    lblPort2.Text = "本地端口：";
                    break;
                default:
                    // The fields are hidden directly here in addition to resetting the index to 0.
                    cbxWorkmode2.SelectedIndex = 0;
                    txtremoteip2.Visible = false;
                    txtremoteport2.Visible = false;
                    txtport2.Visible = false;
                    break;
            }
        }

        private void label12_DoubleClick(object sender, EventArgs e)
        {
            // chkCloud starts hidden, and double-clicking this "秒" caption toggles it.
            chkCloud.Visible = !chkCloud.Visible;
        }

        private void btnCloudOne_Click(object sender, EventArgs e)
        {
            // The stored model is replaced and redisplayed before "write" is raised, so the form
            // already shows the cloud preset when the write handlers run.
            btnCloud_Click(null, null);
            wrparamevent?.Invoke("write");
        }
    }
}
