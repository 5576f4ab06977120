// Stand-in for DevExpress.XtraBars.Alerter.AlertFormEventHandler: the handler of AlertControl.BeforeFormShow.
namespace DevExpress.XtraBars.Alerter
{
    public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);
}
