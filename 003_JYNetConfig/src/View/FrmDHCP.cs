/*
 * Runs a DHCP server on the adapter that SetIp is given and shows its leases. Giving a new adapter
 * or ticking the box stops any running server and starts a new one, while unticking leaves none
 * running. The server's messages arrive on its own threads: each is passed on to ShowDebugInfo,
 * then the lease list is redrawn on the UI thread. Closing the form stops the server.
 */
using JYDHCPService;
using System;
using System.Linq;
using System.Windows.Forms;

namespace JYNetConfig.View
{
    public partial class FrmDHCP : Form
    {
        public JYNetConfig.Common.CDebugInfo.ShowDebugInfoDelegate ShowDebugInfo = null;
        private ethinfo eth;
        private CDHCPServer server;
        public FrmDHCP()
        {
            InitializeComponent();
        }

        private void FrmDHCP_FormClosing(object sender, FormClosingEventArgs e)
        {
            server?.Stop();
        }

        /// <summary>
        /// The adapter chosen in FrmMain; the server, on by default, restarts on it.
        /// </summary>
        public void SetIp(ethinfo info)
        {
            eth = info;
            lblEth.Text = string.Format("网卡：{0}  {1}/{2}  网关：{3}", info.name, info.ip, info.mask, info.gw);
            Restart();
        }

        private void Restart()
        {
            server?.Stop();
            // ShowLeases returns while this is null, so a message from the server being stopped
            // does not refill the list.
            server = null;
            lvLeases.Items.Clear();
            // Nothing starts until SetIp has given an adapter, and an unticked box leaves the
            // server off.
            if (eth == null || !chkEnable.Checked)
            {
                return;
            }
            server = new CDHCPServer(eth.ip, eth.mask, eth.gw);
            server.ShowDebugInfo = ShowThreadInfo;
            server.Start();
        }

        private void ShowThreadInfo(string info)
        {
            ShowDebugInfo?.Invoke(info);
            Action action = new Action(ShowLeases);
            if (this.InvokeRequired)
            {
                // BeginInvoke queues the redraw without waiting, so the server's receive thread
                // goes straight back to its socket.
                this.BeginInvoke(action);
                return;
            }
            action();
        }

        private void ShowLeases()
        {
            if (server == null)
            {
                return;
            }
            lvLeases.Items.Clear();
            // Rows are sorted by the MAC text, so the order stays the same from one redraw to the
            // next.
            foreach (var lease in server.Leases.OrderBy(l => l.Key))
            {
                lvLeases.Items.Add(new ListViewItem(new[] { lease.Key, lease.Value.ToString() }));
            }
        }

        private void chkEnable_CheckedChanged(object sender, EventArgs e)
        {
            Restart();
        }
    }
}
