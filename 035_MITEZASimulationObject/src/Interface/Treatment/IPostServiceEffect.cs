/*
 * Names the post-treatment degradation profile for one service id.
 */
using System;

namespace MITEZA.Simulation.Object.Interface.Treatment
{
    public interface IPostServiceEffect
    {
        string ServiceId { get; set; }
        string PostDegradationProfile { get; set; }
    }
}
