using System;
using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Component.ScoreMatrix
{
    /// <summary>
    /// A section showing an <see cref="IScoreMatrixModel"/>: one row per record with its values for
    /// states 0 to 5 and end of life. Pages hold it as a child section and load it with the model.
    /// </summary>
    public partial class BaseScoreMatrix : BaseSection
    {
        private readonly BaseScoreMatrixPresenter _presenter;

        public BaseScoreMatrix()
        {
            InitializeComponent();
            _presenter = new BaseScoreMatrixPresenter();
            _presenter.View = this;
            markBindingSource.CurrentChanged += markBindingSource_CurrentChanged;
        }

        /// <summary>
        /// Raised with the record that has just become current.
        /// </summary>
        public event CurrentChangedEvent CurrentRecordChanged;

        protected override IBaseSectionPresenter basePresenter
        {
            get { return _presenter; }
        }

        /// <summary>
        /// The model given to LoadData; null before it or for another object.
        /// </summary>
        protected IScoreMatrixModel DataStore
        {
            get { return SectionData as IScoreMatrixModel; }
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            markBindingSource.DataSource = DataStore == null ? null : DataStore.Records;
        }

        public IScoreMatrixRecord GetCurrentRecord()
        {
            return markBindingSource.Current as IScoreMatrixRecord;
        }

        protected virtual void markBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if (CurrentRecordChanged != null)
                CurrentRecordChanged(GetCurrentRecord());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Holds the score matrix's model for the section base.
    /// </summary>
    public class BaseScoreMatrixPresenter : BaseSectionPresenter<IBaseSection>
    {
    }
}
