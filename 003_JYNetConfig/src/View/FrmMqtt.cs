/*
 * Shows and edits the MQTT settings of the device selected in SysRun.SelEquip. On load the form
 * subscribes to CJYDelegateThread.MqttInfoThread and unsubscribes on closing. Each notification
 * redraws the controls from the model stored in CEquipInfos.DicUdpClientInfo. The read and write
 * buttons only raise wrparamevent with "ReadMqtt" or "WriteMqtt", and the actual transfer is left
 * to its subscribers. UIGetModel turns the controls back into a CMqttModel subclass chosen by the
 * work mode.
 */
using JYCommon;
using JYModel;
using System;
using System.Windows.Forms;

namespace JYNetConfig.View
{
    public partial class FrmMqtt : Form
    {
        public JYNetConfig.Common.CDebugInfo.ShowDebugInfoDelegate ShowDebugInfo = null;
        public FrmMqtt()
        {
            InitializeComponent();
        }

        private void FrmMqtt_Load(object sender, EventArgs e)
        {
            CJYDelegateThread.MqttInfoThread += new CJYDelegateThread.MqttInfoDelegate(ShowThreadInfo);
            ShowInfo();
        }

        private void FrmMqtt_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removing a fresh delegate instance still detaches the handler, because delegate
            // equality compares target and method. Without this, a closed form would keep
            // receiving notifications.
            CJYDelegateThread.MqttInfoThread -= new CJYDelegateThread.MqttInfoDelegate(ShowThreadInfo);
        }
        #region ShowInfo
        private void ShowThreadInfo()
        {
            Action action = new Action(ShowInfo);
            // The notification can arrive on a worker thread. Invoke blocks that thread until
            // ShowInfo has run on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(action);
                return;
            }
            action();
        }

        private void ShowInfo(CMqttModel model)
        {
            cbxWorkmode.Enabled = true;
            lblMqttStatus.Text = "Mqtt配置";
            // enable must be -1 or 0 to 7 to match the eight combo items. Any other value throws
            // here, before the text boxes are filled.
            cbxWorkmode.SelectedIndex = model.enable;
            txtremoteip.Text = model.svrname;
            txtremoteport.Text = model.svrport.ToString();
            txtcliendID.Text = model.cliendID;
            txtUser.Text = model.user;
            txtPassword.Text = model.userpassword;
            txtsubscribe1.Text = model.subscribe1;
            txtsubscribe2.Text = model.subscribe2;
            txtsubscribe3.Text = model.subscribe3;
            txtpublish.Text = model.publishtopic;
        }
        private void ShowInfo(CEquipModel emodel)
        {
            CMqttModel model = emodel.MqttConfig;
            // Only unids starting with "JM" or "JW" get editable MQTT fields. For other devices
            // the text boxes keep whatever they showed before. A null unid throws, and the catch
            // in ShowInfo() swallows it.
            if (emodel.BasicConfig.unid.StartsWith("JM") || emodel.BasicConfig.unid.StartsWith("JW"))
            {
                ShowInfo(model);
            }
            else
            {
                cbxWorkmode.SelectedIndex = 0;
                cbxWorkmode.Enabled = false;
                lblMqttStatus.Text = "当前设备不支持Mqtt配置";
            }
        }
        private void ShowInfo()
        {
            try
            {
                CEquipModel emodel = null;
                string serverno = SysRun.SelEquip;
                if (CEquipInfos.DicUdpClientInfo.ContainsKey(SysRun.SelEquip))
                {
                    emodel = CEquipInfos.DicUdpClientInfo[SysRun.SelEquip].model;
                }
                // A selected device with no entry still gets drawn, using a default model.
                if (emodel == null) emodel = new CEquipModel();

                ShowInfo(emodel);
            }
            catch (Exception)
            { }
        }
        #endregion
        private void cbxWorkmode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        public CMqttModel UIGetModel()
        {
            try
            {
                CMqttModel model = new CMqttModel();
                // The combo index picks the model subclass. With no selection (index -1) the
                // default branch keeps the base CMqttModel, and enable becomes -1.
                switch (cbxWorkmode.SelectedIndex)
                {
                    case 0:
                        model = new CMqttModel();
                        break;
                    case 1:
                        model = new CSTDMqttModel();
                        break;
                    case 2:
                        model = new CJYMqttModel();
                        break;
                    case 3:
                        model = new CALYMqttModel();
                        break;
                    case 4:
                        model = new CTXMqttModel();
                        break;
                    case 5:
                        model = new CBDMqttModel();
                        break;
                    case 6:
                        model = new CSTDMqttModel();
                        break;
                    case 7:
                        model = new CZYYMqttModel();
                        break;
                    default:
                        break;
                }

                // Storing the index itself lets ShowInfo select the same item again when it reads
                // the model back.
                model.enable = cbxWorkmode.SelectedIndex;
                model.svrname = txtremoteip.Text;
                // An empty, non-numeric or out-of-range port throws here, and the catch throws to the
                // caller.
                model.svrport = Convert.ToInt32(txtremoteport.Text);
                model.cliendID = txtcliendID.Text;
                model.user = txtUser.Text;
                model.userpassword = txtPassword.Text;
                model.subscribe1 = txtsubscribe1.Text;
                model.subscribe2 = txtsubscribe2.Text;
                model.subscribe3 = txtsubscribe3.Text;
                model.publishtopic = txtpublish.Text;
                return model;
            }
            catch (Exception ex)
            {
                // Wraps every failure, such as a bad port, so the message tells the caller which
                // settings page failed.
                throw new FormatException("Mqtt配置：" + ex.Message, ex);
            }
        }

        #region 上下行
        public delegate void WRParamHandler(string param);
        public event WRParamHandler wrparamevent;
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Nothing happens when no handler is attached.
            wrparamevent?.Invoke("WriteMqtt");
        }
        private void btnRead_Click(object sender, EventArgs e)
        {
            wrparamevent?.Invoke("ReadMqtt");
        }
        #endregion

        private void BtnDefault_Click(object sender, EventArgs e)
        {
            if (CEquipInfos.DicUdpClientInfo.ContainsKey(SysRun.SelEquip))
            {
                // Resets only the locally cached model for the selected device, with CloudCheck
                // set to 0, then redraws. Nothing is sent to the device here.
                CEquipModel model = new CEquipModel();
                model.BasicConfig.CloudCheck = 0;
                CEquipInfos.DicUdpClientInfo[SysRun.SelEquip].model = model;
            }
            ShowInfo();
        }
    }
}
