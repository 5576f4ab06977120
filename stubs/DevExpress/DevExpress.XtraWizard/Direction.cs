// Stand-in for DevExpress.XtraWizard.Direction: which way a wizard moves.

namespace DevExpress.XtraWizard
{
    public enum Direction
    {
        Forward,
        Backward
    }
}
