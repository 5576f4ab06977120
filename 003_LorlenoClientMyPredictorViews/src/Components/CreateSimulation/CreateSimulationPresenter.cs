/*
 * Presents the create-simulation section and exposes its base section data typed as
 * ICreateSimulationDS.
 */
using Lorleno.Client.Common;

namespace Lorleno.Client.MyPredictor.Views.Components.CreateSimulation
{
  public class CreateSimulationPresenter : Lorleno.Client.MyPredictor.Component.Sections.BaseSectionPresenter<ICreateSimulation>
  {
    public ICreateSimulationDS DataStore { get { return (ICreateSimulationDS)base.SectionData; } }
  }
}
