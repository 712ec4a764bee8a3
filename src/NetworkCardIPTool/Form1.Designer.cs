namespace NetworkCardIPTool
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.input_IP = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.InputDNS = new System.Windows.Forms.TextBox();
            this.Btn_SetInfo = new System.Windows.Forms.Button();
            this.Btn_Refresh = new System.Windows.Forms.Button();
            this.Btn_EnableDHCP = new System.Windows.Forms.Button();
            this.InputDNS2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.InputMask = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Input_Gateways = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label_OKorNG = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.listBox_history = new System.Windows.Forms.ListBox();
            this.Btn_Save2history = new System.Windows.Forms.Button();
            this.Input_note = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Btn_Del = new System.Windows.Forms.Button();
            this.Btn_OpenNetworkAndSharingCenter = new System.Windows.Forms.Button();
            this.Btn_OpenProgramsAndFeatures = new System.Windows.Forms.Button();
            listBox_Info = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(356, 11);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(261, 186);
            this.textBox1.TabIndex = 3;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(15, 37);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(335, 160);
            this.listBox1.TabIndex = 4;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // input_IP
            // 
            this.input_IP.Location = new System.Drawing.Point(489, 216);
            this.input_IP.Name = "input_IP";
            this.input_IP.Size = new System.Drawing.Size(128, 20);
            this.input_IP.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(356, 219);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "IP:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(356, 264);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "主DNS:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // InputDNS
            // 
            this.InputDNS.Location = new System.Drawing.Point(489, 261);
            this.InputDNS.Name = "InputDNS";
            this.InputDNS.Size = new System.Drawing.Size(128, 20);
            this.InputDNS.TabIndex = 7;
            // 
            // Btn_SetInfo
            // 
            this.Btn_SetInfo.Location = new System.Drawing.Point(522, 350);
            this.Btn_SetInfo.Name = "Btn_SetInfo";
            this.Btn_SetInfo.Size = new System.Drawing.Size(95, 23);
            this.Btn_SetInfo.TabIndex = 9;
            this.Btn_SetInfo.Text = "设置";
            this.Btn_SetInfo.UseVisualStyleBackColor = true;
            this.Btn_SetInfo.Click += new System.EventHandler(this.Btn_SetIP_Click);
            // 
            // Btn_Refresh
            // 
            this.Btn_Refresh.Location = new System.Drawing.Point(15, 11);
            this.Btn_Refresh.Name = "Btn_Refresh";
            this.Btn_Refresh.Size = new System.Drawing.Size(75, 23);
            this.Btn_Refresh.TabIndex = 10;
            this.Btn_Refresh.Text = "刷新";
            this.Btn_Refresh.UseVisualStyleBackColor = true;
            this.Btn_Refresh.Click += new System.EventHandler(this.Btn_Refresh_Click);
            // 
            // Btn_EnableDHCP
            // 
            this.Btn_EnableDHCP.Location = new System.Drawing.Point(441, 350);
            this.Btn_EnableDHCP.Name = "Btn_EnableDHCP";
            this.Btn_EnableDHCP.Size = new System.Drawing.Size(75, 23);
            this.Btn_EnableDHCP.TabIndex = 11;
            this.Btn_EnableDHCP.Text = "自动获取";
            this.Btn_EnableDHCP.UseVisualStyleBackColor = true;
            this.Btn_EnableDHCP.Click += new System.EventHandler(this.Btn_EnableDHCP_Click);
            // 
            // InputDNS2
            // 
            this.InputDNS2.Location = new System.Drawing.Point(489, 287);
            this.InputDNS2.Name = "InputDNS2";
            this.InputDNS2.Size = new System.Drawing.Size(128, 20);
            this.InputDNS2.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(356, 290);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(127, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "备DNS:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // InputMask
            // 
            this.InputMask.Location = new System.Drawing.Point(489, 239);
            this.InputMask.Name = "InputMask";
            this.InputMask.Size = new System.Drawing.Size(128, 20);
            this.InputMask.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(356, 242);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(127, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "子网掩码:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Input_Gateways
            // 
            this.Input_Gateways.Location = new System.Drawing.Point(489, 309);
            this.Input_Gateways.Name = "Input_Gateways";
            this.Input_Gateways.Size = new System.Drawing.Size(128, 20);
            this.Input_Gateways.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(356, 312);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(127, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "默认网关:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_OKorNG
            // 
            this.label_OKorNG.Location = new System.Drawing.Point(457, 376);
            this.label_OKorNG.Name = "label_OKorNG";
            this.label_OKorNG.Size = new System.Drawing.Size(160, 69);
            this.label_OKorNG.TabIndex = 18;
            this.label_OKorNG.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_OKorNG.MouseLeave += new System.EventHandler(this.label_OKorNG_MouseLeave);
            this.label_OKorNG.MouseHover += new System.EventHandler(this.label_OKorNG_MouseHover);
            // 
            // textBox2
            // 
            this.textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.textBox2.Location = new System.Drawing.Point(-253, 526);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox2.Size = new System.Drawing.Size(272, 527);
            this.textBox2.TabIndex = 19;
            this.textBox2.Text = resources.GetString("textBox2.Text");
            this.textBox2.Visible = false;
            // 
            // listBox_history
            // 
            this.listBox_history.FormattingEnabled = true;
            this.listBox_history.Location = new System.Drawing.Point(12, 242);
            this.listBox_history.Name = "listBox_history";
            this.listBox_history.Size = new System.Drawing.Size(338, 290);
            this.listBox_history.TabIndex = 20;
            this.listBox_history.SelectedIndexChanged += new System.EventHandler(this.listBox_history_SelectedIndexChanged);
            // 
            // Btn_Save2history
            // 
            this.Btn_Save2history.Location = new System.Drawing.Point(151, 205);
            this.Btn_Save2history.Name = "Btn_Save2history";
            this.Btn_Save2history.Size = new System.Drawing.Size(75, 34);
            this.Btn_Save2history.TabIndex = 21;
            this.Btn_Save2history.Text = "保存";
            this.Btn_Save2history.UseVisualStyleBackColor = true;
            this.Btn_Save2history.Click += new System.EventHandler(this.Btn_Save2history_Click);
            // 
            // Input_note
            // 
            this.Input_note.Location = new System.Drawing.Point(48, 212);
            this.Input_note.Name = "Input_note";
            this.Input_note.Size = new System.Drawing.Size(75, 20);
            this.Input_note.TabIndex = 23;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(9, 213);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 16);
            this.label6.TabIndex = 24;
            this.label6.Text = "备注";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Btn_Del
            // 
            this.Btn_Del.Location = new System.Drawing.Point(275, 205);
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Size = new System.Drawing.Size(75, 34);
            this.Btn_Del.TabIndex = 25;
            this.Btn_Del.Text = "↓删除👇";
            this.Btn_Del.UseVisualStyleBackColor = true;
            this.Btn_Del.Click += new System.EventHandler(this.Btn_Del_Click);
            // 
            // Btn_OpenNetworkAndSharingCenter
            // 
            this.Btn_OpenNetworkAndSharingCenter.Location = new System.Drawing.Point(359, 509);
            this.Btn_OpenNetworkAndSharingCenter.Name = "Btn_OpenNetworkAndSharingCenter";
            this.Btn_OpenNetworkAndSharingCenter.Size = new System.Drawing.Size(117, 23);
            this.Btn_OpenNetworkAndSharingCenter.TabIndex = 26;
            this.Btn_OpenNetworkAndSharingCenter.Text = "网络和共享中心";
            this.Btn_OpenNetworkAndSharingCenter.UseVisualStyleBackColor = true;
            this.Btn_OpenNetworkAndSharingCenter.Click += new System.EventHandler(this.Btn_OpenNetworkAndSharingCenter_Click);
            // 
            // Btn_OpenProgramsAndFeatures
            // 
            this.Btn_OpenProgramsAndFeatures.Location = new System.Drawing.Point(482, 509);
            this.Btn_OpenProgramsAndFeatures.Name = "Btn_OpenProgramsAndFeatures";
            this.Btn_OpenProgramsAndFeatures.Size = new System.Drawing.Size(117, 23);
            this.Btn_OpenProgramsAndFeatures.TabIndex = 27;
            this.Btn_OpenProgramsAndFeatures.Text = "程序和功能";
            this.Btn_OpenProgramsAndFeatures.UseVisualStyleBackColor = true;
            this.Btn_OpenProgramsAndFeatures.Click += new System.EventHandler(this.Btn_OpenProgramsAndFeatures_Click);
            // 
            // listBox_Info
            // 
            listBox_Info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            listBox_Info.FormattingEnabled = true;
            listBox_Info.Location = new System.Drawing.Point(623, 11);
            listBox_Info.Name = "listBox_Info";
            listBox_Info.Size = new System.Drawing.Size(132, 524);
            listBox_Info.TabIndex = 28;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(767, 545);
            this.Controls.Add(listBox_Info);
            this.Controls.Add(this.Btn_OpenProgramsAndFeatures);
            this.Controls.Add(this.Btn_OpenNetworkAndSharingCenter);
            this.Controls.Add(this.Input_note);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.Btn_Del);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Btn_Save2history);
            this.Controls.Add(this.listBox_history);
            this.Controls.Add(this.label_OKorNG);
            this.Controls.Add(this.Input_Gateways);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.InputMask);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.InputDNS2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Btn_EnableDHCP);
            this.Controls.Add(this.Btn_Refresh);
            this.Controls.Add(this.Btn_SetInfo);
            this.Controls.Add(this.InputDNS);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.input_IP);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.textBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "IP工具";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.TextBox input_IP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox InputDNS;
        private System.Windows.Forms.Button Btn_SetInfo;
        private System.Windows.Forms.Button Btn_Refresh;
        private System.Windows.Forms.Button Btn_EnableDHCP;
        private System.Windows.Forms.TextBox InputDNS2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox InputMask;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Input_Gateways;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_OKorNG;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.ListBox listBox_history;
        private System.Windows.Forms.Button Btn_Save2history;
        private System.Windows.Forms.TextBox Input_note;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button Btn_Del;
        private System.Windows.Forms.Button Btn_OpenNetworkAndSharingCenter;
        private System.Windows.Forms.Button Btn_OpenProgramsAndFeatures;
        public static System.Windows.Forms.ListBox listBox_Info;
    }
}
