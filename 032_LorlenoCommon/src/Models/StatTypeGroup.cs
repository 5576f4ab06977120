/*
 * A stat type group metadata entry with its four correlation switches.
 */
namespace Lorleno.Common.Models
{
    public class StatTypeGroup : MetadataType, IStatTypeGroup
    {
        public StatTypeGroup()
        {
        }

        /// <summary>
        /// Copies only the four correlation switches from the source.
        /// </summary>
        public StatTypeGroup(IStatTypeGroup statTypeGroup)
        {
            CanCorrelateAcrossSystems = statTypeGroup.CanCorrelateAcrossSystems;
            CanCorrelateExternally = statTypeGroup.CanCorrelateExternally;
            CanCorrelateInternally = statTypeGroup.CanCorrelateInternally;
            NeedsCorrelation = statTypeGroup.NeedsCorrelation;
        }

        public bool CanCorrelateAcrossSystems { get; set; }

        public bool CanCorrelateExternally { get; set; }

        public bool CanCorrelateInternally { get; set; }

        public bool NeedsCorrelation { get; set; }
    }
}
