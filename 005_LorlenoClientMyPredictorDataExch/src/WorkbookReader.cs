/*
 * Reads Excel files into a DataSet or DataTable, lists sheet names, and writes a DataSet back out
 * to a workbook file. Read failures from the toolkit reader are rethrown as CException, while the
 * workbook-based methods close the workbook in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Lorleno.Common.CException;
using Cysalix.ExcelToolkit;
using SpreadsheetGear;

namespace Lorleno.Client.MyPredictor.DataExchange
{
    public class WorkbookReader
    {
        public static DataSet LoadExcelFile(string filePath)
        {
            try
            {
                return ExcelDataSetReader.CreateDataSet(filePath, true);
            }
            catch (Exception ex)
            {
                // Any reader exception becomes a CException that carries the same message and
                // keeps the original as its inner exception.
                throw new CException(ex.Message, ex);
            }
        }

        public static DataTable LoadExcelSheet(string filePath, string sheetName)
        {
            try
            {
                return ExcelDataSetReader.CreateDataTable(filePath, sheetName, true);
            }
            catch (Exception ex)
            {
                throw new CException(ex.Message, ex);
            }
        }

        public static IEnumerable<string> GetExcelSheetNames(string filePath)
        {
            IEnumerable<string> returnValue = null;
            var workbook = Factory.GetWorkbook(filePath);
            try
            {
                // ToList runs the query now, before the finally block closes the workbook; a
                // deferred Select would read a closed workbook.
                returnValue = workbook.Worksheets.Cast<IWorksheet>().Select(sheet => sheet.Name).ToList();
            }
            finally
            {
                workbook.Close();
            }

            return returnValue;
        }

        public static void WriteToFile(DataSet ds, string targetFilePath)
        {
            IWorkbook workbook = null;
            try
            {
                workbook = ExcelDataSetWriter.CreateWorkbook(ds, false);
                ExcelDataSetWriter.SaveWorkbook(workbook, targetFilePath);
            }
            finally
            {
                // The workbook stays null if CreateWorkbook throws, hence the null-conditional
                // Close.
                workbook?.Close();
            }
        }
    }
}
