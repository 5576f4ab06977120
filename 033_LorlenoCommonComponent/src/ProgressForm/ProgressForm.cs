/*
 * Shows a progress window bound to a BackgroundWorker supplied by the caller. The constructor
 * subscribes to completion and progress events and matches the cancel button and bar type to the
 * worker's flags. Progress events update the bar and label. Cancel only requests cancellation.
 * Completion unsubscribes both handlers and closes the form, marshalling to the UI thread when
 * needed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Lorleno.Common.Component.ProgressForm
{
  public partial class ProgressForm : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Created by the caller; this form only subscribes to it and never disposes it.
    /// </summary>
    private readonly BackgroundWorker _backgroundWorker;

    public ProgressForm(BackgroundWorker backgroundWorker)
    {
      InitializeComponent();

      _backgroundWorker = backgroundWorker;

      _backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
      _backgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;

      // A worker without cancellation support gets no Cancel button; without progress reporting,
      // the marquee bar replaces the percentage bar.
      IsAllowCancel = backgroundWorker.WorkerSupportsCancellation;
      IsAllowProgress = backgroundWorker.WorkerReportsProgress;

      var formatter = new ProgressFormFormater();
      formatter.FormatForm(this);
    }

    private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // Both handlers are removed so that the worker no longer calls into this form once it
      // closes.
      _backgroundWorker.RunWorkerCompleted -= backgroundWorker_RunWorkerCompleted;
      _backgroundWorker.ProgressChanged -= backgroundWorker_ProgressChanged;

      this.CloseThreadSafe();
    }

    private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      // Values above 100 are ignored entirely, including any UserState text; for example, 150
      // leaves both the bar and the label unchanged.
      if (e.ProgressPercentage <= 100)
      {
        this.simulationProgressBar.EditValue = e.ProgressPercentage;
        if (e.UserState != null)
        {
          this.progressLabel.Text = e.UserState.ToString();
        }
      }
    }

    #region Event Handlers

    private void cancelButton_Click(object sender, EventArgs e)
    {
      // This only flags the request; the form stays open until the worker finishes and
      // RunWorkerCompleted closes it.
      _backgroundWorker.CancelAsync();
    }
    #endregion

    public string Caption
    {
      get { return this.Text; }
      set { this.Text = value; }
    }

    public bool IsAllowCancel
    {
      get { return this.layoutControlItem_CancelButton.Visible; }
      set { this.layoutControlItem_CancelButton.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never; }
    }

    public bool IsAllowProgress
    {
      get { return this.layoutControlItem_ProgressBar.Visible; }
      set 
      {
        // The two bars are mutually exclusive: true shows the percentage bar and hides the
        // marquee, false does the reverse.
        this.layoutControlItem_ProgressBar.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        this.layoutControlItem_MarqueeProgressBar.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
      }
    }

    private void ProgressForm_Load(object sender, EventArgs e)
    {
      progressLabel.Text = "Running ...";
    }

    public void CloseThreadSafe()
    {
      // Off the UI thread, it re-posts itself through BeginInvoke and returns without waiting for
      // the close.
      if (this.InvokeRequired)
      {
        this.BeginInvoke(new Action(this.CloseThreadSafe));
        return;
      }
      this.Close();
    }
  }
}
