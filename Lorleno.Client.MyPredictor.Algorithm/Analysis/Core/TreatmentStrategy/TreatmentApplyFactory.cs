using System;

namespace Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.TreatmentStrategy
{
    /// <summary>
    /// How a treatment effect changes a service's condition.
    /// </summary>
    public interface ITreatmentApply
    {
        /// <summary>
        /// The service's score after the effect.
        /// </summary>
        double Apply(ServiceState state, EffectInput effect);
    }

    /// <summary>
    /// Gives the apply strategy of an effect: on the score scale or on the native scale.
    /// </summary>
    public class TreatmentApplyFactory
    {
        private readonly ITreatmentApply _scoreApply = new ScoreTreatmentApply();
        private readonly ITreatmentApply _nativeApply = new NativeDefectTreatmentApply();

        public ITreatmentApply Create(EffectInput effect)
        {
            return effect.OnNativeScale ? _nativeApply : _scoreApply;
        }
    }

    /// <summary>
    /// The score improves by the offset, but not past the threshold (offset 6, threshold 0: as new).
    /// </summary>
    public class ScoreTreatmentApply : ITreatmentApply
    {
        public double Apply(ServiceState state, EffectInput effect)
        {
            var improved = state.Score - effect.Offset;
            return Math.Max(Math.Min(effect.Threshold, state.Score), improved);
        }
    }

    /// <summary>
    /// The deterioration measure improves by the offset (downwards, or upwards on a profile whose
    /// measure falls as it worsens), but not past the threshold; the score is read back from the
    /// profile.
    /// </summary>
    public class NativeDefectTreatmentApply : ITreatmentApply
    {
        public double Apply(ServiceState state, EffectInput effect)
        {
            var dm = state.Dm;
            var improved = state.Pattern.IsReverseDm
                ? Math.Min(Math.Max(effect.Threshold, dm), dm + effect.Offset)
                : Math.Max(Math.Min(effect.Threshold, dm), dm - effect.Offset);
            return Math.Min(state.Score, state.ScoreAtDm(improved));
        }
    }
}
