/*
 * Section with settable child sections and a state value; it registers views in bulk or one at a
 * time and adds or removes states individually.
 */
using System.Collections.Generic;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Component.Sections
{
    public interface IBaseSection : ISection
    {
        /// <summary>
        /// Get or set child sections
        /// </summary>
        IList<ISection> ChildSections { get; set; }

        void RegisterViews();

        void RegisterView(ISection section);

        SectionState SectionState { get; }

        void AddSectionState(SectionState state);

        void RemoveSectionState(SectionState state);
    }
}
