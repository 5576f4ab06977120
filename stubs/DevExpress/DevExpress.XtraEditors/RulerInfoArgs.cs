// Stand-in for DevExpress.XtraEditors.RulerInfoArgs: the span a custom ruler is asked for.
namespace DevExpress.XtraEditors
{
    public class RulerInfoArgs
    {
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
    }
}
