using System.Windows.Forms;

namespace EVROVEL.Main
{
    public partial class LoadingFrm : Form
    {
        private System.ComponentModel.IContainer components;
        private PictureBox pictureBox1;
        private Label label1;

        public LoadingFrm()
        {
            InitializeComponent();
        }
    }
}
