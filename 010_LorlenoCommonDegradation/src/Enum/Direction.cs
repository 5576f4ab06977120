/*
 * Time direction of a forecast; the calculator maps equal dates to Backward.
 */
using System;

namespace Lorleno.Common.Degradation.Enum
{
    public enum Direction
    {
        Forward,
        Backward,
        Stay
    }
}
