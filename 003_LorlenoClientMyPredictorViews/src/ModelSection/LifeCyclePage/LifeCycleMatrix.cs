/*
 * Sets up a score matrix for life-cycle years: each score caption gets a year suffix, Score0 is
 * shown gray and read-only, and loading forces each record's Score0 to 1 before the base load
 * runs.
 */
using Lorleno.Client.MyPredictor.Component.ScoreMatrix;
using Lorleno.Common.Component;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.LifeCyclePage
{
    public class LifeCycleMatrix : BaseScoreMatrix
    {
        public LifeCycleMatrix()
        {
            this.Name = "LifeCycleMatrix";

            gridView.ColumnPanelRowHeight = 40;

            colEndOfLife.AppearanceCell.Font = UtilView.DefaultCaptionFont;

            colScore0.AppearanceCell.ForeColor = System.Drawing.Color.DarkGray;
            colScore0.OptionsColumn.ReadOnly = true;

            colScore0.Caption += "\n(Year)";
            colScore1.Caption += "\n(Year)";
            colScore2.Caption += "\n(Year)";
            colScore3.Caption += "\n(Year)";
            colScore4.Caption += "\n(Year)";
            colScore5.Caption += "\n(Year)";
            colEndOfLife.Caption += "\n(Year)";

            repositoryItemTextEdit.FormatD();
        }

        protected override void doLoadData()
        {
            // The reset happens before base.doLoadData, so the read-only Score0 column always
            // shows 1; a stored Score0 of 3, for example, is overwritten with 1.
            foreach (var record in DataStore.Records)
            {
                if (record.Score0 != 1)
                {
                    record.Score0 = 1;
                }
            }
            base.doLoadData();
        }
    }
}
