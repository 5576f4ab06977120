// Stand-in for Microsoft.Practices.CompositeUI.Services.FileCatalogModuleEnumerator: reads the module list from
// ProfileCatalog.xml beside the program (<SolutionProfile><Modules><ModuleInfo AssemblyFile="..."/>...).
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Practices.CompositeUI.Services
{
    public class FileCatalogModuleEnumerator : IModuleEnumerator
    {
        public FileCatalogModuleEnumerator()
            : this(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProfileCatalog.xml"))
        {
        }

        public FileCatalogModuleEnumerator(string catalogFilePath)
        {
            CatalogFilePath = catalogFilePath;
        }

        public string CatalogFilePath { get; private set; }

        public IModuleInfo[] EnumerateModules()
        {
            if (!File.Exists(CatalogFilePath)) return new IModuleInfo[0];
            // Only the AssemblyFile attribute is read; the Roles that CAB's catalog can give a
            // module are ignored, so no module is left out by role.
            return XDocument.Load(CatalogFilePath).Descendants()
                .Where(e => e.Name.LocalName == "ModuleInfo")
                .Select(e => (IModuleInfo)new ModuleInfo((string)e.Attribute("AssemblyFile")))
                .ToArray();
        }
    }
}
