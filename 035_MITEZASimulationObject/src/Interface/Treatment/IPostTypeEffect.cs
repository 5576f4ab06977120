/*
 * The post-treatment score for one type id.
 */
namespace MITEZA.Simulation.Object.Interface.Treatment
{
    public interface IPostTypeEffect
    {
        string TypeId { get; set; }
        int PostScore { get; set; }
    }
}
