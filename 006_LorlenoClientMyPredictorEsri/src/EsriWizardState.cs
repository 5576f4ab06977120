/*
 * Wraps the template an Esri wizard edits, and saves it. SaveSettings commits the template's
 * pending changes first, then saves the shared Configurations instance.
 */
using System;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Common.Settings;

namespace Lorleno.Client.MyPredictor.Esri
{
    public class EsriWizardState
    {
        public EsriWizardState(ITemplate template)
        {
            if (template == null)
            {
                // A null template fails here, so an instance built through this constructor starts
                // with a template.
                throw new ArgumentNullException("template");
            }
            Template = template;
        }

        public ITemplate Template { get; private set; }

        public void SaveSettings()
        {
            if (Template != null)
            {
                Template.CommitChanges();
            }
            Configurations.Instance.Save();
        }
    }
}
