namespace TallaNia
{
	partial class FrmCarryPara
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
		/// 设计器支持所需的方法 - 不要修改
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
				this.components = new System.ComponentModel.Container();
				this.btnSave = new System.Windows.Forms.Button();
				this.tabControl1 = new System.Windows.Forms.TabControl();
				this.tpgCarryPara = new System.Windows.Forms.TabPage();
				this.btnScanCodeTest = new System.Windows.Forms.Button();
				this.cmbCarryOutOtm = new System.Windows.Forms.ComboBox();
				this.cmbCarryInOtm = new System.Windows.Forms.ComboBox();
				this.cmbCarryOutDly = new System.Windows.Forms.ComboBox();
				this.cmbCarryMidDly = new System.Windows.Forms.ComboBox();
				this.lblCarryOutDly = new System.Windows.Forms.Label();
				this.lblCarryOutOtm = new System.Windows.Forms.Label();
				this.lblCarryInOtm = new System.Windows.Forms.Label();
				this.lblCarryMidDly = new System.Windows.Forms.Label();
				this.cmbCarryType_up = new System.Windows.Forms.ComboBox();
				this.cmbUseAxisNum = new System.Windows.Forms.ComboBox();
				this.lblCarryType_up = new System.Windows.Forms.Label();
				this.lblUseAxisNum = new System.Windows.Forms.Label();
				this.tpgAxisSpdPara = new System.Windows.Forms.TabPage();
				this.grbAxisSpd_01 = new System.Windows.Forms.GroupBox();
				this.cmbAxisDir01 = new System.Windows.Forms.ComboBox();
				this.cmbHSpdAxis01 = new System.Windows.Forms.ComboBox();
				this.cmbMSpdAxis01 = new System.Windows.Forms.ComboBox();
				this.cmbLSpdAxis01 = new System.Windows.Forms.ComboBox();
				this.cmbAddSpdAxis01 = new System.Windows.Forms.ComboBox();
				this.cmbStartSpdAxis01 = new System.Windows.Forms.ComboBox();
				this.lblAxisDir01 = new System.Windows.Forms.Label();
				this.lblHSpdAxis01 = new System.Windows.Forms.Label();
				this.lblMSpdAxis01 = new System.Windows.Forms.Label();
				this.lblLSpdAxis01 = new System.Windows.Forms.Label();
				this.lblAddSpdAxis01 = new System.Windows.Forms.Label();
				this.lblStartSpdAxis01 = new System.Windows.Forms.Label();
				this.tpgMonitorCase = new System.Windows.Forms.TabPage();
				this.txtVALVARIXMesCase = new System.Windows.Forms.TextBox();
				this.txtCarryOneCase = new System.Windows.Forms.TextBox();
				this.lblVALVARIXMesCase = new System.Windows.Forms.Label();
				this.lblCarryOneCase = new System.Windows.Forms.Label();
				this.timer1 = new System.Windows.Forms.Timer(this.components);
				this.tabControl1.SuspendLayout();
				this.tpgCarryPara.SuspendLayout();
				this.tpgAxisSpdPara.SuspendLayout();
				this.grbAxisSpd_01.SuspendLayout();
				this.tpgMonitorCase.SuspendLayout();
				this.SuspendLayout();
				// 
				// btnSave
				// 
				this.btnSave.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
				this.btnSave.Location = new System.Drawing.Point(487, 519);
				this.btnSave.Name = "btnSave";
				this.btnSave.Size = new System.Drawing.Size(81, 44);
				this.btnSave.TabIndex = 0;
				this.btnSave.Text = "保存";
				this.btnSave.UseVisualStyleBackColor = true;
				this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
				// 
				// tabControl1
				// 
				this.tabControl1.Controls.Add(this.tpgCarryPara);
				this.tabControl1.Controls.Add(this.tpgAxisSpdPara);
				this.tabControl1.Controls.Add(this.tpgMonitorCase);
				this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
				this.tabControl1.Location = new System.Drawing.Point(0, 0);
				this.tabControl1.Name = "tabControl1";
				this.tabControl1.SelectedIndex = 0;
				this.tabControl1.Size = new System.Drawing.Size(572, 569);
				this.tabControl1.TabIndex = 1;
				// 
				// tpgCarryPara
				// 
				this.tpgCarryPara.BackColor = System.Drawing.SystemColors.Control;
				this.tpgCarryPara.Controls.Add(this.btnScanCodeTest);
				this.tpgCarryPara.Controls.Add(this.cmbCarryOutOtm);
				this.tpgCarryPara.Controls.Add(this.cmbCarryInOtm);
				this.tpgCarryPara.Controls.Add(this.cmbCarryOutDly);
				this.tpgCarryPara.Controls.Add(this.cmbCarryMidDly);
				this.tpgCarryPara.Controls.Add(this.lblCarryOutDly);
				this.tpgCarryPara.Controls.Add(this.lblCarryOutOtm);
				this.tpgCarryPara.Controls.Add(this.lblCarryInOtm);
				this.tpgCarryPara.Controls.Add(this.lblCarryMidDly);
				this.tpgCarryPara.Controls.Add(this.cmbCarryType_up);
				this.tpgCarryPara.Controls.Add(this.cmbUseAxisNum);
				this.tpgCarryPara.Controls.Add(this.lblCarryType_up);
				this.tpgCarryPara.Controls.Add(this.lblUseAxisNum);
				this.tpgCarryPara.Location = new System.Drawing.Point(4, 22);
				this.tpgCarryPara.Name = "tpgCarryPara";
				this.tpgCarryPara.Padding = new System.Windows.Forms.Padding(3);
				this.tpgCarryPara.Size = new System.Drawing.Size(564, 543);
				this.tpgCarryPara.TabIndex = 0;
				this.tpgCarryPara.Text = "轨道配置";
				// 
				// btnScanCodeTest
				// 
				this.btnScanCodeTest.Location = new System.Drawing.Point(356, 502);
				this.btnScanCodeTest.Name = "btnScanCodeTest";
				this.btnScanCodeTest.Size = new System.Drawing.Size(98, 35);
				this.btnScanCodeTest.TabIndex = 528;
				this.btnScanCodeTest.Text = "扫码测试";
				this.btnScanCodeTest.UseVisualStyleBackColor = true;
				this.btnScanCodeTest.Click += new System.EventHandler(this.btnScanCodeTest_Click);
				// 
				// cmbCarryOutOtm
				// 
				this.cmbCarryOutOtm.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
				this.cmbCarryOutOtm.FormattingEnabled = true;
				this.cmbCarryOutOtm.Items.AddRange(new object[] {
	            "0",
	            "10",
	            "30"});
				this.cmbCarryOutOtm.Location = new System.Drawing.Point(184, 83);
				this.cmbCarryOutOtm.Name = "cmbCarryOutOtm";
				this.cmbCarryOutOtm.Size = new System.Drawing.Size(69, 22);
				this.cmbCarryOutOtm.TabIndex = 527;
				// 
				// cmbCarryInOtm
				// 
				this.cmbCarryInOtm.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
				this.cmbCarryInOtm.FormattingEnabled = true;
				this.cmbCarryInOtm.Items.AddRange(new object[] {
	            "0",
	            "10",
	            "30"});
				this.cmbCarryInOtm.Location = new System.Drawing.Point(184, 58);
				this.cmbCarryInOtm.Name = "cmbCarryInOtm";
				this.cmbCarryInOtm.Size = new System.Drawing.Size(69, 22);
				this.cmbCarryInOtm.TabIndex = 526;
				// 
				// cmbCarryOutDly
				// 
				this.cmbCarryOutDly.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
				this.cmbCarryOutDly.FormattingEnabled = true;
				this.cmbCarryOutDly.Items.AddRange(new object[] {
	            "0",
	            "0.5",
	            "1"});
				this.cmbCarryOutDly.Location = new System.Drawing.Point(184, 34);
				this.cmbCarryOutDly.Name = "cmbCarryOutDly";
				this.cmbCarryOutDly.Size = new System.Drawing.Size(69, 22);
				this.cmbCarryOutDly.TabIndex = 525;
				// 
				// cmbCarryMidDly
				// 
				this.cmbCarryMidDly.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
				this.cmbCarryMidDly.FormattingEnabled = true;
				this.cmbCarryMidDly.Items.AddRange(new object[] {
	            "0",
	            "0.5",
	            "1",
	            "1.5",
	            "2"});
				this.cmbCarryMidDly.Location = new System.Drawing.Point(184, 9);
				this.cmbCarryMidDly.Name = "cmbCarryMidDly";
				this.cmbCarryMidDly.Size = new System.Drawing.Size(69, 22);
				this.cmbCarryMidDly.TabIndex = 524;
				// 
				// lblCarryOutDly
				// 
				this.lblCarryOutDly.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
				this.lblCarryOutDly.Location = new System.Drawing.Point(5, 34);
				this.lblCarryOutDly.Name = "lblCarryOutDly";
				this.lblCarryOutDly.Size = new System.Drawing.Size(177, 19);
				this.lblCarryOutDly.TabIndex = 523;
				this.lblCarryOutDly.Text = "出板完成延时(s):";
				this.lblCarryOutDly.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// 
				// lblCarryOutOtm
				// 
				this.lblCarryOutOtm.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
				this.lblCarryOutOtm.Location = new System.Drawing.Point(7, 83);
				this.lblCarryOutOtm.Name = "lblCarryOutOtm";
				this.lblCarryOutOtm.Size = new System.Drawing.Size(175, 17);
				this.lblCarryOutOtm.TabIndex = 521;
				this.lblCarryOutOtm.Text = "出板超时时间(s):";
				this.lblCarryOutOtm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// 
				// lblCarryInOtm
				// 
				this.lblCarryInOtm.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
				this.lblCarryInOtm.Location = new System.Drawing.Point(7, 58);
				this.lblCarryInOtm.Name = "lblCarryInOtm";
				this.lblCarryInOtm.Size = new System.Drawing.Size(175, 19);
				this.lblCarryInOtm.TabIndex = 520;
				this.lblCarryInOtm.Text = "进板超时时间(s):";
				this.lblCarryInOtm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// 
				// lblCarryMidDly
				// 
				this.lblCarryMidDly.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
				this.lblCarryMidDly.Location = new System.Drawing.Point(7, 9);
				this.lblCarryMidDly.Name = "lblCarryMidDly";
				this.lblCarryMidDly.Size = new System.Drawing.Size(175, 19);
				this.lblCarryMidDly.TabIndex = 522;
				this.lblCarryMidDly.Text = "挡板到位延时(s):";
				this.lblCarryMidDly.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// 
				// cmbCarryType_up
				// 
				this.cmbCarryType_up.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.cmbCarryType_up.FormattingEnabled = true;
				this.cmbCarryType_up.Items.AddRange(new object[] {
	            "关闭",
	            "PLC控制",
	            "IO电机",
	            "4轴",
	            "5轴",
	            "6轴",
	            "7轴",
	            "8轴"});
				this.cmbCarryType_up.Location = new System.Drawing.Point(419, 42);
				this.cmbCarryType_up.Name = "cmbCarryType_up";
				this.cmbCarryType_up.Size = new System.Drawing.Size(70, 20);
				this.cmbCarryType_up.TabIndex = 1;
				// 
				// cmbUseAxisNum
				// 
				this.cmbUseAxisNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.cmbUseAxisNum.FormattingEnabled = true;
				this.cmbUseAxisNum.Items.AddRange(new object[] {
	            "0",
	            "1",
	            "2",
	            "3",
	            "4"});
				this.cmbUseAxisNum.Location = new System.Drawing.Point(419, 10);
				this.cmbUseAxisNum.Name = "cmbUseAxisNum";
				this.cmbUseAxisNum.Size = new System.Drawing.Size(70, 20);
				this.cmbUseAxisNum.TabIndex = 1;
				// 
				// lblCarryType_up
				// 
				this.lblCarryType_up.Location = new System.Drawing.Point(295, 42);
				this.lblCarryType_up.Name = "lblCarryType_up";
				this.lblCarryType_up.Size = new System.Drawing.Size(121, 19);
				this.lblCarryType_up.TabIndex = 0;
				this.lblCarryType_up.Text = "上轨道传送方式：";
				this.lblCarryType_up.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// 
				// lblUseAxisNum
				// 
				this.lblUseAxisNum.Location = new System.Drawing.Point(316, 11);
				this.lblUseAxisNum.Name = "lblUseAxisNum";
				this.lblUseAxisNum.Size = new System.Drawing.Size(100, 19);
				this.lblUseAxisNum.TabIndex = 0;
				this.lblUseAxisNum.Text = "轴使用数量：";
				this.lblUseAxisNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// 
				// tpgAxisSpdPara
				// 
				this.tpgAxisSpdPara.BackColor = System.Drawing.SystemColors.Control;
				this.tpgAxisSpdPara.Controls.Add(this.grbAxisSpd_01);
				this.tpgAxisSpdPara.Location = new System.Drawing.Point(4, 22);
				this.tpgAxisSpdPara.Name = "tpgAxisSpdPara";
				this.tpgAxisSpdPara.Size = new System.Drawing.Size(564, 543);
				this.tpgAxisSpdPara.TabIndex = 1;
				this.tpgAxisSpdPara.Text = "速度配置";
				// 
				// grbAxisSpd_01
				// 
				this.grbAxisSpd_01.Controls.Add(this.cmbAxisDir01);
				this.grbAxisSpd_01.Controls.Add(this.cmbHSpdAxis01);
				this.grbAxisSpd_01.Controls.Add(this.cmbMSpdAxis01);
				this.grbAxisSpd_01.Controls.Add(this.cmbLSpdAxis01);
				this.grbAxisSpd_01.Controls.Add(this.cmbAddSpdAxis01);
				this.grbAxisSpd_01.Controls.Add(this.cmbStartSpdAxis01);
				this.grbAxisSpd_01.Controls.Add(this.lblAxisDir01);
				this.grbAxisSpd_01.Controls.Add(this.lblHSpdAxis01);
				this.grbAxisSpd_01.Controls.Add(this.lblMSpdAxis01);
				this.grbAxisSpd_01.Controls.Add(this.lblLSpdAxis01);
				this.grbAxisSpd_01.Controls.Add(this.lblAddSpdAxis01);
				this.grbAxisSpd_01.Controls.Add(this.lblStartSpdAxis01);
				this.grbAxisSpd_01.Location = new System.Drawing.Point(8, 5);
				this.grbAxisSpd_01.Name = "grbAxisSpd_01";
				this.grbAxisSpd_01.Size = new System.Drawing.Size(263, 228);
				this.grbAxisSpd_01.TabIndex = 0;
				this.grbAxisSpd_01.TabStop = false;
				this.grbAxisSpd_01.Text = "轨道1参数";
				// 
				// cmbAxisDir01
				// 
				this.cmbAxisDir01.BackColor = System.Drawing.SystemColors.Control;
				this.cmbAxisDir01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.cmbAxisDir01.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
				this.cmbAxisDir01.FormattingEnabled = true;
				this.cmbAxisDir01.Items.AddRange(new object[] {
	            "正向",
	            "反向"});
				this.cmbAxisDir01.Location = new System.Drawing.Point(181, 191);
				this.cmbAxisDir01.Name = "cmbAxisDir01";
				this.cmbAxisDir01.Size = new System.Drawing.Size(69, 22);
				this.cmbAxisDir01.TabIndex = 525;
				// 
				// cmbHSpdAxis01
				// 
				this.cmbHSpdAxis01.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
				this.cmbHSpdAxis01.FormattingEnabled = true;
				this.cmbHSpdAxis01.Items.AddRange(new object[] {
	            "70",
	            "90",
	            "120"});
				this.cmbHSpdAxis01.Location = new System.Drawing.Point(181, 158);
				this.cmbHSpdAxis01.Name = "cmbHSpdAxis01";
				this.cmbHSpdAxis01.Size = new System.Drawing.Size(69, 22);
				this.cmbHSpdAxis01.TabIndex = 525;
				// 
				// cmbMSpdAxis01
				// 
				this.cmbMSpdAxis01.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
				this.cmbMSpdAxis01.FormattingEnabled = true;
				this.cmbMSpdAxis01.Items.AddRange(new object[] {
	            "40",
	            "50",
	            "60"});
				this.cmbMSpdAxis01.Location = new System.Drawing.Point(181, 124);
				this.cmbMSpdAxis01.Name = "cmbMSpdAxis01";
				this.cmbMSpdAxis01.Size = new System.Drawing.Size(69, 22);
				this.cmbMSpdAxis01.TabIndex = 525;
				// 
				// cmbLSpdAxis01
				// 
				this.cmbLSpdAxis01.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
				this.cmbLSpdAxis01.FormattingEnabled = true;
				this.cmbLSpdAxis01.Items.AddRange(new object[] {
	            "10",
	            "20",
	            "30"});
				this.cmbLSpdAxis01.Location = new System.Drawing.Point(181, 89);
				this.cmbLSpdAxis01.Name = "cmbLSpdAxis01";
				this.cmbLSpdAxis01.Size = new System.Drawing.Size(69, 22);
				this.cmbLSpdAxis01.TabIndex = 525;
				// 
				// cmbAddSpdAxis01
				// 
				this.cmbAddSpdAxis01.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
				this.cmbAddSpdAxis01.FormattingEnabled = true;
				this.cmbAddSpdAxis01.Items.AddRange(new object[] {
	            "1000",
	            "2000",
	            "3000"});
				this.cmbAddSpdAxis01.Location = new System.Drawing.Point(181, 53);
				this.cmbAddSpdAxis01.Name = "cmbAddSpdAxis01";
				this.cmbAddSpdAxis01.Size = new System.Drawing.Size(69, 22);
				this.cmbAddSpdAxis01.TabIndex = 525;
				// 
				// cmbStartSpdAxis01
				// 
				this.cmbStartSpdAxis01.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
				this.cmbStartSpdAxis01.FormattingEnabled = true;
				this.cmbStartSpdAxis01.Items.AddRange(new object[] {
	            "0",
	            "10",
	            "30",
	            "50"});
				this.cmbStartSpdAxis01.Location = new System.Drawing.Point(181, 17);
				this.cmbStartSpdAxis01.Name = "cmbStartSpdAxis01";
				this.cmbStartSpdAxis01.Size = new System.Drawing.Size(69, 22);
				this.cmbStartSpdAxis01.TabIndex = 525;
				// 
				// lblAxisDir01
				// 
				this.lblAxisDir01.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
				this.lblAxisDir01.Location = new System.Drawing.Point(4, 193);
				this.lblAxisDir01.Name = "lblAxisDir01";
				this.lblAxisDir01.Size = new System.Drawing.Size(173, 19);
				this.lblAxisDir01.TabIndex = 523;
				this.lblAxisDir01.Text = "轨道1方向:";
				this.lblAxisDir01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// 
				// lblHSpdAxis01
				// 
				this.lblHSpdAxis01.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
				this.lblHSpdAxis01.Location = new System.Drawing.Point(5, 158);
				this.lblHSpdAxis01.Name = "lblHSpdAxis01";
				this.lblHSpdAxis01.Size = new System.Drawing.Size(173, 19);
				this.lblHSpdAxis01.TabIndex = 523;
				this.lblHSpdAxis01.Text = "轨道1运行快速(mm/s):";
				this.lblHSpdAxis01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// 
				// lblMSpdAxis01
				// 
				this.lblMSpdAxis01.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
				this.lblMSpdAxis01.Location = new System.Drawing.Point(5, 124);
				this.lblMSpdAxis01.Name = "lblMSpdAxis01";
				this.lblMSpdAxis01.Size = new System.Drawing.Size(173, 19);
				this.lblMSpdAxis01.TabIndex = 523;
				this.lblMSpdAxis01.Text = "轨道1运行中速(mm/s):";
				this.lblMSpdAxis01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// 
				// lblLSpdAxis01
				// 
				this.lblLSpdAxis01.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
				this.lblLSpdAxis01.Location = new System.Drawing.Point(5, 89);
				this.lblLSpdAxis01.Name = "lblLSpdAxis01";
				this.lblLSpdAxis01.Size = new System.Drawing.Size(173, 19);
				this.lblLSpdAxis01.TabIndex = 523;
				this.lblLSpdAxis01.Text = "轨道1运行慢速(mm/s):";
				this.lblLSpdAxis01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// 
				// lblAddSpdAxis01
				// 
				this.lblAddSpdAxis01.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
				this.lblAddSpdAxis01.Location = new System.Drawing.Point(5, 53);
				this.lblAddSpdAxis01.Name = "lblAddSpdAxis01";
				this.lblAddSpdAxis01.Size = new System.Drawing.Size(173, 19);
				this.lblAddSpdAxis01.TabIndex = 523;
				this.lblAddSpdAxis01.Text = "轨道1加速度(mm/s^2):";
				this.lblAddSpdAxis01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// 
				// lblStartSpdAxis01
				// 
				this.lblStartSpdAxis01.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
				this.lblStartSpdAxis01.Location = new System.Drawing.Point(5, 17);
				this.lblStartSpdAxis01.Name = "lblStartSpdAxis01";
				this.lblStartSpdAxis01.Size = new System.Drawing.Size(173, 19);
				this.lblStartSpdAxis01.TabIndex = 523;
				this.lblStartSpdAxis01.Text = "轨道1起步速度(mm/s):";
				this.lblStartSpdAxis01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// 
				// tpgMonitorCase
				// 
				this.tpgMonitorCase.BackColor = System.Drawing.SystemColors.Control;
				this.tpgMonitorCase.Controls.Add(this.txtVALVARIXMesCase);
				this.tpgMonitorCase.Controls.Add(this.txtCarryOneCase);
				this.tpgMonitorCase.Controls.Add(this.lblVALVARIXMesCase);
				this.tpgMonitorCase.Controls.Add(this.lblCarryOneCase);
				this.tpgMonitorCase.Location = new System.Drawing.Point(4, 22);
				this.tpgMonitorCase.Name = "tpgMonitorCase";
				this.tpgMonitorCase.Size = new System.Drawing.Size(564, 543);
				this.tpgMonitorCase.TabIndex = 2;
				this.tpgMonitorCase.Text = "流程监控";
				// 
				// txtVALVARIXMesCase
				// 
				this.txtVALVARIXMesCase.Location = new System.Drawing.Point(457, 11);
				this.txtVALVARIXMesCase.Name = "txtVALVARIXMesCase";
				this.txtVALVARIXMesCase.Size = new System.Drawing.Size(64, 21);
				this.txtVALVARIXMesCase.TabIndex = 1;
				// 
				// txtCarryOneCase
				// 
				this.txtCarryOneCase.Location = new System.Drawing.Point(197, 10);
				this.txtCarryOneCase.Name = "txtCarryOneCase";
				this.txtCarryOneCase.Size = new System.Drawing.Size(64, 21);
				this.txtCarryOneCase.TabIndex = 1;
				// 
				// lblVALVARIXMesCase
				// 
				this.lblVALVARIXMesCase.Location = new System.Drawing.Point(267, 10);
				this.lblVALVARIXMesCase.Name = "lblVALVARIXMesCase";
				this.lblVALVARIXMesCase.Size = new System.Drawing.Size(187, 23);
				this.lblVALVARIXMesCase.TabIndex = 0;
				this.lblVALVARIXMesCase.Text = "2.MES流程 iVALVARIXMesCase：";
				this.lblVALVARIXMesCase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// 
				// lblCarryOneCase
				// 
				this.lblCarryOneCase.Location = new System.Drawing.Point(7, 9);
				this.lblCarryOneCase.Name = "lblCarryOneCase";
				this.lblCarryOneCase.Size = new System.Drawing.Size(187, 23);
				this.lblCarryOneCase.TabIndex = 0;
				this.lblCarryOneCase.Text = "1.单段流水线 iCarryOneCase：";
				this.lblCarryOneCase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// 
				// timer1
				// 
				this.timer1.Enabled = true;
				this.timer1.Interval = 50;
				this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
				// 
				// FrmCarryPara
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.ClientSize = new System.Drawing.Size(572, 569);
				this.Controls.Add(this.btnSave);
				this.Controls.Add(this.tabControl1);
				this.Name = "FrmCarryPara";
				this.Text = "V1.0.2(CS)";
				this.Load += new System.EventHandler(this.FrmCarryPara_Load);
				this.tabControl1.ResumeLayout(false);
				this.tpgCarryPara.ResumeLayout(false);
				this.tpgAxisSpdPara.ResumeLayout(false);
				this.grbAxisSpd_01.ResumeLayout(false);
				this.tpgMonitorCase.ResumeLayout(false);
				this.tpgMonitorCase.PerformLayout();
				this.ResumeLayout(false);
			
		}

		#endregion
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tpgCarryPara;
		private System.Windows.Forms.ComboBox cmbUseAxisNum;
		private System.Windows.Forms.Label lblUseAxisNum;
		private System.Windows.Forms.TabPage tpgAxisSpdPara;
		private System.Windows.Forms.GroupBox grbAxisSpd_01;
		private System.Windows.Forms.ComboBox cmbLSpdAxis01;
		private System.Windows.Forms.ComboBox cmbAddSpdAxis01;
		private System.Windows.Forms.ComboBox cmbStartSpdAxis01;
		private System.Windows.Forms.Label lblLSpdAxis01;
		private System.Windows.Forms.Label lblAddSpdAxis01;
		private System.Windows.Forms.Label lblStartSpdAxis01;
		private System.Windows.Forms.ComboBox cmbHSpdAxis01;
		private System.Windows.Forms.ComboBox cmbMSpdAxis01;
		private System.Windows.Forms.Label lblHSpdAxis01;
		private System.Windows.Forms.Label lblMSpdAxis01;
		private System.Windows.Forms.TabPage tpgMonitorCase;
		private System.Windows.Forms.TextBox txtCarryOneCase;
		private System.Windows.Forms.Label lblCarryOneCase;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.ComboBox cmbCarryType_up;
		private System.Windows.Forms.Label lblCarryType_up;
		private System.Windows.Forms.ComboBox cmbCarryOutOtm;
		private System.Windows.Forms.ComboBox cmbCarryInOtm;
		private System.Windows.Forms.ComboBox cmbCarryOutDly;
		private System.Windows.Forms.ComboBox cmbCarryMidDly;
		private System.Windows.Forms.Label lblCarryOutDly;
		private System.Windows.Forms.Label lblCarryOutOtm;
		private System.Windows.Forms.Label lblCarryInOtm;
		private System.Windows.Forms.Label lblCarryMidDly;
		private System.Windows.Forms.Button btnScanCodeTest;
		private System.Windows.Forms.ComboBox cmbAxisDir01;
		private System.Windows.Forms.Label lblAxisDir01;
		private System.Windows.Forms.TextBox txtVALVARIXMesCase;
		private System.Windows.Forms.Label lblVALVARIXMesCase;
	}
}
