namespace Lorleno.Infrastructure.Interface
{
    /// <summary>
    /// The command line arguments the program was started with.
    /// </summary>
    public interface IApplicationArgumentCache
    {
        string[] Args { get; set; }
        bool IsEmpty { get; }
    }
}
