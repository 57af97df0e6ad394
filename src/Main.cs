/*
 * Lists the files of the folder in path, sorted, and shows the selected one zoomed; closing this
 * window ends the application. path must be set before Load enumerates it.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DrataNo
{
    public partial class Main : Form
    {
        public Main()
        {
            InitializeComponent();
            Load += new System.EventHandler(Main_Load);
            listBox1.SelectedIndexChanged += new System.EventHandler(listBox1_SelectedIndexChanged);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(Main_FormClosed);
        }

        public string path;

        private void Main_Load(object sender, EventArgs e)
        {
            foreach (var file in Directory.GetFiles(path))
            {
                listBox1.Items.Add(Path.GetFileName(file));
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items are bare file names, so the folder is joined back on before ImageLocation
            // loads the image.
            pictureBox1.ImageLocation = Path.Combine(path, (string)listBox1.SelectedItem);
        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Form1 is only hidden, so closing the results window ends the program.
            Application.Exit();
        }
    }
}
