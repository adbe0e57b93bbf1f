/*
 * Pages through a fixed set of numbered buttons placed in the designer. InitControl finds the
 * buttons by name, wires their clicks, divides the total page count into groups of BtnPerPage and
 * shows the first group. A click raises BtnSelectedEvent with the button's page number; if that
 * number differs from the last selected one, the buttons are relabelled for the group that holds
 * the page. The back and forward buttons move one group at a time. InitControl must run before any
 * click, because it sets groups and BtnPerPage.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using BroadGoalComponents.BGControls;
using Color = System.Drawing.Color;
using EVROVEL.Constant;
using BroadGoalComponents;
using BroadGoalComponents.BGControls.Buttons;

using EVROVEL.Application.AppUtility;
using EVROVEL.Application;
using EVROVEL.Application.IDataService;
using EVROVEL.Application.SoapService;
namespace EVROVEL.Main.LoginForm
{
    public partial class PageControl : UserControl
    {
        public event EventHandler<PageControlEventArgs> BtnSelectedEvent = null;
        public event EventHandler<EventArgs> changeGroupEvent = null;

        /// <summary>
        /// Maps each group number, starting at 1, to its button list; the map is rebuilt on every
        /// InitControl.
        /// </summary>
        private Dictionary<uint, List<BGButton>> groups;

        /// <summary>
        /// Holds a 1-based group number, not a page number, despite its name.
        /// </summary>
        private uint SelectedPage;
        /// <summary>
        /// Number of groups; btn_forward stops here, and btn_back stops at 1.
        /// </summary>
        private uint groupNums = 1;

        /// <summary>
        /// Button recorded on the first click and on each later click whose ButtonId differs. It is
        /// compared by ButtonId because the same button objects are relabelled.
        /// </summary>
        private BGButton selectedBtn = null;

        public PageControl()
        {
            InitializeComponent();
        }

        public uint BtnNum { get; set; }

        public uint BtnPerPage { get; set; }

        /// <summary>
        /// 传入按钮总数和每组展示的个数
        /// </summary>
        /// <param name="btnNum">按钮总数</param>
        /// <param name="btnPerGroup">每组展示的按钮</param>
        public void InitControl(uint btnNum, uint btnPerGroup)
        {
            selectedBtn = null;
            groups = new Dictionary<uint, List<BGButton>>();
            this.BtnNum = btnNum;
            this.BtnPerPage = btnPerGroup;
            //计算分组
            groupNums = btnNum % btnPerGroup == 0 ? btnNum / btnPerGroup : btnNum / btnPerGroup + 1;

            //针对分组情况，生成对应数量的按钮及辅助参数
            //辅助参数
            BGButton[] tempBtns = new BGButton[btnPerGroup];
            // Each button's starting BackColor is kept here and later stored in its Tag.
            Color[] tempColors = new Color[btnPerGroup];
            // Designer buttons are found by Name "#0" to "#n-1". If any one is missing, the
            // method returns with groups empty and groupNums already set.
            for (int i = 0; i < btnPerGroup; i++)
            {
                string idstring = "#" + i;
                bool filled = false;
                BGButton bgBtn = this.getPageButton(idstring);
                if (bgBtn != null)
                {
                    tempBtns[i] = bgBtn;
                    filled = true;
                    tempColors[i] = tempBtns[i].BackColor;
                }

                if (!filled)
                    return;
            }

            // Every pass relabels the same button objects, so after the loop each ButtonId holds
            // the last group's numbers until changeByPageId(1) rewrites them.
            for (uint j = 0; j < groupNums; j++)
            {
                List<BGButton> tempGroup = new List<BGButton>();
                for (int i = 0; i < btnPerGroup; i++)
                {
                    String idstring = (j * btnPerGroup + i + 1).ToString();
                    bool filled = false;
                    if (tempBtns[i] != null)
                    {
                        // Removing the handler before adding it keeps a single Click subscription
                        // when InitControl runs more than once.
                        tempBtns[i].Click -= PageButton_Click;
                        tempBtns[i].Click += PageButton_Click;
                        tempBtns[i].RectColor = Color.Transparent;

                        tempBtns[i].ButtonId = idstring;
                        tempBtns[i].Font = new Font("微软雅黑", 9f);
                        tempGroup.Add(tempBtns[i]);
                        tempBtns[i].Tag = tempColors[i];
                        filled = true;
                    }

                    if (!filled)
                        break;
                }

                groups.Add(j + 1, tempGroup);
            }

            //根据分组信息展示第一组按钮
            changeByPageId(1);
            SelectedPage = 1;
            //触发更换组的事件
            if (this.changeGroupEvent != null)
            {
                // The event args are null, so handlers must not read them.
                this.changeGroupEvent(this, null);
            }
        }

        /// <summary>
        /// Raises BtnSelectedEvent on every click, including a repeat of the current button. On the
        /// very first click, selectedBtn and selected are the same button, so that click never
        /// relabels.
        /// </summary>
        private void PageButton_Click(object sender, EventArgs e)
        {
            BGButton selected = (BGButton)sender;
            if (this.selectedBtn == null)
                selectedBtn = (BGButton)sender;

            //获取事件中可能需要的数据
            PageControlEventArgs args = new PageControlEventArgs();
            // ButtonId holds the page-number text written by changeByPageId, so it parses as a
            // uint.
            args.BtnId = uint.Parse(selected.ButtonId);

            //事件触发
            if (this.BtnSelectedEvent != null)
            {
                this.BtnSelectedEvent(this, args);
            }

            //改变按钮状态
            if (selectedBtn.ButtonId != selected.ButtonId)
            {
                this.selectedBtn = selected;

                //改变页数
               changeByPageId(uint.Parse(selected.ButtonId));
            }
        }

        private void changeByPageId(uint pageId)
        {
            // Turns a page into its group. With BtnPerPage 10, page 14 gives 13/10+1 = 2, and page
            // 10 gives 9/10+1 = 1.
            this.SelectedPage = (pageId - 1) / this.BtnPerPage + 1;

            // Any exception thrown while relabelling is caught and ignored.
            try
            {
                //改变显示按钮
                foreach (KeyValuePair<uint, List<BGButton>> pair in this.groups)
                {
                    // Every group holds the same buttons: they take the selected group's page
                    // numbers, and those past the last page are hidden.
                    if (pair.Key == this.SelectedPage)
                        for (int i = 0; i < pair.Value.Count; i++)
                        {
                            // Page number of button i. For group 2 at 10 per group this runs 11 to
                            // 20; with BtnNum 23, pages 24 to 30 get Visible false.
                            uint page = (pair.Key - 1) * this.BtnPerPage + (uint)i + 1;
                            pair.Value[i].ButtonId = pair.Value[i].Text = page.ToString();
                            pair.Value[i].Visible = page <= this.BtnNum;
                        }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Searches only the direct child controls for a name match, so buttons nested in a
        /// container are not found; returns null if none matches.
        /// </summary>
        private BGButton getPageButton(string btnId)
        {
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is BGButton)
                {
                    BGButton bgBtn = (BGButton)ctrl;
                    if (bgBtn.Name == btnId)
                    {
                        return bgBtn;
                    }
                }
            }

            return null;
        }

        private void btn_back_Click(object sender, EventArgs e)
        {

            // Moves back one group and shows it from its first page. For example, from group 3 at
            // 10 per group, SelectedPage becomes 2 and changeByPageId(11) maps back to 2.
            // BtnSelectedEvent is not raised.
            if (SelectedPage > 1)
            {
                this.SelectedPage--;
                changeByPageId(1 + (this.SelectedPage - 1) * this.BtnPerPage);
            }
            else
                return;
        }

        private void btn_forward_Click(object sender, EventArgs e)
        {
            // Moves forward one group and shows it from its first page, up to groupNums;
            // BtnSelectedEvent is not raised.
            if (SelectedPage < groupNums)
            {
                this.SelectedPage++;
                changeByPageId(1 + (this.SelectedPage - 1) * this.BtnPerPage);
            }
            else
                return;
        }
    }
}
