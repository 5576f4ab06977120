/*
 * A preferences page identified by name and id that reports warnings and validity and is called
 * after saving.
 */
using System;

namespace Lorleno.Client.MyPredictor.Views.Preference
{
    public interface IPagePreference
    {
        string PageName { get; }
        Guid PageId { get; }
        string[] GetWarnings();
        bool IsValid();
        void AfterSaved();
    }
}
