using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EVROVEL.Main
{
    /// <summary>
    /// Keeps the program running while any of its own forms is open: it starts with the first form
    /// and ends once the last visible one has been closed or disposed.
    /// </summary>
    internal class ProgramContext : ApplicationContext
    {
        private readonly HashSet<Form> watched = new HashSet<Form>();
        private readonly Timer check = new Timer { Interval = 200 };

        public ProgramContext(Form first)
        {
            check.Tick += Check;
            System.Windows.Forms.Application.Idle += WatchOpenForms;
            Watch(first);
            first.Show();
        }

        private static IEnumerable<Form> OwnForms()
        {
            // Message boxes and other forms of Windows Forms itself don't keep the program alive.
            return System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.GetType().Assembly != typeof(Form).Assembly).ToList();
        }

        private void WatchOpenForms(object sender, EventArgs e)
        {
            foreach (Form form in OwnForms()) Watch(form);
        }

        private void Watch(Form form)
        {
            if (!watched.Add(form)) return;
            form.FormClosed += Closed;
            form.Disposed += Closed;
        }

        private void Closed(object sender, EventArgs e)
        {
            watched.Remove((Form)sender);
            check.Start();
        }

        private void Check(object sender, EventArgs e)
        {
            check.Stop();
            // A form shown inside another one (TopLevel false) is no window of its own, even once taken out of it.
            if (!OwnForms().Any(f => f.TopLevel && f.Visible && !f.IsDisposed))
            {
                System.Windows.Forms.Application.Idle -= WatchOpenForms;
                ExitThread();
            }
        }
    }
}
