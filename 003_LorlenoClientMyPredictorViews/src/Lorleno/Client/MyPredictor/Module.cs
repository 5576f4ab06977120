namespace Lorleno.Client.MyPredictor
{
    using Infrastructure.Interface;
    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.ObjectBuilder;

    /// <summary>
    /// Class Module.
    /// </summary>
    public class Module : ModuleInit
    {
        #region Member Variables

        /// <summary>
        /// The root work item
        /// </summary>
        private WorkItem _rootWorkItem;

        #endregion Member Variables

        #region Constructor /s

        /// <summary>
        /// Initializes a new instance of the <see cref="Module" /> class.
        /// </summary>
        /// <param name="rootWorkItem">The root work item.</param>
        [InjectionConstructor]
        public Module([ServiceDependency] WorkItem rootWorkItem)
        {
            // ObjectBuilder injects this through the service dependency, and Load relies on it
            // being set.
            _rootWorkItem = rootWorkItem;
        }

        #endregion Constructor /s

        #region Overrides

        /// <summary>
        /// Loads this instance.
        /// </summary>
        public override void Load()
        {
            base.Load();

            // The work item is added as a child of the root, and its controller is built along
            // with it.
            ControlledWorkItem<ModuleController> itemModuleController = _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();

            // Run must follow AddNew, because the controller exists only after the work item is
            // created.
            itemModuleController.Controller.Run();
        }

        #endregion Overrides
    }
}
