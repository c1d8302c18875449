/*
 * Edits the four network-channel settings of the selected equipment, held as CSocketConfigModel
 * entries in listsocketmodel, shown one per row in dgvmain and one at a time in the editor
 * controls. ShowInfo loads the list, from CEquipInfos.DicUdpClientInfo when SysRun.SelEquip is
 * registered, forces it to exactly four entries, rebuilds the table and then fills the editor. It
 * runs on Load and whenever CJYDelegateThread.NetInfoThread fires, moved onto the UI thread first.
 * Values flow from editor to list through btnUpdate_Click and btnCopy_Click, and from list to
 * editor through ShowModel. The read, write and simple buttons only raise wrparamevent with a
 * command string, and writing stores the editor values first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JYModel;
using JYCommon;
using JYNetConfig.Common;

namespace JYNetConfig.View
{
    public partial class FrmNet : Form
    {
        public CDebugInfo.ShowDebugInfoDelegate ShowDebugInfo = null;
        /// <summary>
        /// Starts as the default model's list; ShowInfo points it at the selected equipment's list
        /// when that equipment is found.
        /// </summary>
        public List<CSocketConfigModel> listsocketmodel=CEquipInfos.cdefaultmodel.SocketModel;
        /// <summary>
        /// Set when btnUpdate_Click could not parse the editor, so btnWrite_Click writes nothing.
        /// </summary>
        private bool updateFailed = false;
        public FrmNet()
        {
            InitializeComponent();
        }

        private void FrmNet_Load(object sender, EventArgs e)
        {
            // Subscribed here and removed in FrmNet_FormClosing, so a closed form receives no
            // further refresh calls.
            CJYDelegateThread.NetInfoThread += ShowThreadInfo;

            //为控件添加悬浮提示
            ToolTip toolTipcbxWorkmode = new ToolTip();
            // AutomaticDelay is in milliseconds, so tips appear after about one second.
            toolTipcbxWorkmode.AutomaticDelay = 1000;//提示延迟时间
            toolTipcbxWorkmode.ShowAlways = true;
            toolTipcbxWorkmode.SetToolTip(cbxWorkmode, "TCP Server模式下,若需要支持多个客户端连接,需要通过设置多个通道为同一服务端口的TCP Server模式。");
            toolTipcbxWorkmode.SetToolTip(grpsel, "当前网络通道接收到数据之后，对当前选择的【网络通道】和【串口通道】进行转发。\r\n【转发时自动屏蔽本网络通道】\r\n【只进行单方向转发】\r\n【若要实现双向转发，需要在对应通道也实现到此网络通道的转发功能】");
            toolTipcbxWorkmode.SetToolTip(txtport, "TCP Server模式下，多个通道可以选择相同的服务端口号.\r\n UDP"
          + " Server/Client模式下，本地端口需要选择不同的端口号。");//为控件设置说明文字


            // Runs after the subscription, so the table and editor are filled before the form is
            // first shown.
            ShowInfo();
        }
        private void FrmNet_FormClosing(object sender, FormClosingEventArgs e)
        {
            CJYDelegateThread.NetInfoThread -= ShowThreadInfo;
        }

        /// <summary>
        /// NetInfoThread may fire off the UI thread; Invoke blocks the caller until ShowInfo has
        /// run on the UI thread, since controls may only be touched there.
        /// </summary>
        void ShowThreadInfo()
        {
            Action describethread = ShowInfo;
            if (this.InvokeRequired)
            {
                this.Invoke(describethread);
                return;
            }
            describethread();
        }

        /// <summary>
        /// Maps a bit mask onto the items, lowest bit first: item i is checked when bit i is set.
        /// For example rst = 5 (binary 101) checks items 0 and 2 and clears the rest. Bits beyond
        /// the item count are ignored, and the returned leftover bits are not used by callers.
        /// </summary>
        private int SetCheckListBox(CheckedListBox chr,int rst)
        {
            for (int i = 0; i < chr.Items.Count; i++)
            {

                if ((rst & 0x01) == 0x01)
                {
                    chr.SetItemChecked(i, true);
                }
                else
                {
                    chr.SetItemChecked(i, false);
                }
                rst >>= 1;
            }                      
            return rst;
        }
      
        /// <summary>
        /// Inverse of SetCheckListBox: sets bit i for each checked item i. With items 1 and 3
        /// checked the result is binary 1010 = 10.
        /// </summary>
        private int GetCheckListBox(CheckedListBox chr)
        {
            int ret = 0;
            for (int i = 0; i < chr.Items.Count; i++)
            {
                
                if (chr.GetItemChecked(i))
                {
                    ret |= 1 << i;
                }
            }

            return ret;

        }
        
        /// <summary>
        /// Lists the 1-based positions of the set bits among the low eight, each followed by a
        /// space. For example 5 gives "1 3 ", and 0 gives an empty string.
        /// </summary>
        private string GetCheckListBoxStr(UInt16 bits)
        {
            StringBuilder s = new StringBuilder();
            for (int i = 0; i < 8; i++)
            {
                if ((bits & 0x01) == 0x01)
                {
                    s.Append(string.Format("{0} ", i + 1));
                }
                bits >>= 1;
            }
            return s.ToString();          
        }
        /// <summary>
        /// Shows only the fields the mode uses. Mode 0 hides all three; 1 shows only the remote
        /// address and port; 2 and 4 show only the port, relabelled as the service port; 3 and 5
        /// show all three. The labels beside the remote fields stay visible.
        /// </summary>
        private void cbxWorkmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbxWorkmode.SelectedIndex)
            {
                case 0:
                    txtremoteip.Visible = false;
                    txtremoteport.Visible = false;
                    txtport.Visible = false;
                    break;
                case 1:
                    txtremoteip.Visible = true;
                    txtremoteport.Visible = true;
                    txtport.Visible = false;
                    lblPort.Text = "本地端口：";
  
                    break;
                case 2:
                    txtremoteip.Visible = false;
                    txtremoteport.Visible = false;
                    txtport.Visible = true;
                    lblPort.Text = "服务端口：";
                    break;
                case 3:
                    txtremoteip.Visible = true;
                    txtremoteport.Visible = true;
                    txtport.Visible = true;
                    lblPort.Text = "本地端口：";
                    break;
                case 4:
                    txtremoteip.Visible = false;
                    txtremoteport.Visible = false;
                    txtport.Visible = true;
                    lblPort.Text = "服务端口：";
                    break;
                case 5:
                    txtremoteip.Visible = true;
                    txtremoteport.Visible = true;
                    txtport.Visible = true;
                    lblPort.Text = "本地端口：";
                    break;
                default :
                    // An index of -1, as after the selection is cleared, resets to mode 0; this
                    // raises the event again and hides every field.
                    cbxWorkmode.SelectedIndex = 0;
                    break;

            }  
        }
        
        /// <summary>
        /// Loads the stored entry for the newly chosen channel into the editor. With no selection
        /// the index is -1, the indexer throws and the exception is swallowed, leaving the editor
        /// as it was.
        /// </summary>
        private void cbxChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ShowModel(listsocketmodel[cbxChannel.SelectedIndex]);
               
            }
            catch (Exception)
            {

            }           
        }

        /// <summary>
        /// Discards unsaved editor changes by reloading the entry stored for the current channel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                ShowModel(listsocketmodel[cbxChannel.SelectedIndex]);

            }
            catch (Exception)
            {

            }  
        }

        /// <summary>
        /// Rows 0 to 3 match the four channels, so selecting that index raises
        /// cbxChannel_SelectedIndexChanged, which loads the row's entry into the editor.
        /// </summary>
        private void dgvmain_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int id = dgvmain.CurrentCell.RowIndex;
            if (id < 0)
            {
                return;
            }

            if (id >= 4)
            {
                return;
            }
            cbxChannel.SelectedIndex = id;
        }
        
        /// <summary>
        /// Convert.ToUInt16 throws on empty, non-numeric or over-65535 text. The catch then stores
        /// nothing, leaves the table unchanged and says so.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {

            try
            {
                CSocketConfigModel model = new CSocketConfigModel();
                // With no selection the index -1 becomes 255 in this byte cast; ShowDataTable and
                // ShowModel then fall back to item 0, because 255 is not below the item count.
                model.linktype = (byte)cbxLinkType.SelectedIndex;
                model.workmode = (byte)cbxWorkmode.SelectedIndex;
                model.remotename = (txtremoteip.Text);
                model.remoteport = Convert.ToUInt16(txtremoteport.Text);
                model.port = Convert.ToUInt16(txtport.Text);
                model.conntime = Convert.ToUInt16(txtConntime.Text);
                model.netchannel = (byte)GetCheckListBox(cbxNetChannel);
                model.serialchannel = (byte)GetCheckListBox(cbxSerialChannel);

                model.netchannel = (byte)GetCheckListBox(cbxNetChannel);
                model.serialchannel = (byte)GetCheckListBox(cbxSerialChannel);
                // With no channel selected this indexer throws, so nothing is stored and the catch
                // reports the error.
                listsocketmodel[cbxChannel.SelectedIndex] = model;
                ShowDataTable(cbxChannel.SelectedIndex, model);

            }
            catch (Exception ex)
            {
                // Read by btnWrite_Click, which resets it before calling this handler and sends no
                // write when it is set.
                updateFailed = true;
                MessageBox.Show("参数错误，未更新：" + ex.Message);
            }  
        }

        /// <summary>
        /// Stores the editor values into the current channel exactly as btnUpdate_Click does, then
        /// copies that entry into the next channel and moves the editor there. A parse failure
        /// stops before any copy. On the last channel (index 3) the entry is stored but nothing is
        /// copied.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                CSocketConfigModel model = new CSocketConfigModel();
                model.linktype = (byte)cbxLinkType.SelectedIndex;
                model.workmode = (byte)cbxWorkmode.SelectedIndex;
                model.remotename = (txtremoteip.Text);
                model.remoteport = Convert.ToUInt16(txtremoteport.Text);
                model.port = Convert.ToUInt16(txtport.Text);
                model.conntime = Convert.ToUInt16(txtConntime.Text);
                model.netchannel = (byte)GetCheckListBox(cbxNetChannel);
                model.serialchannel = (byte)GetCheckListBox(cbxSerialChannel);

                model.netchannel = (byte)GetCheckListBox(cbxNetChannel);
                model.serialchannel = (byte)GetCheckListBox(cbxSerialChannel);
                listsocketmodel[cbxChannel.SelectedIndex] = model;
                ShowDataTable(cbxChannel.SelectedIndex, model);

            }
            catch (Exception ex)
            {
                MessageBox.Show("参数错误，未复制：" + ex.Message);
                return;
            }

            int id = cbxChannel.SelectedIndex;
            if (id < 0)
            {
                return;
            }
            if (id >= 3)
            {
                return;
            }
            CSocketConfigModel rmodel = listsocketmodel[id];
            listsocketmodel[id + 1] = rmodel;
            ShowDataTable(id + 1, rmodel);
            // Raises cbxChannel_SelectedIndexChanged, which loads the copied entry into the
            // editor.
            cbxChannel.SelectedIndex++;
           
        }

        /// <summary>
        /// Rewrites row dev of the table from model. An index outside the existing rows is ignored,
        /// so ShowInfo adds each row before filling it.
        /// </summary>
        private void ShowDataTable(int dev,CSocketConfigModel model)
        {    
            try
            {
                if (dev < 0)
                {
                    return;
                }

                if (dev >= dgvmain.Rows.Count)
                {
                    return;
                }
                dgvmain.Rows[dev].Cells["colChannel"].Value = cbxChannel.Items[dev].ToString();        
                // A work mode or link type outside the item lists is shown as item 0; for example
                // 255 appears as the first entry of each list.
                dgvmain.Rows[dev].Cells["colWorkMode"].Value = cbxWorkmode.Items[(model.workmode < cbxWorkmode.Items.Count) ? model.workmode : 0].ToString() + " / " + cbxLinkType.Items[(model.linktype<cbxLinkType.Items.Count)?model.linktype:0].ToString();
      
                // Modes 1, 3 and 5 are those whose editor shows the remote address and port; other
                // modes leave both cells blank.
                if (model.workmode == 1 || model.workmode == 3 || model.workmode == 5)
                {
                    dgvmain.Rows[dev].Cells["colDomainName"].Value = model.remotename;
                    dgvmain.Rows[dev].Cells["colRemotePort"].Value = model.remoteport.ToString();
                }
                else
                {
                    dgvmain.Rows[dev].Cells["colDomainName"].Value = "";
                    dgvmain.Rows[dev].Cells["colRemotePort"].Value = "";
                }

                // Modes 2 to 5 fill the port column, the modes whose editor shows the port.
                if (model.workmode == 2 || model.workmode == 3 || model.workmode == 4 || model.workmode == 5)
                {
                    dgvmain.Rows[dev].Cells["colPort"].Value = model.port.ToString();
                }
                else
                {
                    dgvmain.Rows[dev].Cells["colPort"].Value = "";                  
                }

                dgvmain.Rows[dev].Cells["colConnTime"].Value = model.conntime.ToString();
                dgvmain.Rows[dev].Cells["colNetChannel"].Value = GetCheckListBoxStr(model.netchannel);
                dgvmain.Rows[dev].Cells["colSerialChannel"].Value = GetCheckListBoxStr(model.serialchannel);
            }
            catch(Exception)
            {

            }      
        }

        /// <summary>
        /// Copies a stored entry into the editor. Setting cbxWorkmode.SelectedIndex raises
        /// cbxWorkmode_SelectedIndexChanged, so field visibility follows the loaded mode. Text
        /// boxes are filled even when they are hidden. Any exception, such as a null model, is
        /// swallowed and leaves the remaining fields untouched.
        /// </summary>
        private void ShowModel(CSocketConfigModel model)
        {
            try
            {
                cbxLinkType.SelectedIndex = (model.linktype < cbxLinkType.Items.Count) ? model.linktype : 0;
                cbxWorkmode.SelectedIndex = (model.workmode<cbxWorkmode.Items.Count) ? model.workmode : 0;
                txtremoteip.Text = model.remotename;
                txtremoteport.Text = model.remoteport.ToString();
                txtport.Text = model.port.ToString();
                txtConntime.Text = model.conntime.ToString();


                SetCheckListBox(cbxNetChannel, model.netchannel);
                SetCheckListBox(cbxSerialChannel, model.serialchannel);                
            }
            catch(Exception)
            {

            }

        }
        private void ShowInfo()
        {
            try
            {
                string cdevid = SysRun.SelEquip;
                if (CEquipInfos.DicUdpClientInfo.ContainsKey(SysRun.SelEquip))
                {
                    listsocketmodel = CEquipInfos.DicUdpClientInfo[SysRun.SelEquip].model.SocketModel;
                }
                if (listsocketmodel == null)
                {
                    listsocketmodel = new List<CSocketConfigModel>();
                }
                // Any count other than four replaces every entry with a new default, discarding
                // the existing ones, so that indexes 0 to 3 are always valid.
                if (listsocketmodel.Count != 4)
                {
                    listsocketmodel.Clear();
                    for (int i = 0; i < 4; i++)
                    {
                        listsocketmodel.Add(new CSocketConfigModel());
                    }
                }

                // Rows are rebuilt from scratch, one for each channel, so that row i matches
                // channel i.
                dgvmain.Rows.Clear();

                for (int i = 0; i < 4; i++)
                {
                    dgvmain.Rows.Add();
                    ShowDataTable(i, listsocketmodel[i]);
                }

                // With no channel selected the index is -1 and the exception is swallowed after
                // the table has been filled.
                ShowModel(listsocketmodel[cbxChannel.SelectedIndex]);
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Gives callers the edited list, normalised to four entries in the same way as ShowInfo,
        /// so index 0 to 3 never fails.
        /// </summary>
        public List<CSocketConfigModel> UIGetSocketConfigModel()
        {
            if (listsocketmodel == null)
            {
                listsocketmodel = new List<CSocketConfigModel>();
            }
            if (listsocketmodel.Count != 4)
            {
                listsocketmodel.Clear();
                for (int i = 0; i < 4; i++)
                {
                    listsocketmodel.Add(new CSocketConfigModel());
                }
            }
            return listsocketmodel;
        }

        /// <summary>
        /// The button text serves as the toggle state: when it shows "全选" every network item is
        /// checked and the text changes to "清空"; otherwise every item is cleared and the text
        /// changes back.
        /// </summary>
        private void btnNetClear_Click(object sender, EventArgs e)
        {
            if (btnNetClear.Text == "全选")
            {
                btnNetClear.Text = "清空";
                for (int i = 0; i < cbxNetChannel.Items.Count; i++)
                {
                    cbxNetChannel.SetItemChecked(i, true);
                }
            }
            else
            {
                btnNetClear.Text = "全选";
                for (int i = 0; i < cbxNetChannel.Items.Count; i++)
                {
                    cbxNetChannel.SetItemChecked(i, false);
                }
            }
            
        }

        /// <summary>
        /// Same toggle as btnNetClear_Click, applied to the serial-port list.
        /// </summary>
        private void btnSerialClear_Click(object sender, EventArgs e)
        {
            if (btnSerialClear.Text == "全选")
            {
                btnSerialClear.Text = "清空";
                for (int i = 0; i < cbxSerialChannel.Items.Count; i++)
                {
                    cbxSerialChannel.SetItemChecked(i, true);
                }
            }
            else
            {
                btnSerialClear.Text = "全选";
                for (int i = 0; i < cbxSerialChannel.Items.Count; i++)
                {
                    cbxSerialChannel.SetItemChecked(i, false);
                }
            }
        }
        public delegate void WRParamHandler(string param);
        /// <summary>
        /// Raised with "write", "read" or "Simple"; each button sends nothing when there is no
        /// subscriber.
        /// </summary>
        public event WRParamHandler wrparamevent;
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Stores the editor values before the write is requested. If parsing fails, nothing is
            // stored and, after the message, no write is requested.
            updateFailed = false;
            // Called directly with null arguments, which btnUpdate_Click does not use.
            btnUpdate_Click(null, null);
            if (!updateFailed && wrparamevent != null)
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

        private void btnSimple_Click(object sender, EventArgs e) 
        {
            if (wrparamevent != null)
            {
                wrparamevent("Simple");
            }
        }  
    }
}
