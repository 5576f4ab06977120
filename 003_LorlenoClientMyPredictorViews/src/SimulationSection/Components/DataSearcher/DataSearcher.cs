/*
 * Lists the asset records of the section's IDataSearcherDS, filtered by the search box, and tracks
 * the highlighted record in CurrentSelection. Typing reruns the filter, and a change of list
 * selection updates CurrentSelection. That property raises CurrentSelectionChanged only when the
 * record actually differs. A double click or Enter raises ItemSelected only when a record is
 * selected, and loading new data first clears the selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.Components.DataSearcher
{
    /// <summary>
    /// Searches the assets of a simulation's data (the IDataSearcherDS given to LoadData) by id or
    /// name. Picking an asset sets CurrentSelection; a double click or Enter also raises
    /// ItemSelected.
    /// </summary>
    public partial class DataSearcher : BaseUserControl
    {
        /// <summary>
        /// Backing field; assign through CurrentSelection so the change event fires.
        /// </summary>
        private IAssetSearchRecord _currentSelection;

        public DataSearcher()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised when an asset is chosen, after CurrentSelection is set to it.
        /// </summary>
        public event ItemSelectedHandler ItemSelected;

        public event EventHandler CurrentSelectionChanged;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IAssetSearchRecord CurrentSelection
        {
            get { return _currentSelection; }
            set
            {
                // This is a reference comparison, so assigning the same record again, or null over
                // null, raises no event.
                if (_currentSelection == value) return;
                _currentSelection = value;
                CurrentSelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private IEnumerable<IAssetSearchRecord> Records
        {
            // Any other SectionData, including null, yields an empty sequence, so the list shows
            // nothing instead of throwing.
            get { return SectionData is IDataSearcherDS ds ? ds.Records : Enumerable.Empty<IAssetSearchRecord>(); }
        }

        protected override void doLoadData()
        {
            // Cleared before refilling so a record from the previous data does not stay current.
            CurrentSelection = null;
            showMatches();
        }

        private void showMatches()
        {
            // Trimming makes a whitespace-only search count as empty, which lists every record.
            var text = textBox_Search.Text.Trim();
            // BeginUpdate and EndUpdate hold off repainting until the whole list is rebuilt.
            listBox_Assets.BeginUpdate();
            listBox_Assets.Items.Clear();
            // Case-insensitive substring match on id or name, kept in the order of Records; "br"
            // matches id "BR-12" and also name "Albright".
            foreach (var record in Records.Where(r => text.Length == 0 ||
                                                      r.AssetId.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0 ||
                                                      r.AssetName.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0))
            {
                listBox_Assets.Items.Add(new AssetItem(record));
            }
            listBox_Assets.EndUpdate();
        }

        private void textBox_Search_TextChanged(object sender, EventArgs e)
        {
            showMatches();
        }

        private void listBox_Assets_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = listBox_Assets.SelectedItem as AssetItem;
            CurrentSelection = item == null ? null : item.Record;
        }

        private void listBox_Assets_DoubleClick(object sender, EventArgs e)
        {
            selectItem();
        }

        private void listBox_Assets_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                selectItem();
        }

        private void selectItem()
        {
            // Enter or a double click with nothing selected does nothing.
            if (CurrentSelection != null)
                ItemSelected?.Invoke();
        }

        /// <summary>
        /// A list entry showing an asset as "id - name".
        /// </summary>
        private class AssetItem
        {
            public AssetItem(IAssetSearchRecord record)
            {
                Record = record;
            }

            public IAssetSearchRecord Record { get; private set; }

            public override string ToString()
            {
                // A record with id "A7" and name "Pump" shows as "A7 - Pump"; an empty name shows
                // just "A7".
                return string.IsNullOrEmpty(Record.AssetName) ? Record.AssetId : Record.AssetId + " - " + Record.AssetName;
            }
        }
    }
}
