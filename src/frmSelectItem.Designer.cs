namespace TallaNia
{
    partial class frmSelectItem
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
            this.pbQuestionIcon = new System.Windows.Forms.PictureBox();
            this.btnChoices3 = new System.Windows.Forms.Button();
            this.btnChoices2 = new System.Windows.Forms.Button();
            this.btnChoices1 = new System.Windows.Forms.Button();
            this.labAskQuestion = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbQuestionIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // pbQuestionIcon
            // 
            this.pbQuestionIcon.Location = new System.Drawing.Point(12, 12);
            this.pbQuestionIcon.Name = "pbQuestionIcon";
            this.pbQuestionIcon.Size = new System.Drawing.Size(35, 35);
            this.pbQuestionIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbQuestionIcon.TabIndex = 9;
            this.pbQuestionIcon.TabStop = false;
            // 
            // btnChoices3
            // 
            this.btnChoices3.Location = new System.Drawing.Point(269, 58);
            this.btnChoices3.Name = "btnChoices3";
            this.btnChoices3.Size = new System.Drawing.Size(75, 23);
            this.btnChoices3.TabIndex = 8;
            this.btnChoices3.Text = "选项3";
            this.btnChoices3.UseVisualStyleBackColor = true;
            this.btnChoices3.Click += new System.EventHandler(this.btnChoices1_Click);
            // 
            // btnChoices2
            // 
            this.btnChoices2.Location = new System.Drawing.Point(147, 58);
            this.btnChoices2.Name = "btnChoices2";
            this.btnChoices2.Size = new System.Drawing.Size(75, 23);
            this.btnChoices2.TabIndex = 7;
            this.btnChoices2.Text = "选项2";
            this.btnChoices2.UseVisualStyleBackColor = true;
            this.btnChoices2.Click += new System.EventHandler(this.btnChoices1_Click);
            // 
            // btnChoices1
            // 
            this.btnChoices1.Location = new System.Drawing.Point(22, 58);
            this.btnChoices1.Name = "btnChoices1";
            this.btnChoices1.Size = new System.Drawing.Size(75, 23);
            this.btnChoices1.TabIndex = 6;
            this.btnChoices1.Text = "选项1";
            this.btnChoices1.UseVisualStyleBackColor = true;
            this.btnChoices1.Click += new System.EventHandler(this.btnChoices1_Click);
            // 
            // labAskQuestion
            // 
            this.labAskQuestion.Location = new System.Drawing.Point(51, 12);
            this.labAskQuestion.Name = "labAskQuestion";
            this.labAskQuestion.Size = new System.Drawing.Size(293, 35);
            this.labAskQuestion.TabIndex = 5;
            this.labAskQuestion.Text = "label1";
            this.labAskQuestion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmSelectItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 92);
            this.Controls.Add(this.pbQuestionIcon);
            this.Controls.Add(this.btnChoices3);
            this.Controls.Add(this.btnChoices2);
            this.Controls.Add(this.btnChoices1);
            this.Controls.Add(this.labAskQuestion);
            this.Name = "frmSelectItem";
            this.Text = "frmSelectItem";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSelectItem_FormClosing);
            this.Load += new System.EventHandler(this.frmSelectItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbQuestionIcon)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pbQuestionIcon;
        private System.Windows.Forms.Button btnChoices3;
        private System.Windows.Forms.Button btnChoices2;
        private System.Windows.Forms.Button btnChoices1;
        private System.Windows.Forms.Label labAskQuestion;
    }
}
