/*
 * A DevExpress score-matrix grid that reconfigures its inherited grid in the constructor. Whenever
 * the bound current record changes, it renames the six score columns and the end-of-life column
 * from that record's labels. Cells holding a double value are shown with the current culture's
 * currency symbol in front.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using Lorleno.Client.MyPredictor.Component.ScoreMatrix;
using Lorleno.Common.Component;
using System.Globalization;

namespace Lorleno.Client.MyPredictor.Views.StrategySection
{
    public class ScoreMatrix : BaseScoreMatrix
    {
        public ScoreMatrix()
        {
            Name = "ScoreMatrix";
            // Leaves header room for the two-line captions produced when a label is present.
            gridView.ColumnPanelRowHeight = 40;
            gridView.CustomColumnDisplayText += gridView_CustomColumnDisplayText;
            colEndOfLife.AppearanceCell.Font = UtilView.DefaultCaptionFont;
            UtilView.FormatN(repositoryItemTextEdit, 3);
        }


        /// <summary>
        /// A null or empty label gives a one-line caption such as "State 3". Otherwise the label
        /// goes on a second line in parentheses, e.g. score "2" with label "x" gives "State
        /// 2\n(x)".
        /// </summary>
        private string generateScoreCaption(string score, string label = "")
        {
            if (string.IsNullOrEmpty(label))
                return string.Format("State {0}", score);

            return string.Format("State {0}\n({1})", score, label);
        }

        protected override void markBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            base.markBindingSource_CurrentChanged(sender, e);

            IScoreMatrixRecord record = GetCurrentRecord();
            // With no current record the captions from the previous record stay in place.
            if (record == null)
                return;

            // Labels must have exactly eight entries. Entry 0 is not read, entries 1–6 feed
            // columns 0–5, and entry 7 feeds the end-of-life column. A null array or any other
            // length resets every caption to its plain form.
            if (record.Labels != null && record.Labels.Length == 8)
            {
                colScore0.Caption = generateScoreCaption("0", record.Labels[1]);
                colScore1.Caption = generateScoreCaption("1", record.Labels[2]);
                colScore2.Caption = generateScoreCaption("2", record.Labels[3]);
                colScore3.Caption = generateScoreCaption("3", record.Labels[4]);
                colScore4.Caption = generateScoreCaption("4", record.Labels[5]);
                colScore5.Caption = generateScoreCaption("5", record.Labels[6]);
                colEndOfLife.Caption = generateScoreCaption("EoL", record.Labels[7]);
            }
            else
            {
                colScore0.Caption = generateScoreCaption("0");
                colScore1.Caption = generateScoreCaption("1");
                colScore2.Caption = generateScoreCaption("2");
                colScore3.Caption = generateScoreCaption("3");
                colScore4.Caption = generateScoreCaption("4");
                colScore5.Caption = generateScoreCaption("5");
                colEndOfLife.Caption = generateScoreCaption("EoL");
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only boxed doubles are changed and other types keep their default text. In an en-US
            // culture, 12.5 is shown as "$ 12.5".
            if (e.Value is double)
                e.DisplayText = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol + " " + e.Value;
        }
    }
}
