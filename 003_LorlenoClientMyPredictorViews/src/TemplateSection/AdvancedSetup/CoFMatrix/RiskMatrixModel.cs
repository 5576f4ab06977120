/*
 * Builds the rows of a risk matrix from a template's risk settings. There is one record per
 * pairing of a consequence value in the CoFMin–CoFMax range with each likelihood value from
 * RiskHelper. Each record derives its risk score as LoF times CoF. GetColor and GetLabel map such
 * a score through RiskHelper.RiskRating to a gradient color and a rating label. The constructor
 * builds once, and CreateRecords can be called again to rebuild the list in place.
 */
using System.ComponentModel;
using System.Drawing;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common.Component;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup.CoFMatrix
{
    public class RiskMatrixModel : BaseBusinessObject
    {
        private readonly ITemplate _template;
        private readonly BindingList<RiskMatrixRecord> _records;
        private RiskHelper _riskHelper;
        private Color[] _colors;

        public RiskMatrixModel(ITemplate template)
        {
            _template = template;
            _riskHelper = new RiskHelper(template);
            _records = new BindingList<RiskMatrixRecord>();
            // Stays empty until a build gets past every early return.
            _colors = new Color[] { };
            CreateRecords();
        }

        public BindingList<RiskMatrixRecord> Records
        {
            get { return _records; }
        }

        public void CreateRecords()
        {
            // Clearing first means any early return below leaves an empty record list.
            _records.Clear();
            if (_template == null) return;

            var setting = _template.RiskSettings;
            if (setting == null) return;

            _riskHelper = new RiskHelper(_template);
            if (_riskHelper.IsValid == false) return;

            // Rows are grouped by CoF, then follow LoF order. For example, CoF 1 to 3 with four
            // LoF values gives 12 records.
            for (int cof = setting.CoFMin; cof <= setting.CoFMax; cof++)
            {
                foreach (var lof in _riskHelper.LoFValues)
                    _records.Add(new RiskMatrixRecord(lof.Value, cof));
            }

            // Sized one larger than the number of risk ratings.
            _colors = UtilView.GradientColorsFromConditionPalette(_riskHelper.RiskRatings.Count + 1);
            UtilView.SetColorOpacity(_colors, 120);
        }

        public Color GetColor(int riskScore)
        {
            int i;
            _riskHelper.RiskRating(riskScore, out i);
            // An index outside the color array falls back to the first color.
            if (i < 0 || i >= _colors.Length) return _colors[0];
            return _colors[i];
        }

        public string GetLabel(int riskScore)
        {
            if (_riskHelper == null) return "N/A";
            int i;
            return _riskHelper.RiskRating(riskScore, out i);
        }
    }

    public class RiskMatrixRecord
    {
        public RiskMatrixRecord(int lof, int cof)
        {
            LoF = lof;
            CoF = cof;
        }

        public int LoF { get; set; }
        public int CoF { get; set; }

        public int RiskScore
        {
            // Recomputed on every read, so changing LoF 3 to 4 with CoF 4 moves the score from 12
            // to 16.
            get { return LoF * CoF; }
        }
    }
}
