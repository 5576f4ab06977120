/*
 * Declares six environment values, numbered zero to five in order.
 */
namespace Lorleno.Client.MyPredictor.Common.Settings
{
    public enum EnvType
    {
        Production,
        Test,
        Staging,
        Custom,
        CysalixProduction,
        CysalixTest
    }
}
