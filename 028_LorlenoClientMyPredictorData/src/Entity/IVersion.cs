/*
 * Exposes a stored version number and a version state, which UpdateManager reads to decide on
 * updates.
 */
namespace Lorleno.Client.MyPredictor.Data.Entity
{
    public interface IVersion
    {
        int CurrentVersion { get; set; }

        int VersionState { get; }
    }
}
