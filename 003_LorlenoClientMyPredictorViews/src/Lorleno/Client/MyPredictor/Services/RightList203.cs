/*
 * Defines a fixed rights tree with two top-level entries. The first is a template-import right
 * with one sub-right each for the Excel and CSV data providers, and the second is an integration
 * right with no sub-rights. Every right is built with false as its third argument.
 */
using System.Collections.Generic;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders;
using Cysalix.Licence;

namespace Lorleno.Client.MyPredictor.Services
{
    public class RightList203 : List<RightObject>
    {

        public RightList203()
        {
            RightObject templateImport = new RightObject("{07A050DF-DBC4-4CF7-9FC9-03A7938942FA}", "Template Import", false);
            templateImport.AddSubRight(new RightObject(DataProviderType.Excel.Oid, DataProviderType.Excel.Name, false));
            templateImport.AddSubRight(new RightObject(DataProviderType.Csv.Oid, DataProviderType.Csv.Name, false));

            // base.Add is List.Add; the whole list is built in this constructor.
            base.Add(templateImport);

            RightObject rootOption = new RightObject("{166076F8-2BFD-419D-82C3-135BF2CFE692}", "Integration", false);
            base.Add(rootOption);
           
        }
    }
}
