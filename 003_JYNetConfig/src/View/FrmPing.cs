/*
 * Pings an address four times on a background thread and appends each result to the output box.
 * While the form is open, it listens to the static CJYDelegateThread.PingThread event. Each time
 * that event is raised, the address box is filled with the IP of the device SysRun.SelEquip names
 * in CEquipInfos.DicUdpClientInfo. Output from any thread goes through ShowInfo, which moves the
 * append onto the UI thread.
 */
using JYCommon;
using System;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

namespace JYNetConfig.View
{
    public partial class FrmPing : Form
    {
        public JYNetConfig.Common.CDebugInfo.ShowDebugInfoDelegate ShowDebugInfo = null;
        public FrmPing()
        {
            InitializeComponent();
        }

        private void FrmPing_Load(object sender, EventArgs e)
        {
            CJYDelegateThread.PingThread += new CJYDelegateThread.PingDelegate(ShowThreadInfo);
        }

        private void FrmPing_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A new delegate for the same method and form compares equal, so this removes the
            // handler added on Load; otherwise the static event would keep calling a closed form.
            CJYDelegateThread.PingThread -= new CJYDelegateThread.PingDelegate(ShowThreadInfo);
        }

        private void ShowThreadInfo()
        {
            Action action = new Action(ShowSelIp);
            if (this.InvokeRequired)
            {
                // Invoke waits until the UI thread has set the field before the event's raiser
                // continues.
                this.Invoke(action);
                return;
            }
            action();
        }

        /// <summary>
        /// Puts the selected device's IP in the address field.
        /// </summary>
        private void ShowSelIp()
        {
            UdpClientInfo info;
            // When the selected device has no entry, the field keeps whatever text it had.
            if (CEquipInfos.DicUdpClientInfo.TryGetValue(SysRun.SelEquip, out info))
            {
                txtIP.Text = info.ipEndPoint.Address.ToString();
            }
        }

        /// <summary>
        /// Appends to the output box, from any thread.
        /// </summary>
        public void ShowInfo(string info)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<string>(ShowInfo), info);
                return;
            }
            txtInfo.AppendText(info);
        }

        private void btnPing_Click(object sender, EventArgs e)
        {
            // The text is read here on the UI thread; the worker below uses only this copy.
            string address = txtIP.Text.Trim();
            ShowInfo(string.Format("\r\n\r\nPing {0}", address));
            new Thread(() =>
            {
                using (Ping ping = new Ping())
                {
                    for (int i = 0; i < 4; i++)
                    {
                        try
                        {
                            // Each attempt waits up to 1000 ms; a failed status is printed as a
                            // line rather than thrown.
                            PingReply reply = ping.Send(address, 1000);
                            ShowInfo(reply.Status == IPStatus.Success
                                ? string.Format("\r\n来自 {0} 的回复：时间={1}ms", reply.Address, reply.RoundtripTime)
                                : string.Format("\r\n{0}：{1}", address, reply.Status));
                        }
                        catch (Exception ee)
                        {
                            // The exception is caught inside the loop, so one failing attempt does
                            // not stop the remaining ones.
                            ShowInfo(string.Format("\r\nPing {0} 失败：{1}", address, ee.GetBaseException().Message));
                        }
                        Thread.Sleep(500);
                    }
                }
            }) { IsBackground = true }.Start();
        }
    }
}
