namespace TallaNia
{
    partial class frmMes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSave = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpgVALVARIXPara = new System.Windows.Forms.TabPage();
            this.btnGetUpDateTim = new System.Windows.Forms.Button();
            this.btnGetCreatTim = new System.Windows.Forms.Button();
            this.txtMesUrl = new System.Windows.Forms.TextBox();
            this.cmbMesArmHandle = new System.Windows.Forms.ComboBox();
            this.cmbSprayDir = new System.Windows.Forms.ComboBox();
            this.lblMesArmHandle = new System.Windows.Forms.Label();
            this.lblMesUrl = new System.Windows.Forms.Label();
            this.lblSprayDir = new System.Windows.Forms.Label();
            this.btnTest02 = new System.Windows.Forms.Button();
            this.btnTest01 = new System.Windows.Forms.Button();
            this.dgvVALVARIXMesPara = new System.Windows.Forms.DataGridView();
            this.dgtPara0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgtPara1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgtPara2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1.SuspendLayout();
            this.tpgVALVARIXPara.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVALVARIXMesPara)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(627, 575);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(105, 42);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpgVALVARIXPara);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(737, 622);
            this.tabControl1.TabIndex = 1;
            // 
            // tpgVALVARIXPara
            // 
            this.tpgVALVARIXPara.BackColor = System.Drawing.SystemColors.Control;
            this.tpgVALVARIXPara.Controls.Add(this.btnGetUpDateTim);
            this.tpgVALVARIXPara.Controls.Add(this.btnGetCreatTim);
            this.tpgVALVARIXPara.Controls.Add(this.txtMesUrl);
            this.tpgVALVARIXPara.Controls.Add(this.cmbMesArmHandle);
            this.tpgVALVARIXPara.Controls.Add(this.cmbSprayDir);
            this.tpgVALVARIXPara.Controls.Add(this.lblMesArmHandle);
            this.tpgVALVARIXPara.Controls.Add(this.lblMesUrl);
            this.tpgVALVARIXPara.Controls.Add(this.lblSprayDir);
            this.tpgVALVARIXPara.Controls.Add(this.btnTest02);
            this.tpgVALVARIXPara.Controls.Add(this.btnTest01);
            this.tpgVALVARIXPara.Controls.Add(this.dgvVALVARIXMesPara);
            this.tpgVALVARIXPara.Location = new System.Drawing.Point(4, 22);
            this.tpgVALVARIXPara.Name = "tpgVALVARIXPara";
            this.tpgVALVARIXPara.Padding = new System.Windows.Forms.Padding(3);
            this.tpgVALVARIXPara.Size = new System.Drawing.Size(729, 596);
            this.tpgVALVARIXPara.TabIndex = 0;
            this.tpgVALVARIXPara.Text = "YWT参数配置";
            // 
            // btnGetUpDateTim
            // 
            this.btnGetUpDateTim.Location = new System.Drawing.Point(626, 485);
            this.btnGetUpDateTim.Name = "btnGetUpDateTim";
            this.btnGetUpDateTim.Size = new System.Drawing.Size(95, 30);
            this.btnGetUpDateTim.TabIndex = 148;
            this.btnGetUpDateTim.Text = "获取更新日期";
            this.btnGetUpDateTim.UseVisualStyleBackColor = true;
            this.btnGetUpDateTim.Click += new System.EventHandler(this.btnGetUpDateTim_Click);
            // 
            // btnGetCreatTim
            // 
            this.btnGetCreatTim.Location = new System.Drawing.Point(626, 449);
            this.btnGetCreatTim.Name = "btnGetCreatTim";
            this.btnGetCreatTim.Size = new System.Drawing.Size(95, 30);
            this.btnGetCreatTim.TabIndex = 148;
            this.btnGetCreatTim.Text = "获取创建日期";
            this.btnGetCreatTim.UseVisualStyleBackColor = true;
            this.btnGetCreatTim.Click += new System.EventHandler(this.btnGetCreatTim_Click);
            // 
            // txtMesUrl
            // 
            this.txtMesUrl.Location = new System.Drawing.Point(118, 449);
            this.txtMesUrl.Name = "txtMesUrl";
            this.txtMesUrl.Size = new System.Drawing.Size(412, 21);
            this.txtMesUrl.TabIndex = 147;
            // 
            // cmbMesArmHandle
            // 
            this.cmbMesArmHandle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMesArmHandle.FormattingEnabled = true;
            this.cmbMesArmHandle.Items.AddRange(new object[] {
            "报警停止",
            "正常跳过"});
            this.cmbMesArmHandle.Location = new System.Drawing.Point(103, 522);
            this.cmbMesArmHandle.Name = "cmbMesArmHandle";
            this.cmbMesArmHandle.Size = new System.Drawing.Size(95, 20);
            this.cmbMesArmHandle.TabIndex = 146;
            // 
            // cmbSprayDir
            // 
            this.cmbSprayDir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSprayDir.FormattingEnabled = true;
            this.cmbSprayDir.Items.AddRange(new object[] {
            "正面",
            "反面"});
            this.cmbSprayDir.Location = new System.Drawing.Point(103, 491);
            this.cmbSprayDir.Name = "cmbSprayDir";
            this.cmbSprayDir.Size = new System.Drawing.Size(95, 20);
            this.cmbSprayDir.TabIndex = 146;
            // 
            // lblMesArmHandle
            // 
            this.lblMesArmHandle.Location = new System.Drawing.Point(16, 522);
            this.lblMesArmHandle.Name = "lblMesArmHandle";
            this.lblMesArmHandle.Size = new System.Drawing.Size(85, 19);
            this.lblMesArmHandle.TabIndex = 145;
            this.lblMesArmHandle.Text = "MES异常处理：";
            this.lblMesArmHandle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMesUrl
            // 
            this.lblMesUrl.Location = new System.Drawing.Point(9, 450);
            this.lblMesUrl.Name = "lblMesUrl";
            this.lblMesUrl.Size = new System.Drawing.Size(107, 19);
            this.lblMesUrl.TabIndex = 145;
            this.lblMesUrl.Text = "服务器地址：";
            this.lblMesUrl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSprayDir
            // 
            this.lblSprayDir.Location = new System.Drawing.Point(33, 491);
            this.lblSprayDir.Name = "lblSprayDir";
            this.lblSprayDir.Size = new System.Drawing.Size(68, 19);
            this.lblSprayDir.TabIndex = 145;
            this.lblSprayDir.Text = "喷涂面：";
            this.lblSprayDir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnTest02
            // 
            this.btnTest02.Location = new System.Drawing.Point(398, 500);
            this.btnTest02.Name = "btnTest02";
            this.btnTest02.Size = new System.Drawing.Size(132, 35);
            this.btnTest02.TabIndex = 144;
            this.btnTest02.Text = "接口2测试";
            this.btnTest02.UseVisualStyleBackColor = true;
            this.btnTest02.Click += new System.EventHandler(this.btnTest02_Click);
            // 
            // btnTest01
            // 
            this.btnTest01.Location = new System.Drawing.Point(244, 500);
            this.btnTest01.Name = "btnTest01";
            this.btnTest01.Size = new System.Drawing.Size(132, 35);
            this.btnTest01.TabIndex = 144;
            this.btnTest01.Text = "接口1测试";
            this.btnTest01.UseVisualStyleBackColor = true;
            this.btnTest01.Click += new System.EventHandler(this.btnTest01_Click);
            // 
            // dgvVALVARIXMesPara
            // 
            this.dgvVALVARIXMesPara.AllowUserToAddRows = false;
            this.dgvVALVARIXMesPara.AllowUserToDeleteRows = false;
            this.dgvVALVARIXMesPara.AllowUserToResizeColumns = false;
            this.dgvVALVARIXMesPara.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvVALVARIXMesPara.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvVALVARIXMesPara.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(237)))), ((int)(((byte)(204)))));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVALVARIXMesPara.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvVALVARIXMesPara.ColumnHeadersHeight = 30;
            this.dgvVALVARIXMesPara.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgtPara0,
            this.dgtPara1,
            this.dgtPara2});
            this.dgvVALVARIXMesPara.Location = new System.Drawing.Point(3, 0);
            this.dgvVALVARIXMesPara.Name = "dgvVALVARIXMesPara";
            this.dgvVALVARIXMesPara.RowHeadersVisible = false;
            this.dgvVALVARIXMesPara.RowTemplate.Height = 23;
            this.dgvVALVARIXMesPara.Size = new System.Drawing.Size(724, 438);
            this.dgvVALVARIXMesPara.TabIndex = 143;
            // 
            // dgtPara0
            // 
            this.dgtPara0.Frozen = true;
            this.dgtPara0.HeaderText = "名称";
            this.dgtPara0.Name = "dgtPara0";
            this.dgtPara0.ReadOnly = true;
            this.dgtPara0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgtPara0.Width = 145;
            // 
            // dgtPara1
            // 
            this.dgtPara1.FillWeight = 19.23077F;
            this.dgtPara1.HeaderText = "数据";
            this.dgtPara1.Name = "dgtPara1";
            this.dgtPara1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgtPara1.Width = 460;
            // 
            // dgtPara2
            // 
            this.dgtPara2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgtPara2.FillWeight = 180.7692F;
            this.dgtPara2.HeaderText = "备注:";
            this.dgtPara2.Name = "dgtPara2";
            this.dgtPara2.ReadOnly = true;
            this.dgtPara2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // frmMes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 622);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmMes";
            this.Text = "frmMes";
            this.Load += new System.EventHandler(this.frmMes_Load);
            this.tabControl1.ResumeLayout(false);
            this.tpgVALVARIXPara.ResumeLayout(false);
            this.tpgVALVARIXPara.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVALVARIXMesPara)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpgVALVARIXPara;
        private System.Windows.Forms.DataGridView dgvVALVARIXMesPara;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgtPara0;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgtPara1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgtPara2;
        private System.Windows.Forms.Button btnTest02;
        private System.Windows.Forms.Button btnTest01;
        private System.Windows.Forms.ComboBox cmbSprayDir;
        private System.Windows.Forms.Label lblSprayDir;
        private System.Windows.Forms.ComboBox cmbMesArmHandle;
        private System.Windows.Forms.Label lblMesArmHandle;
        private System.Windows.Forms.Label lblMesUrl;
        private System.Windows.Forms.TextBox txtMesUrl;
        private System.Windows.Forms.Button btnGetUpDateTim;
        private System.Windows.Forms.Button btnGetCreatTim;
    }
}
