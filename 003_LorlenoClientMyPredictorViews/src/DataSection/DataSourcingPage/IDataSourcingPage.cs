/*
 * Adds to IBaseSection a call that loads a DataSet as preview data on the sourcing page.
 */
using System.Data;
using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage
{
    public interface IDataSourcingPage : IBaseSection
    {
        void LoadPreviewData(DataSet ds);
    }
}
