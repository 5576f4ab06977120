/*
 * Writes report columns and rows to a CSV file chosen in a save dialog, then may ask before
 * opening that file with its default program. PromptSaveDialog checks the file type, shows the
 * dialog and runs ExportToCsv behind a progress bar before starting the file. ExportToCsv can also
 * be called directly with a path, and logs its runtime and memory use afterwards. Failures in the
 * export or the open step are logged and rethrown.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Component.ProgressForm;
using Lorleno.Client.MyPredictor.Interface;
using Lorleno.Client.MyPredictor.Report.ExportReport;
using Lorleno.Common;
using Lorleno.Common.Component;
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Common.Component.MessageBox;
using CsvHelper;

namespace Lorleno.Client.MyPredictor.Views.ReportView.Components.ExportSettings
{
	public class ExportToCsvHelper
	{
		public const string FileExtensionCsv = "CSV";

		public void PromptSaveDialog(ExportColumns columns, ExportRows rows, string filetype, string fileName
			, bool promptOpenDialog = false)
		{
			// Only the exact uppercase string "CSV" passes; any other value, including "csv",
			// shows a message and returns before any dialog opens.
			if (filetype != FileExtensionCsv)
			{
				GlobalMessageBox.Show(string.Format("File type {0} is not supported.",filetype));
				return;
			}
			SaveFileDialog saveFileDialog = new SaveFileDialog {FileName = fileName};
			saveFileDialog.DefaultExt = "csv";
			saveFileDialog.Filter = "Comma Separated Values(*.csv)|*.csv";
			// Cancelling the dialog ends the call with nothing written.
			if (saveFileDialog.ShowDialog() != DialogResult.OK) return;

			string path = saveFileDialog.FileName;


			try
			{
				StaticProgressBarTool.Show("Exporting Report ...");
				// With no columns or no rows nothing is written, but the open step below still
				// runs if a file already exists at the chosen path.
				if (filetype == FileExtensionCsv && columns.Count > 0 && rows.Count > 0)
				{
					ExportToCsv(columns, rows, path);	
				}
			}catch(Exception e)
			{
				GlobalLogger.WriteException("Fail to export report.",e);
				throw;
			}
			finally
			{
				// The progress bar closes even when the export throws.
				StaticProgressBarTool.Close();	
			}

			try
			{
				if (File.Exists(path))
				{
					if (promptOpenDialog && !confirmOpenFileDialog(fileName))
					{
						return;
					}
					Process.Start(path);
				}
			}catch(Exception e)
			{
				GlobalLogger.WriteException("Fail to open the exported file.", e);
				throw;
			}

		}

		public void ExportToCsv(ExportColumns columns, ExportRows exportRows, string path)
		{
		    var stopWatch = new Stopwatch();
            //Stopwatch (Microsoft Docs)
            //  https://msdn.microsoft.com/en-us/library/system.diagnostics.stopwatch
		    stopWatch.Start();

			// StreamWriter created from a path overwrites any existing file there.
			using (var textWriter = new StreamWriter(path))
			{
				using (var csv = new CsvWriter(textWriter, CultureInfo.InvariantCulture))
				{
					foreach (var exportColumn in columns)
					{
						if(exportColumn.Visible)
							csv.WriteField(exportColumn.Name);
					}
					csv.NextRecord();
					// The using block disposes the ExportRows object that was passed in, once its
					// rows are written or an exception leaves the block.
					using (exportRows)
						foreach (var exportRow in exportRows.Rows)
						{
							for (var i = 0; i < exportRow.Cells.Count; i++)
							{
									csv.WriteField(exportRow.Cells[i]);
							}
							csv.NextRecord();
						}
				}
			}



            stopWatch.Stop();
            GlobalLogger.WriteInfo(string.Format(
                @"write_csv overall runtime {0} seconds", stopWatch.ElapsedMilliseconds / 1000.0));

            Process proc = Process.GetCurrentProcess();
            // Byte counts are divided by 1,000,000, so a working set of 250,000,000 bytes is
            // logged as 250.
            const float bytesToMegabytes = 1000.0f * 1000.0f;
            GlobalLogger.WriteInfo(string.Format(
                @"write_csv Working Set: {0} Private Memory: {1} Peak Memory: {2} MB", 
                proc.WorkingSet64 / bytesToMegabytes,
                proc.PrivateMemorySize64 / bytesToMegabytes,
                proc.PeakWorkingSet64 / bytesToMegabytes));
		}


		private bool confirmOpenFileDialog(string fileName)
		{
			var confirmHelper = new XtraMessageBoxHelper("Open File Confirmation", MessageBoxButtonTypes.Yes | MessageBoxButtonTypes.No);
			confirmHelper.LoadData(string.Format("'{0}' has been successfully exported. Do you want to open the file? ",fileName));
			confirmHelper.Show();
			// Only a Yes answer returns true and lets the file be opened.
			return confirmHelper.GetReturnType() == MessageBoxButtonTypes.Yes;
		}
	}
}
