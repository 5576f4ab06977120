// Stand-in for DevExpress.Utils.DefaultBoolean: a yes/no option that may be left to the default.
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }
}
