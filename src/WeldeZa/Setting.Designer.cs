namespace WeldeZa
{
    partial class Setting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Setting()
        {
            InitializeComponent();
        }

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
            this.l_ApiAddress = new System.Windows.Forms.Label();
            this.tb_ApiAddress = new System.Windows.Forms.TextBox();
            this.l_ApiUserName = new System.Windows.Forms.Label();
            this.tb_ApiUserName = new System.Windows.Forms.TextBox();
            this.l_ApiPassword = new System.Windows.Forms.Label();
            this.tb_ApiPassword = new System.Windows.Forms.TextBox();
            this.l_ApiAuthPassword = new System.Windows.Forms.Label();
            this.tb_ApiAuthPassword = new System.Windows.Forms.TextBox();
            this.l_LeaseId = new System.Windows.Forms.Label();
            this.tb_LeaseId = new System.Windows.Forms.TextBox();
            this.l_Url = new System.Windows.Forms.Label();
            this.tb_Url = new System.Windows.Forms.TextBox();
            this.l_Username = new System.Windows.Forms.Label();
            this.tb_Username = new System.Windows.Forms.TextBox();
            this.l_Password = new System.Windows.Forms.Label();
            this.tb_Password = new System.Windows.Forms.TextBox();
            this.l_MobileNo = new System.Windows.Forms.Label();
            this.tb_MobileNo = new System.Windows.Forms.TextBox();
            this.l_Weighbridge = new System.Windows.Forms.Label();
            this.tb_Weighbridge = new System.Windows.Forms.TextBox();
            this.l_SspRange = new System.Windows.Forms.Label();
            this.tb_SspRange = new System.Windows.Forms.TextBox();
            this.l_Destination = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.l_Browser = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.l_LeaseType = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.l_Notice = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.l_Grade = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.cb_Rajasthan = new System.Windows.Forms.CheckBox();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Start = new System.Windows.Forms.Button();
            this.l_ErrorMsg = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // l_ApiAddress
            // 
            this.l_ApiAddress.AutoSize = true;
            this.l_ApiAddress.Location = new System.Drawing.Point(12, 15);
            this.l_ApiAddress.Name = "l_ApiAddress";
            this.l_ApiAddress.Size = new System.Drawing.Size(130, 13);
            this.l_ApiAddress.TabIndex = 0;
            this.l_ApiAddress.Text = "API Address";
            // 
            // tb_ApiAddress
            // 
            this.tb_ApiAddress.Location = new System.Drawing.Point(150, 12);
            this.tb_ApiAddress.Name = "tb_ApiAddress";
            this.tb_ApiAddress.Size = new System.Drawing.Size(300, 21);
            this.tb_ApiAddress.TabIndex = 1;
            // 
            // l_ApiUserName
            // 
            this.l_ApiUserName.AutoSize = true;
            this.l_ApiUserName.Location = new System.Drawing.Point(12, 42);
            this.l_ApiUserName.Name = "l_ApiUserName";
            this.l_ApiUserName.Size = new System.Drawing.Size(130, 13);
            this.l_ApiUserName.TabIndex = 2;
            this.l_ApiUserName.Text = "API User Name";
            // 
            // tb_ApiUserName
            // 
            this.tb_ApiUserName.Location = new System.Drawing.Point(150, 39);
            this.tb_ApiUserName.Name = "tb_ApiUserName";
            this.tb_ApiUserName.Size = new System.Drawing.Size(300, 21);
            this.tb_ApiUserName.TabIndex = 3;
            // 
            // l_ApiPassword
            // 
            this.l_ApiPassword.AutoSize = true;
            this.l_ApiPassword.Location = new System.Drawing.Point(12, 69);
            this.l_ApiPassword.Name = "l_ApiPassword";
            this.l_ApiPassword.Size = new System.Drawing.Size(130, 13);
            this.l_ApiPassword.TabIndex = 4;
            this.l_ApiPassword.Text = "API Password";
            // 
            // tb_ApiPassword
            // 
            this.tb_ApiPassword.Location = new System.Drawing.Point(150, 66);
            this.tb_ApiPassword.Name = "tb_ApiPassword";
            this.tb_ApiPassword.Size = new System.Drawing.Size(300, 21);
            this.tb_ApiPassword.TabIndex = 5;
            // 
            // l_ApiAuthPassword
            // 
            this.l_ApiAuthPassword.AutoSize = true;
            this.l_ApiAuthPassword.Location = new System.Drawing.Point(12, 96);
            this.l_ApiAuthPassword.Name = "l_ApiAuthPassword";
            this.l_ApiAuthPassword.Size = new System.Drawing.Size(130, 13);
            this.l_ApiAuthPassword.TabIndex = 6;
            this.l_ApiAuthPassword.Text = "API Auth Password";
            // 
            // tb_ApiAuthPassword
            // 
            this.tb_ApiAuthPassword.Location = new System.Drawing.Point(150, 93);
            this.tb_ApiAuthPassword.Name = "tb_ApiAuthPassword";
            this.tb_ApiAuthPassword.Size = new System.Drawing.Size(300, 21);
            this.tb_ApiAuthPassword.TabIndex = 7;
            // 
            // l_LeaseId
            // 
            this.l_LeaseId.AutoSize = true;
            this.l_LeaseId.Location = new System.Drawing.Point(12, 123);
            this.l_LeaseId.Name = "l_LeaseId";
            this.l_LeaseId.Size = new System.Drawing.Size(130, 13);
            this.l_LeaseId.TabIndex = 8;
            this.l_LeaseId.Text = "Lease Id";
            // 
            // tb_LeaseId
            // 
            this.tb_LeaseId.Location = new System.Drawing.Point(150, 120);
            this.tb_LeaseId.Name = "tb_LeaseId";
            this.tb_LeaseId.Size = new System.Drawing.Size(300, 21);
            this.tb_LeaseId.TabIndex = 9;
            // 
            // l_Url
            // 
            this.l_Url.AutoSize = true;
            this.l_Url.Location = new System.Drawing.Point(12, 150);
            this.l_Url.Name = "l_Url";
            this.l_Url.Size = new System.Drawing.Size(130, 13);
            this.l_Url.TabIndex = 10;
            this.l_Url.Text = "Portal Login Url";
            // 
            // tb_Url
            // 
            this.tb_Url.Location = new System.Drawing.Point(150, 147);
            this.tb_Url.Name = "tb_Url";
            this.tb_Url.Size = new System.Drawing.Size(300, 21);
            this.tb_Url.TabIndex = 11;
            // 
            // l_Username
            // 
            this.l_Username.AutoSize = true;
            this.l_Username.Location = new System.Drawing.Point(12, 177);
            this.l_Username.Name = "l_Username";
            this.l_Username.Size = new System.Drawing.Size(130, 13);
            this.l_Username.TabIndex = 12;
            this.l_Username.Text = "Portal User Name";
            // 
            // tb_Username
            // 
            this.tb_Username.Location = new System.Drawing.Point(150, 174);
            this.tb_Username.Name = "tb_Username";
            this.tb_Username.Size = new System.Drawing.Size(300, 21);
            this.tb_Username.TabIndex = 13;
            // 
            // l_Password
            // 
            this.l_Password.AutoSize = true;
            this.l_Password.Location = new System.Drawing.Point(12, 204);
            this.l_Password.Name = "l_Password";
            this.l_Password.Size = new System.Drawing.Size(130, 13);
            this.l_Password.TabIndex = 14;
            this.l_Password.Text = "Portal Password";
            // 
            // tb_Password
            // 
            this.tb_Password.Location = new System.Drawing.Point(150, 201);
            this.tb_Password.Name = "tb_Password";
            this.tb_Password.Size = new System.Drawing.Size(300, 21);
            this.tb_Password.TabIndex = 15;
            // 
            // l_MobileNo
            // 
            this.l_MobileNo.AutoSize = true;
            this.l_MobileNo.Location = new System.Drawing.Point(12, 231);
            this.l_MobileNo.Name = "l_MobileNo";
            this.l_MobileNo.Size = new System.Drawing.Size(130, 13);
            this.l_MobileNo.TabIndex = 16;
            this.l_MobileNo.Text = "Portal Mobile No";
            // 
            // tb_MobileNo
            // 
            this.tb_MobileNo.Location = new System.Drawing.Point(150, 228);
            this.tb_MobileNo.Name = "tb_MobileNo";
            this.tb_MobileNo.Size = new System.Drawing.Size(300, 21);
            this.tb_MobileNo.TabIndex = 17;
            // 
            // l_Weighbridge
            // 
            this.l_Weighbridge.AutoSize = true;
            this.l_Weighbridge.Location = new System.Drawing.Point(12, 258);
            this.l_Weighbridge.Name = "l_Weighbridge";
            this.l_Weighbridge.Size = new System.Drawing.Size(130, 13);
            this.l_Weighbridge.TabIndex = 18;
            this.l_Weighbridge.Text = "Weighbridge";
            // 
            // tb_Weighbridge
            // 
            this.tb_Weighbridge.Location = new System.Drawing.Point(150, 255);
            this.tb_Weighbridge.Name = "tb_Weighbridge";
            this.tb_Weighbridge.Size = new System.Drawing.Size(300, 21);
            this.tb_Weighbridge.TabIndex = 19;
            // 
            // l_SspRange
            // 
            this.l_SspRange.AutoSize = true;
            this.l_SspRange.Location = new System.Drawing.Point(12, 285);
            this.l_SspRange.Name = "l_SspRange";
            this.l_SspRange.Size = new System.Drawing.Size(130, 13);
            this.l_SspRange.TabIndex = 20;
            this.l_SspRange.Text = "SSP Range";
            // 
            // tb_SspRange
            // 
            this.tb_SspRange.Location = new System.Drawing.Point(150, 282);
            this.tb_SspRange.Name = "tb_SspRange";
            this.tb_SspRange.Size = new System.Drawing.Size(300, 21);
            this.tb_SspRange.TabIndex = 21;
            // 
            // l_Destination
            // 
            this.l_Destination.AutoSize = true;
            this.l_Destination.Location = new System.Drawing.Point(12, 312);
            this.l_Destination.Name = "l_Destination";
            this.l_Destination.Size = new System.Drawing.Size(130, 13);
            this.l_Destination.TabIndex = 22;
            this.l_Destination.Text = "Destination Text";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "With Item Name",
            "With Item Name and Other Distic",
            "With Item Name and DeliveryAddress"});
            this.comboBox1.Location = new System.Drawing.Point(150, 309);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(300, 21);
            this.comboBox1.TabIndex = 23;
            // 
            // l_Browser
            // 
            this.l_Browser.AutoSize = true;
            this.l_Browser.Location = new System.Drawing.Point(12, 339);
            this.l_Browser.Name = "l_Browser";
            this.l_Browser.Size = new System.Drawing.Size(130, 13);
            this.l_Browser.TabIndex = 24;
            this.l_Browser.Text = "Browser";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "chrome browser",
            "internet explore",
            "mozilla firefox",
            "Microsoft Edge"});
            this.comboBox2.Location = new System.Drawing.Point(150, 336);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(300, 21);
            this.comboBox2.TabIndex = 25;
            // 
            // l_LeaseType
            // 
            this.l_LeaseType.AutoSize = true;
            this.l_LeaseType.Location = new System.Drawing.Point(12, 366);
            this.l_LeaseType.Name = "l_LeaseType";
            this.l_LeaseType.Size = new System.Drawing.Size(130, 13);
            this.l_LeaseType.TabIndex = 26;
            this.l_LeaseType.Text = "Lease Type";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "QL/ML No",
            "STQL/STML No",
            "ATR"});
            this.comboBox3.Location = new System.Drawing.Point(150, 363);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(300, 21);
            this.comboBox3.TabIndex = 27;
            // 
            // l_Notice
            // 
            this.l_Notice.AutoSize = true;
            this.l_Notice.Location = new System.Drawing.Point(12, 393);
            this.l_Notice.Name = "l_Notice";
            this.l_Notice.Size = new System.Drawing.Size(130, 13);
            this.l_Notice.TabIndex = 28;
            this.l_Notice.Text = "Notice After Login";
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "UPDATE",
            "OK",
            "LCOK",
            "UPDATE_CLOSE",
            "UPDATE_CLOSE_CLOSE",
            "WITHOUTUPDATE_CLOSE",
            "OK_CLOSE",
            "RESUBMITSTOCKIESTDETAIL_LATER"});
            this.comboBox4.Location = new System.Drawing.Point(150, 390);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(300, 21);
            this.comboBox4.TabIndex = 29;
            // 
            // l_Grade
            // 
            this.l_Grade.AutoSize = true;
            this.l_Grade.Location = new System.Drawing.Point(12, 420);
            this.l_Grade.Name = "l_Grade";
            this.l_Grade.Size = new System.Drawing.Size(130, 13);
            this.l_Grade.TabIndex = 30;
            this.l_Grade.Text = "Grade";
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {
            "Normal",
            "Kapchi",
            "Samll Sand Particles",
            "CRUDE"});
            this.comboBox5.Location = new System.Drawing.Point(150, 417);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(300, 21);
            this.comboBox5.TabIndex = 31;
            // 
            // cb_Rajasthan
            // 
            this.cb_Rajasthan.AutoSize = true;
            this.cb_Rajasthan.Location = new System.Drawing.Point(150, 444);
            this.cb_Rajasthan.Name = "cb_Rajasthan";
            this.cb_Rajasthan.Size = new System.Drawing.Size(80, 17);
            this.cb_Rajasthan.TabIndex = 32;
            this.cb_Rajasthan.Text = "Rajasthan";
            this.cb_Rajasthan.UseVisualStyleBackColor = true;
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(150, 471);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(85, 25);
            this.btn_Save.TabIndex = 33;
            this.btn_Save.Text = "Save";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Start
            // 
            this.btn_Start.Location = new System.Drawing.Point(245, 471);
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.Size = new System.Drawing.Size(85, 25);
            this.btn_Start.TabIndex = 34;
            this.btn_Start.Text = "Start";
            this.btn_Start.UseVisualStyleBackColor = true;
            this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
            // 
            // l_ErrorMsg
            // 
            this.l_ErrorMsg.AutoSize = true;
            this.l_ErrorMsg.ForeColor = System.Drawing.Color.Red;
            this.l_ErrorMsg.Location = new System.Drawing.Point(12, 506);
            this.l_ErrorMsg.Name = "l_ErrorMsg";
            this.l_ErrorMsg.Size = new System.Drawing.Size(0, 13);
            this.l_ErrorMsg.TabIndex = 35;
            this.l_ErrorMsg.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 541);
            this.Controls.Add(this.l_ErrorMsg);
            this.Controls.Add(this.btn_Start);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.cb_Rajasthan);
            this.Controls.Add(this.comboBox5);
            this.Controls.Add(this.l_Grade);
            this.Controls.Add(this.comboBox4);
            this.Controls.Add(this.l_Notice);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.l_LeaseType);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.l_Browser);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.l_Destination);
            this.Controls.Add(this.tb_SspRange);
            this.Controls.Add(this.l_SspRange);
            this.Controls.Add(this.tb_Weighbridge);
            this.Controls.Add(this.l_Weighbridge);
            this.Controls.Add(this.tb_MobileNo);
            this.Controls.Add(this.l_MobileNo);
            this.Controls.Add(this.tb_Password);
            this.Controls.Add(this.l_Password);
            this.Controls.Add(this.tb_Username);
            this.Controls.Add(this.l_Username);
            this.Controls.Add(this.tb_Url);
            this.Controls.Add(this.l_Url);
            this.Controls.Add(this.tb_LeaseId);
            this.Controls.Add(this.l_LeaseId);
            this.Controls.Add(this.tb_ApiAuthPassword);
            this.Controls.Add(this.l_ApiAuthPassword);
            this.Controls.Add(this.tb_ApiPassword);
            this.Controls.Add(this.l_ApiPassword);
            this.Controls.Add(this.tb_ApiUserName);
            this.Controls.Add(this.l_ApiUserName);
            this.Controls.Add(this.tb_ApiAddress);
            this.Controls.Add(this.l_ApiAddress);
            this.Name = "Setting";
            this.Text = "Setting";
            this.Load += new System.EventHandler(this.Setting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label l_ApiAddress;
        private System.Windows.Forms.TextBox tb_ApiAddress;
        private System.Windows.Forms.Label l_ApiUserName;
        private System.Windows.Forms.TextBox tb_ApiUserName;
        private System.Windows.Forms.Label l_ApiPassword;
        private System.Windows.Forms.TextBox tb_ApiPassword;
        private System.Windows.Forms.Label l_ApiAuthPassword;
        private System.Windows.Forms.TextBox tb_ApiAuthPassword;
        private System.Windows.Forms.Label l_LeaseId;
        private System.Windows.Forms.TextBox tb_LeaseId;
        private System.Windows.Forms.Label l_Url;
        private System.Windows.Forms.TextBox tb_Url;
        private System.Windows.Forms.Label l_Username;
        private System.Windows.Forms.TextBox tb_Username;
        private System.Windows.Forms.Label l_Password;
        private System.Windows.Forms.TextBox tb_Password;
        private System.Windows.Forms.Label l_MobileNo;
        private System.Windows.Forms.TextBox tb_MobileNo;
        private System.Windows.Forms.Label l_Weighbridge;
        private System.Windows.Forms.TextBox tb_Weighbridge;
        private System.Windows.Forms.Label l_SspRange;
        private System.Windows.Forms.TextBox tb_SspRange;
        private System.Windows.Forms.Label l_Destination;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label l_Browser;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label l_LeaseType;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label l_Notice;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label l_Grade;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.CheckBox cb_Rajasthan;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Button btn_Start;
        private System.Windows.Forms.Label l_ErrorMsg;
        private System.Windows.Forms.Timer timer1;
    }
}
