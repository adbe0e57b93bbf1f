/*
 * Every property decodes its embedded image again on each access and returns a new Bitmap, so each
 * caller owns the copy it gets and may dispose it.
 */
using System.Drawing;

namespace EVROVEL.Main.Properties
{
    /// <summary>
    /// The program's images, embedded from EVROVEL.Main/Resources: the twelve usage-guide pages,
    /// numbered 1 to 12.
    /// </summary>
    internal static class Resources
    {
        internal static Image 使い方_1 { get { return Get("guide_1.png"); } }
        internal static Image 使い方_2 { get { return Get("guide_2.png"); } }
        internal static Image 使い方_3 { get { return Get("guide_3.png"); } }
        internal static Image 使い方_4 { get { return Get("guide_4.png"); } }
        internal static Image 使い方_5 { get { return Get("guide_5.png"); } }
        internal static Image 使い方_6 { get { return Get("guide_6.png"); } }
        internal static Image 使い方_7 { get { return Get("guide_7.png"); } }
        internal static Image 使い方_8 { get { return Get("guide_8.png"); } }
        internal static Image 使い方_9 { get { return Get("guide_9.png"); } }
        internal static Image 使い方_10 { get { return Get("guide_10.png"); } }
        internal static Image 使い方_11 { get { return Get("guide_11.png"); } }
        internal static Image 使い方_12 { get { return Get("guide_12.png"); } }

        private static Image Get(string file)
        {
            // The file name gets the namespace prefix, e.g. "guide_3.png" becomes
            // "EVROVEL.Main.Resources.guide_3.png"; if no resource has that name, the stream is
            // null and the next step fails.
            using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("EVROVEL.Main.Resources." + file))
            using (var image = Image.FromStream(stream))
            {
                // Image.FromStream needs its stream open for as long as the image lives, so a copy
                // lets both be disposed here.
                return new Bitmap(image);
            }
        }
    }
}
