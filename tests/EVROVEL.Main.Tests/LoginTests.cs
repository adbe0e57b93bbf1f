using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace EVROVEL.Main.Tests
{
    /// <summary>Issue #3: start, login and the usage guide.</summary>
    public class LoginTests
    {
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static void Call(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, System.EventArgs.Empty });
        }

        [Fact]
        public void GuidePagesThroughItsTwelveImagesOnClick()
        {
            using (var guide = new GuideMapFrm())
            {
                guide.Show();
                var picture = Field<PictureBox>(guide, "pictureBox1");
                var first = picture.Image;
                var seen = new System.Collections.Generic.HashSet<System.Drawing.Image> { first };
                for (int i = 0; i < 11; i++)
                {
                    Call(guide, "pictureBox1_Click");
                    seen.Add(picture.Image);
                }
                Assert.Equal(12, seen.Count);
                Call(guide, "pictureBox1_Click");
                Assert.Same(first, picture.Image);
            }
        }
    }
}
