/*
 * Gives a read-only, flat view of an IParameterIdentity, where Name maps to ShortDescription and
 * Description maps to LongDescription.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Identities;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.ParametersPage.ParameterEditor
{
    public class ParameterEditorRecord
    {
        /// <summary>
        /// Every getter reads through to this identity on each call, so nothing is cached and no
        /// change notification is raised.
        /// </summary>
        private readonly IParameterIdentity _identity;

        /// <summary>
        /// The identity is not checked for null, so a null identity makes every getter throw.
        /// </summary>
        public ParameterEditorRecord(IParameterIdentity identity)
        {
            _identity = identity;
        }

        public string Name
        {
            get { return _identity.ShortDescription; }
        }

        public string Description
        {
            get { return _identity.LongDescription; }
        }

        public string Group
        {
            get { return _identity.Group; }
        }

        public string Unit
        {
            get { return _identity.Unit; }
        }

        public IParameterIdentity Root
        {
            get { return _identity; }
        }

        public int Hierarchy
        {
            get { return _identity.Hierarchy; }
        }
    }
}
