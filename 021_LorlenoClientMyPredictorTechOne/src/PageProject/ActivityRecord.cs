/*
 * Gives a read-only view of an Activity: Name returns the activity's Code rather than a separate
 * name, and Desc returns its Description.
 */
using Cysalix.Integration.TechOne;

namespace Lorleno.Client.MyPredictor.TechOne.PageProject
{
    public class ActivityRecord
    {
        private readonly Activity _source;

        public ActivityRecord(Activity source)
        {
            _source = source;
        }

        public string Name
        {
            get { return _source.Code; }
        }

        public string Desc
        {
            get { return _source.Description; }
        }
    }
}
