namespace DrataNo
{
    partial class Form1
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        private System.Windows.Forms.Panel dragndrop;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label3;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истина, если управляемый ресурс должен быть удален; иначе ложь.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            dragndrop = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            label1 = new System.Windows.Forms.Label();
            progressBar1 = new System.Windows.Forms.ProgressBar();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            dragndrop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // dragndrop
            // 
            dragndrop.AllowDrop = true;
            dragndrop.Anchor = System.Windows.Forms.AnchorStyles.None;
            dragndrop.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            dragndrop.Controls.Add(pictureBox1);
            dragndrop.Controls.Add(label1);
            dragndrop.Cursor = System.Windows.Forms.Cursors.Hand;
            dragndrop.Location = new System.Drawing.Point(143, 119);
            dragndrop.Margin = new System.Windows.Forms.Padding(0);
            dragndrop.Name = "dragndrop";
            dragndrop.Size = new System.Drawing.Size(822, 526);
            dragndrop.TabIndex = 0;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.ErrorImage = (System.Drawing.Image)resources.GetObject("pictureBox1.ErrorImage");
            pictureBox1.ImageLocation = "arrow.png";
            pictureBox1.InitialImage = (System.Drawing.Image)resources.GetObject("pictureBox1.InitialImage");
            pictureBox1.Location = new System.Drawing.Point(370, 250);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(80, 80);
            pictureBox1.TabIndex = 8;
            pictureBox1.TabStop = false;
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("Arial", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)204));
            label1.Location = new System.Drawing.Point(185, 129);
            label1.Name = "label1";
            label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label1.Size = new System.Drawing.Size(451, 60);
            label1.TabIndex = 0;
            label1.Text = "Нажмите, чтобы выбрать папку,\n или просто перетащите ее в это окно";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            progressBar1.BackColor = System.Drawing.Color.White;
            progressBar1.ForeColor = System.Drawing.Color.FromArgb(0, 200, 20);
            progressBar1.Location = new System.Drawing.Point(116, 344);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(876, 52);
            progressBar1.TabIndex = 3;
            progressBar1.Value = 0;
            progressBar1.Visible = false;
            // 
            // label2
            // 
            label2.Font = new System.Drawing.Font("Arial", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)204));
            label2.Location = new System.Drawing.Point(416, 278);
            label2.Margin = new System.Windows.Forms.Padding(0);
            label2.Name = "label2";
            label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label2.Size = new System.Drawing.Size(291, 28);
            label2.TabIndex = 4;
            label2.Text = "Происходит обработка...";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label2.Visible = false;
            // 
            // label3
            // 
            label3.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)204));
            label3.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
            label3.Location = new System.Drawing.Point(403, 420);
            label3.Margin = new System.Windows.Forms.Padding(0);
            label3.Name = "label3";
            label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label3.Size = new System.Drawing.Size(300, 21);
            label3.TabIndex = 7;
            label3.Text = "0 % (осталось минут: )";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label3.Visible = false;
            // 
            // Form1
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(1107, 764);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(progressBar1);
            Controls.Add(dragndrop);
            Location = new System.Drawing.Point(143, 119);
            Name = "Form1";
            Text = "Выбор изображений";
            dragndrop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
