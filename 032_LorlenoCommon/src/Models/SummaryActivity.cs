/*
 * Counts of activity in a summary: deleted and new nodes, new comments, name changes and new
 * topology links.
 */
namespace Lorleno.Common.Models
{
    public class SummaryActivity
    {
        public long DeletedNodes { get; set; }

        public long NewComments { get; set; }

        public long NewNodes { get; set; }

        public long NodeNameChanges { get; set; }

        public long NewTopologyLinks { get; set; }

        /// <summary>
        /// True only when all five counts are zero; NewComments 1 with the rest at 0 gives false.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return DeletedNodes == 0
                    && NewNodes == 0
                    && NewComments == 0
                    && NodeNameChanges == 0
                    && NewTopologyLinks == 0;
            }
        }
    }
}
