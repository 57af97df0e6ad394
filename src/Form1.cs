/*
 * Lets the user pick a folder, either by clicking the grey panel or by dragging a folder onto it.
 * It then runs an external Python script on that folder and shows the script's progress. The path
 * field is set by the drop and click handlers and is handed to Main once the work finishes.
 * makebar writes coms.bat, clears progress.txt, launches the batch file hidden and only then
 * enables the timer. The timer polls progress.txt until it reads 100.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Timers;
using System.Media;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace DrataNo
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            this.AllowDrop = true;
            dragndrop.DragEnter += new System.Windows.Forms.DragEventHandler(dragndrop_DragEnter);
            dragndrop.DragLeave += new System.EventHandler(dragndrop_DragLeave);
            dragndrop.DragDrop += new System.Windows.Forms.DragEventHandler(dragndrop_DragDrop);
            dragndrop.Click += new System.EventHandler(dragndrop_Click);

            // The arrow image sits on top of the panel, so it gets the same drag and click
            // handlers. It has no DragLeave handler.
            pictureBox1.DragEnter += new System.Windows.Forms.DragEventHandler(dragndrop_DragEnter);
            pictureBox1.DragDrop += new System.Windows.Forms.DragEventHandler(dragndrop_DragDrop);
            pictureBox1.Click += new System.EventHandler(dragndrop_Click);
        }

        /// <summary>
        /// Holds the folder chosen by the last drop or dialog, and is passed to Main when progress
        /// reaches 100.
        /// </summary>
        public string path;

        /// <summary>
        /// Copy is only allowed for file drops; other data keeps the default effect, so the drop is
        /// refused. The dashed border traces the panel's bounds (location 143,119 plus size 822x526
        /// gives the corner 965,645). It is drawn straight onto the form with CreateGraphics, so it
        /// is not kept and vanishes on the next repaint.
        /// </summary>
        private void dragndrop_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            dragndrop.BackColor = Color.FromArgb(208, 208, 208);
            label1.Visible = false;
            pictureBox1.Visible = false;
            Graphics g = this.CreateGraphics();
            Pen p = new Pen(Color.FromArgb(0, 200, 20), 7);
            p.DashStyle = DashStyle.Dash;
            g.DrawLine(p, new Point(143, 119), new Point(965, 119));
            g.DrawLine(p, new Point(965, 119), new Point(965, 645));
            g.DrawLine(p, new Point(965, 645), new Point(143, 645));
            g.DrawLine(p, new Point(143, 645), new Point(143, 119));
            g.Dispose();
            p.Dispose();
        }

        /// <summary>
        /// Erases the border by drawing over it in white, the form's background, and brings back
        /// the hint text and arrow.
        /// </summary>
        private void dragndrop_DragLeave(object sender, EventArgs e)
        {
            dragndrop.BackColor = Color.FromArgb(231, 231, 231);
            label1.Visible = true;
            pictureBox1.Visible = true;
            Graphics g = this.CreateGraphics();
            Pen p = new Pen(Brushes.White, 7);
            p.DashStyle = DashStyle.Dash;
            g.DrawLine(p, new Point(143, 119), new Point(965, 119));
            g.DrawLine(p, new Point(965, 119), new Point(965, 645));
            g.DrawLine(p, new Point(965, 645), new Point(143, 645));
            g.DrawLine(p, new Point(143, 645), new Point(143, 119));
            g.Dispose();
            p.Dispose();
        }

        private void dragndrop_DragDrop(object sender, DragEventArgs e)
        {
            string[] Data = (string[])e.Data.GetData(DataFormats.FileDrop);

            foreach (var item in Data)
            {
                Console.WriteLine(item);
            }
            // Erases the border as DragLeave does. The panel colour is not reset because makebar
            // hides the panel.
            Graphics g = this.CreateGraphics();
            Pen p = new Pen(Brushes.White, 7);
            p.DashStyle = DashStyle.Dash;
            g.DrawLine(p, new Point(143, 119), new Point(965, 119));
            g.DrawLine(p, new Point(965, 119), new Point(965, 645));
            g.DrawLine(p, new Point(965, 645), new Point(143, 645));
            g.DrawLine(p, new Point(143, 645), new Point(143, 119));
            g.Dispose();
            p.Dispose();

            // Only the first dropped item is processed; any others are just written to the
            // console.
            Console.WriteLine(Data[0]);
            path = Data[0];
            makebar(Data[0]);
        }

        private void dragndrop_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            folderBrowserDialog1.Description = "Выберите папку для обработки:";
            folderBrowserDialog1.ShowDialog();
            // A cancelled dialog leaves SelectedPath empty, so the panel's idle look is restored
            // instead.
            if (folderBrowserDialog1.SelectedPath != "")
            {
                path = folderBrowserDialog1.SelectedPath;
                makebar(folderBrowserDialog1.SelectedPath);
            }
            else
            {
                dragndrop.BackColor = Color.FromArgb(231, 231, 231);
                label1.Visible = true;
            }
        }
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so OnTimerEvent can update controls
        /// directly.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer { Interval = 2000 };
        private void OnTimerEvent(object sender, EventArgs e)
        {
            // progress.txt is read from the working directory every two seconds. Line one is the
            // percent and line two the elapsed seconds. A tick that finds the file not yet written,
            // or caught mid-write, is skipped and the next tick reads it again.
            string percent, seconds;
            try
            {
                StreamReader stream = new StreamReader("progress.txt");
                percent = stream.ReadLine();
                seconds = stream.ReadLine();
                stream.Close();
                progressBar1.Value = Convert.ToInt32(percent);
                // Remaining minutes = elapsed / fraction done − elapsed. Example: seconds = 600,
                // percent = 25 gives 10/0.25 − 10 = 30. The 0.0001 keeps the division defined when
                // percent is "0".
                label3.Text =   percent + " % (осталось примерно минут: " + Convert.ToString(Math.Round((Convert.ToDecimal(seconds) / 60 / (Convert.ToDecimal(percent) + 0.0001M) * 100) - (Convert.ToDecimal(seconds) / 60))) + ")";
            }
            catch (Exception ex) when (ex is IOException || ex is FormatException)
            {
                return;
            }

            // This is an exact string comparison. The results window opens once, because the timer
            // is disabled in the same step.
            if (percent == "100")
            {
                Main newmain = new Main();
                newmain.path = path;
                newmain.Show();
                this.Hide();
                timer1.Enabled = false;
            }
        }

        private void makebar(string path)
        {
            dragndrop.Visible = false;
            label1.Visible = false;
            progressBar1.Visible = true;
            label2.Visible = true;
            label3.Visible = true;
            String[] batcommands = new String[1];
            // The path is quoted, and % is doubled because batch files treat % as variable
            // expansion, so C:\50% becomes C:\50%%. The relative paths resolve against the working
            // directory, as progress.txt does.
            batcommands[0] = @"selrevex\scripts\python.exe noname.py model.pb " + "\"" + path.Replace("%", "%%") + "\"";
            System.IO.File.WriteAllLines("coms.bat", batcommands);
            // An earlier run's progress.txt at 100 would open the results window on the first tick.
            System.IO.File.Delete("progress.txt");
            Process prcs = new Process();
            prcs.StartInfo.FileName = "coms.bat";
            prcs.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            prcs.Start();
            // The timer starts only after the process, so its first read comes at least two
            // seconds after launch.
            timer1.Enabled = true;
            timer1.Tick += new EventHandler(OnTimerEvent);
        }
    }
}
