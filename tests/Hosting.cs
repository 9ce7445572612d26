using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    static class Hosting
    {
        /// <summary>Shows control on a form of its own, so that its handle and its ActiveX control exist.</summary>
        public static Form Host(Control control)
        {
            var form = new Form { Width = 500, Height = 400 };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
