/*
 * A small busy form showing a picture and an optional message.
 */
using System.Windows.Forms;

namespace EVROVEL.Main
{
    public partial class LoadingFrm : Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// These are internal, so other code in the assembly can reach the picture and label.
        /// </summary>
        internal PictureBox pictureBox1;
        internal Label label1;

        public LoadingFrm()
        {
            InitializeComponent();
        }

        /// <summary>Shows the message under the picture.</summary>
        public LoadingFrm(string msg) : this()
        {
            label1.Text = msg;
        }
    }
}
