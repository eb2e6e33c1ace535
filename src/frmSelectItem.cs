/*
 * Shows a question with two or three answer buttons filled in by the caller. It records the number
 * of the clicked button in the static iChoicesRet and cancels every close attempt until a positive
 * choice has been recorded.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TallaNia
{
    public partial class frmSelectItem : Form
    {
        /// <summary>
        /// This is static and shared by every instance. It sizes strChoicesItem when the form is
        /// created, and on Load a value above 2 shows the third button.
        /// </summary>
        public static int iChoicesNum = 10;//入参，选项个数
        public string strAskQuestion = "";//入参，问题描述,frmChioce得到此变量值(上层赋值);
        public string[] strChoicesItem = new string[iChoicesNum];//入参，选项名称的数组,frmChioce得到此变量值(上层赋值);

        public static int iChoicesRet = 0;//出参，输出（即frmChoice返回值，等于0异常，大于0为选择结果）

        public frmSelectItem()
        {
            InitializeComponent();
        }

        private void btnChoices1_Click(object sender, EventArgs e)
        {

                // All three buttons share this handler, which parses the number after "btnChoices"
                // in the active control's name, so btnChoices2 gives 2.
                iChoicesRet = Convert.ToInt32(this.ActiveControl.Name.Substring("btnChoices".Length));
             if (iChoicesRet> 0)
            {
               this.Close();
            }
        }

        private void frmSelectItem_Load(object sender, EventArgs e)
        {
            this.pbQuestionIcon.Image = SystemIcons.Question.ToBitmap();//读系统问号图标
            // Resetting the result here keeps an earlier choice from letting this dialog close.
            iChoicesRet = 0;
            labAskQuestion.Text = strAskQuestion;
            btnChoices1.Text = strChoicesItem[0];
            btnChoices2.Text = strChoicesItem[1];
            if (iChoicesNum > 2)
            {
                btnChoices3.Visible = true;
                btnChoices3.Text = strChoicesItem[2];
            }
            else
            {
                btnChoices3.Visible = false;
            }
           


        }


        private void frmSelectItem_FormClosing(object sender, FormClosingEventArgs e)
        {
           if(iChoicesRet <= 0)
            {
                e.Cancel = true;
            }

        }
    }
}
