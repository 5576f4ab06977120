/*
 * Passes the update-check preference straight through to the shared Configurations.Instance,
 * keeping no state of its own.
 */
using System.ComponentModel.DataAnnotations;
using Lorleno.Client.MyPredictor.Common.Settings;

namespace Lorleno.Client.MyPredictor.Views.Preference
{
    public class PageUpdateModel
    {
        public bool IsCheckUpdate
        {
            get { return Configurations.Instance.IsCheckUpdate; }
            set { Configurations.Instance.IsCheckUpdate = value; }
        }

    }
}
