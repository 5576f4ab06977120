/*
 * Holds shared string constants: one marker value and the tooltip text for the degradation
 * strategy setting.
 */
namespace Lorleno.Client.MyPredictor
{
    public class ViewConstants
    {
        public const string UNCHANGED = "Unchanged";
    }

    public class TooltipConstants
    {
        /// <summary>
        /// The joined literals form one compile-time constant, so each piece keeps its trailing
        /// space to separate words.
        /// </summary>
        public const string DEGRADATION_STRATEGY_INFO =
            "This setting controls the method by which assets are degraded in simulation. The Fixed degradation method " +
            "always degrades assets at exact points defined in the life cycle path. Other methods apply probabilistic distribution " +
            "and degrade assets over a range instead.";
    }

}
