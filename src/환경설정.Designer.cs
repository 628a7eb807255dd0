namespace MULTI3400
{
    partial class 환경설정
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
            this.label1 = new System.Windows.Forms.Label();
            this.방출기버전콤보 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.컴포트콤보 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.보레이트콤보 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.패리티콤보 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.HP1금액콤보 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.HP2금액콤보 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.BD1금액콤보 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.BD2금액콤보 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.서버아이피박스 = new System.Windows.Forms.TextBox();
            this.저장버튼 = new System.Windows.Forms.Button();
            this.취소버튼 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "방출기버전";
            // 
            // 방출기버전콤보
            // 
            this.방출기버전콤보.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.방출기버전콤보.FormattingEnabled = true;
            this.방출기버전콤보.Items.AddRange(new object[] {
            "MULTI3400",
            "BAC2400"});
            this.방출기버전콤보.Location = new System.Drawing.Point(120, 15);
            this.방출기버전콤보.Name = "방출기버전콤보";
            this.방출기버전콤보.Size = new System.Drawing.Size(121, 20);
            this.방출기버전콤보.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "Comport";
            // 
            // 컴포트콤보
            // 
            this.컴포트콤보.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.컴포트콤보.FormattingEnabled = true;
            this.컴포트콤보.Location = new System.Drawing.Point(120, 43);
            this.컴포트콤보.Name = "컴포트콤보";
            this.컴포트콤보.Size = new System.Drawing.Size(121, 20);
            this.컴포트콤보.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "Baudrate";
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
            this.보레이트콤보.Location = new System.Drawing.Point(120, 71);
            this.보레이트콤보.Name = "보레이트콤보";
            this.보레이트콤보.Size = new System.Drawing.Size(121, 20);
            this.보레이트콤보.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "Parity";
            // 
            // 패리티콤보
            // 
            this.패리티콤보.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.패리티콤보.FormattingEnabled = true;
            this.패리티콤보.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            this.패리티콤보.Location = new System.Drawing.Point(120, 99);
            this.패리티콤보.Name = "패리티콤보";
            this.패리티콤보.Size = new System.Drawing.Size(121, 20);
            this.패리티콤보.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 131);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "동전방출기 #1";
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
            this.HP1금액콤보.Location = new System.Drawing.Point(120, 127);
            this.HP1금액콤보.Name = "HP1금액콤보";
            this.HP1금액콤보.Size = new System.Drawing.Size(121, 20);
            this.HP1금액콤보.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 159);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "동전방출기 #2";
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
            this.HP2금액콤보.Location = new System.Drawing.Point(120, 155);
            this.HP2금액콤보.Name = "HP2금액콤보";
            this.HP2금액콤보.Size = new System.Drawing.Size(121, 20);
            this.HP2금액콤보.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 187);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "지폐방출기 #1";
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
            this.BD1금액콤보.Location = new System.Drawing.Point(120, 183);
            this.BD1금액콤보.Name = "BD1금액콤보";
            this.BD1금액콤보.Size = new System.Drawing.Size(121, 20);
            this.BD1금액콤보.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 215);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "지폐방출기 #2";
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
            this.BD2금액콤보.Location = new System.Drawing.Point(120, 211);
            this.BD2금액콤보.Name = "BD2금액콤보";
            this.BD2금액콤보.Size = new System.Drawing.Size(121, 20);
            this.BD2금액콤보.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 243);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "서버아이피";
            // 
            // 서버아이피박스
            // 
            this.서버아이피박스.Location = new System.Drawing.Point(120, 239);
            this.서버아이피박스.Name = "서버아이피박스";
            this.서버아이피박스.Size = new System.Drawing.Size(121, 20);
            this.서버아이피박스.TabIndex = 17;
            // 
            // 저장버튼
            // 
            this.저장버튼.Location = new System.Drawing.Point(40, 275);
            this.저장버튼.Name = "저장버튼";
            this.저장버튼.Size = new System.Drawing.Size(92, 30);
            this.저장버튼.TabIndex = 18;
            this.저장버튼.Text = "저장";
            this.저장버튼.UseVisualStyleBackColor = true;
            this.저장버튼.Click += new System.EventHandler(this.저장버튼_Click);
            // 
            // 취소버튼
            // 
            this.취소버튼.Location = new System.Drawing.Point(140, 275);
            this.취소버튼.Name = "취소버튼";
            this.취소버튼.Size = new System.Drawing.Size(92, 30);
            this.취소버튼.TabIndex = 19;
            this.취소버튼.Text = "취소";
            this.취소버튼.UseVisualStyleBackColor = true;
            this.취소버튼.Click += new System.EventHandler(this.취소버튼_Click);
            // 
            // 환경설정
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(264, 320);
            this.Controls.Add(this.취소버튼);
            this.Controls.Add(this.저장버튼);
            this.Controls.Add(this.서버아이피박스);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.BD2금액콤보);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.BD1금액콤보);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.HP2금액콤보);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.HP1금액콤보);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.패리티콤보);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.보레이트콤보);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.컴포트콤보);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.방출기버전콤보);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "환경설정";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "환경설정";
            this.Load += new System.EventHandler(this.환경설정_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox 방출기버전콤보;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox 컴포트콤보;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox 보레이트콤보;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox 패리티콤보;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox HP1금액콤보;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox HP2금액콤보;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox BD1금액콤보;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox BD2금액콤보;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox 서버아이피박스;
        private System.Windows.Forms.Button 저장버튼;
        private System.Windows.Forms.Button 취소버튼;
    }
}
