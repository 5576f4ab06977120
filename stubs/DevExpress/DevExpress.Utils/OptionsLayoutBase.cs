// Stand-in for DevExpress.Utils.OptionsLayoutBase: which parts of a control's layout are saved or restored.
namespace DevExpress.Utils
{
    public class OptionsLayoutBase
    {
        public static readonly OptionsLayoutBase FullLayout = new OptionsLayoutBase();
    }
}
