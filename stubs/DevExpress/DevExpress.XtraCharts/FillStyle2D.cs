// Stand-in for DevExpress.XtraCharts.FillStyle2D: how a chart element is filled; setting the mode gives Options of that mode.

namespace DevExpress.XtraCharts
{
    public class FillStyle2D
    {
        private FillMode _fillMode = FillMode.Solid;

        public FillMode FillMode
        {
            get => _fillMode;
            set
            {
                if (value != _fillMode || Options == null)
                    Options = value == FillMode.Hatch ? new HatchFillOptions() : value == FillMode.Solid ? new SolidFillOptions() : (FillOptionsBase)null;
                _fillMode = value;
            }
        }

        public FillOptionsBase Options { get; private set; } = new SolidFillOptions();
    }
}
