// Stand-in for DevExpress.XtraBars.Alerter.AlertFormEventArgs: the alert window about to be shown.
using System;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertFormEventArgs : EventArgs
    {
        public AlertFormEventArgs(AlertForm alertForm)
        {
            AlertForm = alertForm;
        }

        public AlertForm AlertForm { get; }
    }
}
