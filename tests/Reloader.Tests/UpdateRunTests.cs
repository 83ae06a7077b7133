/*
 * Runs full updates: the normal wait, copy and restart; a busy file followed by a repeat; and an
 * operations file that deletes, skips and restores files.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Allabex.ApplicationUpdate.Reloader;
using Xunit;
using static Reloader.Tests.Scenario;

namespace Reloader.Tests
{
    public class UpdateRunTests
    {
        [Fact]
        public void Start_WaitsForApplication_UpdatesFiles_AndRestartsIt()
        {
            // Started before the sleeping process, so two seconds elapsed shows that Start waited
            // for it.
            var clock = Stopwatch.StartNew();
            var s = new Scenario();
            string title = null;

            var list = s.Run(form => (title = form.Text) != null);

            Assert.True(clock.Elapsed.TotalSeconds >= 2);
            Assert.Equal(" Test", title);
            Assert.Contains(Copy.FILE_UPDATE + " readme.txt", list);
            Assert.Contains(Copy.FILE_ADD + " " + Path.Combine("plugins", "new.txt"), list);
            Assert.Equal("new", File.ReadAllText(s.App("readme.txt")));
            Assert.Equal("new", File.ReadAllText(s.App("plugins", "new.txt")));
            Assert.Equal("old", File.ReadAllText(s.Archive("readme.txt")));
            // The script runs apart from the program, so started.txt is polled for up to five
            // seconds.
            for (var i = 0; i < 50 && !File.Exists(s.App("started.txt")); i++)
                System.Threading.Thread.Sleep(100);
            Assert.True(File.Exists(s.App("started.txt")));
        }

        [Fact]
        public void BusyFile_ShowsRedLineAndMessage_RepeatFinishesOnceFree()
        {
            var s = new Scenario();
            // No sharing is allowed, so even the archive read of readme.txt fails and the first
            // run stops busy.
            var busy = new FileStream(s.App("readme.txt"), FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            string busyList = null;
            Color colour = Color.Empty;
            var grown = false;

            s.Run(
                form => form.Controls["txtProcessName"].Text.Contains("заняты"),
                form =>
                {
                    var files = (RichTextBox)form.Controls["txtListFiles"];
                    busyList = files.Text;
                    // Checks the colour of the first character of the [BUSY] line.
                    files.Select(busyList.IndexOf(Copy.FILE_BUSY), 1);
                    colour = files.SelectionColor;
                    grown = form.ClientSize.Height >= form.Controls["btnRepeat"].Bottom;
                    // The lock is released before Repeat, so the second StartArchive finishes; the
                    // archive keeps the first run's "old".
                    busy.Dispose();
                    return Click(form, "btnRepeat");
                });

            Assert.Contains(Copy.FILE_BUSY + " readme.txt", busyList);
            Assert.Equal(Color.Red.ToArgb(), colour.ToArgb());
            Assert.True(grown);
            Assert.Equal("new", File.ReadAllText(s.App("readme.txt")));
            Assert.Equal("old", File.ReadAllText(s.Archive("readme.txt")));
        }

        [Fact]
        public void OperationsFile_DeletesKeepsAndRestoresApplicationFiles()
        {
            var s = new Scenario();
            File.WriteAllText(s.App("user.cfg"), "mine");
            File.WriteAllText(s.Update("user.cfg"), "default");
            File.WriteAllText(s.App("cache.dat"), "app");
            File.WriteAllText(s.Update("cache.dat"), "update");
            File.WriteAllText(s.App("a.tmp"), "");
            File.WriteAllText(s.Update("b.tmp"), "");
            // user.cfg is restored over the update's copy, old.txt is deleted, cache.dat is
            // neither archived nor replaced, and *.tmp matches a.tmp and b.tmp.
            s.Operations(Op("CopyFile", "AppPath", "user.cfg", "<Overwrite>true</Overwrite>") +
                         Op("DeleteFile", "AppPath", "old.txt") + Op("FileNotBackup", "AppPath", "cache.dat") +
                         Op("DeleteMaskFiles", "AppPath", "*.tmp"));

            var list = s.Run();

            Assert.Contains(Copy.FILE_DELETE + " old.txt", list);
            Assert.Contains(Copy.FILE_DELETE + " a.tmp", list);
            // b.tmp exists only in the update folder, so it is neither deleted with a line nor
            // copied in.
            Assert.DoesNotContain("b.tmp", list);
            Assert.Contains(Copy.FILE_RECOVERY + " user.cfg", list);
            Assert.DoesNotContain("cache.dat", list);
            Assert.DoesNotContain("UpdateSettings.xml", list);
            Assert.False(File.Exists(s.App("old.txt")));
            Assert.False(File.Exists(s.App("a.tmp")));
            Assert.False(File.Exists(s.App("b.tmp")));
            Assert.Equal("mine", File.ReadAllText(s.App("user.cfg")));
            Assert.Equal("app", File.ReadAllText(s.App("cache.dat")));
            Assert.False(File.Exists(s.Archive("cache.dat")));
        }
    }
}
