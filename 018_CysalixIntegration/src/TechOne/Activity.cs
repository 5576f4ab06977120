namespace Cysalix.Integration.TechOne
{
    /// <summary>
    /// An activity (work type) of a T1 work system, to which treatments are mapped.
    /// </summary>
    public class Activity
    {
        public Activity(string code, string description)
        {
            Code = code;
            Description = description;
        }

        public string Code { get; private set; }

        public string Description { get; private set; }
    }
}
