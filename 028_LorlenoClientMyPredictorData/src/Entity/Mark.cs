/*
 * Declares Mark, an empty class with only a parameterless constructor.
 */
using Lorleno.Client.MyPredictor.Common;
using Lorleno.Client.MyPredictor.Common.Settings;

namespace Lorleno.Client.MyPredictor.Data.Entity
{
    public class Mark
    {
        public Mark() { }
    }
}
