using System;
using System.IO;

namespace EVROVEL.Main
{
    public static class Login
    {
        /// <summary>The program's logo (logo.png beside the program), put into exported sheets.</summary>
        public static string Default_Logo
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logo.png"); }
        }
    }
}
