using System;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Views.DataSection.DataDescriptionPage;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DsSettingPage
{
    /// <summary>
    /// The data set's name (checked as on the wizard's first page) and what its last import
    /// brought in.
    /// </summary>
    public class DsSettingPageModel : DataDescriptionPageModel
    {
        public DsSettingPageModel(IData data)
            : base(data)
        {
            Root = data;
        }

        /// <summary>
        /// The data set itself, which the re-import loads into a nested processor.
        /// </summary>
        public IData Root { get; private set; }

        public DateTime ImportDate
        {
            get { return Root.ImportDate; }
        }

        public int RecordCount
        {
            get { return Root.RecordCount; }
        }

        public void ClearDataSourceCache()
        {
            Root.ClearDataSourceCache();
        }
    }
}
