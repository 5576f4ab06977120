/*
 * Kinds of root, with explicit, non-sequential values; None shares Empty's 0 and Project shares
 * Template's 1.
 */
namespace Lorleno.Client.MyPredictor.Component.Sections.Root
{
    public enum RootType
    {
        Empty = 0,        
        None = Empty,
        Portfolio = 6,
        Template = 1,
        Project = Template,
        Model = 2,
        Strategy = 3,
        Data = 4,
        MCDM = 11,
        MCDM_Group = 15,
    }
}
