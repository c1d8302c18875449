/*
 * Edits the serial settings of five channels for the selected device, stored as a list of five
 * CSerialConfigModel entries. Each model holds combo-box indices and two bitmasks, not raw baud or
 * bit values. ShowModel copies one entry into the editors, and ShowDataTable renders one entry as
 * a grid row. The Update and Copy buttons read the editors back into the list. ShowInfo reloads
 * everything when the form loads and whenever CJYDelegateThread raises SerialInfoThread. Read,
 * write and "Simple" requests go out as a string through wrparamevent, so the subscriber does the
 * device I/O.
 */
using JYNetConfig.Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JYModel;
using System.Text;
using JYCommon;
namespace JYNetConfig.View
{
    /// <summary>
    /// 串口通道配置管理类
    /// </summary>
    public class FrmSerial: Form
    {
        public CDebugInfo.ShowDebugInfoDelegate ShowDebugInfo;
        /// <summary>
        /// Starts as the default model's list, and ShowInfo swaps it for the selected device's list
        /// when one exists; edits go straight into whichever list object this references.
        /// </summary>
        public List<CSerialConfigModel> listserialmodel = CEquipInfos.cdefaultmodel.SerialConfig;
        public FrmSerial()
        {
            InitializeComponent();
        }

        private void FrmSerial_Load(object sender, EventArgs e)
        {
            // Subscribing here pairs with the removal in FormClosing; without it the static event
            // would keep calling into a closed form.
            CJYDelegateThread.SerialInfoThread += new CJYDelegateThread.SerialInfoDelegate(ShowThreadInfo);
            ShowInfo();
            ToolTip tip = new ToolTip();
            tip.AutomaticDelay = 1000; //鼠标悬浮多久后弹出提示
            tip.ShowAlways = true;   //即使提示窗口不是激活的，也显示提示  
            tip.SetToolTip(this.grpsel, "当前串口通道接收到数据之后，对当前选择的【网络通道】和【串口通道】进行转发。\r\n【转发时自动屏蔽本串口通道】\r\n【只进行单方向转发】\r\n【若要实现双向转发，需要在对应通道也实现到此串口通道的转发功能】");
        }
        /// <summary>
        /// 关闭前注销事件
        /// </summary>
        private void FrmSerial_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A fresh delegate over the same target and method compares equal, so this removes the
            // handler added in Load.
            CJYDelegateThread.SerialInfoThread -= new CJYDelegateThread.SerialInfoDelegate(ShowThreadInfo);
        }
        /// <summary>
        ///跨线程 接收串口信息
        /// </summary>
        private void ShowThreadInfo()
        {
            // SerialInfoThread may be raised from a worker thread; Invoke runs ShowInfo
            // synchronously on the UI thread before returning.
            Action showinfo = ShowInfo;
            if (this.InvokeRequired)
            {
                Invoke(showinfo);
            }
            else
                showinfo();

        }
        /// <summary>
        /// 将二进制数转换成CheckedListBox的项目选择
        /// </summary>
        /// <param name="chr">CheckedListBox对象</param>
        /// <param name="rst">选择项目状态</param>
        /// <returns>剩余项目 状态</returns>
        private int SetCheckListBox(CheckedListBox chr, int rst)
        {
            // Bit i maps to item i, lowest bit first: rst = 22 (binary 10110) on five items checks
            // items 2, 3 and 5 (1-based) and clears 1 and 4.
            for (int i = 0; i < chr.Items.Count; i++)
            {
                if ((rst & 1) == 1)
                {
                    chr.SetItemChecked(i, true);
                }
                else
                {
                    chr.SetItemChecked(i, false);
                }
                rst = rst >> 1;
            }
            // Returns the bits beyond the item count, which the callers here discard.
            return rst;
        }
        /// <summary>
        /// 转换CheckedListBox的项目选择成二进制数
        /// </summary>
        /// <param name="chr">CheckedListBox对象</param>
        /// <returns>选择项目状态</returns>
        private int GetCheckListBox(CheckedListBox chr)
        {
            int rst = 0;
            for (int i = 0; i < chr.Items.Count; i++)
            {
                if (chr.GetItemChecked(i))
                {
                    // Inverse of SetCheckListBox: checked items 1 and 3 give 1 | 4 = 5.
                    rst |= (1 << i);
                }
            }
            return rst;
        }
        private string GetCheckListBoxStr(byte bits)
        {
            StringBuilder sb = new StringBuilder();

            // Always scans all eight bits, so bits without a matching list item are still printed.
            for (int i = 0; i < 8; i++)
            {
                if ((bits & 1) == 1)
                {
                    // Produces 1-based numbers with a trailing space, e.g. bits 0x05 gives "1 3 ".
                    sb.Append(string.Format("{0} ", i + 1));
                }
                bits = (byte)(bits >> 1);
            }
            return sb.ToString();
        }
        /// <summary>
        /// 选择不同串口通道参数，界面显示
        /// </summary>
        private void cbxChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also fires when btnCopy advances the selection, which is how the copied settings
            // reach the editors; a SelectedIndex of -1 would throw here.
            ShowModel(listserialmodel[cbxChannel.SelectedIndex]);
        }
        /// <summary>
        /// 恢复按钮事件
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Discards unsaved editor changes by reloading the stored entry.
            ShowModel(listserialmodel[cbxChannel.SelectedIndex]);
        }
        /// <summary>
        /// 列表双击事件，快捷切换串口通道
        /// </summary>
        private void dgvmain_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowindex = dgvmain.CurrentCell.RowIndex;
            if (rowindex < 0) return;
            // Only the five channel rows map onto cbxChannel items.
            if (rowindex >= 5) return;
            cbxChannel.SelectedIndex = rowindex;
        }
        /// <summary>
        /// 修改按钮 保存当前串口配置参数到列表
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                CSerialConfigModel model = new CSerialConfigModel();
                // Stores the selected index, not the baud value: index 7 means "115200"; an
                // unselected combo gives -1, which becomes 255 as a byte and is later shown as
                // index 0.
                model.baudrate = (byte)cbxBaudRate.SelectedIndex;
                model.parity = (byte)cbxParity.SelectedIndex;
                model.datebits = (byte)cbxDateBits.SelectedIndex;
                model.stopbit = (byte)cbxStopBit.SelectedIndex;

                model.serialtype = (byte)cbxSerialType.SelectedIndex;
                // Four net items and five serial items fit in the low bits, so the byte cast loses
                // nothing.
                model.netchannel = (byte)GetCheckListBox(cbxNetChannel);
                model.serialchannel = (byte)GetCheckListBox(cbxSerialChannel);
                // Replaces the list slot, which also changes the device's configuration list when
                // ShowInfo bound to it.
                listserialmodel[cbxChannel.SelectedIndex] = model;
                ShowDataTable(cbxChannel.SelectedIndex, model);
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// 复制按钮，完成界面显示的串口配置复制到下一个串口通道
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Saves the edited channel exactly as btnUpdate_Click does before copying it.
                CSerialConfigModel model = new CSerialConfigModel();
                model.baudrate = (byte)cbxBaudRate.SelectedIndex;
                model.parity = (byte)cbxParity.SelectedIndex;
                model.datebits = (byte)cbxDateBits.SelectedIndex;
                model.stopbit = (byte)cbxStopBit.SelectedIndex;
                model.serialtype = (byte)cbxSerialType.SelectedIndex;
                model.netchannel = (byte)GetCheckListBox(cbxNetChannel);
                model.serialchannel = (byte)GetCheckListBox(cbxSerialChannel);
                listserialmodel[cbxChannel.SelectedIndex] = model;
                ShowDataTable(cbxChannel.SelectedIndex, model);
            }
            catch (Exception)
            {
            }
            int ChannelIndex = cbxChannel.SelectedIndex;
            if (ChannelIndex < 0) return;
            // The last channel (index 4) has no next channel, so the copy stops here.
            if (ChannelIndex >= 4) return;
            var v = listserialmodel[ChannelIndex];
            listserialmodel[ChannelIndex + 1] = v;
            ShowDataTable(ChannelIndex+1, v);
            // Moving the selection triggers cbxChannel_SelectedIndexChanged, which shows the
            // copied entry in the editors.
            cbxChannel.SelectedIndex++;
        }
        /// <summary>
        /// 界面显示配置当前串口通道参数
        /// </summary>
        /// <param name="dev">串口通道</param>
        /// <param name="model">键值对</param>
        private void ShowDataTable(int dev,CSerialConfigModel model)
        {
            try
            {
                if (dev < 0) return;
                // Guards against rows that ShowInfo has not added yet.
                if (dev >= dgvmain.Rows.Count) return;
                dgvmain.Rows[dev].Cells["ColChannel"].Value = cbxChannel.Items[dev].ToString();
                // An out-of-range stored index falls back to item 0, e.g. baudrate 9 against 8
                // items displays "9600".
                dgvmain.Rows[dev].Cells["ColBaud"].Value = cbxBaudRate.Items[model.baudrate < cbxBaudRate.Items.Count ? model.baudrate : 0].ToString();
                dgvmain.Rows[dev].Cells["ColParity"].Value = cbxParity.Items[model.parity < cbxParity.Items.Count ? model.parity : 0].ToString();
                dgvmain.Rows[dev].Cells["ColDateBits"].Value = cbxDateBits.Items[model.datebits < cbxDateBits.Items.Count ? model.datebits : 0].ToString();
                dgvmain.Rows[dev].Cells["ColStopBits"].Value = cbxStopBit.Items[model.stopbit < cbxStopBit.Items.Count ? model.stopbit : 0].ToString();
                dgvmain.Rows[dev].Cells["ColSerialType"].Value = cbxSerialType.Items[model.serialtype < cbxSerialType.Items.Count ? model.serialtype : 0].ToString();
                // The masks are shown as 1-based target lists, e.g. netchannel 3 gives "1 2 ".
                dgvmain.Rows[dev].Cells["ColNetChannel"].Value =GetCheckListBoxStr(model.netchannel);
                dgvmain.Rows[dev].Cells["ColSerialChannel"].Value = GetCheckListBoxStr(model.serialchannel);
            }
            catch (Exception)
            {
           }
        }
        /// <summary>
        /// 按串口键值对配置界面参数
        /// </summary>
        /// <param name="model">键值对</param>
        private void ShowModel(CSerialConfigModel model)
        {
            try
            {
                // Uses the same fallback as ShowDataTable so the editors and the grid agree on
                // invalid indices.
                cbxBaudRate.SelectedIndex = model.baudrate < cbxBaudRate.Items.Count ? model.baudrate : 0;
                cbxParity.SelectedIndex = model.parity < cbxParity.Items.Count ? model.parity : 0;
                cbxDateBits.SelectedIndex = model.datebits < cbxDateBits.Items.Count ? model.datebits : 0;
                cbxStopBit.SelectedIndex = model.stopbit < cbxStopBit.Items.Count ? model.stopbit : 0;
                cbxSerialType.SelectedIndex = model.serialtype < cbxSerialType.Items.Count ? model.serialtype : 0;
                // Returned leftover bits are ignored, so mask bits above the item count are
                // dropped from the editors.
                SetCheckListBox(cbxNetChannel, model.netchannel);
                SetCheckListBox(cbxSerialChannel, model.serialchannel);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 显示信息到界面
        /// </summary>
        private void ShowInfo()
        {
            try
            {
                string equip = SysRun.SelEquip;
                // If the selected device has no entry, the list currently held is kept.
                if (CEquipInfos.DicUdpClientInfo.ContainsKey(SysRun.SelEquip))
                {
                    listserialmodel = CEquipInfos.DicUdpClientInfo[SysRun.SelEquip].model.SerialConfig;
                }
                if (listserialmodel == null)
                {
                    listserialmodel = new List<CSerialConfigModel>();
                }
                // Every index-based access assumes exactly five entries; any other count is
                // replaced by five default models, in place, so a bound device list is rewritten
                // too.
                if(listserialmodel.Count!=5)
                {
                    listserialmodel.Clear();
                    for (int i = 0; i < 5; i++)
                    {
                        listserialmodel.Add(new CSerialConfigModel());
                    }
                }
                // Rebuilds the grid from scratch so rows match list indices 0–4.
                dgvmain.Rows.Clear();
                for (int i = 0; i < 5; i++)
                {
                    dgvmain.Rows.Add();
                    ShowDataTable(i, listserialmodel[i]);
                }
                // Throws when no channel is selected; the catch leaves the editors as they were.
                ShowModel(listserialmodel[cbxChannel.SelectedIndex]);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 获取界面参数
        /// </summary>
        /// <returns></returns>
        public List<CSerialConfigModel> UIGetSerialConfigModel()
        {
            if (listserialmodel == null)
            {
                listserialmodel = new List<CSerialConfigModel>();
            }
            if (listserialmodel.Count != 5)
            {
                listserialmodel.Clear();
                for (int i = 0; i < 5; i++)
                {
                    listserialmodel.Add(new CSerialConfigModel());
                }
            }
            return listserialmodel;
        }

        private void btnNetClear_Click(object sender, EventArgs e)
        {
            // The caption, not the current check state, decides whether to check or clear every
            // item, and it flips after each click.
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
        /// <summary>
        /// Callers receive one of "write", "read" or "Simple" and perform the matching action.
        /// </summary>
        public delegate void WRParamHandler(string param);
        public event WRParamHandler wrparamevent;
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Saves the editors into the list first, so a write sends what is on screen.
            btnUpdate_Click(null, null);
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

        private void btnSimple_Click(object sender, EventArgs e)
        {
            if (wrparamevent != null)
            {
                wrparamevent("Simple");
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created and disposal comes from Dispose
            // rather than a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Item order in each combo and checked list defines the byte codes stored in the model, so
        /// reordering items changes what saved indices mean.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvmain = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxChannel = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbxSerialType = new System.Windows.Forms.ComboBox();
            this.grpsel = new System.Windows.Forms.GroupBox();
            this.btnNetClear = new System.Windows.Forms.Button();
            this.btnSerialClear = new System.Windows.Forms.Button();
            this.cbxNetChannel = new System.Windows.Forms.CheckedListBox();
            this.cbxSerialChannel = new System.Windows.Forms.CheckedListBox();
            this.cbxParity = new System.Windows.Forms.ComboBox();
            this.cbxDateBits = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbxBaudRate = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbxStopBit = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSimple = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ColChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBaud = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColParity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDateBits = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStopBits = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSerialType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColNetChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSerialChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvmain)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.grpsel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvmain
            // 
            this.dgvmain.AllowUserToAddRows = false;
            this.dgvmain.AllowUserToDeleteRows = false;
            this.dgvmain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvmain.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvmain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvmain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColChannel,
            this.ColBaud,
            this.ColParity,
            this.ColDateBits,
            this.ColStopBits,
            this.ColSerialType,
            this.ColNetChannel,
            this.ColSerialChannel});
            this.dgvmain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvmain.Location = new System.Drawing.Point(0, 225);
            this.dgvmain.Name = "dgvmain";
            this.dgvmain.ReadOnly = true;
            this.dgvmain.RowHeadersVisible = false;
            this.dgvmain.RowTemplate.Height = 23;
            this.dgvmain.Size = new System.Drawing.Size(640, 315);
            this.dgvmain.TabIndex = 7;
            this.dgvmain.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvmain_CellContentDoubleClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 15;
            this.label2.Text = "通道选择：";
            // 
            // cbxChannel
            // 
            this.cbxChannel.FormattingEnabled = true;
            this.cbxChannel.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3",
            "COM4",
            "COM5"});
            this.cbxChannel.Location = new System.Drawing.Point(95, 26);
            this.cbxChannel.Name = "cbxChannel";
            this.cbxChannel.Size = new System.Drawing.Size(101, 20);
            this.cbxChannel.TabIndex = 14;
            this.cbxChannel.Text = "COM1";
            this.cbxChannel.SelectedIndexChanged += new System.EventHandler(this.cbxChannel_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cbxSerialType);
            this.groupBox1.Controls.Add(this.grpsel);
            this.groupBox1.Controls.Add(this.cbxParity);
            this.groupBox1.Controls.Add(this.cbxDateBits);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cbxBaudRate);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cbxStopBit);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbxChannel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(512, 225);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "串口通道配置";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(27, 159);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 32;
            this.label6.Text = "接口标准：";
            // 
            // cbxSerialType
            // 
            this.cbxSerialType.FormattingEnabled = true;
            this.cbxSerialType.Items.AddRange(new object[] {
            "RS232",
            "RS485",
            "RS422"});
            this.cbxSerialType.Location = new System.Drawing.Point(95, 156);
            this.cbxSerialType.Name = "cbxSerialType";
            this.cbxSerialType.Size = new System.Drawing.Size(101, 20);
            this.cbxSerialType.TabIndex = 31;
            // 
            // grpsel
            // 
            this.grpsel.Controls.Add(this.btnNetClear);
            this.grpsel.Controls.Add(this.btnSerialClear);
            this.grpsel.Controls.Add(this.cbxNetChannel);
            this.grpsel.Controls.Add(this.cbxSerialChannel);
            this.grpsel.Location = new System.Drawing.Point(265, 20);
            this.grpsel.Name = "grpsel";
            this.grpsel.Size = new System.Drawing.Size(215, 160);
            this.grpsel.TabIndex = 30;
            this.grpsel.TabStop = false;
            this.grpsel.Text = "单向转发 透明传输";
            // 
            // btnNetClear
            // 
            this.btnNetClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNetClear.Location = new System.Drawing.Point(17, 129);
            this.btnNetClear.Name = "btnNetClear";
            this.btnNetClear.Size = new System.Drawing.Size(68, 25);
            this.btnNetClear.TabIndex = 76;
            this.btnNetClear.Text = "清空";
            this.btnNetClear.UseVisualStyleBackColor = true;
            this.btnNetClear.Click += new System.EventHandler(this.btnNetClear_Click);
            // 
            // btnSerialClear
            // 
            this.btnSerialClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSerialClear.Location = new System.Drawing.Point(115, 129);
            this.btnSerialClear.Name = "btnSerialClear";
            this.btnSerialClear.Size = new System.Drawing.Size(68, 25);
            this.btnSerialClear.TabIndex = 75;
            this.btnSerialClear.Text = "清空";
            this.btnSerialClear.UseVisualStyleBackColor = true;
            this.btnSerialClear.Click += new System.EventHandler(this.btnSerialClear_Click);
            // 
            // cbxNetChannel
            // 
            this.cbxNetChannel.FormattingEnabled = true;
            this.cbxNetChannel.Items.AddRange(new object[] {
            "网络通道1",
            "网络通道2",
            "网络通道3",
            "网络通道4"});
            this.cbxNetChannel.Location = new System.Drawing.Point(17, 20);
            this.cbxNetChannel.Name = "cbxNetChannel";
            this.cbxNetChannel.Size = new System.Drawing.Size(85, 100);
            this.cbxNetChannel.TabIndex = 20;
            // 
            // cbxSerialChannel
            // 
            this.cbxSerialChannel.FormattingEnabled = true;
            this.cbxSerialChannel.Items.AddRange(new object[] {
            "串口1",
            "串口2",
            "串口3",
            "串口4",
            "串口5"});
            this.cbxSerialChannel.Location = new System.Drawing.Point(115, 20);
            this.cbxSerialChannel.Name = "cbxSerialChannel";
            this.cbxSerialChannel.Size = new System.Drawing.Size(85, 100);
            this.cbxSerialChannel.TabIndex = 21;
            // 
            // cbxParity
            // 
            this.cbxParity.FormattingEnabled = true;
            this.cbxParity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            this.cbxParity.Location = new System.Drawing.Point(95, 78);
            this.cbxParity.Name = "cbxParity";
            this.cbxParity.Size = new System.Drawing.Size(101, 20);
            this.cbxParity.TabIndex = 25;
            // 
            // cbxDateBits
            // 
            this.cbxDateBits.FormattingEnabled = true;
            this.cbxDateBits.Items.AddRange(new object[] {
            "8",
            "7"});
            this.cbxDateBits.Location = new System.Drawing.Point(95, 104);
            this.cbxDateBits.Name = "cbxDateBits";
            this.cbxDateBits.Size = new System.Drawing.Size(101, 20);
            this.cbxDateBits.TabIndex = 23;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(39, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 22;
            this.label3.Text = "数据位：";
            // 
            // cbxBaudRate
            // 
            this.cbxBaudRate.FormattingEnabled = true;
            this.cbxBaudRate.Items.AddRange(new object[] {
            "9600",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cbxBaudRate.Location = new System.Drawing.Point(95, 52);
            this.cbxBaudRate.Name = "cbxBaudRate";
            this.cbxBaudRate.Size = new System.Drawing.Size(101, 20);
            this.cbxBaudRate.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(39, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 28;
            this.label1.Text = "波特率：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(39, 130);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 27;
            this.label5.Text = "停止位：";
            // 
            // cbxStopBit
            // 
            this.cbxStopBit.FormattingEnabled = true;
            this.cbxStopBit.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cbxStopBit.Location = new System.Drawing.Point(95, 130);
            this.cbxStopBit.Name = "cbxStopBit";
            this.cbxStopBit.Size = new System.Drawing.Size(101, 20);
            this.cbxStopBit.TabIndex = 26;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(39, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 24;
            this.label4.Text = "校验位：";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSimple);
            this.panel1.Controls.Add(this.btnRead);
            this.panel1.Controls.Add(this.btnWrite);
            this.panel1.Controls.Add(this.btnCopy);
            this.panel1.Controls.Add(this.btnUpdate);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 225);
            this.panel1.TabIndex = 8;
            // 
            // btnSimple
            // 
            this.btnSimple.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnSimple.Location = new System.Drawing.Point(560, 195);
            this.btnSimple.Name = "btnSimple";
            this.btnSimple.Size = new System.Drawing.Size(68, 30);
            this.btnSimple.TabIndex = 85;
            this.btnSimple.Text = "精简配置";
            this.btnSimple.UseVisualStyleBackColor = false;
            this.btnSimple.Click += new System.EventHandler(this.btnSimple_Click);
            // 
            // btnRead
            // 
            this.btnRead.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnRead.Location = new System.Drawing.Point(560, 157);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(68, 30);
            this.btnRead.TabIndex = 77;
            this.btnRead.Text = "读取参数";
            this.btnRead.UseVisualStyleBackColor = false;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.BackColor = System.Drawing.Color.Red;
            this.btnWrite.Location = new System.Drawing.Point(560, 117);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(68, 30);
            this.btnWrite.TabIndex = 76;
            this.btnWrite.Text = "下载参数";
            this.btnWrite.UseVisualStyleBackColor = false;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCopy.Location = new System.Drawing.Point(560, 47);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(68, 25);
            this.btnCopy.TabIndex = 74;
            this.btnCopy.Text = "复制";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnUpdate.Location = new System.Drawing.Point(560, 82);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(68, 25);
            this.btnUpdate.TabIndex = 73;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(560, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 25);
            this.btnCancel.TabIndex = 72;
            this.btnCancel.Text = "恢复";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ColChannel
            // 
            this.ColChannel.HeaderText = "串口通道";
            this.ColChannel.Name = "ColChannel";
            this.ColChannel.ReadOnly = true;
            // 
            // ColBaud
            // 
            this.ColBaud.HeaderText = "波特率";
            this.ColBaud.Name = "ColBaud";
            this.ColBaud.ReadOnly = true;
            // 
            // ColParity
            // 
            this.ColParity.HeaderText = "校验位";
            this.ColParity.Name = "ColParity";
            this.ColParity.ReadOnly = true;
            // 
            // ColDateBits
            // 
            this.ColDateBits.HeaderText = "数据位";
            this.ColDateBits.Name = "ColDateBits";
            this.ColDateBits.ReadOnly = true;
            // 
            // ColStopBits
            // 
            this.ColStopBits.HeaderText = "停止位";
            this.ColStopBits.Name = "ColStopBits";
            this.ColStopBits.ReadOnly = true;
            // 
            // ColSerialType
            // 
            this.ColSerialType.HeaderText = "接口标准";
            this.ColSerialType.Name = "ColSerialType";
            this.ColSerialType.ReadOnly = true;
            // 
            // ColNetChannel
            // 
            this.ColNetChannel.HeaderText = "网络透传";
            this.ColNetChannel.Name = "ColNetChannel";
            this.ColNetChannel.ReadOnly = true;
            // 
            // ColSerialChannel
            // 
            this.ColSerialChannel.HeaderText = "串口透传";
            this.ColSerialChannel.Name = "ColSerialChannel";
            this.ColSerialChannel.ReadOnly = true;
            // 
            // FrmSerial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(640, 540);
            this.Controls.Add(this.dgvmain);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSerial";
            this.Text = "FrmSerial";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSerial_FormClosing);
            this.Load += new System.EventHandler(this.FrmSerial_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvmain)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpsel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Stays null unless a component container is assigned, which Dispose checks for.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgvmain;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbxChannel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cbxParity;
        private System.Windows.Forms.ComboBox cbxDateBits;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbxBaudRate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbxStopBit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox grpsel;
        private System.Windows.Forms.CheckedListBox cbxNetChannel;
        private System.Windows.Forms.CheckedListBox cbxSerialChannel;
        public System.Windows.Forms.Button btnCopy;
        public System.Windows.Forms.Button btnUpdate;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnNetClear;
        public System.Windows.Forms.Button btnSerialClear;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbxSerialType;
        private System.Windows.Forms.Button btnSimple;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBaud;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColParity;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDateBits;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStopBits;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSerialType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColNetChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSerialChannel;
    }
}
