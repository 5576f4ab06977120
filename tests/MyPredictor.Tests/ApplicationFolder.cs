using System.IO;
using Lorleno.Client.Common;
using NUnit.Framework;

namespace MyPredictor.Tests
{
    /// <summary>
    /// The module creates the user's application folder when the program starts (ModuleController);
    /// the tests (views, licence) build the licence reader, which writes its install info there, without it.
    /// </summary>
    [SetUpFixture]
    public class ApplicationFolder
    {
        [OneTimeSetUp]
        public void Create()
        {
            Directory.CreateDirectory(SpecialPathHelper.ApplicationFolderFullPath);
        }
    }
}
