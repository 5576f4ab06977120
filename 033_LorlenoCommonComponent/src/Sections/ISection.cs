/*
 * Describes a section identified by Sid, with its data, a settable description and a SectionState
 * flag set beside AddSectionState and RemoveSectionState methods. It also offers view setup, data
 * loading, two validation steps, Close and a settable EffectSection link.
 */
namespace Lorleno.Common.Component.Sections
{
    public interface ISection
    {
        string Sid { get; }
        object SectionData { get; }
        ISectionDesc SectionDesc { get; set; }
        SectionState SectionState { get; }
        void AddSectionState(SectionState state);
        void RemoveSectionState(SectionState state);
        void InitView();
        void LoadData(object dataObject);
        ValidateResult Validation();
        bool FinalizeValidation();
        void Close();
        ISection EffectSection { get; set; }

    }
}
