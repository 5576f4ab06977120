namespace Lorleno.Infrastructure.Interface.Constants
{
    /// <summary>
    /// The edition the licence gives the program.
    /// </summary>
    public enum ProductMode
    {
        Full,
        Demo,
        Trial,
        Viewer,
        Expired,
        DEMO,
        WINDOWSUI,
        Normal,
        WebDropins,
        ITSM,
        Write,
        STANDARD,
        Premium,
        Professional,
        Enterprise,
        PredictorEnterprise,
        PredictorDemo
    }
}
