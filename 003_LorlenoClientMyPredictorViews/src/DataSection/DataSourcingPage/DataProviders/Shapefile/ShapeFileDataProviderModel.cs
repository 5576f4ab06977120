/*
 * Holds the list of shapefile entries, each pairing a file name with a table name, plus an
 * optional DataSet that starts as null. FillTableRecord replaces the whole list with new copies of
 * the given items, so later edits to the caller's objects do not reach TableRecords.
 */
using System.Collections.Generic;
using System.Data;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Shapefile
{
    /// <summary>
    /// DataProviderModel
    /// </summary>
    public class ShapeFileDataProviderModel
    {
        private readonly List<FileItem> _tableRecords;

        /// <summary>
        /// DataProviderModel
        /// </summary>
        public ShapeFileDataProviderModel()
        {
            DataSet = null;
            _tableRecords = new List<FileItem>();
        }

        /// <summary>
        /// TableRecords
        /// </summary>
        public IEnumerable<FileItem> TableRecords
        {
            // Returns the live list rather than a snapshot, so a later FillTableRecord changes
            // what earlier readers see.
            get { return  _tableRecords; }
        }

        /// <summary>
        /// DataSet 
        /// </summary>
        public DataSet DataSet { get; set; }

        
        /// <summary>
        /// 将文件数据添加到内部数据集合
        /// </summary>
        public void FillTableRecord(List<FileItem> fileItems)
        {
            // Clearing first makes each call a replacement, not an append; an empty input leaves
            // the list empty.
            _tableRecords.Clear();
            foreach (FileItem file in fileItems)
                _tableRecords.Add(new FileItem{TableName = file.TableName, FileName = file.FileName});
        }
    }

    public class FileItem
    {
        public string FileName { get; set; }

        public string TableName { get; set; }
    }
}
