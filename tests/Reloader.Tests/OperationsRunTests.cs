/*
 * Checks OperationsRun.Run against a versioned settings tree: copies from the right version
 * folder, deletion and mask matching.
 */
using System.IO;
using Allabex.ApplicationUpdate.Reloader;
using Xunit;
using static Reloader.Tests.Scenario;

namespace Reloader.Tests
{
    public class OperationsRunTests
    {
        [Fact]
        public void Run_CopiesSettingsFromNewestFolderInBounds_DeletesThem_AndMatchesMask()
        {
            var s = new Scenario();
            string Common(string version, string name) => Path.Combine(s.Params.CommonPath, version, name);
            // Versions 1.0, 1.1 and 1.2 each hold a.settings and profile/p.txt containing the
            // version.
            foreach (var version in new[] { "1.0", "1.1", "1.2" })
            {
                Directory.CreateDirectory(Path.Combine(s.Params.CommonPath, version, "profile"));
                File.WriteAllText(Common(version, "a.settings"), version);
                File.WriteAllText(Common(version, Path.Combine("profile", "p.txt")), version);
            }
            Directory.CreateDirectory(Path.Combine(s.Root, "roaming", "1.0"));
            File.WriteAllText(Path.Combine(s.Root, "roaming", "1.0", "r.settings"), "1.0");
            Directory.CreateDirectory(Path.Combine(s.Params.CommonPath, "2.0"));
            File.WriteAllText(Common("2.0", "old.settings"), "");
            File.WriteAllText(s.App("x.tmp"), "");
            File.WriteAllText(s.Update("y.tmp"), "");
            // a.settings is bounded to 1.0–1.1, so 1.1 is expected; the unbounded profile folder
            // takes 1.2, the newest.
            s.Operations(Op("CopyFile", "LocalSettings", "a.settings", "<BeginVersion>1.0</BeginVersion><EndVersion>1.1</EndVersion>") +
                         Op("CopyFile", "RoamingSettings", "r.settings") + Op("DeleteFile", "LocalSettings", "old.settings") +
                         Op("DeleteMaskFiles", "AppPath", "*.tmp") + Op("CopyFile", "LocalSettings", "profile", "<Overwrite>true</Overwrite>"));
            // Set directly because Program.Main is not run here.
            ReloaderConstants.ReloaderParams = new ReloaderParams
            {
                AppInfo = new AppInfo { Version = "2.0", CommonSettingsPath = s.Params.CommonPath, AppConfigFilePath = s.Params.ConfigPath },
                UpdateFilesDir = s.Params.Listfiles
            };
            var run = new OperationsRun();

            run.Run(s.App());

            Assert.Equal("1.1", File.ReadAllText(Common("2.0", "a.settings")));
            Assert.Equal("1.2", File.ReadAllText(Common("2.0", Path.Combine("profile", "p.txt"))));
            Assert.Equal("1.0", File.ReadAllText(Path.Combine(s.Root, "roaming", "2.0", "r.settings")));
            Assert.False(File.Exists(Common("2.0", "old.settings")));
            // Mask matches are only listed in Delete, with the application folder's match before
            // the update folder's.
            Assert.Equal(new[] { "x.tmp", "y.tmp" }, run.UpdateSetXml.Delete);
        }
    }
}
