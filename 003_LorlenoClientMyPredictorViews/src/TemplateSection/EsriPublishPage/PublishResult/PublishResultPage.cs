/*
 * Shows the progress of a publish run as a grid of result records, driven by the presenter's
 * BackgroundWorker. The grid is bound once on load to the presenter's PublishResultRecords, and
 * each progress report then changes the presenter's SelectedRecord (status, icon, message,
 * progress, purge flag) before the binding source is refreshed. When the worker finishes, the form
 * stops listening to it and relabels Cancel as Close. Error records for one clicked row, or for
 * every row, can be exported to a CSV file that is then opened.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraCharts;
using System.Linq;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using System.Text;

using Lorleno.Common.Component;
using Microsoft.Practices.ObjectBuilder;
using ProgressTracker = Lorleno.Client.MyPredictor.Algorithm.Analysis.ProgressTracker;
using PublishAction = Lorleno.Client.MyPredictor.Algorithm.Analysis.ProgressTracker.PublishAction;
using Lorleno.Client.MyPredictor.Common.Settings;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage.PublishResult
{
    public partial class PublishResultPage : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Owned by the presenter, not this form. Its handlers are attached in the constructor and
        /// detached in backgroundWorker_RunWorkerCompleted.
        /// </summary>
        private readonly BackgroundWorker _backgroundWorker;
        private PublishResultPresenter _presenter;

        public PublishResultPage(PublishResultPresenter presenter)
        {
            InitializeComponent();

            _presenter = presenter;

            // The handlers below attach to this shared instance, so they receive progress from
            // whatever work the presenter runs on it.
            _backgroundWorker = _presenter.Worker;

            _backgroundWorker.RunWorkerCompleted +=
               new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
            _backgroundWorker.ProgressChanged +=
                new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);

            // BackgroundWorker throws InvalidOperationException from CancelAsync and
            // ReportProgress unless these flags are set.
            _backgroundWorker.WorkerSupportsCancellation = true;
            _backgroundWorker.WorkerReportsProgress = true;

            this.Load += ProgressForm_Load;
            this.FormClosing += OnFormClosing;
            UtilView.SetFormDefaultStyle(gridControl1);
        }

        void OnFormClosing(object sender, FormClosingEventArgs formClosingEventArgs)
        {
            // CancelAsync only requests a stop: the work itself must check CancellationPending to
            // end early.
            _backgroundWorker.CancelAsync();
            CloseThreadSafe();
            this.Close();
        }


        /// <summary>
        /// Handlers are detached first, so later runs of the same worker no longer call into this
        /// form.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Unsubscribe from events
            _backgroundWorker.RunWorkerCompleted -= backgroundWorker_RunWorkerCompleted;
            _backgroundWorker.ProgressChanged -= backgroundWorker_ProgressChanged;

            if (InvokeRequired)
            {
                BeginInvoke(new Action(CloseThreadSafe));
            }            
            // After completion the button only closes the form, and its click handler still calls
            // CancelAsync, which has no effect on a worker that is not running.
            simpleButton_Cancel.Text = "Close";
            bindingSource_publishResult.RefreshUI();
           
        }

        /// <summary>
        /// UserState chooses the handler, and UpdatePass is tested first. Any other UserState type,
        /// or null, changes no record, but the grid is still refreshed.
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            var updatePass = e.UserState as ProgressTracker.UpdatePass;
            if(updatePass!=null)
            {
                UpdatePass(updatePass, e.ProgressPercentage);
            }
            else
            {
                var currentProcess = e.UserState as ProgressTracker.CurrentProcess;
                if (currentProcess != null)
                {
                    UpdateCurrent(currentProcess, e.ProgressPercentage);
                }
            }
           
            bindingSource_publishResult.RefreshUI();
        }

        
        /// <summary>
        /// Forwards to the form's title bar text.
        /// </summary>
        public string Caption
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        private void ProgressForm_Load(Object sender, EventArgs e)
        {
            loadData();
        }

        //to make the thread-safe
        public void CloseThreadSafe()
        {
            // Off the UI thread, it posts itself back to the UI thread through BeginInvoke and
            // returns. On the UI thread, it returns without doing anything else.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(CloseThreadSafe));
                return;
            }           
        }

        private void loadData()
        {
            LoadPublishGrid();
           
            // The bar is set to 0–100 percent only after the grid is bound.
            // updateProgessBarMaximum can later change Maximum for the current row.
            repositoryItemProgressBar.Minimum = 0;
            repositoryItemProgressBar.Maximum = 100;
            repositoryItemProgressBar.Step = 1;
            repositoryItemProgressBar.PercentView = true;
            repositoryItemProgressBar.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            repositoryItemProgressBar.ShowTitle = true;
         
            
        }
        
        private void LoadPublishGrid()
        {
            // The grid shows the presenter's list, so the record changes made in UpdatePass and
            // UpdateCurrent reach the screen only through RefreshUI.
            bindingSource_publishResult.LoadData(_presenter.DataStore.PublishResultRecords);
                 

        }

        private void simpleButton_Cancel_Click(object sender, EventArgs e)
        {
            // Close also raises FormClosing, which cancels and calls CloseThreadSafe a second
            // time.
            _backgroundWorker.CancelAsync();
            CloseThreadSafe();
            this.Close();
        }

        /// <summary>
        /// Writes the reported percentage into the selected record, then applies the pass's
        /// MaxValue to the progress editor. For example, current 40 with MaxValue 200 gives Current
        /// = 40 against a maximum of 200. An empty message leaves the previous one in place.
        /// </summary>
        private void UpdatePass(ProgressTracker.UpdatePass updatePass, int current)
        {
            var selectedRecord = _presenter.DataStore.SelectedRecord;
            if (selectedRecord == null)
            {
                return;
            }
            selectedRecord.Progress.Current = current;


            updateProgessBarMaximum(updatePass.MaxValue);

            if (!string.IsNullOrEmpty(updatePass.Message))
            {
                selectedRecord.Message = updatePass.Message;
            }

        }

        /// <summary>
        /// Finds the on-screen row at the presenter's CurrentRowIndex and changes the Maximum of
        /// its progress editor. It returns silently if the view info, the row, the cell editor or
        /// the editor type does not match, for example when the row is scrolled out of view.
        /// </summary>
        private void updateProgessBarMaximum(int maxValue)
        {
            var viewinfo = gridView_publishResult.GetViewInfo() as GridViewInfo;
            if (viewinfo == null)
            {
                return;
            }
            var obj = viewinfo.RowsInfo.FindRow(_presenter.DataStore.CurrentRowIndex);
            var rowinfo = obj as GridDataRowInfo;
            if (rowinfo == null)
            {
                return;
            }

            // The cell index is taken as one past ProgressCol's absolute column index.
            var repositoryItem = rowinfo.Cells[ProgressCol.AbsoluteIndex + 1].Editor;
            if (repositoryItem == null)
            {
                return;
            }

            var progressBar = repositoryItem as RepositoryItemProgressBar;
            if (progressBar == null)
            {
                return;
            }
            progressBar.Maximum = maxValue;
        }

        /// <summary>
        /// Maps the tracker's ParentAction and DetailedAction onto the record. An error detail sets
        /// Error, a finishing detail forces progress to 100, and anything else sets InProgress. A
        /// ParentAction outside these four cases leaves status and progress unchanged, but still
        /// resets the icon and message below.
        /// </summary>
        private void UpdateCurrent(ProgressTracker.CurrentProcess currProgress, int currentValue)
        {
            var selectedRecord = _presenter.DataStore.SelectedRecord;
            if (selectedRecord == null)
            {
                return;
            }

            switch (currProgress.ParentAction)
            {
                case PublishAction.BuildingReportDefn:
                    if (currProgress.DetailedAction == PublishAction.BuildingReportDefnError)
                    {
                        selectedRecord.Status = PublishStatus.Error;
                    }
                    else
                    {
                        selectedRecord.Status = PublishStatus.InProgress;
                    }
                    break;
                case PublishAction.PurgingData:
                    if (currProgress.DetailedAction == PublishAction.FailedToPurge)
                    {
                        selectedRecord.Status = PublishStatus.Error;
                    }
                    else if (currProgress.DetailedAction == PublishAction.PurgedData)
                    {
                        // A successful purge fills the bar and sets the purge flag, but does not
                        // change Status.
                        selectedRecord.Progress.Current = 100;
                        updateProgessBarMaximum(100);
                        selectedRecord.HasDataPurged = true;

                    }
                    else
                    {
                        selectedRecord.Status = PublishStatus.InProgress;
                    }
                    break;
                case PublishAction.PublishingData:
                    if (currProgress.DetailedAction == PublishAction.PublishingDataError)
                    {
                        selectedRecord.Status = PublishStatus.Error;
                    }
                    else
                    {
                        selectedRecord.Status = PublishStatus.InProgress;
                        selectedRecord.Progress.Current = currentValue;
                    }
                    break;
                case PublishAction.DerivedServiceUpdate:
                    // Set before the branch. On DerivedServiceUpdateCompleted it is then
                    // overwritten with 100, and the record is marked Completed.
                    selectedRecord.Progress.Current = currentValue;
                    if (currProgress.DetailedAction == PublishAction.DerivedServiceUpdateError)
                    {
                        selectedRecord.Status = PublishStatus.Error;
                    }
                    else if (currProgress.DetailedAction == PublishAction.DerivedServiceUpdateCompleted)
                    {
                        selectedRecord.Progress.Current = 100;
                        updateProgessBarMaximum(100);
                        selectedRecord.Status = PublishStatus.Completed;
                    }
                    else
                    {
                        selectedRecord.Status = PublishStatus.InProgress;
                    }
                    break;

            }
            // The icon is looked up from the record's current status, so it also changes when the
            // switch changed nothing.
            selectedRecord.StatusImage = _presenter.StatusIcons[selectedRecord.Status];
            //for some cases the message is updated elsewhere.
            if (!string.IsNullOrEmpty(currProgress.Message))
            {
                selectedRecord.Message = currProgress.Message;
            }
        }

        /// <summary>
        /// Returns the grid's focused row, not necessarily the row that raised a click. A focused
        /// row of another type makes the cast throw.
        /// </summary>
        private PublishResultRecord GetSelectedRecord()
        {
            var selectedRow = gridView_publishResult.GetFocusedRow();
            if (selectedRow == null)
            {
                return null;
            }
            
            return (PublishResultRecord)selectedRow;
            
        }
        private void gridView_publishResult_RowCellClick(object sender, RowCellClickEventArgs e)
        {

            try
            {
                // Only clicks in the Error Log column export anything, and only when its
                // ErrorCount cell has a non-empty text value.
                if (e.Column.Name != ErrorDetailsCol.Name)
                {
                    return;
                }
                if (String.IsNullOrEmpty(e.CellValue == null ? "" : e.CellValue.ToString()))
                {
                    return;
                }

                var selectedRecord = GetSelectedRecord();
                if (selectedRecord == null)
                {
                    return;
                }

                SaveHandler(selectedRecord.PublishErrorRecords);

            }
            catch (Exception ex)
            {

                // Any failure here, including the cast and the file write, is shown in a message
                // box instead of escaping the event handler.
                GlobalMessageBox.Show("Unable to save errors", ex);
            }
            
        }

       
        /// <summary>
        /// Writes a four-column CSV. Commas inside ErrorMessage are replaced with spaces, so an
        /// error message "bad value, skipped" becomes "bad value  skipped" in one field. Id,
        /// Simulation and ActionType are written as they are.
        /// </summary>
        private void SaveToCsv(string filePath, IEnumerable<PublishErrorRecord> errorRecords)
        {
            var sb = new StringBuilder();

            var header = "Id,Error Message,Simulation Name,Action Type";
            sb.AppendLine(header);
            foreach (var errorRecord in errorRecords)
            {
                var newLine =
                    $"{errorRecord.Id},{errorRecord.ErrorMessage.Replace(",", " " )},{errorRecord.Simulation},{errorRecord.ActionType}";
                sb.AppendLine(newLine);
            }
            
             // WriteAllText replaces any existing file at this path.
             File.WriteAllText(filePath, sb.ToString());
        }

        private void simpleButton_DownloadAll_Click(object sender, EventArgs e)
        {
            try
            {
                var cachedSource = gridView_publishResult.DataSource as BindingSource;
                if(cachedSource == null)
                {
                    return;
                }
                // Joins the error lists of every bound record into one list, in row order. Rows
                // with no errors add nothing.
                var resultRecords = cachedSource.List.Cast<PublishResultRecord>();
                var allErrorRecords =
                    resultRecords.SelectMany(error => error.PublishErrorRecords)
                        .ToList();
                SaveHandler(allErrorRecords);
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Unable to save errors", ex);
            }
        }

        private void SaveHandler(IEnumerable<PublishErrorRecord> errorRecords)
        {
            // Both export paths come through here. An empty sequence shows a message and opens no
            // dialog.
            if (!errorRecords.Any())
            {
                GlobalMessageBox.Show("There is no error to export");
                return;
            }
            var saveFileDialog = new SaveFileDialog()
            {
                Filter = $"Comma Separated Values (*{Resources.CSV_FileExtension})|*{Resources.CSV_FileExtension}|All Files (*.*)|*.*"
            };
            // Cancelling the dialog ends the export without writing anything.
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
                
            }
            var fileName = saveFileDialog.FileName;
            SaveToCsv(fileName,errorRecords);
            // After saving, the file is opened with whatever program the shell associates with its
            // extension.
            if (File.Exists(fileName))
            {
                Process.Start(fileName);
            }
        }
    }
}
