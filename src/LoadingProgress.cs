/*
 * A fixed, non-resizable dialog centred on screen, with a caption label above a progress bar that
 * is public so the showing code can advance it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ionReaderPro
{
    /// <summary>
    /// Shown by TakeTest_Load while it reads the test files; the caller sets the bar and closes it.
    /// </summary>
    public class LoadingProgress : Form
    {
        public ProgressBar progressBar1;
        private Label label1;

        public LoadingProgress()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            progressBar1 = new ProgressBar();
            label1 = new Label();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 9);
            label1.Name = "label1";
            label1.Size = new Size(100, 16);
            label1.TabIndex = 0;
            label1.Text = "Loading tests...";
            // 
            // progressBar1
            // 
            progressBar1.Location = new Point(12, 32);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(300, 23);
            progressBar1.TabIndex = 1;
            // 
            // LoadingProgress
            // 
            ClientSize = new Size(324, 67);
            Controls.Add(progressBar1);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LoadingProgress";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Loading";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
