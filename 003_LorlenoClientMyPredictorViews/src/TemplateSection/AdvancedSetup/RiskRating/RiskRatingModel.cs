/*
 * Mirrors a template's risk ratings as a bindable list of RiskRatingRecord wrappers and keeps that
 * list and the template in step on every add and remove. After each change it also rebuilds a
 * gradient colour array with one entry more than there are records. The grid looks up its colours
 * by hierarchy through GetColor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common.Toolkit.Validation;
using System.ComponentModel;
using System.Drawing;
using Lorleno.Common.Component;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup.RiskRating
{
    public class RiskRatingModel : BaseBusinessObject
    {
        private readonly ITemplate _template;

        private readonly BindingList<RiskRatingRecord> _riskRatingRecords;
        [LorlenoObjectCollectionValidator]
        public BindingList<RiskRatingRecord> RiskRatingRecords
        {
            get { return _riskRatingRecords; }
        }
        private Color[] _labelColors;

        public RiskRatingModel(ITemplate template)
        {
            this._template = template;
            this._labelColors = new Color[0];

            this._riskRatingRecords = new BindingList<RiskRatingRecord>();

            // With no risk ratings on the template, the palette is still built for one rating,
            // giving two colours.
            int count = 1;
            if (_template.RiskRatings != null)
            {
                foreach (var t in _template.RiskRatings)
                {
                    _riskRatingRecords.Add(new RiskRatingRecord(t));
                }
                count = template.RiskRatings.Count();
            }
            updateColor(count);
        }

        public RiskRatingRecord CreateRiskRatingRecord()
        {
            // The template creates the underlying rating first, and the new record wraps what it
            // returns, so both collections gain the same item.
            RiskRatingRecord record = new RiskRatingRecord(_template.AddRiskRating());
            _riskRatingRecords.Add(record);

            updateColor(_riskRatingRecords.Count);

            return record;

        }

        public void RemoveRiskRatingRecord(RiskRatingRecord record)
        {
            // The rating is removed from the template through the record's Root, and then the
            // record is taken out of the list.
            _template.RemoveRiskRating(record.Root);

            _riskRatingRecords.Remove(record);

            updateColor(_riskRatingRecords.Count);
        }

        public Color GetColor(int riskHierarchy)
        {
            // An index past the end of the array gets colour 0, so a lookup made before a rebuild
            // does not throw.
            if (riskHierarchy >= _labelColors.Length)
                return _labelColors[0];

            return _labelColors[riskHierarchy];
        }

        private void updateColor(int  riskRatingCount)
        {
            // Builds count + 1 colours, for example 4 colours for 3 ratings, and then applies an
            // opacity of 120 to all of them.
            _labelColors = UtilView.GradientColorsFromConditionPalette(riskRatingCount + 1);
            UtilView.SetColorOpacity(_labelColors, 120);
        }
    }
}
