// Strings of the default degradation profiles (names and descriptions), read from
// DegradationProfileResource.resx.
namespace Lorleno.Client.BusinessEntity.Interfaces.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class DegradationProfileResource
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal DegradationProfileResource()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Lorleno.Client.BusinessEntity.Interfaces.Properties.DegradationProfileResource", typeof(DegradationProfileResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string GenericLifeCycleProfile { get { return ResourceManager.GetString("GenericLifeCycleProfile", resourceCulture); } }
        internal static string GenericLifeCycleProfile_Description { get { return ResourceManager.GetString("GenericLifeCycleProfile_Description", resourceCulture); } }
        internal static string CysalixLifecycleProfileA { get { return ResourceManager.GetString("CysalixLifecycleProfileA", resourceCulture); } }
        internal static string CysalixLifecycleProfileA_Description { get { return ResourceManager.GetString("CysalixLifecycleProfileA_Description", resourceCulture); } }
        internal static string CysalixLifecycleProfileB { get { return ResourceManager.GetString("CysalixLifecycleProfileB", resourceCulture); } }
        internal static string CysalixLifecycleProfileB_Description { get { return ResourceManager.GetString("CysalixLifecycleProfileB_Description", resourceCulture); } }
        internal static string CysalixLifecycleProfileC { get { return ResourceManager.GetString("CysalixLifecycleProfileC", resourceCulture); } }
        internal static string CysalixLifecycleProfileC_Description { get { return ResourceManager.GetString("CysalixLifecycleProfileC_Description", resourceCulture); } }
        internal static string CysalixLifecycleProfileD { get { return ResourceManager.GetString("CysalixLifecycleProfileD", resourceCulture); } }
        internal static string CysalixLifecycleProfileD_Description { get { return ResourceManager.GetString("CysalixLifecycleProfileD_Description", resourceCulture); } }
        internal static string CysalixLifecycleProfileE { get { return ResourceManager.GetString("CysalixLifecycleProfileE", resourceCulture); } }
        internal static string CysalixLifecycleProfileE_Description { get { return ResourceManager.GetString("CysalixLifecycleProfileE_Description", resourceCulture); } }
        internal static string CysalixLifecycleProfileF { get { return ResourceManager.GetString("CysalixLifecycleProfileF", resourceCulture); } }
        internal static string CysalixLifecycleProfileF_Description { get { return ResourceManager.GetString("CysalixLifecycleProfileF_Description", resourceCulture); } }
        internal static string CysalixLifecycleProfileG { get { return ResourceManager.GetString("CysalixLifecycleProfileG", resourceCulture); } }
        internal static string CysalixLifecycleProfileG_Description { get { return ResourceManager.GetString("CysalixLifecycleProfileG_Description", resourceCulture); } }
        internal static string CysalixLifecycleProfileH { get { return ResourceManager.GetString("CysalixLifecycleProfileH", resourceCulture); } }
        internal static string CysalixLifecycleProfileH_Description { get { return ResourceManager.GetString("CysalixLifecycleProfileH_Description", resourceCulture); } }
        internal static string CysalixLifecycleProfileI { get { return ResourceManager.GetString("CysalixLifecycleProfileI", resourceCulture); } }
        internal static string CysalixLifecycleProfileI_Description { get { return ResourceManager.GetString("CysalixLifecycleProfileI_Description", resourceCulture); } }
        internal static string CysalixLifecycleProfileJ { get { return ResourceManager.GetString("CysalixLifecycleProfileJ", resourceCulture); } }
        internal static string CysalixLifecycleProfileJ_Description { get { return ResourceManager.GetString("CysalixLifecycleProfileJ_Description", resourceCulture); } }
        internal static string CysalixLifecycleProfileK { get { return ResourceManager.GetString("CysalixLifecycleProfileK", resourceCulture); } }
        internal static string CysalixLifecycleProfileK_Description { get { return ResourceManager.GetString("CysalixLifecycleProfileK_Description", resourceCulture); } }
        internal static string CysalixLifecycleProfileL { get { return ResourceManager.GetString("CysalixLifecycleProfileL", resourceCulture); } }
        internal static string CysalixLifecycleProfileL_Description { get { return ResourceManager.GetString("CysalixLifecycleProfileL_Description", resourceCulture); } }
    }
}
