namespace CAN_2054C_demo
{
    partial class Form1
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.btn_DO7 = new System.Windows.Forms.Button();
            this.btn_DO6 = new System.Windows.Forms.Button();
            this.btn_DO5 = new System.Windows.Forms.Button();
            this.btn_DO4 = new System.Windows.Forms.Button();
            this.btn_DO3 = new System.Windows.Forms.Button();
            this.btn_DO2 = new System.Windows.Forms.Button();
            this.btn_DO1 = new System.Windows.Forms.Button();
            this.btn_DO0 = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.Btn_SendStopMsg = new System.Windows.Forms.Button();
            this.Btn_SendCANMsg = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.get_status = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.Btn_CloseCAN = new System.Windows.Forms.Button();
            this.Btn_OpenCAN = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.pBar_SearchModule = new System.Windows.Forms.ProgressBar();
            this.Btn_SearchModule = new System.Windows.Forms.Button();
            this.Btn_GetModuleList = new System.Windows.Forms.Button();
            this.Btn_CANStatus = new System.Windows.Forms.Button();
            this.Btn_ResetCAN = new System.Windows.Forms.Button();
            this.Btn_GetDLLVersion = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Location = new System.Drawing.Point(388, 394);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(349, 46);
            this.pictureBox1.TabIndex = 93;
            this.pictureBox1.TabStop = false;
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // btn_DO7
            // 
            this.btn_DO7.Location = new System.Drawing.Point(689, 365);
            this.btn_DO7.Name = "btn_DO7";
            this.btn_DO7.Size = new System.Drawing.Size(27, 23);
            this.btn_DO7.TabIndex = 92;
            this.btn_DO7.Text = "on";
            this.btn_DO7.UseVisualStyleBackColor = true;
            this.btn_DO7.Click += new System.EventHandler(this.btn_DO7_Click);
            // 
            // btn_DO6
            // 
            this.btn_DO6.Location = new System.Drawing.Point(649, 365);
            this.btn_DO6.Name = "btn_DO6";
            this.btn_DO6.Size = new System.Drawing.Size(27, 23);
            this.btn_DO6.TabIndex = 91;
            this.btn_DO6.Text = "on";
            this.btn_DO6.UseVisualStyleBackColor = true;
            this.btn_DO6.Click += new System.EventHandler(this.btn_DO6_Click);
            // 
            // btn_DO5
            // 
            this.btn_DO5.Location = new System.Drawing.Point(609, 365);
            this.btn_DO5.Name = "btn_DO5";
            this.btn_DO5.Size = new System.Drawing.Size(27, 23);
            this.btn_DO5.TabIndex = 90;
            this.btn_DO5.Text = "on";
            this.btn_DO5.UseVisualStyleBackColor = true;
            this.btn_DO5.Click += new System.EventHandler(this.btn_DO5_Click);
            // 
            // btn_DO4
            // 
            this.btn_DO4.Location = new System.Drawing.Point(569, 365);
            this.btn_DO4.Name = "btn_DO4";
            this.btn_DO4.Size = new System.Drawing.Size(27, 23);
            this.btn_DO4.TabIndex = 89;
            this.btn_DO4.Text = "on";
            this.btn_DO4.UseVisualStyleBackColor = true;
            this.btn_DO4.Click += new System.EventHandler(this.btn_DO4_Click);
            // 
            // btn_DO3
            // 
            this.btn_DO3.Location = new System.Drawing.Point(529, 365);
            this.btn_DO3.Name = "btn_DO3";
            this.btn_DO3.Size = new System.Drawing.Size(27, 23);
            this.btn_DO3.TabIndex = 88;
            this.btn_DO3.Text = "on";
            this.btn_DO3.UseVisualStyleBackColor = true;
            this.btn_DO3.Click += new System.EventHandler(this.btn_DO3_Click);
            // 
            // btn_DO2
            // 
            this.btn_DO2.Location = new System.Drawing.Point(489, 365);
            this.btn_DO2.Name = "btn_DO2";
            this.btn_DO2.Size = new System.Drawing.Size(27, 23);
            this.btn_DO2.TabIndex = 87;
            this.btn_DO2.Text = "on";
            this.btn_DO2.UseVisualStyleBackColor = true;
            this.btn_DO2.Click += new System.EventHandler(this.btn_DO2_Click);
            // 
            // btn_DO1
            // 
            this.btn_DO1.Location = new System.Drawing.Point(449, 365);
            this.btn_DO1.Name = "btn_DO1";
            this.btn_DO1.Size = new System.Drawing.Size(27, 23);
            this.btn_DO1.TabIndex = 86;
            this.btn_DO1.Text = "on";
            this.btn_DO1.UseVisualStyleBackColor = true;
            this.btn_DO1.Click += new System.EventHandler(this.btn_DO1_Click);
            // 
            // btn_DO0
            // 
            this.btn_DO0.Location = new System.Drawing.Point(409, 365);
            this.btn_DO0.Name = "btn_DO0";
            this.btn_DO0.Size = new System.Drawing.Size(27, 23);
            this.btn_DO0.TabIndex = 85;
            this.btn_DO0.Text = "on";
            this.btn_DO0.UseVisualStyleBackColor = true;
            this.btn_DO0.Click += new System.EventHandler(this.btn_DO0_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("PMingLiU", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label19.Location = new System.Drawing.Point(692, 351);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(24, 11);
            this.label19.TabIndex = 84;
            this.label19.Text = "DO7";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("PMingLiU", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label18.Location = new System.Drawing.Point(652, 351);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(24, 11);
            this.label18.TabIndex = 83;
            this.label18.Text = "DO6";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("PMingLiU", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label17.Location = new System.Drawing.Point(612, 351);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(24, 11);
            this.label17.TabIndex = 82;
            this.label17.Text = "DO5";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("PMingLiU", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label16.Location = new System.Drawing.Point(572, 351);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(24, 11);
            this.label16.TabIndex = 81;
            this.label16.Text = "DO4";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("PMingLiU", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label15.Location = new System.Drawing.Point(532, 351);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(24, 11);
            this.label15.TabIndex = 80;
            this.label15.Text = "DO3";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("PMingLiU", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label14.Location = new System.Drawing.Point(494, 351);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(24, 11);
            this.label14.TabIndex = 79;
            this.label14.Text = "DO2";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("PMingLiU", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label13.Location = new System.Drawing.Point(452, 351);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(24, 11);
            this.label13.TabIndex = 78;
            this.label13.Text = "DO1";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("PMingLiU", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label12.Location = new System.Drawing.Point(412, 351);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(24, 11);
            this.label12.TabIndex = 77;
            this.label12.Text = "DO0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(18, 304);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 12);
            this.label9.TabIndex = 76;
            this.label9.Text = "Digital Input";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Location = new System.Drawing.Point(12, 327);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowTemplate.Height = 24;
            this.dataGridView2.Size = new System.Drawing.Size(370, 162);
            this.dataGridView2.TabIndex = 74;
            // 
            // Btn_SendStopMsg
            // 
            this.Btn_SendStopMsg.Location = new System.Drawing.Point(222, 300);
            this.Btn_SendStopMsg.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_SendStopMsg.Name = "Btn_SendStopMsg";
            this.Btn_SendStopMsg.Size = new System.Drawing.Size(107, 21);
            this.Btn_SendStopMsg.TabIndex = 73;
            this.Btn_SendStopMsg.Text = "Stop DI";
            this.Btn_SendStopMsg.UseVisualStyleBackColor = true;
            this.Btn_SendStopMsg.Click += new System.EventHandler(this.Btn_SendStopMsg_Click);
            // 
            // Btn_SendCANMsg
            // 
            this.Btn_SendCANMsg.Location = new System.Drawing.Point(98, 300);
            this.Btn_SendCANMsg.Name = "Btn_SendCANMsg";
            this.Btn_SendCANMsg.Size = new System.Drawing.Size(99, 21);
            this.Btn_SendCANMsg.TabIndex = 70;
            this.Btn_SendCANMsg.Text = "Start DI";
            this.Btn_SendCANMsg.UseVisualStyleBackColor = true;
            this.Btn_SendCANMsg.Click += new System.EventHandler(this.Btn_SendCANMsg_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(462, 315);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 12);
            this.label8.TabIndex = 75;
            this.label8.Text = "Digital Output";
            // 
            // get_status
            // 
            this.get_status.Location = new System.Drawing.Point(542, 310);
            this.get_status.Name = "get_status";
            this.get_status.Size = new System.Drawing.Size(99, 23);
            this.get_status.TabIndex = 94;
            this.get_status.Text = "Get ouput status";
            this.get_status.UseVisualStyleBackColor = true;
            this.get_status.Click += new System.EventHandler(this.get_status_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label11.ForeColor = System.Drawing.Color.DarkRed;
            this.label11.Location = new System.Drawing.Point(168, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(142, 16);
            this.label11.TabIndex = 158;
            this.label11.Text = "Baud rate : 1000kbps";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(147, 242);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(129, 38);
            this.button1.TabIndex = 157;
            this.button1.Text = "5_Operation Mode";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(413, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(230, 12);
            this.label2.TabIndex = 155;
            this.label2.Text = "Step 7.  Click on/off Button to change DO status";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(413, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(149, 12);
            this.label3.TabIndex = 154;
            this.label3.Text = "Step 6.  Click Start DI to detect";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(169, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(238, 12);
            this.label4.TabIndex = 153;
            this.label4.Text = "Step 5.  Click button5 to start Operation State First";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(169, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(176, 12);
            this.label5.TabIndex = 152;
            this.label5.Text = "Step 4.  Input the ID of CAN-2054C";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(169, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(197, 12);
            this.label6.TabIndex = 151;
            this.label6.Text = "Step 3.  Open CAN Port of the Converter";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(169, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(191, 12);
            this.label7.TabIndex = 150;
            this.label7.Text = "Step 2.  Get CAN Converter Device List";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(169, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(176, 12);
            this.label10.TabIndex = 149;
            this.label10.Text = "Step 1.  Find CAN Converter Device";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.comboBox3);
            this.groupBox3.Location = new System.Drawing.Point(14, 239);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(127, 39);
            this.groupBox3.TabIndex = 148;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "4_Node ID";
            // 
            // comboBox3
            // 
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32"});
            this.comboBox3.Location = new System.Drawing.Point(6, 13);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(116, 20);
            this.comboBox3.TabIndex = 20;
            // 
            // Btn_CloseCAN
            // 
            this.Btn_CloseCAN.Location = new System.Drawing.Point(282, 109);
            this.Btn_CloseCAN.Name = "Btn_CloseCAN";
            this.Btn_CloseCAN.Size = new System.Drawing.Size(129, 35);
            this.Btn_CloseCAN.TabIndex = 146;
            this.Btn_CloseCAN.Text = "Close CAN";
            this.Btn_CloseCAN.UseVisualStyleBackColor = true;
            this.Btn_CloseCAN.Click += new System.EventHandler(this.Btn_CloseCAN_Click);
            // 
            // Btn_OpenCAN
            // 
            this.Btn_OpenCAN.Location = new System.Drawing.Point(147, 109);
            this.Btn_OpenCAN.Name = "Btn_OpenCAN";
            this.Btn_OpenCAN.Size = new System.Drawing.Size(129, 35);
            this.Btn_OpenCAN.TabIndex = 147;
            this.Btn_OpenCAN.Text = "3_Open CAN";
            this.Btn_OpenCAN.UseVisualStyleBackColor = true;
            this.Btn_OpenCAN.Click += new System.EventHandler(this.Btn_OpenCAN_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 149);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.Size = new System.Drawing.Size(669, 84);
            this.dataGridView1.TabIndex = 145;
            // 
            // pBar_SearchModule
            // 
            this.pBar_SearchModule.Location = new System.Drawing.Point(12, 84);
            this.pBar_SearchModule.Name = "pBar_SearchModule";
            this.pBar_SearchModule.Size = new System.Drawing.Size(669, 23);
            this.pBar_SearchModule.TabIndex = 144;
            // 
            // Btn_SearchModule
            // 
            this.Btn_SearchModule.Location = new System.Drawing.Point(12, 47);
            this.Btn_SearchModule.Name = "Btn_SearchModule";
            this.Btn_SearchModule.Size = new System.Drawing.Size(129, 35);
            this.Btn_SearchModule.TabIndex = 139;
            this.Btn_SearchModule.Text = "1_Search Module";
            this.Btn_SearchModule.UseVisualStyleBackColor = true;
            this.Btn_SearchModule.Click += new System.EventHandler(this.Btn_SearchModule_Click);
            // 
            // Btn_GetModuleList
            // 
            this.Btn_GetModuleList.Location = new System.Drawing.Point(12, 109);
            this.Btn_GetModuleList.Name = "Btn_GetModuleList";
            this.Btn_GetModuleList.Size = new System.Drawing.Size(129, 35);
            this.Btn_GetModuleList.TabIndex = 141;
            this.Btn_GetModuleList.Text = "2_Get Module List";
            this.Btn_GetModuleList.UseVisualStyleBackColor = true;
            this.Btn_GetModuleList.Click += new System.EventHandler(this.Btn_GetModuleList_Click);
            // 
            // Btn_CANStatus
            // 
            this.Btn_CANStatus.Location = new System.Drawing.Point(552, 109);
            this.Btn_CANStatus.Name = "Btn_CANStatus";
            this.Btn_CANStatus.Size = new System.Drawing.Size(130, 35);
            this.Btn_CANStatus.TabIndex = 142;
            this.Btn_CANStatus.Text = "CAN Status";
            this.Btn_CANStatus.UseVisualStyleBackColor = true;
            this.Btn_CANStatus.Click += new System.EventHandler(this.Btn_CANStatus_Click);
            // 
            // Btn_ResetCAN
            // 
            this.Btn_ResetCAN.Location = new System.Drawing.Point(417, 109);
            this.Btn_ResetCAN.Name = "Btn_ResetCAN";
            this.Btn_ResetCAN.Size = new System.Drawing.Size(129, 35);
            this.Btn_ResetCAN.TabIndex = 140;
            this.Btn_ResetCAN.Text = "Reset CAN";
            this.Btn_ResetCAN.UseVisualStyleBackColor = true;
            this.Btn_ResetCAN.Click += new System.EventHandler(this.Btn_ResetCAN_Click);
            // 
            // Btn_GetDLLVersion
            // 
            this.Btn_GetDLLVersion.Location = new System.Drawing.Point(12, 9);
            this.Btn_GetDLLVersion.Name = "Btn_GetDLLVersion";
            this.Btn_GetDLLVersion.Size = new System.Drawing.Size(129, 35);
            this.Btn_GetDLLVersion.TabIndex = 143;
            this.Btn_GetDLLVersion.Text = "Get DLL Version";
            this.Btn_GetDLLVersion.UseVisualStyleBackColor = true;
            this.Btn_GetDLLVersion.Click += new System.EventHandler(this.Btn_GetDLLVersion_Click);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(750, 511);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.Btn_CloseCAN);
            this.Controls.Add(this.Btn_OpenCAN);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.pBar_SearchModule);
            this.Controls.Add(this.Btn_SearchModule);
            this.Controls.Add(this.Btn_GetModuleList);
            this.Controls.Add(this.Btn_CANStatus);
            this.Controls.Add(this.Btn_ResetCAN);
            this.Controls.Add(this.Btn_GetDLLVersion);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btn_DO7);
            this.Controls.Add(this.btn_DO6);
            this.Controls.Add(this.btn_DO5);
            this.Controls.Add(this.btn_DO4);
            this.Controls.Add(this.btn_DO3);
            this.Controls.Add(this.btn_DO2);
            this.Controls.Add(this.btn_DO1);
            this.Controls.Add(this.btn_DO0);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.Btn_SendStopMsg);
            this.Controls.Add(this.Btn_SendCANMsg);
            this.Controls.Add(this.get_status);
            this.Name = "Form1";
            this.Text = "CAN-2054C";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CAN2055_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Button btn_DO7;
        private System.Windows.Forms.Button btn_DO6;
        private System.Windows.Forms.Button btn_DO5;
        private System.Windows.Forms.Button btn_DO4;
        private System.Windows.Forms.Button btn_DO3;
        private System.Windows.Forms.Button btn_DO2;
        private System.Windows.Forms.Button btn_DO1;
        private System.Windows.Forms.Button btn_DO0;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Button Btn_SendStopMsg;
        private System.Windows.Forms.Button Btn_SendCANMsg;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button get_status;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Button Btn_CloseCAN;
        private System.Windows.Forms.Button Btn_OpenCAN;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ProgressBar pBar_SearchModule;
        private System.Windows.Forms.Button Btn_SearchModule;
        private System.Windows.Forms.Button Btn_GetModuleList;
        private System.Windows.Forms.Button Btn_CANStatus;
        private System.Windows.Forms.Button Btn_ResetCAN;
        private System.Windows.Forms.Button Btn_GetDLLVersion;
    }
}
