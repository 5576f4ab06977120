/*
 * A labelled rating band with integer Min and Max bounds and a hierarchy position.
 */
using System;

namespace MITEZA.Simulation.Object.Interface.Risk
{
    public interface IRiskRating
    {
        int Hierarchy { get; set; }
        string RatingLabel { get; set; }
        int Min { get; set; }
        int Max { get; set; }
    }
}
