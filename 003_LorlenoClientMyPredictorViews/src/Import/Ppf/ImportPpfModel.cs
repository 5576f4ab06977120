/*
 * Model for importing from a PPF file: templates are wrapped as records with a name, an Oid and a
 * selection flag, and the model owns a result that starts empty.
 */
using System;
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.Import.Ppf
{
    public class TemplateRecord
    {
        public TemplateRecord(ITemplate template)
        {
            // The name shown for a template is its ShortDescription.
            TemplateName = template.ShortDescription;
            Oid = template.Oid;
            // Each record starts unselected until the user changes it.
            Selected = false;
        }

        public string TemplateName { get; private set; }
        public Guid Oid { get; private set; }
        public bool Selected { get; set; }

    }

    public class ImportPpfModel : BaseBusinessObject
    {
        [LorlenoObjectValidator]
        public ImportPpfResult Result { get; set; }
        /// <summary>
        /// Templates has no default, so it stays null until a caller sets it.
        /// </summary>
        public IEnumerable<TemplateRecord> Templates { get; set; }

        public ImportPpfModel()
        {
            Result = new ImportPpfResult();
        }
    }
}
