namespace Lorleno.Infrastructure.Interface.Constants
{
    /// <summary>
    /// The edition the licence gives the program. The licence reader gives Full, Demo, Viewer or
    /// Expired; the views compare with the names of other versions, which are joined here: the
    /// trial edition is the demo, the full edition is the full desktop program with every tier.
    /// ITSM and WebDropins are other products and stay distinct.
    /// </summary>
    public enum ProductMode
    {
        Full,
        Demo,
        Trial,
        Viewer,
        Expired,
        WebDropins,
        ITSM,
        DEMO = Demo,
        PredictorDemo = Demo,
        WINDOWSUI = Full,
        PredictorEnterprise = Full,
        Normal = Full,
        Write = Full,
        STANDARD = Full,
        Premium = Full,
        Professional = Full,
        Enterprise = Full
    }
}
