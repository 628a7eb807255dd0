namespace MULTI3400
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.컴포트콤보 = new System.Windows.Forms.ComboBox();
            this.보레이트콤보 = new System.Windows.Forms.ComboBox();
            this.데이터비트콤보 = new System.Windows.Forms.ComboBox();
            this.패리티콤보 = new System.Windows.Forms.ComboBox();
            this.스탑비트콤보 = new System.Windows.Forms.ComboBox();
            this.플로우컨트롤콤보 = new System.Windows.Forms.ComboBox();
            this.오픈버튼 = new System.Windows.Forms.Button();
            this.데이터클리어버튼 = new System.Windows.Forms.Button();
            this.에러리셋버튼 = new System.Windows.Forms.Button();
            this.받은데이터리스트 = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BD2일괄라디오 = new System.Windows.Forms.RadioButton();
            this.BD1일괄라디오 = new System.Windows.Forms.RadioButton();
            this.HP2일괄라디오 = new System.Windows.Forms.RadioButton();
            this.HP1일괄라디오 = new System.Windows.Forms.RadioButton();
            this.BD2박스 = new System.Windows.Forms.TextBox();
            this.BD1박스 = new System.Windows.Forms.TextBox();
            this.HP2박스 = new System.Windows.Forms.TextBox();
            this.HP1박스 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.방출버튼 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.HP1금액콤보 = new System.Windows.Forms.ComboBox();
            this.HP2금액콤보 = new System.Windows.Forms.ComboBox();
            this.BD1금액콤보 = new System.Windows.Forms.ComboBox();
            this.BD2금액콤보 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.투입금액박스 = new System.Windows.Forms.TextBox();
            this.방출금액박스 = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.최대투입금액박스 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.누계클리어체크 = new System.Windows.Forms.CheckBox();
            this.BD2R체크 = new System.Windows.Forms.CheckBox();
            this.BD1R체크 = new System.Windows.Forms.CheckBox();
            this.HP1R체크 = new System.Windows.Forms.CheckBox();
            this.방출금클리어체크 = new System.Windows.Forms.CheckBox();
            this.투입금클리어체크 = new System.Windows.Forms.CheckBox();
            this.COIN체크 = new System.Windows.Forms.CheckBox();
            this.BV2체크 = new System.Windows.Forms.CheckBox();
            this.BV1체크 = new System.Windows.Forms.CheckBox();
            this.제어명령버튼 = new System.Windows.Forms.Button();
            this.지폐식별기1ON체크 = new System.Windows.Forms.CheckBox();
            this.지폐식별기2ON체크 = new System.Windows.Forms.CheckBox();
            this.동전식별기ON체크 = new System.Windows.Forms.CheckBox();
            this.지폐식별기1ERROR체크 = new System.Windows.Forms.CheckBox();
            this.지폐식별기2ERROR체크 = new System.Windows.Forms.CheckBox();
            this.HP1ERROR체크 = new System.Windows.Forms.CheckBox();
            this.HP2ERROR체크 = new System.Windows.Forms.CheckBox();
            this.BD1ERROR체크 = new System.Windows.Forms.CheckBox();
            this.BD2ERROR체크 = new System.Windows.Forms.CheckBox();
            this.방출중체크 = new System.Windows.Forms.CheckBox();
            this.Tray_Icon = new System.Windows.Forms.NotifyIcon(this.components);
            this.Context_TrayIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.방출누계라디오 = new System.Windows.Forms.RadioButton();
            this.투입누계라디오 = new System.Windows.Forms.RadioButton();
            this.일괄라디오 = new System.Windows.Forms.RadioButton();
            this.상태라디오 = new System.Windows.Forms.RadioButton();
            this.조회명령버튼 = new System.Windows.Forms.Button();
            this.방출기버전콤보 = new System.Windows.Forms.ComboBox();
            this.방출기버전 = new System.Windows.Forms.Label();
            this.trayTimer = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.Context_TrayIcon.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Comport";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(36, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "Baudrate";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(36, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "Data Bits";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(54, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "Parity";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(36, 144);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "Stop Bits";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 172);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "Flow Control";
            // 
            // 컴포트콤보
            // 
            this.컴포트콤보.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.컴포트콤보.FormattingEnabled = true;
            this.컴포트콤보.Location = new System.Drawing.Point(97, 28);
            this.컴포트콤보.Name = "컴포트콤보";
            this.컴포트콤보.Size = new System.Drawing.Size(121, 20);
            this.컴포트콤보.TabIndex = 6;
            // 
            // 보레이트콤보
            // 
            this.보레이트콤보.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.보레이트콤보.FormattingEnabled = true;
            this.보레이트콤보.Items.AddRange(new object[] {
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200"});
            this.보레이트콤보.Location = new System.Drawing.Point(97, 56);
            this.보레이트콤보.Name = "보레이트콤보";
            this.보레이트콤보.Size = new System.Drawing.Size(121, 20);
            this.보레이트콤보.TabIndex = 7;
            // 
            // 데이터비트콤보
            // 
            this.데이터비트콤보.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.데이터비트콤보.FormattingEnabled = true;
            this.데이터비트콤보.Items.AddRange(new object[] {
            "8",
            "7",
            "6",
            "5",
            "4"});
            this.데이터비트콤보.Location = new System.Drawing.Point(97, 84);
            this.데이터비트콤보.Name = "데이터비트콤보";
            this.데이터비트콤보.Size = new System.Drawing.Size(121, 20);
            this.데이터비트콤보.TabIndex = 8;
            // 
            // 패리티콤보
            // 
            this.패리티콤보.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.패리티콤보.FormattingEnabled = true;
            this.패리티콤보.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            this.패리티콤보.Location = new System.Drawing.Point(97, 112);
            this.패리티콤보.Name = "패리티콤보";
            this.패리티콤보.Size = new System.Drawing.Size(121, 20);
            this.패리티콤보.TabIndex = 9;
            // 
            // 스탑비트콤보
            // 
            this.스탑비트콤보.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.스탑비트콤보.FormattingEnabled = true;
            this.스탑비트콤보.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.스탑비트콤보.Location = new System.Drawing.Point(97, 140);
            this.스탑비트콤보.Name = "스탑비트콤보";
            this.스탑비트콤보.Size = new System.Drawing.Size(121, 20);
            this.스탑비트콤보.TabIndex = 10;
            // 
            // 플로우컨트롤콤보
            // 
            this.플로우컨트롤콤보.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.플로우컨트롤콤보.FormattingEnabled = true;
            this.플로우컨트롤콤보.Items.AddRange(new object[] {
            "None",
            "LF",
            "CR",
            "CR + LF"});
            this.플로우컨트롤콤보.Location = new System.Drawing.Point(97, 168);
            this.플로우컨트롤콤보.Name = "플로우컨트롤콤보";
            this.플로우컨트롤콤보.Size = new System.Drawing.Size(121, 20);
            this.플로우컨트롤콤보.TabIndex = 11;
            // 
            // 오픈버튼
            // 
            this.오픈버튼.Location = new System.Drawing.Point(224, 28);
            this.오픈버튼.Name = "오픈버튼";
            this.오픈버튼.Size = new System.Drawing.Size(92, 48);
            this.오픈버튼.TabIndex = 12;
            this.오픈버튼.Text = "OPEN";
            this.오픈버튼.UseVisualStyleBackColor = true;
            this.오픈버튼.Click += new System.EventHandler(this.오픈버튼_Click);
            // 
            // 데이터클리어버튼
            // 
            this.데이터클리어버튼.Location = new System.Drawing.Point(224, 84);
            this.데이터클리어버튼.Name = "데이터클리어버튼";
            this.데이터클리어버튼.Size = new System.Drawing.Size(92, 48);
            this.데이터클리어버튼.TabIndex = 13;
            this.데이터클리어버튼.Text = "DATA\r\nCLEAR";
            this.데이터클리어버튼.UseVisualStyleBackColor = true;
            this.데이터클리어버튼.Click += new System.EventHandler(this.데이터클리어버튼_Click);
            // 
            // 에러리셋버튼
            // 
            this.에러리셋버튼.Location = new System.Drawing.Point(224, 140);
            this.에러리셋버튼.Name = "에러리셋버튼";
            this.에러리셋버튼.Size = new System.Drawing.Size(92, 48);
            this.에러리셋버튼.TabIndex = 52;
            this.에러리셋버튼.Text = "ERROR\r\nRESET";
            this.에러리셋버튼.UseVisualStyleBackColor = true;
            this.에러리셋버튼.Click += new System.EventHandler(this.에러리셋버튼_Click);
            // 
            // 받은데이터리스트
            // 
            this.받은데이터리스트.FormattingEnabled = true;
            this.받은데이터리스트.ItemHeight = 12;
            this.받은데이터리스트.Location = new System.Drawing.Point(17, 426);
            this.받은데이터리스트.Name = "받은데이터리스트";
            this.받은데이터리스트.Size = new System.Drawing.Size(441, 232);
            this.받은데이터리스트.TabIndex = 16;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BD2일괄라디오);
            this.groupBox1.Controls.Add(this.BD1일괄라디오);
            this.groupBox1.Controls.Add(this.HP2일괄라디오);
            this.groupBox1.Controls.Add(this.HP1일괄라디오);
            this.groupBox1.Controls.Add(this.BD2박스);
            this.groupBox1.Controls.Add(this.BD1박스);
            this.groupBox1.Controls.Add(this.HP2박스);
            this.groupBox1.Controls.Add(this.HP1박스);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.방출버튼);
            this.groupBox1.Location = new System.Drawing.Point(17, 307);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(441, 104);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "방출";
            // 
            // BD2일괄라디오
            // 
            this.BD2일괄라디오.AutoSize = true;
            this.BD2일괄라디오.Location = new System.Drawing.Point(260, 71);
            this.BD2일괄라디오.Name = "BD2일괄라디오";
            this.BD2일괄라디오.Size = new System.Drawing.Size(47, 16);
            this.BD2일괄라디오.TabIndex = 16;
            this.BD2일괄라디오.TabStop = true;
            this.BD2일괄라디오.Text = "일괄";
            this.BD2일괄라디오.UseVisualStyleBackColor = true;
            // 
            // BD1일괄라디오
            // 
            this.BD1일괄라디오.AutoSize = true;
            this.BD1일괄라디오.Location = new System.Drawing.Point(183, 71);
            this.BD1일괄라디오.Name = "BD1일괄라디오";
            this.BD1일괄라디오.Size = new System.Drawing.Size(47, 16);
            this.BD1일괄라디오.TabIndex = 15;
            this.BD1일괄라디오.TabStop = true;
            this.BD1일괄라디오.Text = "일괄";
            this.BD1일괄라디오.UseVisualStyleBackColor = true;
            // 
            // HP2일괄라디오
            // 
            this.HP2일괄라디오.AutoSize = true;
            this.HP2일괄라디오.Location = new System.Drawing.Point(106, 71);
            this.HP2일괄라디오.Name = "HP2일괄라디오";
            this.HP2일괄라디오.Size = new System.Drawing.Size(47, 16);
            this.HP2일괄라디오.TabIndex = 14;
            this.HP2일괄라디오.TabStop = true;
            this.HP2일괄라디오.Text = "일괄";
            this.HP2일괄라디오.UseVisualStyleBackColor = true;
            // 
            // HP1일괄라디오
            // 
            this.HP1일괄라디오.AutoSize = true;
            this.HP1일괄라디오.Location = new System.Drawing.Point(29, 71);
            this.HP1일괄라디오.Name = "HP1일괄라디오";
            this.HP1일괄라디오.Size = new System.Drawing.Size(47, 16);
            this.HP1일괄라디오.TabIndex = 13;
            this.HP1일괄라디오.TabStop = true;
            this.HP1일괄라디오.Text = "일괄";
            this.HP1일괄라디오.UseVisualStyleBackColor = true;
            // 
            // BD2박스
            // 
            this.BD2박스.Location = new System.Drawing.Point(261, 44);
            this.BD2박스.Name = "BD2박스";
            this.BD2박스.Size = new System.Drawing.Size(44, 21);
            this.BD2박스.TabIndex = 12;
            this.BD2박스.Text = "0";
            this.BD2박스.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // BD1박스
            // 
            this.BD1박스.Location = new System.Drawing.Point(184, 44);
            this.BD1박스.Name = "BD1박스";
            this.BD1박스.Size = new System.Drawing.Size(44, 21);
            this.BD1박스.TabIndex = 11;
            this.BD1박스.Text = "0";
            this.BD1박스.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // HP2박스
            // 
            this.HP2박스.Location = new System.Drawing.Point(107, 44);
            this.HP2박스.Name = "HP2박스";
            this.HP2박스.Size = new System.Drawing.Size(44, 21);
            this.HP2박스.TabIndex = 10;
            this.HP2박스.Text = "0";
            this.HP2박스.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // HP1박스
            // 
            this.HP1박스.Location = new System.Drawing.Point(30, 44);
            this.HP1박스.Name = "HP1박스";
            this.HP1박스.Size = new System.Drawing.Size(44, 21);
            this.HP1박스.TabIndex = 9;
            this.HP1박스.Text = "0";
            this.HP1박스.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(252, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 12);
            this.label10.TabIndex = 4;
            this.label10.Text = "지폐2 방출";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(175, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 12);
            this.label9.TabIndex = 3;
            this.label9.Text = "지폐1 방출";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(98, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "동전2 방출";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "동전1 방출";
            // 
            // 방출버튼
            // 
            this.방출버튼.Enabled = false;
            this.방출버튼.Location = new System.Drawing.Point(333, 35);
            this.방출버튼.Name = "방출버튼";
            this.방출버튼.Size = new System.Drawing.Size(75, 37);
            this.방출버튼.TabIndex = 0;
            this.방출버튼.Text = "방출";
            this.방출버튼.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(476, 110);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 12);
            this.label15.TabIndex = 21;
            this.label15.Text = "지폐2금액";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(476, 86);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 12);
            this.label16.TabIndex = 20;
            this.label16.Text = "지폐1금액";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(476, 62);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(59, 12);
            this.label17.TabIndex = 19;
            this.label17.Text = "동전2금액";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(476, 39);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(59, 12);
            this.label18.TabIndex = 18;
            this.label18.Text = "동전1금액";
            // 
            // HP1금액콤보
            // 
            this.HP1금액콤보.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HP1금액콤보.FormattingEnabled = true;
            this.HP1금액콤보.Items.AddRange(new object[] {
            "NONE",
            "50",
            "100",
            "500"});
            this.HP1금액콤보.Location = new System.Drawing.Point(539, 35);
            this.HP1금액콤보.Name = "HP1금액콤보";
            this.HP1금액콤보.Size = new System.Drawing.Size(101, 20);
            this.HP1금액콤보.TabIndex = 22;
            // 
            // HP2금액콤보
            // 
            this.HP2금액콤보.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HP2금액콤보.FormattingEnabled = true;
            this.HP2금액콤보.Items.AddRange(new object[] {
            "NONE",
            "50",
            "100",
            "500"});
            this.HP2금액콤보.Location = new System.Drawing.Point(539, 59);
            this.HP2금액콤보.Name = "HP2금액콤보";
            this.HP2금액콤보.Size = new System.Drawing.Size(101, 20);
            this.HP2금액콤보.TabIndex = 23;
            // 
            // BD1금액콤보
            // 
            this.BD1금액콤보.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BD1금액콤보.FormattingEnabled = true;
            this.BD1금액콤보.Items.AddRange(new object[] {
            "NONE",
            "1000",
            "5000",
            "10000",
            "50000"});
            this.BD1금액콤보.Location = new System.Drawing.Point(539, 83);
            this.BD1금액콤보.Name = "BD1금액콤보";
            this.BD1금액콤보.Size = new System.Drawing.Size(101, 20);
            this.BD1금액콤보.TabIndex = 24;
            // 
            // BD2금액콤보
            // 
            this.BD2금액콤보.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BD2금액콤보.FormattingEnabled = true;
            this.BD2금액콤보.Items.AddRange(new object[] {
            "NONE",
            "1000",
            "5000",
            "10000",
            "50000"});
            this.BD2금액콤보.Location = new System.Drawing.Point(539, 107);
            this.BD2금액콤보.Name = "BD2금액콤보";
            this.BD2금액콤보.Size = new System.Drawing.Size(101, 20);
            this.BD2금액콤보.TabIndex = 25;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(482, 342);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 26;
            this.label19.Text = "투입금액";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(482, 370);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 27;
            this.label20.Text = "방출금액";
            // 
            // 투입금액박스
            // 
            this.투입금액박스.Enabled = false;
            this.투입금액박스.Location = new System.Drawing.Point(541, 339);
            this.투입금액박스.Name = "투입금액박스";
            this.투입금액박스.Size = new System.Drawing.Size(100, 21);
            this.투입금액박스.TabIndex = 28;
            this.투입금액박스.Text = "0";
            this.투입금액박스.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // 방출금액박스
            // 
            this.방출금액박스.Enabled = false;
            this.방출금액박스.Location = new System.Drawing.Point(541, 366);
            this.방출금액박스.Name = "방출금액박스";
            this.방출금액박스.Size = new System.Drawing.Size(100, 21);
            this.방출금액박스.TabIndex = 29;
            this.방출금액박스.Text = "0";
            this.방출금액박스.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.최대투입금액박스);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.누계클리어체크);
            this.groupBox2.Controls.Add(this.BD2R체크);
            this.groupBox2.Controls.Add(this.BD1R체크);
            this.groupBox2.Controls.Add(this.HP1R체크);
            this.groupBox2.Controls.Add(this.방출금클리어체크);
            this.groupBox2.Controls.Add(this.투입금클리어체크);
            this.groupBox2.Controls.Add(this.COIN체크);
            this.groupBox2.Controls.Add(this.BV2체크);
            this.groupBox2.Controls.Add(this.BV1체크);
            this.groupBox2.Controls.Add(this.제어명령버튼);
            this.groupBox2.Location = new System.Drawing.Point(17, 213);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(624, 88);
            this.groupBox2.TabIndex = 31;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "명령 전송";
            // 
            // 최대투입금액박스
            // 
            this.최대투입금액박스.Location = new System.Drawing.Point(440, 53);
            this.최대투입금액박스.Name = "최대투입금액박스";
            this.최대투입금액박스.Size = new System.Drawing.Size(75, 21);
            this.최대투입금액박스.TabIndex = 17;
            this.최대투입금액박스.Text = "0";
            this.최대투입금액박스.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(438, 33);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(77, 12);
            this.label21.TabIndex = 18;
            this.label21.Text = "최대투입금액";
            // 
            // 누계클리어체크
            // 
            this.누계클리어체크.AutoSize = true;
            this.누계클리어체크.Location = new System.Drawing.Point(325, 41);
            this.누계클리어체크.Name = "누계클리어체크";
            this.누계클리어체크.Size = new System.Drawing.Size(88, 16);
            this.누계클리어체크.TabIndex = 10;
            this.누계클리어체크.Text = "누계 클리어";
            this.누계클리어체크.UseVisualStyleBackColor = true;
            // 
            // BD2R체크
            // 
            this.BD2R체크.AutoSize = true;
            this.BD2R체크.Location = new System.Drawing.Point(140, 41);
            this.BD2R체크.Name = "BD2R체크";
            this.BD2R체크.Size = new System.Drawing.Size(162, 16);
            this.BD2R체크.TabIndex = 9;
            this.BD2R체크.Text = "지폐방출기 2 에러 클리어";
            this.BD2R체크.UseVisualStyleBackColor = true;
            // 
            // BD1R체크
            // 
            this.BD1R체크.AutoSize = true;
            this.BD1R체크.Location = new System.Drawing.Point(140, 19);
            this.BD1R체크.Name = "BD1R체크";
            this.BD1R체크.Size = new System.Drawing.Size(162, 16);
            this.BD1R체크.TabIndex = 8;
            this.BD1R체크.Text = "지폐방출기 1 에러 클리어";
            this.BD1R체크.UseVisualStyleBackColor = true;
            // 
            // HP1R체크
            // 
            this.HP1R체크.AutoSize = true;
            this.HP1R체크.Location = new System.Drawing.Point(140, 63);
            this.HP1R체크.Name = "HP1R체크";
            this.HP1R체크.Size = new System.Drawing.Size(152, 16);
            this.HP1R체크.TabIndex = 7;
            this.HP1R체크.Text = "동전방출기 에러 클리어";
            this.HP1R체크.UseVisualStyleBackColor = true;
            // 
            // 방출금클리어체크
            // 
            this.방출금클리어체크.AutoSize = true;
            this.방출금클리어체크.Location = new System.Drawing.Point(325, 63);
            this.방출금클리어체크.Name = "방출금클리어체크";
            this.방출금클리어체크.Size = new System.Drawing.Size(100, 16);
            this.방출금클리어체크.TabIndex = 6;
            this.방출금클리어체크.Text = "방출금 클리어";
            this.방출금클리어체크.UseVisualStyleBackColor = true;
            // 
            // 투입금클리어체크
            // 
            this.투입금클리어체크.AutoSize = true;
            this.투입금클리어체크.Location = new System.Drawing.Point(325, 19);
            this.투입금클리어체크.Name = "투입금클리어체크";
            this.투입금클리어체크.Size = new System.Drawing.Size(100, 16);
            this.투입금클리어체크.TabIndex = 5;
            this.투입금클리어체크.Text = "투입금 클리어";
            this.투입금클리어체크.UseVisualStyleBackColor = true;
            // 
            // COIN체크
            // 
            this.COIN체크.AutoSize = true;
            this.COIN체크.Location = new System.Drawing.Point(6, 63);
            this.COIN체크.Name = "COIN체크";
            this.COIN체크.Size = new System.Drawing.Size(106, 16);
            this.COIN체크.TabIndex = 4;
            this.COIN체크.Text = "동전식별기 ON";
            this.COIN체크.UseVisualStyleBackColor = true;
            // 
            // BV2체크
            // 
            this.BV2체크.AutoSize = true;
            this.BV2체크.Location = new System.Drawing.Point(6, 41);
            this.BV2체크.Name = "BV2체크";
            this.BV2체크.Size = new System.Drawing.Size(116, 16);
            this.BV2체크.TabIndex = 3;
            this.BV2체크.Text = "지폐식별기 2 ON";
            this.BV2체크.UseVisualStyleBackColor = true;
            // 
            // BV1체크
            // 
            this.BV1체크.AutoSize = true;
            this.BV1체크.Location = new System.Drawing.Point(6, 19);
            this.BV1체크.Name = "BV1체크";
            this.BV1체크.Size = new System.Drawing.Size(116, 16);
            this.BV1체크.TabIndex = 2;
            this.BV1체크.Text = "지폐식별기 1 ON";
            this.BV1체크.UseVisualStyleBackColor = true;
            // 
            // 제어명령버튼
            // 
            this.제어명령버튼.Enabled = false;
            this.제어명령버튼.Location = new System.Drawing.Point(527, 33);
            this.제어명령버튼.Name = "제어명령버튼";
            this.제어명령버튼.Size = new System.Drawing.Size(75, 37);
            this.제어명령버튼.TabIndex = 1;
            this.제어명령버튼.Text = "제어명령";
            this.제어명령버튼.UseVisualStyleBackColor = true;
            // 
            // 지폐식별기1ON체크
            // 
            this.지폐식별기1ON체크.AutoSize = true;
            this.지폐식별기1ON체크.Enabled = false;
            this.지폐식별기1ON체크.Location = new System.Drawing.Point(484, 426);
            this.지폐식별기1ON체크.Name = "지폐식별기1ON체크";
            this.지폐식별기1ON체크.Size = new System.Drawing.Size(122, 16);
            this.지폐식별기1ON체크.TabIndex = 32;
            this.지폐식별기1ON체크.Text = "지폐식별기 #1 ON";
            this.지폐식별기1ON체크.UseVisualStyleBackColor = true;
            // 
            // 지폐식별기2ON체크
            // 
            this.지폐식별기2ON체크.AutoSize = true;
            this.지폐식별기2ON체크.Enabled = false;
            this.지폐식별기2ON체크.Location = new System.Drawing.Point(484, 448);
            this.지폐식별기2ON체크.Name = "지폐식별기2ON체크";
            this.지폐식별기2ON체크.Size = new System.Drawing.Size(122, 16);
            this.지폐식별기2ON체크.TabIndex = 33;
            this.지폐식별기2ON체크.Text = "지폐식별기 #2 ON";
            this.지폐식별기2ON체크.UseVisualStyleBackColor = true;
            // 
            // 동전식별기ON체크
            // 
            this.동전식별기ON체크.AutoSize = true;
            this.동전식별기ON체크.Enabled = false;
            this.동전식별기ON체크.Location = new System.Drawing.Point(484, 470);
            this.동전식별기ON체크.Name = "동전식별기ON체크";
            this.동전식별기ON체크.Size = new System.Drawing.Size(106, 16);
            this.동전식별기ON체크.TabIndex = 34;
            this.동전식별기ON체크.Text = "동전식별기 ON";
            this.동전식별기ON체크.UseVisualStyleBackColor = true;
            // 
            // 지폐식별기1ERROR체크
            // 
            this.지폐식별기1ERROR체크.AutoSize = true;
            this.지폐식별기1ERROR체크.Enabled = false;
            this.지폐식별기1ERROR체크.Location = new System.Drawing.Point(484, 492);
            this.지폐식별기1ERROR체크.Name = "지폐식별기1ERROR체크";
            this.지폐식별기1ERROR체크.Size = new System.Drawing.Size(145, 16);
            this.지폐식별기1ERROR체크.TabIndex = 35;
            this.지폐식별기1ERROR체크.Text = "지폐식별기 #1 ERROR";
            this.지폐식별기1ERROR체크.UseVisualStyleBackColor = true;
            // 
            // 지폐식별기2ERROR체크
            // 
            this.지폐식별기2ERROR체크.AutoSize = true;
            this.지폐식별기2ERROR체크.Enabled = false;
            this.지폐식별기2ERROR체크.Location = new System.Drawing.Point(484, 514);
            this.지폐식별기2ERROR체크.Name = "지폐식별기2ERROR체크";
            this.지폐식별기2ERROR체크.Size = new System.Drawing.Size(145, 16);
            this.지폐식별기2ERROR체크.TabIndex = 36;
            this.지폐식별기2ERROR체크.Text = "지폐식별기 #2 ERROR";
            this.지폐식별기2ERROR체크.UseVisualStyleBackColor = true;
            // 
            // HP1ERROR체크
            // 
            this.HP1ERROR체크.AutoSize = true;
            this.HP1ERROR체크.Enabled = false;
            this.HP1ERROR체크.Location = new System.Drawing.Point(484, 536);
            this.HP1ERROR체크.Name = "HP1ERROR체크";
            this.HP1ERROR체크.Size = new System.Drawing.Size(145, 16);
            this.HP1ERROR체크.TabIndex = 37;
            this.HP1ERROR체크.Text = "동전방출기 #1 ERROR";
            this.HP1ERROR체크.UseVisualStyleBackColor = true;
            // 
            // HP2ERROR체크
            // 
            this.HP2ERROR체크.AutoSize = true;
            this.HP2ERROR체크.Enabled = false;
            this.HP2ERROR체크.Location = new System.Drawing.Point(484, 558);
            this.HP2ERROR체크.Name = "HP2ERROR체크";
            this.HP2ERROR체크.Size = new System.Drawing.Size(145, 16);
            this.HP2ERROR체크.TabIndex = 38;
            this.HP2ERROR체크.Text = "동전방출기 #2 ERROR";
            this.HP2ERROR체크.UseVisualStyleBackColor = true;
            // 
            // BD1ERROR체크
            // 
            this.BD1ERROR체크.AutoSize = true;
            this.BD1ERROR체크.Enabled = false;
            this.BD1ERROR체크.Location = new System.Drawing.Point(484, 580);
            this.BD1ERROR체크.Name = "BD1ERROR체크";
            this.BD1ERROR체크.Size = new System.Drawing.Size(145, 16);
            this.BD1ERROR체크.TabIndex = 39;
            this.BD1ERROR체크.Text = "지폐방출기 #1 ERROR";
            this.BD1ERROR체크.UseVisualStyleBackColor = true;
            // 
            // BD2ERROR체크
            // 
            this.BD2ERROR체크.AutoSize = true;
            this.BD2ERROR체크.Enabled = false;
            this.BD2ERROR체크.Location = new System.Drawing.Point(484, 602);
            this.BD2ERROR체크.Name = "BD2ERROR체크";
            this.BD2ERROR체크.Size = new System.Drawing.Size(145, 16);
            this.BD2ERROR체크.TabIndex = 40;
            this.BD2ERROR체크.Text = "지폐방출기 #2 ERROR";
            this.BD2ERROR체크.UseVisualStyleBackColor = true;
            // 
            // 방출중체크
            // 
            this.방출중체크.AutoSize = true;
            this.방출중체크.Enabled = false;
            this.방출중체크.Location = new System.Drawing.Point(484, 624);
            this.방출중체크.Name = "방출중체크";
            this.방출중체크.Size = new System.Drawing.Size(60, 16);
            this.방출중체크.TabIndex = 41;
            this.방출중체크.Text = "방출중";
            this.방출중체크.UseVisualStyleBackColor = true;
            // 
            // Tray_Icon
            // 
            this.Tray_Icon.Icon = ((System.Drawing.Icon)(resources.GetObject("Tray_Icon.Icon")));
            this.Tray_Icon.Text = "MULTI3400";
            this.Tray_Icon.Visible = true;
            // 
            // Context_TrayIcon
            // 
            this.Context_TrayIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.Context_TrayIcon.Name = "Context_TrayIcon";
            this.Context_TrayIcon.Size = new System.Drawing.Size(105, 48);
            // 
            // showToolStripMenuItem
            // 
            this.showToolStripMenuItem.Name = "showToolStripMenuItem";
            this.showToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.showToolStripMenuItem.Text = "Show";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.방출누계라디오);
            this.groupBox3.Controls.Add(this.투입누계라디오);
            this.groupBox3.Controls.Add(this.일괄라디오);
            this.groupBox3.Controls.Add(this.상태라디오);
            this.groupBox3.Controls.Add(this.조회명령버튼);
            this.groupBox3.Location = new System.Drawing.Point(351, 138);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(290, 69);
            this.groupBox3.TabIndex = 42;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "조회";
            // 
            // 방출누계라디오
            // 
            this.방출누계라디오.AutoSize = true;
            this.방출누계라디오.Location = new System.Drawing.Point(116, 43);
            this.방출누계라디오.Name = "방출누계라디오";
            this.방출누계라디오.Size = new System.Drawing.Size(71, 16);
            this.방출누계라디오.TabIndex = 51;
            this.방출누계라디오.TabStop = true;
            this.방출누계라디오.Text = "방출누계";
            this.방출누계라디오.UseVisualStyleBackColor = true;
            // 
            // 투입누계라디오
            // 
            this.투입누계라디오.AutoSize = true;
            this.투입누계라디오.Location = new System.Drawing.Point(39, 43);
            this.투입누계라디오.Name = "투입누계라디오";
            this.투입누계라디오.Size = new System.Drawing.Size(71, 16);
            this.투입누계라디오.TabIndex = 50;
            this.투입누계라디오.TabStop = true;
            this.투입누계라디오.Text = "투입누계";
            this.투입누계라디오.UseVisualStyleBackColor = true;
            // 
            // 일괄라디오
            // 
            this.일괄라디오.AutoSize = true;
            this.일괄라디오.Location = new System.Drawing.Point(116, 21);
            this.일괄라디오.Name = "일괄라디오";
            this.일괄라디오.Size = new System.Drawing.Size(47, 16);
            this.일괄라디오.TabIndex = 49;
            this.일괄라디오.TabStop = true;
            this.일괄라디오.Text = "일괄";
            this.일괄라디오.UseVisualStyleBackColor = true;
            // 
            // 상태라디오
            // 
            this.상태라디오.AutoSize = true;
            this.상태라디오.Location = new System.Drawing.Point(39, 21);
            this.상태라디오.Name = "상태라디오";
            this.상태라디오.Size = new System.Drawing.Size(47, 16);
            this.상태라디오.TabIndex = 48;
            this.상태라디오.TabStop = true;
            this.상태라디오.Text = "상태";
            this.상태라디오.UseVisualStyleBackColor = true;
            // 
            // 조회명령버튼
            // 
            this.조회명령버튼.Enabled = false;
            this.조회명령버튼.Location = new System.Drawing.Point(194, 21);
            this.조회명령버튼.Name = "조회명령버튼";
            this.조회명령버튼.Size = new System.Drawing.Size(75, 37);
            this.조회명령버튼.TabIndex = 47;
            this.조회명령버튼.Text = "조회명령";
            this.조회명령버튼.UseVisualStyleBackColor = true;
            // 
            // 방출기버전콤보
            // 
            this.방출기버전콤보.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.방출기버전콤보.FormattingEnabled = true;
            this.방출기버전콤보.Items.AddRange(new object[] {
            "MULTI3400",
            "BAC2400"});
            this.방출기버전콤보.Location = new System.Drawing.Point(97, 2);
            this.방출기버전콤보.Name = "방출기버전콤보";
            this.방출기버전콤보.Size = new System.Drawing.Size(121, 20);
            this.방출기버전콤보.TabIndex = 44;
            // 
            // 방출기버전
            // 
            this.방출기버전.AutoSize = true;
            this.방출기버전.Location = new System.Drawing.Point(26, 6);
            this.방출기버전.Name = "방출기버전";
            this.방출기버전.Size = new System.Drawing.Size(65, 12);
            this.방출기버전.TabIndex = 43;
            this.방출기버전.Text = "방출기버전";
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(652, 659);
            this.Controls.Add(this.방출기버전콤보);
            this.Controls.Add(this.방출기버전);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.방출중체크);
            this.Controls.Add(this.BD2ERROR체크);
            this.Controls.Add(this.BD1ERROR체크);
            this.Controls.Add(this.HP2ERROR체크);
            this.Controls.Add(this.HP1ERROR체크);
            this.Controls.Add(this.지폐식별기2ERROR체크);
            this.Controls.Add(this.지폐식별기1ERROR체크);
            this.Controls.Add(this.동전식별기ON체크);
            this.Controls.Add(this.지폐식별기2ON체크);
            this.Controls.Add(this.지폐식별기1ON체크);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.방출금액박스);
            this.Controls.Add(this.투입금액박스);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.BD2금액콤보);
            this.Controls.Add(this.BD1금액콤보);
            this.Controls.Add(this.HP2금액콤보);
            this.Controls.Add(this.HP1금액콤보);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.받은데이터리스트);
            this.Controls.Add(this.에러리셋버튼);
            this.Controls.Add(this.데이터클리어버튼);
            this.Controls.Add(this.오픈버튼);
            this.Controls.Add(this.플로우컨트롤콤보);
            this.Controls.Add(this.스탑비트콤보);
            this.Controls.Add(this.패리티콤보);
            this.Controls.Add(this.데이터비트콤보);
            this.Controls.Add(this.보레이트콤보);
            this.Controls.Add(this.컴포트콤보);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "현금 에이전트";
            this.Load += new System.EventHandler(this.Form_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.Context_TrayIcon.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox 컴포트콤보;
        private System.Windows.Forms.ComboBox 보레이트콤보;
        private System.Windows.Forms.ComboBox 데이터비트콤보;
        private System.Windows.Forms.ComboBox 패리티콤보;
        private System.Windows.Forms.ComboBox 스탑비트콤보;
        private System.Windows.Forms.ComboBox 플로우컨트롤콤보;
        private System.Windows.Forms.Button 오픈버튼;
        private System.Windows.Forms.Button 데이터클리어버튼;
        private System.Windows.Forms.Button 에러리셋버튼;
        private System.Windows.Forms.ListBox 받은데이터리스트;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton BD2일괄라디오;
        private System.Windows.Forms.RadioButton BD1일괄라디오;
        private System.Windows.Forms.RadioButton HP2일괄라디오;
        private System.Windows.Forms.RadioButton HP1일괄라디오;
        private System.Windows.Forms.TextBox BD2박스;
        private System.Windows.Forms.TextBox BD1박스;
        private System.Windows.Forms.TextBox HP2박스;
        private System.Windows.Forms.TextBox HP1박스;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button 방출버튼;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox HP1금액콤보;
        private System.Windows.Forms.ComboBox HP2금액콤보;
        private System.Windows.Forms.ComboBox BD1금액콤보;
        private System.Windows.Forms.ComboBox BD2금액콤보;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox 투입금액박스;
        private System.Windows.Forms.TextBox 방출금액박스;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox 누계클리어체크;
        private System.Windows.Forms.CheckBox BD2R체크;
        private System.Windows.Forms.CheckBox BD1R체크;
        private System.Windows.Forms.CheckBox HP1R체크;
        private System.Windows.Forms.CheckBox 방출금클리어체크;
        private System.Windows.Forms.CheckBox 투입금클리어체크;
        private System.Windows.Forms.CheckBox COIN체크;
        private System.Windows.Forms.CheckBox BV2체크;
        private System.Windows.Forms.CheckBox BV1체크;
        private System.Windows.Forms.Button 제어명령버튼;
        private System.Windows.Forms.CheckBox 지폐식별기1ON체크;
        private System.Windows.Forms.CheckBox 지폐식별기2ON체크;
        private System.Windows.Forms.CheckBox 동전식별기ON체크;
        private System.Windows.Forms.CheckBox 지폐식별기1ERROR체크;
        private System.Windows.Forms.CheckBox 지폐식별기2ERROR체크;
        private System.Windows.Forms.CheckBox HP1ERROR체크;
        private System.Windows.Forms.CheckBox HP2ERROR체크;
        private System.Windows.Forms.CheckBox BD1ERROR체크;
        private System.Windows.Forms.CheckBox BD2ERROR체크;
        private System.Windows.Forms.CheckBox 방출중체크;
        private System.Windows.Forms.NotifyIcon Tray_Icon;
        private System.Windows.Forms.ContextMenuStrip Context_TrayIcon;
        private System.Windows.Forms.ToolStripMenuItem showToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.TextBox 최대투입금액박스;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton 방출누계라디오;
        private System.Windows.Forms.RadioButton 투입누계라디오;
        private System.Windows.Forms.RadioButton 일괄라디오;
        private System.Windows.Forms.RadioButton 상태라디오;
        private System.Windows.Forms.Button 조회명령버튼;
        private System.Windows.Forms.ComboBox 방출기버전콤보;
        private System.Windows.Forms.Label 방출기버전;
        private System.Windows.Forms.Timer trayTimer;
    }
}
