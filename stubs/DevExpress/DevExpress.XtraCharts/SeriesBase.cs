// Stand-in for DevExpress.XtraCharts.SeriesBase: the settings shared by series and the series template of a chart: view, label and data members.
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public class SeriesBase
    {
        private SeriesViewBase _view = new SideBySideBarSeriesView();

        public SeriesViewBase View
        {
            get => _view;
            set { _view = value; if (value != null && Label == null) Label = value.CreateLabel(); }
        }

        public SeriesLabelBase Label { get; set; } = new SideBySideBarSeriesLabel();
        public DefaultBoolean LabelsVisibility { get; set; }
        public string ArgumentDataMember { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; } = ScaleType.Numerical;
        public string LegendText { get; set; }
        public bool ShowInLegend { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public DataFilterCollection DataFilters { get; } = new DataFilterCollection();
        public string CrosshairLabelPattern { get; set; }
        public PointOptions LegendPointOptions { get; set; } = new PointOptions();
        public bool SynchronizePointOptions { get; set; } = true;

        public string ValueDataMembersSerializable
        {
            get => string.Join(";", ValueDataMembers);
            set
            {
                ValueDataMembers.Clear();
                foreach (var member in (value ?? string.Empty).Split(';'))
                    if (member.Length > 0) ValueDataMembers.Add(member);
            }
        }

        public void ChangeView(ViewType viewType)
        {
            // ChangeView(ViewType.Doughnut) gives a PieSeriesView in this stub, where DevExpress
            // gives a DoughnutSeriesView.
            View = SeriesViewBase.Create(viewType);
            Label = View.CreateLabel();
        }
    }
}
