/*
 * Tracks which project-record columns make up the project name template and in what order they
 * were chosen. Five fixed column records are created with default positions and indexed by name.
 * Entries in the model's ProjectSetupString are then checked in turn, and each new check takes the
 * position after the highest checked one. GetCheckedRecords and GetUncheckedRecords split the
 * records by state for the two sides of a picker.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel
{
    public class ProjectSetupViewModel : BaseBusinessObject
    {
        #region Fields
        /// <summary>
        /// The map indexes the same record objects held in _list by Name, so a change made through
        /// either one is seen by both.
        /// </summary>
        private readonly IDictionary<string, ProjectSetupRecordViewModel> _map;
        private readonly IList<ProjectSetupRecordViewModel> _list;
        #endregion

        public ProjectSetupViewModel(IMcdmModel model)
        {
            ProjectNameTemplate = model.ProjectNameTemplate;

            _list = new List<ProjectSetupRecordViewModel>();
            _list.Add(new ProjectSetupRecordViewModel(1, "Unique Asset Id"));
            _list.Add(new ProjectSetupRecordViewModel(2, "Asset Name"));
            _list.Add(new ProjectSetupRecordViewModel(3, "Treatment"));
            // The default positions skip 4, so the unchecked records keep the gaps of 1, 2, 3, 5
            // and 6.
            _list.Add(new ProjectSetupRecordViewModel(5, "Year"));
            _list.Add(new ProjectSetupRecordViewModel(6, "Benefit Cost Rate"));

            _map = _list.ToDictionary(o => o.Name);

            foreach (var projectSetup in model.ProjectSetupString)
            {
                // An unknown name stops the loop, so no later entries in ProjectSetupString are
                // checked.
                if(!_map.ContainsKey(projectSetup))
                {
                    return;
                }
                SetRecord(_map[projectSetup], true);
            }
        }


        #region Method
        public string ProjectNameTemplate { get; set; }

        /// <summary>
        /// Each call returns a new BindingList over the same record objects, in _list order rather
        /// than Hierarchy order.
        /// </summary>
        public BindingList<ProjectSetupRecordViewModel> GetCheckedRecords()
        {
            return new BindingList<ProjectSetupRecordViewModel>(_list.Where(o => o.IsChecked).ToArray());
        }
        public BindingList<ProjectSetupRecordViewModel> GetUncheckedRecords()
        {
            return new BindingList<ProjectSetupRecordViewModel>(_list.Where(o => !o.IsChecked).ToArray());
        }

        public void SetRecord(ProjectSetupRecordViewModel record, bool isChecked)
        {
            var entity = _map[record.Name];
            if (isChecked)
            {
                // The query runs before IsChecked is set on this record, so a newly checked record
                // is not counted in its own maximum. For example, with Year checked at 1, checking
                // Treatment gives it 1 + 1 = 2.
                var query = _list.Where(o => o.IsChecked);
                if (query.Count() > 0)
                {
                    entity.Hierarchy = query.Max(o => o.Hierarchy) + 1;
                }
                else
                {
                    entity.Hierarchy = 1;
                }
            }
            else
            {
                // Unchecking restores the default position, for example 5 for Year, and leaves the
                // other checked records' positions unchanged.
                entity.Hierarchy = entity.RootHierarchy;
            }

            _map[record.Name].IsChecked = isChecked;
        }
        #endregion
    }
}
