using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ShpColour.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsOnlyOpenAndExit_ExitEndsTheRun()
        {
            var form = new FrmShpEdit();
            bool shown = false, ended = false;
            form.Shown += (s, e) =>
            {
                shown = form.Text.Contains("SHP Radar Colour Editor")
                    && Control(form, "btnChangeFile").Visible && Control(form, "btnExit").Visible
                    && !Control(form, "lblFrame").Visible && !Control(form, "btnSaveAll").Visible;
                ((Button)Control(form, "btnExit")).PerformClick();
                ended = form.IsDisposed;
                if (!ended)
                    form.Close();
            };
            Application.Run(form);
            Assert.True(shown);
            Assert.True(ended);
        }

        internal static Control Control(Form form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }
    }
}
