/*
 * Opens a fixed dialog, owned by the personal centre and centred on it, that shows the customer's
 * invite code and the area it maps to.
 */
using System.Drawing;
using System.Windows.Forms;
using KG.Application;
using KG.Common;

namespace EVROVEL.Main
{
    /// <summary>The area the customer's invite code belongs to, with its manager.</summary>
    public class PersonalCenterAreaFrm : Form
    {
        public PersonalCenterAreaFrm(PersonalCenterFrm parent)
        {
            Text = "用户区域";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 170);
            Owner = parent;
            string code = DataProxy.GetIntance().CusInfo.ChargeCode;
            // When no area is found, the label falls back to the code and AreaHelper.GetAreaName's
            // text.
            AreaInfo area = AreaHelper.GetArea(code);
            // A manager of "0" is shown as 无, without a phone number.
            var text = new Label
            {
                Location = new Point(20, 20), Size = new Size(320, 100),
                Text = area == null
                    ? "邀请码：" + code + "\n" + AreaHelper.GetAreaName(code)
                    : "邀请码：" + code + "\n所属区域：" + area.country + " " + area.name
                      + "\n区域负责人：" + (area.manager == "0" ? "无" : area.manager + " (" + area.manager_phone + ")"),
            };
            // DialogResult lets this button close the dialog when it is shown modally, and as
            // AcceptButton it also answers Enter.
            var ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(265, 130) };
            Controls.AddRange(new Control[] { text, ok });
            AcceptButton = ok;
        }
    }
}
