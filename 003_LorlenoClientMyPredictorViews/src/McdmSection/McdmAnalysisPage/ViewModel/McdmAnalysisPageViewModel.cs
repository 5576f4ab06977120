/*
 * Presents the top-level fields of an MCDM model for the analysis page: name, description,
 * simulation name and asset category, read straight from the model. A single PropertyChanged
 * subscription on the model translates each model property name into the matching page property
 * name, so bound controls refresh without this class copying any values. The project list is the
 * only stored state and is set from outside, with a change notification raised through SetValue.
 */
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel
{
    public class McdmAnalysisPageViewModel : BaseBusinessObject
    {
        #region Fields
        /// <summary>
        /// The list is null until ProjestList is assigned, because the constructor does not create
        /// it.
        /// </summary>
        private ProjectTypedList _projectList;
        #endregion

        #region Entity
        public IMcdmModel Model { get; private set; }
        #endregion
        #region Properties
        public McdmAnalysisPageViewModel(IMcdmModel model)
        {
            Model = model;
            Model.PropertyChanged += modelPropertyChanged;
        }
        ~McdmAnalysisPageViewModel()
        {
            // The null check guards against a partly built instance whose constructor never
            // assigned Model.
            if (Model != null)
            {
                Model.PropertyChanged -= modelPropertyChanged;
            } 
        }

        private void modelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // ShortDescription and LongDescription on the model appear here as McdmName and
            // McdmDesc. Unlisted model properties are ignored.
            switch (e.PropertyName)
            {
                case "ShortDescription":
                    FirePropertyChanged(Properties.McdmName);
                    break;
                case "LongDescription":
                    FirePropertyChanged(Properties.McdmDesc);
                    break;
                case "SimulationName":
                    FirePropertyChanged(Properties.SimulationName);
                    break;
                case "AssetCategory":
                    FirePropertyChanged(Properties.AssetCategory);
                    break;
                default:
                    break;
            }
        }

        public string McdmName { get { return Model.ShortDescription; } }
        public string McdmDesc { get { return Model.LongDescription; } }
        public string SimulationName { get { return Model.SimulationName; } }


        public string AssetCategory { get { return Model.AssetCategory; } }
        public ProjectTypedList ProjestList
        {
            get
            {
                return _projectList;
            }
            set
            {
                // SetValue stores the list and raises ProjestList under that exact spelling, which
                // bindings must use.
                SetValue(ref _projectList, value, Properties.ProjestList);
            }
        }
        #endregion

        public new struct Properties
        {
            public const string McdmName = "McdmName";
            public const string McdmDesc = "McdmDesc";
            public const string SimulationName = "SimulationName";
            public const string AssetCategory = "AssetCategory";
            public const string ProjestList = "ProjestList";
        }
    }
}
