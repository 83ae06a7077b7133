/*
 * Checks that Copy.Log writes one timestamped line to Update.log under CommonPath, that Configure
 * rejects null, and that the resource strings load.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Allabex.ApplicationUpdate.Reloader;
using Allabex.ApplicationUpdate.Reloader.Logging;
using Xunit;

namespace Reloader.Tests
{
    public class LoggingTests
    {
        [Fact]
        public void Log_WritesLineToUpdateLogUnderCommonPath()
        {
            var s = new Scenario();
            Directory.CreateDirectory(s.Params.CommonPath);
            Loggers.CommonPath = s.Params.CommonPath;
            Loggers.Configure(new LoggerConfiguration("Test"));
            // Configuring twice must still produce a single line, since the pattern below has to
            // match the whole file.
            Loggers.Configure(new LoggerConfiguration("Test"));

            Copy.Log("log line");

            Assert.Matches(@"^\[\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\] log line\s*$",
                File.ReadAllText(Path.Combine(s.Params.CommonPath, "Update.log")).TrimStart('\uFEFF'));
        }

        [Fact]
        public void Configure_RejectsNull()
        {
            Assert.Throws<ArgumentNullException>(() => Loggers.Configure(null));
        }

        [Fact]
        public void Strings_LoadFromResources()
        {
            Assert.Equal("Откат произведен успешно!", ReloaderConstants.BackOffGood);
            // Every public static string of LocalizableResources must load as non-null.
            foreach (var property in typeof(LocalizableResources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                         .Where(p => p.PropertyType == typeof(string)))
                Assert.NotNull(property.GetValue(null));
        }
    }
}
