/*
 * Drives Form1 from outside through reflection: Get reads private fields, Call invokes non-public
 * methods such as the panel's OnDragEnter or the form's timer handler, and Drag builds a file-drop
 * payload naming one folder. One test drops a real folder and follows it through coms.bat,
 * progress.txt and a timer tick to the Main results window. The others check the drag highlighting
 * and the progress text shown before completion.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DrataNo.Tests
{
    // progress.txt and coms.bat lie in the shared working folder, so every Form1 test stays in this class.
    public class Form1Tests
    {
        /// <summary>
        /// GetField looks on the runtime type, so a misspelled or renamed field yields null and the
        /// GetValue call throws NullReferenceException.
        /// </summary>
        static T Get<T>(object target, string field) =>
            (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);

        /// <summary>
        /// Exceptions thrown by the invoked method arrive wrapped in TargetInvocationException.
        /// </summary>
        static void Call(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);

        /// <summary>
        /// Allowed effects are All and the current effect starts as None, so a handler must set
        /// Effect itself, as checked below.
        /// </summary>
        static DragEventArgs Drag(string folder) =>
            new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { folder }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);

        [Fact]
        public void DragOverDropAreaHidesLabelAndArrowUntilItLeaves()
        {
            using (var form = new Form1())
            {
                form.Show();
                var dragndrop = Get<Panel>(form, "dragndrop");
                var e = Drag(Path.GetTempPath());
                Call(dragndrop, "OnDragEnter", e);
                Assert.Equal(DragDropEffects.Copy, e.Effect);
                Assert.False(Get<Label>(form, "label1").Visible);
                Assert.False(Get<PictureBox>(form, "pictureBox1").Visible);
                Call(dragndrop, "OnDragLeave", EventArgs.Empty);
                Assert.True(Get<Label>(form, "label1").Visible);
                Assert.True(Get<PictureBox>(form, "pictureBox1").Visible);
            }
        }

        [Fact]
        public void DroppedFolderRunsThroughToResultsWindow()
        {
            string id = Guid.NewGuid().ToString("N");
            // The space and percent sign in the name exercise the quoting and percent doubling
            // expected in coms.bat; the GUID keeps runs from colliding.
            string folder = Path.Combine(Path.GetTempPath(), "dr %op " + id);
            Directory.CreateDirectory(folder);
            foreach (var file in new[] { "a.png", "b.png" })
            {
                using (var image = new Bitmap(1, 1))
                    image.Save(Path.Combine(folder, file), ImageFormat.Png);
            }
            File.WriteAllLines("progress.txt", new[] { "100", "5" }); // left by an earlier run
            using (var form = new Form1())
            {
                form.Show();
                var dragndrop = Get<Panel>(form, "dragndrop");
                Call(dragndrop, "OnDragDrop", Drag(folder));
                Assert.False(File.Exists("progress.txt") && File.ReadAllLines("progress.txt")[0] == "100", "the earlier run's 100 was kept");
                Assert.Equal(folder, form.path);
                // Batch files read %% as a literal percent, so the folder name appears with its
                // percent doubled and the whole path in quotes.
                Assert.Equal(new[] { @"selrevex\scripts\python.exe noname.py model.pb """ + Path.GetTempPath() + "dr %%op " + id + "\"" },
                    File.ReadAllLines("coms.bat"));
                Assert.True(Get<ProgressBar>(form, "progressBar1").Visible);
                Assert.False(dragndrop.Visible);

                var watch = Stopwatch.StartNew();
                // Waits up to 30 seconds, polling every 200 ms, for something outside the form to
                // write 100 as the first line of progress.txt.
                while (!File.Exists("progress.txt") || File.ReadAllLines("progress.txt")[0] != "100")
                {
                    Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "progress.txt did not reach 100");
                    Thread.Sleep(200);
                }
                // Fires the tick directly instead of waiting for the timer; with progress at 100
                // this tick is expected to open Main and hide Form1.
                Call(Get<System.Windows.Forms.Timer>(form, "timer1"), "OnTick", EventArgs.Empty);

                using (var main = Application.OpenForms.OfType<Main>().Single())
                {
                    Assert.Equal(folder, main.path);
                    var list = Get<ListBox>(main, "listBox1");
                    Assert.Equal(new[] { "a.png", "b.png" }, list.Items.Cast<string>());
                    Assert.False(form.Visible);
                    // Selecting raises SelectedIndexChanged, which joins the folder with the
                    // chosen name.
                    list.SelectedIndex = 1;
                    Assert.Equal(Path.Combine(folder, "b.png"), Get<PictureBox>(main, "pictureBox1").ImageLocation);
                }
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void TickBeforeTheEndShowsPercentAndMinutesLeft()
        {
            File.Delete("progress.txt");
            using (var form = new Form1())
            {
                // The first tick may come before the script has written progress.txt.
                Call(form, "OnTimerEvent", form, EventArgs.Empty);
                File.WriteAllLines("progress.txt", new[] { "25", "600" });
                Call(form, "OnTimerEvent", form, EventArgs.Empty);
                Assert.Equal(25, Get<ProgressBar>(form, "progressBar1").Value);
                Assert.Equal("25 % (осталось примерно минут: 30)", Get<Label>(form, "label3").Text);
                // Below 100 no results window opens.
                Assert.Empty(Application.OpenForms.OfType<Main>());
            }
        }
    }
}
