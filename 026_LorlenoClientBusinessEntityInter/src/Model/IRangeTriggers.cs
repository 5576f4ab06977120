/*
 * Holds bounds in native units and in score units, and each score bound has a companion All flag.
 */
namespace Lorleno.Client.BusinessEntity.Interfaces.Model {
    public interface IRangeTriggers {
        double NativeMin { get; set; }

        double NativeMax { get; set; }

        double ScoreMin { get; set; }

        bool ScoreMinAll { get; set; }

        double ScoreMax { get; set; }

        bool ScoreMaxAll { get; set; }
    }
}
