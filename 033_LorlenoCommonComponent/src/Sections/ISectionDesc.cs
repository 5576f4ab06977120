/*
 * A read-only name and description pair; it is the type of ISection.SectionDesc.
 */
namespace Lorleno.Common.Component.Sections
{
    public interface ISectionDesc
    {
        string Name { get; }
        string Description { get; }

    }
}
