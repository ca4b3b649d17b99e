/*
 * Drives a CAN module through the VxCAN_DotNET library from a WinForms window, in the step order
 * shown on the form. The first steps search for converters, list them in dataGridView1 and open
 * the selected row's port, whose number is kept in VxCAN_port for every later call. Later buttons
 * send fixed frames to the node picked in comboBox3: one start frame, a start/stop pair for
 * digital-input reports that timer2 then reads, and a read or write of an output byte. That byte
 * lives in DO_data, shared by the eight DO buttons and DO_Status, and is shown as LEDs drawn into
 * an off-screen bitmap that the Paint handler hands to pictureBox1.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CAN_2054C_demo
{
    using VxCAN_DotNET;
    using System.Threading;

    public partial class Form1 : Form
    {
        // -----[Initialization]-------------------------------------------
        public Form1()
        {
            // pictureBox1 is created inside InitializeComponent, so it must run before its size is
            // read below.
            InitializeComponent();
            // The bitmap matches pictureBox1 pixel for pixel, and g draws into it rather than onto
            // the screen, so the LEDs persist between repaints.
            img = new Bitmap(pictureBox1.Width, pictureBox1.Height);
            g = Graphics.FromImage(img);
        }

        /// <summary>
        /// Port used by every call after Open CAN; it stays 0 until a row has been opened.
        /// </summary>
        private byte VxCAN_port;

        Graphics g;
        Bitmap img;
        /// <summary>
        /// Output bits as last sent or read, bit n for DOn; only the low byte is ever sent, as
        /// Data[4].
        /// </summary>
        uint DO_data;

        // -----[Get_DLL_Version]------------------------------------------
        private void Btn_GetDLLVersion_Click(object sender, EventArgs e)
        {
            UInt32 st;
            // Buffer the library fills with the version text; unused trailing characters stay in
            // the string built from it.
            char[] DLL_Ver = new char[600];

            // A status of 0x00 means success in every call of this form; on any other value
            // nothing is shown.
            st = VxCAN_DotNET.VxCAN_DLL_Ver(DLL_Ver);
            if (st == 0x00)
            {
                string Ver = new string(DLL_Ver);
                MessageBox.Show(Ver);
            }
        }

        // -----[Search_Module]--------------------------------------------
        private void Btn_SearchModule_Click(object sender, EventArgs e)
        {
            UInt32 st;
            // Search progress as reported by the library, copied straight into the progress bar.
            byte pState = 0;

            pBar_SearchModule.Value = 0;

            // Starts the search; progress is then polled until it reaches the bar's Maximum.
            st = VxCAN_DotNET.VxCAN_SearchCANModule();
            if (st == 0x00)
            {
                // Polls on the UI thread, so the window does not respond until progress reaches
                // Maximum.
                while (pBar_SearchModule.Value < pBar_SearchModule.Maximum)
                {
                    st = VxCAN_DotNET.VxCAN_IsSearchCANModuleOK(ref pState);
                    pBar_SearchModule.Value = pState;
                }
                MessageBox.Show("Search Done!");
            }
        }

        // -----[Get_CAN_List]---------------------------------------------
        private void Btn_GetModuleList_Click(object sender, EventArgs e)
        {
            byte pTotalPort = 0;
            // Each output array has 50 slots, so at most 50 ports are read back from one call.
            byte[] pVxCAN_LocalPortIDList = new byte[50];
            UInt32 st = 0;
            UInt32[] pVxCAN_NameIDList = new UInt32[50];
            UInt32[] pVxCAN_IDList = new UInt32[50];
            UInt32[] pVxCAN_COMPortBaudRate = new UInt32[50];
            string[] pVxCAN_NameStr = new string[50];
            string[] pVxCAN_VerStr = new string[50];

            // Columns are cleared and rebuilt on each click so repeated clicks don't duplicate
            // them.
            dataGridView1.Columns.Clear();
            dataGridView1.Rows.Clear();
            dataGridView1.Columns.Add("VxCANPort", "VxCANPort");
            dataGridView1.Columns.Add("VxCAN_NameIDList", "VxCAN_NameIDList");
            dataGridView1.Columns.Add("VxCAN_IDList", "VxCAN_IDList");
            dataGridView1.Columns.Add("VxCAN_COMPortBaudRate", "VxCAN_COMPortBaudRate");
            dataGridView1.Columns.Add("VxCAN_NameStr", "VxCAN_NameStr");
            dataGridView1.Columns.Add("VxCAN_VerStr", "VxCAN_VerStr");
            dataGridView1.Columns.Add("VxCAN_LocalPortIDList", "VxCAN_LocalPortIDList");

            // Each name and version slot starts as a 50-character string of NUL characters before
            // it is passed to the library.
            for (int t = 0; t < 50; t++)
            {
                pVxCAN_NameStr[t] = new string('\0', 50);
                pVxCAN_VerStr[t] = new string('\0', 50);
            }

            // Only the first pTotalPort entries of each array are meaningful after this call.
            st = VxCAN_DotNET.VxCAN_TotalCANPort(ref pTotalPort, pVxCAN_NameIDList, pVxCAN_IDList, pVxCAN_COMPortBaudRate, pVxCAN_NameStr, pVxCAN_VerStr, pVxCAN_LocalPortIDList);
            if (st == 0x00)
            {
                // Rows are added in port order, so a row's index equals its port number, which
                // Open CAN relies on.
                for (int i = 0; i < pTotalPort; i++)
                {
                    dataGridView1.Rows.Add();
                    dataGridView1["VxCANPort", dataGridView1.Rows.Count - 1].Value = i;
                    dataGridView1["VxCAN_NameIDList", dataGridView1.Rows.Count - 1].Value = pVxCAN_NameIDList[i];
                    dataGridView1["VxCAN_IDList", dataGridView1.Rows.Count - 1].Value = pVxCAN_IDList[i];
                    // A baud rate of 0xFFFFFFFF is shown as -1 instead of 4294967295.
                    if (pVxCAN_COMPortBaudRate[i] == 0xFFFFFFFF)
                    {
                        dataGridView1["VxCAN_COMPortBaudRate", dataGridView1.Rows.Count - 1].Value = -1;
                    }
                    else
                    {
                        dataGridView1["VxCAN_COMPortBaudRate", dataGridView1.Rows.Count - 1].Value = pVxCAN_COMPortBaudRate[i];
                    }
                    dataGridView1["VxCAN_NameStr", dataGridView1.Rows.Count - 1].Value = pVxCAN_NameStr[i];
                    dataGridView1["VxCAN_VerStr", dataGridView1.Rows.Count - 1].Value = pVxCAN_VerStr[i];
                    dataGridView1["VxCAN_LocalPortIDList", dataGridView1.Rows.Count - 1].Value = pVxCAN_LocalPortIDList[i];
                }
            }
        }

        // -----[Open_CAN]-------------------------------------------------
        private void Btn_OpenCAN_Click(object sender, EventArgs e)
        {
            UInt32 st = 0;

            // The port number is the grid row index, which Get Module List writes into the
            // VxCANPort column. A listed row must be selected; with none, nothing is opened. The
            // bus runs at 1,000,000 bit/s, matching the baud rate label.
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            st = VxCAN_DotNET.VxCAN_OpenCAN((byte)dataGridView1.CurrentRow.Index, 1000000);
            if (st == 0x00)
            {
                MessageBox.Show("Open CAN Port " + dataGridView1.CurrentRow.Index + " done!!");
            }
            // The port is stored whether or not the open succeeded, so later buttons target this
            // row's port either way.
            VxCAN_port = (byte)dataGridView1.CurrentRow.Index;
        }

        // -----[Close_CAN]------------------------------------------------
        private void Btn_CloseCAN_Click(object sender, EventArgs e)
        {
            // Receive and transmit buffers are cleared before the port is closed; none of the
            // three statuses is checked.
            VxCAN_DotNET.VxCAN_ClearRxBuffer(VxCAN_port);
            VxCAN_DotNET.VxCAN_ClearTxBuffer(VxCAN_port);
            VxCAN_DotNET.VxCAN_CloseCAN(VxCAN_port);
        }

        // -----[Reset_CAN]------------------------------------------------
        private void Btn_ResetCAN_Click(object sender, EventArgs e)
        {
            UInt32 st = 0;

            // Acts on the stored port, which is 0 if Open CAN has not been used.
            st = VxCAN_DotNET.VxCAN_ResetCAN(VxCAN_port);
            if (st == 0x00)
            {
                MessageBox.Show("Reset CAN Port " + VxCAN_port + " done!!");
            }
        }

        // -----[Get_CAN_Status]-------------------------------------------
        private void Btn_CANStatus_Click(object sender, EventArgs e)
        {
            UInt32 st = 0;
            UInt32 pModuleStatus = 0;
            UInt32 pCANStatus = 0;
            // Both values are shown as raw decimal numbers without interpretation.
            st = VxCAN_DotNET.VxCAN_CANStatus(VxCAN_port, ref pModuleStatus, ref pCANStatus);
            if (st == 0x00)
            {
                MessageBox.Show("Module Status = " + pModuleStatus.ToString());
                MessageBox.Show("CAN Chip Status = " + pCANStatus.ToString());
            }
        }

        /// <summary>
        /// Sends the two-byte start frame to the node chosen in comboBox3.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            UInt32 st = 0;
            byte node_id = 0;	//note:可輸入1~32

            // Items "1" to "32" sit at indexes 0 to 31, so index 0 gives node 1; with no selection
            // SelectedIndex is -1 and node_id becomes 0.
            node_id = (byte)(comboBox3.SelectedIndex + 1);

            byte PortNo = VxCAN_port;
            byte Channel = 0;
            byte Flag_EFF = 0;
            byte Frame_Len = 0;
            UInt32 TxID = 0;
            byte[] Data = new byte[8];

            TxID = 0x000;	//nmt master node ID field
            // Only Data[0] and Data[1] are sent because the length is 2.
            Frame_Len = 2;
            Data[0] = 0x01;	//start node command
            Data[1] = node_id;	//node ID field

            st = VxCAN_DotNET.VxCAN_Send(PortNo, TxID, Channel, Flag_EFF, Frame_Len, Data);
            if (st == 0x00)
            {
                MessageBox.Show("CAN2054C is in operation mode!");
            }
        }

        /// <summary>
        /// Sends the frame that starts digital-input reports, prepares the DI grid and starts
        /// polling with timer2.
        /// </summary>
        private void Btn_SendCANMsg_Click(object sender, EventArgs e)
        {
            UInt32 st = 0;
            UInt32 node_id = 0;	//note:可輸入1~32

            node_id = (UInt32)(comboBox3.SelectedIndex + 1);

            byte PortNo = VxCAN_port;
            byte Channel = 0;
            byte Flag_EFF = 0;
            byte Frame_Len = 0;
            UInt32 TxID = 0;
            byte[] Data = new byte[8];


            // Old rows and columns are dropped so each start begins with an empty log.
            dataGridView2.Columns.Clear();
            dataGridView2.Rows.Clear();
            // For node 5 this gives 0x605; the same ID is used by the stop frame and the DO
            // frames.
            TxID = 0x600 + node_id;	//note Change Rx id and tx id
            Frame_Len = 8;
            Data[0] = 0x2b;
            Data[1] = 0x00;
            Data[2] = 0x18;
            Data[3] = 0x05;
            // Bytes 4 and 5 are the only ones that differ from the stop frame, which sends zeros
            // there.
            Data[4] = 0xe8;
            Data[5] = 0x03;
            Data[6] = 0x00;
            Data[7] = 0x00;

            st = VxCAN_DotNET.VxCAN_Send(PortNo, TxID, Channel, Flag_EFF, Frame_Len, Data);

            // Columns are named DI0 to DI7 because timer2_Tick writes cells by these names.
            dataGridView2.Columns.Add("DI0", "DI0");
            dataGridView2.Columns.Add("DI1", "DI1");
            dataGridView2.Columns.Add("DI2", "DI2");
            dataGridView2.Columns.Add("DI3", "DI3");
            dataGridView2.Columns.Add("DI4", "DI4");
            dataGridView2.Columns.Add("DI5", "DI5");
            dataGridView2.Columns.Add("DI6", "DI6");
            dataGridView2.Columns.Add("DI7", "DI7");
            dataGridView2.Columns["DI0"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridView2.Columns["DI1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridView2.Columns["DI2"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridView2.Columns["DI3"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridView2.Columns["DI4"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridView2.Columns["DI5"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridView2.Columns["DI6"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridView2.Columns["DI7"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            // Polling starts even if the send failed, since its status is not checked.
            timer2.Enabled = true;
        }

        /// <summary>
        /// Paints one 15x15 LED into the bitmap: GreenYellow when on, Gray when off.
        /// </summary>
        private void drawLed(int x, int y, bool a)
        {
            SolidBrush myBrush1;

            if (a == true)
            {
                myBrush1 = new SolidBrush(System.Drawing.Color.GreenYellow);
            }
            else
            {
                myBrush1 = new SolidBrush(System.Drawing.Color.Gray);
            }

            // x and y are bitmap coordinates; the callers place LED n at x = 23 + 40n, under DO
            // button n, which are also 40 pixels apart.
            g.FillEllipse(myBrush1, x, y, 15, 15);
            myBrush1.Dispose();
            // Forces pictureBox1 to repaint now so the new LED state shows immediately.
            pictureBox1.Refresh();
        }

        /// <summary>
        /// Runs on each timer2 tick while DI polling is on; no Interval is set, so the WinForms
        /// default applies.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            UInt32 st = 0;
            UInt32 node_id = 0;	//note:可輸入1~32

            // Node is read again on each tick, so changing comboBox3 while polling changes which
            // frames are accepted.
            node_id = (UInt32)(comboBox3.SelectedIndex + 1);

            byte PortNo = VxCAN_port;
            byte Channel = 0;
            byte Flag_EFF = 0;
            byte Flag_RTR = 0;
            UInt32 pRxID = 0;
            byte[] pData = new Byte[8];
            double pTime_Stamp = 0;
            int[] Bit = new Int32[8];

            // Reads at most one frame per tick.
            st = VxCAN_DotNET.VxCAN_Receive(PortNo, ref pRxID, ref Channel, ref Flag_EFF, ref Flag_RTR, pData, ref pTime_Stamp);
            if (st == 0x00)
            {
                // Clearing after each read drops any other frames queued this tick, so the grid
                // shows at most one row per tick.
                VxCAN_DotNET.VxCAN_ClearRxBuffer(PortNo);
                // Only frames from ID 0x180 plus the node are logged; for node 3 that is 0x183,
                // and all others are discarded.
                if (pRxID == 0x180 + node_id)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        // Splits the first data byte into bits; for pData[0] = 0x05, Bit[0] and
                        // Bit[2] are 1 and the rest 0.
                        Bit[i] = (pData[0] & (1 << i)) >> i;
                    }
                    // One row is appended per accepted frame, so the log grows for as long as
                    // polling runs.
                    dataGridView2.Rows.Add();
                    dataGridView2["DI0", dataGridView2.Rows.Count - 1].Value = Bit[0].ToString();
                    dataGridView2["DI1", dataGridView2.Rows.Count - 1].Value = Bit[1].ToString();
                    dataGridView2["DI2", dataGridView2.Rows.Count - 1].Value = Bit[2].ToString();
                    dataGridView2["DI3", dataGridView2.Rows.Count - 1].Value = Bit[3].ToString();
                    dataGridView2["DI4", dataGridView2.Rows.Count - 1].Value = Bit[4].ToString();
                    dataGridView2["DI5", dataGridView2.Rows.Count - 1].Value = Bit[5].ToString();
                    dataGridView2["DI6", dataGridView2.Rows.Count - 1].Value = Bit[6].ToString();
                    dataGridView2["DI7", dataGridView2.Rows.Count - 1].Value = Bit[7].ToString();
                    int row = dataGridView2.Rows.Count - 1;
                    // Moving the current cell to the new row scrolls the grid so the latest
                    // reading stays visible.
                    dataGridView2.CurrentCell = dataGridView2[0,row];

                }
            }
        }

        /// <summary>
        /// Sends the stop frame to the selected node and stops timer2; rows already logged are
        /// kept.
        /// </summary>
        private void Btn_SendStopMsg_Click(object sender, EventArgs e)
        {
            UInt32 st = 0;
            UInt32 node_id = 0;	//note:可輸入1~32

            node_id = (UInt32)(comboBox3.SelectedIndex + 1);

            byte PortNo = VxCAN_port;
            byte Channel = 0;
            byte Flag_EFF = 0;
            byte Frame_Len = 0;
            UInt32 TxID = 0;
            byte[] Data = new byte[8];

            TxID = 0x600 + node_id;	//Change Rx id and tx id
            Frame_Len = 8;
            Data[0] = 0x2B;
            Data[1] = 0x00;
            Data[2] = 0x18;
            Data[3] = 0x05;
            Data[4] = 0x00;
            Data[5] = 0x00;
            Data[6] = 0x00;
            Data[7] = 0x00;

            st = VxCAN_DotNET.VxCAN_Send(PortNo, TxID, Channel, Flag_EFF, Frame_Len, Data);
            // The timer stops even if the send failed.
            timer2.Enabled = false;
        }

        /// <summary>
        /// Reads the output byte from the node and redraws all eight buttons and LEDs from DO_data.
        /// </summary>
        public void DO_Status()
        {
            UInt32 st = 0;
            UInt32 node_id = 0;	//note:可輸入1~32

            node_id = (UInt32)(comboBox3.SelectedIndex + 1);

            byte PortNo = VxCAN_port;
            byte Channel = 0;
            byte Flag_EFF = 0;
            byte Frame_Len = 0;
            UInt32 TxID = 0;
            byte[] Data = new byte[8];

            UInt32 pRxID = 0;
            byte pFrame_Len = 0;
            byte pFlag_EFF = 0;
            byte pFlag_RTR = 0;
            byte[] pData = new Byte[8];
            double pTime_Stamp = 0;


            TxID = 0x600 + node_id;	//note Change Rx id and tx id
            Frame_Len = 8;
            // Request frame; its bytes 1 and 2 (0x00, 0x62) are what the reply is matched against
            // below.
            Data[0] = 0x40;
            Data[1] = 0x00;
            Data[2] = 0x62;
            Data[3] = 0x01;
            Data[4] = 0x00;
            Data[5] = 0x00;
            Data[6] = 0x00;
            Data[7] = 0x00;

            // An earlier answer still waiting would be read in place of this one.
            VxCAN_DotNET.VxCAN_ClearRxBuffer(PortNo);
            st = VxCAN_DotNET.VxCAN_Send(PortNo, TxID, Channel, Flag_EFF, Frame_Len, Data);

            // Gives the node 10 ms to reply; a reply that arrives later is not read by this call.
            Thread.Sleep(10);

            // Reads one frame only; if it is not the expected reply, this call does not wait for
            // another.
            st = VxCAN_DotNET.VxCAN_Receive(PortNo, ref pRxID, ref pFrame_Len, ref pFlag_EFF, ref pFlag_RTR, pData, ref pTime_Stamp);
            if (st == 0x00)
            {
                VxCAN_DotNET.VxCAN_ClearRxBuffer(PortNo);
                // Accepts only a frame from 0x580 plus the node (0x581 for node 1) that echoes
                // bytes 0x00 and 0x62 of the request.
                if ((pRxID == (0x580 + node_id)) && pData[1] == 0x00 && pData[2] == 0x62)
                {
                    // The output byte is taken from data byte 4, the same position the DO buttons
                    // write to.
                    DO_data = pData[4];

                }

            }

            // Runs even when no valid reply arrived, so the display then shows the previous
            // DO_data.
            if ((DO_data & 0x01) == 1)
            {
                btn_DO0.Text = "off";
                drawLed(23, 10, true);
            }
            else
            {
                btn_DO0.Text = "on";
                drawLed(23, 10, false);
            }

            if ((DO_data & 0x02) == 0x02)
            {
                btn_DO1.Text = "off";
                drawLed(63, 10, true);
            }
            else
            {
                btn_DO1.Text = "on";
                drawLed(63, 10, false);
            }

            if ((DO_data & 0x04) == 0x04)
            {
                btn_DO2.Text = "off";
                drawLed(103, 10, true);
            }
            else
            {
                btn_DO2.Text = "on";
                drawLed(103, 10, false);
            }

            if ((DO_data & 0x08) == 0x08)
            {
                btn_DO3.Text = "off";
                drawLed(143, 10, true);
            }
            else
            {
                btn_DO3.Text = "on";
                drawLed(143, 10, false);
            }

            if ((DO_data & 0x10) == 0x10)
            {
                btn_DO4.Text = "off";
                drawLed(183, 10, true);
            }
            else
            {
                btn_DO4.Text = "on";
                drawLed(183, 10, false);
            }

            if ((DO_data & 0x20) == 0x20)
            {
                btn_DO5.Text = "off";
                drawLed(223, 10, true);
            }
            else
            {
                btn_DO5.Text = "on";
                drawLed(223, 10, false);
            }

            if ((DO_data & 0x40) == 0x40)
            {
                btn_DO6.Text = "off";
                drawLed(263, 10, true);
            }
            else
            {
                btn_DO6.Text = "on";
                drawLed(263, 10, false);
            }

            if ((DO_data & 0x80) == 0x80)
            {
                btn_DO7.Text = "off";
                drawLed(303, 10, true);
            }
            else
            {
                btn_DO7.Text = "on";
                drawLed(303, 10, false);
            }

        }

        /// <summary>
        /// Toggles DO0 in DO_data and sends the whole output byte; the other seven DO handlers
        /// differ only in their bit, mask and LED position.
        /// </summary>
        private void btn_DO0_Click(object sender, EventArgs e)
        {
            UInt32 st = 0;
            UInt32 node_id = 0;	//note:可輸入1~32

            node_id = (UInt32)(comboBox3.SelectedIndex + 1);

            byte PortNo = VxCAN_port;
            byte Channel = 0;
            byte Flag_EFF = 0;
            byte Frame_Len = 0;
            UInt32 TxID = 0;
            byte[] Data = new byte[8];

            // Button text names the action: "on" means the output is off now, so the click sets
            // the bit and the text becomes "off".
            if (btn_DO0.Text == "on")
            {
                DO_data = DO_data | 0x01;
                drawLed(23, 10, true);
                btn_DO0.Text = "off";
            }
            else
            {
                // 0xFE keeps every bit but bit 0; for DO_data = 0x07 the result is 0x06.
                DO_data = DO_data & 0xFE;
                drawLed(23, 10, false);
                btn_DO0.Text = "on";
            }


            // The LED and text change before the frame is sent, and stay changed even if the send
            // fails.
            TxID = 0x600 + node_id;	//note Change Rx id and tx id
            Frame_Len = 8;
            Data[0] = 0x2F;
            Data[1] = 0x00;
            Data[2] = 0x62;
            Data[3] = 0x01;
            // The full byte goes out, so every output is rewritten; with DO_data = 0x05 and DO1
            // switched on, 0x07 is sent.
            Data[4] = (byte)DO_data;
            Data[5] = 0x00;
            Data[6] = 0x00;
            Data[7] = 0x00;

            st = VxCAN_DotNET.VxCAN_Send(PortNo, TxID, Channel, Flag_EFF, Frame_Len, Data);
        }

        /// <summary>
        /// Same as btn_DO0_Click for bit 1 (0x02), LED at x = 63.
        /// </summary>
        private void btn_DO1_Click(object sender, EventArgs e)
        {
            UInt32 st = 0;
            UInt32 node_id = 0;	//note:可輸入1~32

            node_id = (UInt32)(comboBox3.SelectedIndex + 1);

            byte PortNo = VxCAN_port;
            byte Channel = 0;
            byte Flag_EFF = 0;
            byte Frame_Len = 0;
            UInt32 TxID = 0;
            byte[] Data = new byte[8];

            if (btn_DO1.Text == "on")
            {
                DO_data = DO_data | 0x02;
                drawLed(63, 10, true);
                btn_DO1.Text = "off";
            }
            else
            {
                // 0xFD clears only bit 1; for DO_data = 0x03 the result is 0x01.
                DO_data = DO_data & 0xFD;
                drawLed(63, 10, false);
                btn_DO1.Text = "on";
            }

            TxID = 0x600 + node_id;	//note Change Rx id and tx id
            Frame_Len = 8;
            Data[0] = 0x2F;
            Data[1] = 0x00;
            Data[2] = 0x62;
            Data[3] = 0x01;
            Data[4] = (byte)DO_data;
            Data[5] = 0x00;
            Data[6] = 0x00;
            Data[7] = 0x00;

            st = VxCAN_DotNET.VxCAN_Send(PortNo, TxID, Channel, Flag_EFF, Frame_Len, Data);
        }

        /// <summary>
        /// Same as btn_DO0_Click for bit 2 (0x04), LED at x = 103.
        /// </summary>
        private void btn_DO2_Click(object sender, EventArgs e)
        {
            UInt32 st = 0;
            UInt32 node_id = 0;	//note:可輸入1~32

            node_id = (UInt32)(comboBox3.SelectedIndex + 1);

            byte PortNo = VxCAN_port;
            byte Channel = 0;
            byte Flag_EFF = 0;
            byte Frame_Len = 0;
            UInt32 TxID = 0;
            byte[] Data = new byte[8];

            if (btn_DO2.Text == "on")
            {
                DO_data = DO_data | 0x04;
                drawLed(103, 10, true);
                btn_DO2.Text = "off";
            }
            else
            {
                DO_data = DO_data & 0xFB;
                drawLed(103, 10, false);
                btn_DO2.Text = "on";
            }

            TxID = 0x600 + node_id;	//note Change Rx id and tx id
            Frame_Len = 8;
            Data[0] = 0x2F;
            Data[1] = 0x00;
            Data[2] = 0x62;
            Data[3] = 0x01;
            Data[4] = (byte)DO_data;
            Data[5] = 0x00;
            Data[6] = 0x00;
            Data[7] = 0x00;

            st = VxCAN_DotNET.VxCAN_Send(PortNo, TxID, Channel, Flag_EFF, Frame_Len, Data);
        }

        /// <summary>
        /// Same as btn_DO0_Click for bit 3 (0x08), LED at x = 143.
        /// </summary>
        private void btn_DO3_Click(object sender, EventArgs e)
        {
            UInt32 st = 0;
            UInt32 node_id = 0;	//note:可輸入1~32

            node_id = (UInt32)(comboBox3.SelectedIndex + 1);

            byte PortNo = VxCAN_port;
            byte Channel = 0;
            byte Flag_EFF = 0;
            byte Frame_Len = 0;
            UInt32 TxID = 0;
            byte[] Data = new byte[8];

            if (btn_DO3.Text == "on")
            {
                DO_data = DO_data | 0x08;
                drawLed(143, 10, true);
                btn_DO3.Text = "off";
            }
            else
            {
                DO_data = DO_data & 0xF7;
                drawLed(143, 10, false);
                btn_DO3.Text = "on";
            }

            TxID = 0x600 + node_id;	//note Change Rx id and tx id
            Frame_Len = 8;
            Data[0] = 0x2F;
            Data[1] = 0x00;
            Data[2] = 0x62;
            Data[3] = 0x01;
            Data[4] = (byte)DO_data;
            Data[5] = 0x00;
            Data[6] = 0x00;
            Data[7] = 0x00;

            st = VxCAN_DotNET.VxCAN_Send(PortNo, TxID, Channel, Flag_EFF, Frame_Len, Data);
        }

        /// <summary>
        /// Same as btn_DO0_Click for bit 4 (0x10), LED at x = 183.
        /// </summary>
        private void btn_DO4_Click(object sender, EventArgs e)
        {
            UInt32 st = 0;
            UInt32 node_id = 0;	//note:可輸入1~32

            node_id = (UInt32)(comboBox3.SelectedIndex + 1);

            byte PortNo = VxCAN_port;
            byte Channel = 0;
            byte Flag_EFF = 0;
            byte Frame_Len = 0;
            UInt32 TxID = 0;
            byte[] Data = new byte[8];

            if (btn_DO4.Text == "on")
            {
                DO_data = DO_data | 0x10;
                drawLed(183, 10, true);
                btn_DO4.Text = "off";
            }
            else
            {
                DO_data = DO_data & 0xEF;
                drawLed(183, 10, false);
                btn_DO4.Text = "on";
            }

            TxID = 0x600 + node_id;	//note Change Rx id and tx id
            Frame_Len = 8;
            Data[0] = 0x2F;
            Data[1] = 0x00;
            Data[2] = 0x62;
            Data[3] = 0x01;
            Data[4] = (byte)DO_data;
            Data[5] = 0x00;
            Data[6] = 0x00;
            Data[7] = 0x00;

            st = VxCAN_DotNET.VxCAN_Send(PortNo, TxID, Channel, Flag_EFF, Frame_Len, Data);
        }

        /// <summary>
        /// Same as btn_DO0_Click for bit 5 (0x20), LED at x = 223.
        /// </summary>
        private void btn_DO5_Click(object sender, EventArgs e)
        {
            UInt32 st = 0;
            UInt32 node_id = 0;	//note:可輸入1~32

            node_id = (UInt32)(comboBox3.SelectedIndex + 1);

            byte PortNo = VxCAN_port;
            byte Channel = 0;
            byte Flag_EFF = 0;
            byte Frame_Len = 0;
            UInt32 TxID = 0;
            byte[] Data = new byte[8];

            if (btn_DO5.Text == "on")
            {
                DO_data = DO_data | 0x20;
                drawLed(223, 10, true);
                btn_DO5.Text = "off";
            }
            else
            {
                DO_data = DO_data & 0xDF;
                drawLed(223, 10, false);
                btn_DO5.Text = "on";
            }

            TxID = 0x600 + node_id;	//note Change Rx id and tx id
            Frame_Len = 8;
            Data[0] = 0x2F;
            Data[1] = 0x00;
            Data[2] = 0x62;
            Data[3] = 0x01;
            Data[4] = (byte)DO_data;
            Data[5] = 0x00;
            Data[6] = 0x00;
            Data[7] = 0x00;

            st = VxCAN_DotNET.VxCAN_Send(PortNo, TxID, Channel, Flag_EFF, Frame_Len, Data);
        }

        /// <summary>
        /// Same as btn_DO0_Click for bit 6 (0x40), LED at x = 263.
        /// </summary>
        private void btn_DO6_Click(object sender, EventArgs e)
        {
            UInt32 st = 0;
            UInt32 node_id = 0;	//note:可輸入1~32

            node_id = (UInt32)(comboBox3.SelectedIndex + 1);

            byte PortNo = VxCAN_port;
            byte Channel = 0;
            byte Flag_EFF = 0;
            byte Frame_Len = 0;
            UInt32 TxID = 0;
            byte[] Data = new byte[8];

            if (btn_DO6.Text == "on")
            {
                DO_data = DO_data | 0x40;
                drawLed(263, 10, true);
                btn_DO6.Text = "off";
            }
            else
            {
                DO_data = DO_data & 0xBF;
                drawLed(263, 10, false);
                btn_DO6.Text = "on";
            }

            TxID = 0x600 + node_id;	//note Change Rx id and tx id
            Frame_Len = 8;
            Data[0] = 0x2F;
            Data[1] = 0x00;
            Data[2] = 0x62;
            Data[3] = 0x01;
            Data[4] = (byte)DO_data;
            Data[5] = 0x00;
            Data[6] = 0x00;
            Data[7] = 0x00;

            st = VxCAN_DotNET.VxCAN_Send(PortNo, TxID, Channel, Flag_EFF, Frame_Len, Data);
        }

        /// <summary>
        /// Same as btn_DO0_Click for bit 7 (0x80), LED at x = 303, the last LED inside the
        /// 349-pixel picture box.
        /// </summary>
        private void btn_DO7_Click(object sender, EventArgs e)
        {
            UInt32 st = 0;
            UInt32 node_id = 0;	//note:可輸入1~32

            node_id = (UInt32)(comboBox3.SelectedIndex + 1);

            byte PortNo = VxCAN_port;
            byte Channel = 0;
            byte Flag_EFF = 0;
            byte Frame_Len = 0;
            UInt32 TxID = 0;
            byte[] Data = new byte[8];

            if (btn_DO7.Text == "on")
            {
                DO_data = DO_data | 0x80;
                drawLed(303, 10, true);
                btn_DO7.Text = "off";

            }
            else
            {
                // 0x7F clears only bit 7; for DO_data = 0x81 the result is 0x01.
                DO_data = DO_data & 0x7F;
                drawLed(303, 10, false);
                btn_DO7.Text = "on";
            }

            TxID = 0x600 + node_id;	//note Change Rx id and tx id
            Frame_Len = 8;
            Data[0] = 0x2F;
            Data[1] = 0x00;
            Data[2] = 0x62;
            Data[3] = 0x01;
            Data[4] = (byte)DO_data;	//output 1's
            Data[5] = 0x00;
            Data[6] = 0x00;
            Data[7] = 0x00;

            st = VxCAN_DotNET.VxCAN_Send(PortNo, TxID, Channel, Flag_EFF, Frame_Len, Data);
        }

        /// <summary>
        /// Reads the outputs from the node so the buttons match the hardware before they are used
        /// to toggle bits.
        /// </summary>
        private void get_status_Click(object sender, EventArgs e)
        {
            DO_Status();
        }

        private void CAN2055_Paint(object sender, PaintEventArgs e)
        {
            // Assigning the bitmap on each form paint keeps pictureBox1 showing the LEDs drawn
            // into img.
            pictureBox1.Image = img;
        }
    }
}
