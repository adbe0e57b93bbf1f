/*
 * Shows a clickable series of twelve guide images. On first load the designer image plus eleven
 * resource images are collected, and each click on the picture advances to the next one, wrapping
 * back to the first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EVROVEL.Main
{
    public partial class GuideMapFrm : Form
    {
        List<Image> images;

        private System.ComponentModel.IContainer components;
        private PictureBox pictureBox1;

        private int maxCount
        {
            get;
            set;
        }

        private int count { get; set; }

        public GuideMapFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The null check keeps a repeated Load from rebuilding the list. count starts at 1 because
        /// image 0 is already on screen.
        /// </summary>
        private void GuideMapFrm_Load(object sender, EventArgs e)
        {
            if (this.images == null)
            {
                this.images = new List<Image>();

                this.images.Add(pictureBox1.Image);
                this.images.Add(Properties.Resources.使い方_2);
                this.images.Add(Properties.Resources.使い方_3);
                this.images.Add(Properties.Resources.使い方_4);
                this.images.Add(Properties.Resources.使い方_5);
                this.images.Add(Properties.Resources.使い方_6);
                this.images.Add(Properties.Resources.使い方_7);
                this.images.Add(Properties.Resources.使い方_8);
                this.images.Add(Properties.Resources.使い方_9);
                this.images.Add(Properties.Resources.使い方_10);
                this.images.Add(Properties.Resources.使い方_11);
                this.images.Add(Properties.Resources.使い方_12);

                this.maxCount = this.images.Count;

                this.count = 1;
            }
        }

        /// <summary>
        /// count is the index of the next image to show. Trace with 12 images: clicks show indices
        /// 1 through 11 while count rises to 12. The next click finds count == maxCount, resets
        /// count to 1 and shows index 0, so the cycle restarts.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            int index = 0;

            if (count == maxCount)
            {
                count = 1;
            }
            else
            {
                index = count;

                count = count + 1;
            }

            pictureBox1.Image = this.images[index];
        }
    }
}
