/*
 * Runs the whole program and drives its window to check rollback after a busy-file error and
 * rollback when no archive exists.
 */
using System.Diagnostics;
using System.IO;
using Allabex.ApplicationUpdate.Reloader;
using Xunit;
using static Reloader.Tests.Scenario;

namespace Reloader.Tests
{
    public class RollbackTests
    {
        [Fact]
        public void Rollback_AfterBusyError_RestoresArchive_AndExitEndsProgram()
        {
            var s = new Scenario();
            s.Operations(Op("DeleteFile", "AppPath", "old.txt"));
            // The lock on the update's readme.txt stops the copy into the application folder after
            // old.txt has already been deleted.
            var busy = new FileStream(s.Update("readme.txt"), FileMode.Open, FileAccess.Read, FileShare.None);
            string text = null;

            // The first step waits for the busy-file status and presses rollback; the second waits
            // for the button to read "Выход" and presses it to end the program.
            var list = s.Run(
                form => form.Controls["txtProcessName"].Text.Contains("заняты") && Click(form, "btnBackOff"),
                form =>
                {
                    text = form.Controls["txtProcessName"].Text;
                    return form.Controls["btnBackOff"].Text == "Выход" && Click(form, "btnBackOff");
                });
            // Released only after the program has ended.
            busy.Dispose();

            Assert.Equal(ReloaderConstants.BackOffGood, text);
            Assert.Contains(Copy.FILE_RECOVERY + " old.txt", list);
            Assert.Equal("old", File.ReadAllText(s.App("old.txt")));
            Assert.Equal("old", File.ReadAllText(s.App("readme.txt")));
        }

        [Fact]
        public void RunningApplication_Aborts_AndRollbackWithoutArchiveLeavesButton()
        {
            var s = new Scenario();
            // The test's own process never exits, so Start gives up after its wait and no archive
            // is made.
            s.Params.ProcessId = Process.GetCurrentProcess().Id;
            string button = null;
            var enabled = false;

            s.Run(
                form => form.Controls["txtProcessName"].Text.Contains("заняты") && Click(form, "btnBackOff"),
                form =>
                {
                    if (!form.Controls["txtProcessName"].Text.StartsWith("Откат... ")) return false;
                    button = form.Controls["btnBackOff"].Text;
                    enabled = form.Controls["btnBackOff"].Enabled;
                    // Disposing the window ends the message loop that Run started.
                    form.Dispose();
                    return true;
                });

            Assert.Equal("Откатить", button);
            Assert.True(enabled);
            Assert.Equal("old", File.ReadAllText(s.App("readme.txt")));
            Assert.False(Directory.Exists(Path.GetDirectoryName(s.Archive("x"))));
        }
    }
}
