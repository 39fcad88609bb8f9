/*
 * Shows a progress dialog that polls a caller-supplied function for a percentage and reports the
 * outcome through a second callback. Constructing the form starts a background worker at once. The
 * worker calls GetValCallback every 10 ms and hands each value to the bar on the UI thread. The
 * loop ends when the bar reaches 100 or cancellation is requested, and FinishCallback then
 * receives 0 or 1 before the form closes itself.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace GarsaTia.TK
{
    public partial class ProgressBarForm : Form
    {
        Func<int> GetValCallback;

        Action<int> FinishCallback;

        public ProgressBarForm(string formText, Func<int> d1, Action<int> d2)
        {
            GetValCallback = d1;
            FinishCallback = d2;
            InitializeComponent();
            this.Text = formText;

            // Polling starts before the form is shown, so d1 must already be callable here.
            backgroundWorker1.RunWorkerAsync();
        }

        public void SetTxet(string text)
        {
            if (this.InvokeRequired)
            {             
                // Invoke blocks the calling thread until the label has been updated on the UI
                // thread.
                Action action = () => SetTxet(text);
                this.Invoke(action);
                return;
            }

            try
            {
                this.labelControl1.Text = text;
                this.labelControl1.Update();
            }
            catch (Exception e)
            {
                // 跨線程 inoke 太快時,如果使用者關掉視窗會得到例外異常。
            }
        }

        public void SetProgressClose()
        {
            if (backgroundWorker1.IsBusy)
                backgroundWorker1.CancelAsync();
        }
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Start the time-consuming operation.

            do
            {
                // If the operation was canceled,
                // set the result to false.
                if (backgroundWorker1.CancellationPending)
                {
                    e.Result = false;    // 動作取消

                    return;
                }

                Thread.Sleep(10);

                // Runs on the worker thread, so the callback must not touch UI controls.
                int tmp = GetValCallback();
                backgroundWorker1.ReportProgress(tmp);
            }
            while (this.progressBarControl1.Position != 100);

            // Reached only after ProgressChanged has set Position to 100, so the callback has to
            // return 100 at some point. Because ProgressChanged runs asynchronously, a few extra
            // polls can happen first.
            e.Result = true;      // 動作完成
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // This function fires on the UI thread so it's safe to edit
            // the UI control directly, no funny business with Control.Invoke :)
            // Update the progressBar with the integer supplied to us from the
            // ReportProgress() function.
            progressBarControl1.Position = e.ProgressPercentage;
            progressBarControl1.Update();
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Result is false only when the loop saw CancellationPending, whether from the Cancel
            // button or from SetProgressClose.
            if (e.Error == null && (bool)e.Result)
            {
                FinishCallback(0);
            }
            else
            {
                FinishCallback(1);  // 0表示完成,1表示失敗(user pressed cancel)
            }

            this.Close();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            backgroundWorker1.CancelAsync();
        }


    }
}
