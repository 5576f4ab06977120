using System;

namespace MITEZA.Simulation.Object.Enum
{
    /// <summary>
    /// Selects how much simulation output is kept; the member comments below say which data each
    /// option saves.
    /// </summary>
    public enum SimulationMode
    {
        /// <summary>
        /// With this option, all simulation datas will be saved.
        /// </summary>
        Full,
        /// <summary>
        /// with this option, some simulation datas such as detailed analysis datas and asset worksheet datas will not be saved.
        /// </summary>
        SmallSampling
    }
}
