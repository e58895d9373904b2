using System;
using System.Windows.Forms;

namespace WindowsFormsApplicationUnicode
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 两个进度条各前进一个Step，到Maximum为止
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStep_Click(object sender, EventArgs e)
        {
            this.myProgressBar1.Value += this.myProgressBar1.Step;
            this.diyProcessBar1.Value += this.diyProcessBar1.Step;
        }
    }
}
