/*
 * Checks that the build embeds the compiled .resources of the resx-backed resource classes,
 * looking each up by its full manifest name: three in the assembly that holds EsriResource and one
 * in the assembly that holds ValidatorMessages.
 */
using Lorleno.Client.ArcgisOnline;
using MITEZA.Simulation.Object;
using NUnit.Framework;

namespace MyPredictor.Tests.Common
{
    [TestFixture]
    public class EmbeddedResourceTests
    {
        [Test]
        public void TheBuildEmbedsTheResourcesItCompilesFromTheirResx()
        {
            // IsSubsetOf lets the assembly carry more resources than these three; only their
            // presence is required.
            CollectionAssert.IsSubsetOf(new[]
            {
                "Lorleno.Client.ArcgisOnline.CoordinateSystemsResource.resources",
                "Lorleno.Client.ArcgisOnline.EsriResource.resources",
                "Lorleno.Client.ArcgisOnline.ProjectedCoordinateSystemResource.resources"
            }, typeof(EsriResource).Assembly.GetManifestResourceNames());
            CollectionAssert.Contains(typeof(ValidatorMessages).Assembly.GetManifestResourceNames(), "MITEZA.Simulation.Object.ValidatorMessages.resources");
        }
    }
}
