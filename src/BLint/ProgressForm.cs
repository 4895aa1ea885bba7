/*
 * Runs a DoWork handler supplied by the caller on a BackgroundWorker once the dialog is shown,
 * displays the percentage and item text it reports, and closes itself with a DialogResult that
 * tells how the work ended. The handler gets the given argument as DoWorkEventArgs.Argument and
 * can report progress through the worker it receives as sender. Cancel only requests a stop, so
 * the handler has to check CancellationPending for the dialog to close. A failure is kept in
 * Error, and the dialog closes with Abort.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BibliographicLint.BLint
{
    /// <summary>
    /// 進捗ダイアログ。表示されると DoWork ハンドラを BackgroundWorker で引数とともに実行し、進捗と処理中の項目を表示する。
    /// 処理が終わると自ら閉じる: 正常終了は OK、キャンセルは Cancel、例外は Abort (Error)。
    /// </summary>
    class ProgressForm : Form
    {
        readonly object m_argument;

        public Exception Error { get; private set; }

        public ProgressForm(string caption, DoWorkEventHandler doWork, object argument)
        {
            InitializeComponent();
            this.Text = caption;
            m_argument = argument;
            backgroundWorker.DoWork += doWork;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            backgroundWorker.RunWorkerAsync(m_argument);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // 処理中に閉じられたときはキャンセルと同じく処理の終了を待つ
            if (backgroundWorker.IsBusy)
            {
                // Cancelling the close keeps the form open until RunWorkerCompleted sets
                // DialogResult, which closes it; by then IsBusy is false, so that close goes
                // through.
                e.Cancel = true;
                buttonキャンセル_Click(this, e);
            }
            base.OnFormClosing(e);
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Min keeps a percentage above the bar's Maximum (100 unless changed) from throwing;
            // for example, 120 is shown as 100.
            progressBar.Value = Math.Min(e.ProgressPercentage, progressBar.Maximum);
            label項目.Text = e.UserState as string;
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Error = e.Error;
                this.DialogResult = DialogResult.Abort;
            }
            else if (e.Cancelled)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void buttonキャンセル_Click(object sender, EventArgs e)
        {
            buttonキャンセル.Enabled = false;
            backgroundWorker.CancelAsync();
        }

        #region Windows フォーム デザイナーで生成されたコード

        private BackgroundWorker backgroundWorker;
        private ProgressBar progressBar;
        private Label label項目;
        private Button buttonキャンセル;

        private void InitializeComponent()
        {
            this.backgroundWorker = new BackgroundWorker();
            this.progressBar = new ProgressBar();
            this.label項目 = new Label();
            this.buttonキャンセル = new Button();
            this.SuspendLayout();
            //
            // backgroundWorker
            //
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            //
            // label項目
            //
            this.label項目.Location = new System.Drawing.Point(12, 12);
            this.label項目.Size = new System.Drawing.Size(360, 20);
            //
            // progressBar
            //
            this.progressBar.Location = new System.Drawing.Point(12, 38);
            this.progressBar.Size = new System.Drawing.Size(360, 23);
            //
            // buttonキャンセル
            //
            this.buttonキャンセル.Location = new System.Drawing.Point(282, 70);
            this.buttonキャンセル.Size = new System.Drawing.Size(90, 26);
            this.buttonキャンセル.Text = "キャンセル";
            this.buttonキャンセル.Click += new EventHandler(this.buttonキャンセル_Click);
            //
            // ProgressForm
            //
            this.ClientSize = new System.Drawing.Size(384, 108);
            this.Controls.Add(this.label項目);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.buttonキャンセル);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
