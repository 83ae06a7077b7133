/*
 * Builds a scratch update scenario on disk and runs the real entry point, driving the window from
 * a timer. Tests run one at a time because they share static settings and the application's open
 * forms.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Allabex.ApplicationUpdate.Reloader;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Reloader.Tests
{
    /// <summary>
    /// A scratch application folder (app.sh, readme.txt, old.txt), an update folder (a changed
    /// readme.txt, a new plugins/new.txt) and the parameters file that the host would write. The
    /// host's process closes two seconds later, so the window lives long enough to be watched.
    /// </summary>
    public class Scenario
    {
        /// <summary>
        /// A GUID keeps each scenario's folder apart.
        /// </summary>
        public readonly string Root = Path.Combine(Path.GetTempPath(), "reloader-" + Guid.NewGuid().ToString("N"));
        public readonly TransferParams Params;

        public Scenario()
        {
            Directory.CreateDirectory(App());
            Directory.CreateDirectory(Update("plugins"));
            // The script writes started.txt, so a restart can be detected; chmod makes it
            // executable.
            File.WriteAllText(App("app.sh"), "#!/bin/sh\ntouch \"" + App("started.txt") + "\"\n");
            Process.Start("chmod", "+x " + App("app.sh")).WaitForExit();
            File.WriteAllText(App("readme.txt"), "old");
            File.WriteAllText(App("old.txt"), "old");
            File.WriteAllText(Update("readme.txt"), "new");
            File.WriteAllText(Update("plugins", "new.txt"), "new");
            Params = new TransferParams
            {
                AppPath = App("app.sh"), ProcessId = Process.Start("sleep", "2").Id, CommonPath = Path.Combine(Root, "common"),
                ConfigPath = Path.Combine(Root, "roaming", "app.config"), AppVersion = "2.0", AppVersionOld = "1.0",
                Listfiles = Update(), AppAlias = "Test"
            };
        }

        public string App(params string[] names) => Path.Combine(Path.Combine(Root, "app"), Path.Combine(names));
        public string Update(params string[] names) => Path.Combine(Path.Combine(Root, "update"), Path.Combine(names));
        /// <summary>
        /// The archive location checked by the tests, for the old version 1.0.
        /// </summary>
        public string Archive(string name) => Path.Combine(Root, "roaming", "Update", "Archive", "1.0", name);

        /// <summary>
        /// The extra text is appended raw inside the element, e.g. Overwrite or version bounds.
        /// </summary>
        public static string Op(string type, string path, string name, string more = "") =>
            $"<Operations><OperationsType>{type}</OperationsType><PathConfig>{path}</PathConfig><FileName>{name}</FileName>{more}</Operations>";

        /// <summary>
        /// Returns true so a step can end with the click.
        /// </summary>
        public static bool Click(Form form, string button)
        {
            ((Button)form.Controls[button]).PerformClick();
            return true;
        }

        /// <summary>
        /// Written under the name StartArchive leaves out when copying the update in.
        /// </summary>
        public void Operations(string xml) =>
            File.WriteAllText(Update("UpdateSettings.xml"), "<ArrayOfOperations>" + xml + "</ArrayOfOperations>");

        /// <summary>
        /// Starts the program as the host does, on a written parameters file, and runs the steps
        /// one after another on the window's thread until each returns true. Returns the file list
        /// as last seen.
        /// </summary>
        public string Run(params Func<frmProgress, bool>[] steps)
        {
            var file = Path.Combine(Root, "params.xml");
            using (var stream = File.Create(file))
                new XmlSerializer(typeof(TransferParams)).Serialize(stream, Params);
            var list = "";
            var step = 0;
            var timedOut = false;
            var closed = false;
            frmProgress seen = null;
            var clock = Stopwatch.StartNew();
            // The timer is created before Main, so it ticks on the window's thread once
            // Application.Run starts its loop.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var count = Application.OpenForms.Count;
                    // When a new form appears, FormClosed keeps its final file list, because its
                    // controls are gone afterwards.
                    if (count > 0 && seen != Application.OpenForms[count - 1])
                    {
                        seen = (frmProgress)Application.OpenForms[count - 1];
                        var files = seen.Controls["txtListFiles"];
                        seen.FormClosed += (x, y) =>
                        {
                            list = files.Text;
                            closed = true;
                        };
                    }
                    if (seen == null || closed || seen.IsDisposed) return;
                    list = seen.Controls["txtListFiles"].Text;
                    // After 60 seconds the window is disposed to end the loop, and the assertion
                    // below fails.
                    if (timedOut = clock.Elapsed.TotalSeconds > 60) seen.Dispose();
                    else if (step < steps.Length && steps[step](seen)) step++;
                };
                timer.Start();
                // Calls Main through reflection with the parameters file; returns once the window
                // closes.
                typeof(frmProgress).Assembly.EntryPoint.Invoke(null, new object[] { new[] { file } });
            }
            Assert.False(timedOut);
            // Every step must have returned true.
            Assert.Equal(steps.Length, step);
            return list;
        }
    }
}
