/*
 * Checks that a missing parameters file shows a message instead of the progress window.
 */
using System.Windows.Forms;
using Allabex.ApplicationUpdate.Reloader;
using Xunit;

namespace Reloader.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_WithMissingParametersFile_ShowsMessageAndExits()
        {
            Form shown = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Closes whatever form appears last, so Main can return.
                    if (Application.OpenForms.Count == 0) return;
                    shown = Application.OpenForms[Application.OpenForms.Count - 1];
                    shown.Close();
                };
                timer.Start();
                typeof(frmProgress).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "missing.xml" } });
            }

            Assert.NotNull(shown);
            Assert.IsNotType<frmProgress>(shown);
        }
    }
}
