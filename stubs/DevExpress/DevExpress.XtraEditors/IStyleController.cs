// Stand-in for DevExpress.XtraEditors.IStyleController: something that can give editors a common
// look (here the layout control); the stand-in editors keep their own look.
namespace DevExpress.XtraEditors
{
    public interface IStyleController
    {
    }
}
