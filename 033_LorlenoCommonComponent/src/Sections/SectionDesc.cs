/*
 * Holds a section's name and description, each set once in the constructor and read-only
 * afterwards.
 */
namespace Lorleno.Common.Component.Sections
{
    public class SectionDesc : ISectionDesc
    {
        public SectionDesc(string name, string description)
        {
            Name = name;
            Description = description;
        }

        public string Name { get; private set; }

        public string Description { get; private set; }
    }
}
