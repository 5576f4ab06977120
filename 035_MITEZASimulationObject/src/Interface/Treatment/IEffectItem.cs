/*
 * A treatment effect on one service condition, with Min and Max bounds, an offset, a threshold and
 * an integer method.
 */
namespace MITEZA.Simulation.Object.Interface.Treatment
{
    public interface IEffectItem
    {
        string ServiceConditionId { get; set; }
        double Min { get; set; }
        double Max { get; set; }
        double Offset { get; set; }
        double Threshold { get; set; }
        int EfMethod { get; set; }
    }
}
