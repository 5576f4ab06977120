/*
 * Provides the drawing styles and coordinate-system checks used when publishing geometry.
 * Well-known coordinate-system IDs come from two resource tables. Each table is read into a
 * name-to-ID dictionary on every call. Drawing info is picked by geometry type: point, polygon and
 * polyline styles are deserialized from stored resources. Other known types get a renderer with no
 * unique values. A string type name is first parsed to the enum, and an unparsable name falls back
 * to the null type.
 */
namespace Lorleno.Client.ArcgisOnline
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Resources;

    using Contracts.Share;

    using Helpers;

    public static class EsriGeometryDispenser
    {
        /// <summary>
        /// Shared static instance returned as-is for every geometry type without a stored style.
        /// </summary>
        private static readonly DrawingInfoContract EmptyDrawingInfoContract = new DrawingInfoContract
            {
                renderer = new EsriRendererContract
                    {
                        uniqueValueInfos
                            = new List<UniqueValueInfoContract> { }
                    }
            };

        /// <summary>
        /// Keys come from resource names; each value must parse as an integer, or Convert.ToInt32
        /// throws.
        /// </summary>
        private static Dictionary<string, int> ResourceToDictionary(ResourceSet resourceSet)
        {
            return resourceSet.Cast<DictionaryEntry>().ToDictionary(dicEntry => dicEntry.Key.ToString(), dicEntry => Convert.ToInt32(dicEntry.Value.ToString()));
        }

        public static Dictionary<string, int> GeographicCoordinateWkId()
        {
            // Both flags ask the manager to load the set if needed and fall back to parent
            // cultures.
            return ResourceToDictionary(CoordinateSystemsResource.ResourceManager.GetResourceSet(CultureInfo.CurrentCulture, true, true));
        }

        public static Dictionary<string, int> ProjectedCoordinateWkId()
        {
            return ResourceToDictionary(ProjectedCoordinateSystemResource.ResourceManager.GetResourceSet(CultureInfo.CurrentCulture, true, true));
        }

        public static bool IsValidWellKnownCoordinateSystem(int wkId)
        {
            // Both dictionaries are rebuilt on each call; the projected table is checked first,
            // and the geographic one only on a miss.
            return ProjectedCoordinateWkId().Values.Any(w => w == wkId) || GeographicCoordinateWkId().Values.Any(w => w == wkId);
        }

        public static DrawingInfoContract GetDrawingInfoContract(esriGeometryType geometryType)
        {
            var drawingInfo = EmptyDrawingInfoContract;
            switch (geometryType)
            {
                case esriGeometryType.esriGeometryPoint:
                    drawingInfo = EsriResource.Point.Deserialize<DrawingInfoContract>();
                    break;
                case esriGeometryType.esriGeometryPolygon:
                    drawingInfo = EsriResource.Polygon.Deserialize<DrawingInfoContract>();
                    break;
                case esriGeometryType.esriGeometryPolyline:
                    drawingInfo = EsriResource.Polyline.Deserialize<DrawingInfoContract>();
                    break;
                // These known types, including esriGeometryNull from a failed parse, keep the
                // empty renderer.
                case esriGeometryType.esriGeometryNull:
                case esriGeometryType.esriGeometryMultipoint:
                case esriGeometryType.esriGeometryLine:
                case esriGeometryType.esriGeometryCircularArc:
                case esriGeometryType.esriGeometryEllipticArc:
                case esriGeometryType.esriGeometryBezier3Curve:
                case esriGeometryType.esriGeometryPath:
                case esriGeometryType.esriGeometryRing:
                case esriGeometryType.esriGeometryEnvelope:
                case esriGeometryType.esriGeometryAny:
                case esriGeometryType.esriGeometryBag:
                case esriGeometryType.esriGeometryMultiPatch:
                case esriGeometryType.esriGeometryTriangleStrip:
                case esriGeometryType.esriGeometryTriangleFan:
                case esriGeometryType.esriGeometryRay:
                case esriGeometryType.esriGeometrySphere:
                case esriGeometryType.esriGeometryTriangles:
                    break;
                default:
                    // Reached only by numeric values that are not named enum members.
                    throw new ArgumentOutOfRangeException(nameof(geometryType), geometryType, null);
            }

            return drawingInfo;
        }

        public static DrawingInfoContract GetDrawingInfoContract(string geometryType)
        {
            // A name that does not parse, for example "Pointt", becomes esriGeometryNull and
            // yields the empty renderer rather than an exception.
            return GetDrawingInfoContract(GetEsriGeometryType(geometryType));
        }

        public static esriGeometryType GetEsriGeometryType(string geometryType)
        {
            esriGeometryType esri;
            // TryParse is case-sensitive here and also accepts numeric strings, so "999" parses
            // and then throws in the switch's default branch.
            if (!Enum.TryParse(geometryType, out esri))
            {
                return esriGeometryType.esriGeometryNull;
            }

            return esri;
        }
    }
}
