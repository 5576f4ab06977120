/*
 * Sets up the shell's main layout when the module loads. It adds a ShellLayoutView to the root
 * work item and shows it in the layout workspace. It then wraps the view's parent form in a window
 * workspace, registered under the modal-windows name.
 */
#region Using Directives

using Microsoft.Practices.CompositeUI;

using Microsoft.Practices.ObjectBuilder;
using CABDevExpress.Workspaces;
 
#endregion

namespace Lorleno.Infrastructure.Layout
{
    public class Module : ModuleInit
    {

        /// <summary>
        /// Injected root work item. Load adds the view to it and reaches its workspaces through it.
        /// </summary>
        private readonly WorkItem rootWorkItem;
        
        [InjectionConstructor]
        public Module([ServiceDependency] WorkItem rootWorkItem)
        {
           
            this.rootWorkItem = rootWorkItem;
        }

        public override void Load()
        {
            base.Load();
            // create a ShellLayoutView for global display/user interaction
            ShellLayoutView view = rootWorkItem.Items.AddNew<ShellLayoutView>();
            rootWorkItem.Workspaces[Lorleno.Infrastructure.Interface.Constants.WorkspaceNames.LayoutWorkspace].Show(view);
            // This relies on Show having already placed the view on a form. Before that,
            // ParentForm would be null.
            XtraWindowWorkspace xww = new XtraWindowWorkspace(view.ParentForm);
            rootWorkItem.Workspaces.Add(xww, Lorleno.Infrastructure.Interface.Constants.WorkspaceNames.ModalWindows);
        }

    }
}
