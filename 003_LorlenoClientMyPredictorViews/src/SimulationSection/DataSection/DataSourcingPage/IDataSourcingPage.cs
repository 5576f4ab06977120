/*
 * Adds to IBaseSection a call that loads a DataSet as preview data.
 */
using System.Data;
using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.DataSection.DataSourcingPage
{
    public interface IDataSourcingPage : IBaseSection
    {
        void LoadPreviewData(DataSet ds);
    }
}
