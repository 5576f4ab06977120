/*
 * Builds a unique-value renderer that colours features by the codes 0 to 6 in a chosen field, with
 * the N/A colour as fallback. GetRenderer picks one symbol kind from the geometry type,
 * GetUniqueValueSymbolCollection makes seven entries coloured through IntToColor, and GetSymbol
 * turns each colour into a marker, line or fill symbol. The eight colours are private properties
 * set in the constructor and read by every symbol built afterwards.
 */
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using System.Collections.Generic;
using System.Drawing;

namespace Lorleno.Client.ArcgisOnline.Contracts.Publish
{
	public class Symbols
	{
		#region Rings
		/// <summary>
		/// Na
		/// </summary>
		Color ColorNa { get; set; }
		/// <summary>
		/// New
		/// </summary>
		Color ColorNew0 { get; set; }
		/// <summary>
		/// Very Good
		/// </summary>
		Color ColorVeryGood1 { get; set; }
		/// <summary>
		/// Good
		/// </summary>
		Color ColorGood2 { get; set; }
		/// <summary>
		/// Fair
		/// </summary>
		Color ColorFair3 { get; set; }
		/// <summary>
		/// Poor
		/// </summary>
		Color ColorPoor4 { get; set; }
		/// <summary>
		/// Very Poor
		/// </summary>
		Color ColorVeryPoor5 { get; set; }
		/// <summary>
		/// EoL
		/// </summary>
		Color ColorEol6 { get; set; }
		#endregion

		/// <summary>
		/// Every colour is fully opaque (alpha 255); ColorNa serves the default symbol and every
		/// fill outline.
		/// </summary>
		public Symbols()
		{
			this.ColorNa = Color.FromArgb(255, 166, 170, 170);
			this.ColorNew0 = Color.FromArgb(255, 50, 100, 50);
			this.ColorVeryGood1 = Color.FromArgb(255, 122, 204, 68);
			this.ColorGood2 = Color.FromArgb(255, 173, 219, 89);
			this.ColorFair3 = Color.FromArgb(255, 213, 217, 92);
			this.ColorPoor4 = Color.FromArgb(255, 247, 174, 107);
			this.ColorVeryPoor5 = Color.FromArgb(255, 226, 123, 105);
			this.ColorEol6 = Color.FromArgb(255, 196, 83, 75);
		}

		/// <summary>
		/// Orders channels red, green, blue, alpha; for example ColorGood2 becomes [173, 219, 89,
		/// 255].
		/// </summary>
		List<int> ColortoIntArray(Color color)
		{
			return new List<int> { color.R, color.G, color.B, color.A };
		}

		public EsriRendererContract GetRenderer(esriGeometryType geometryType, string uniqueValueField)
		{
			SymbolTypeEnum symbol;
			// Null, point and multipoint map to markers, line and curve types to lines, and area,
			// volume and collection types to fills; an unlisted value also falls back to a marker.
			switch (geometryType)
			{
				case esriGeometryType.esriGeometryNull:
				case esriGeometryType.esriGeometryPoint:
				case esriGeometryType.esriGeometryMultipoint:
					symbol = SymbolTypeEnum.esriSMS;
					break;
				case esriGeometryType.esriGeometryPath:
				case esriGeometryType.esriGeometryLine:
				case esriGeometryType.esriGeometryCircularArc:
				case esriGeometryType.esriGeometryEllipticArc:
				case esriGeometryType.esriGeometryBezier3Curve:
				case esriGeometryType.esriGeometryPolyline:
				case esriGeometryType.esriGeometryRing:
					symbol = SymbolTypeEnum.esriSLS;
					break;
				case esriGeometryType.esriGeometryPolygon:
				case esriGeometryType.esriGeometryAny:
				case esriGeometryType.esriGeometryBag:
				case esriGeometryType.esriGeometryEnvelope:
				case esriGeometryType.esriGeometryMultiPatch:
				case esriGeometryType.esriGeometryTriangleStrip:
				case esriGeometryType.esriGeometryTriangleFan:
				case esriGeometryType.esriGeometryRay:
				case esriGeometryType.esriGeometrySphere:
				case esriGeometryType.esriGeometryTriangles:
					symbol = SymbolTypeEnum.esriSFS;
					break;
				default:
					symbol = SymbolTypeEnum.esriSMS;
					break;
			}

			// Features whose field1 value is one of the strings "0" to "6" take the matching
			// coloured symbol; other values use the N/A default.
			var renderer = new EsriRendererContract
			{
				type = RendererTypeEnum.uniqueValue,
				field1 = uniqueValueField,
				uniqueValueInfos = GetUniqueValueSymbolCollection(symbol),
				defaultLabel = "N/A",
				defaultSymbol = GetSymbol(symbol, ColorNa)
			};

			return renderer;
		}

		private EsriSymbolContract GetSymbol(SymbolTypeEnum type, Color color)
		{
			// The cast relies on SymbolTypeEnum and SymbolStyleEnum listing members in the same
			// order, pairing esriSMS with esriSMSCircle, esriSLS with esriSLSSolid and esriSFS
			// with esriSFSSolid.
			var result = new EsriSymbolContract
			{
				color = ColortoIntArray(color),
				style = (SymbolStyleEnum)type,
				type = type
			};

			// Only the members for the chosen kind are set, so a marker gets size 6 and angle 0, a
			// line gets width 4, and the rest stay null.
			if (type == SymbolTypeEnum.esriSMS)
			{
				result.size = 6;
				result.angle = 0;
			}

			if (type == SymbolTypeEnum.esriSLS)
			{
				result.width = 4;
			}

			if (type == SymbolTypeEnum.esriSFS)
			{
				// The outline recurses once into the line branch, which sets no outline, so the
				// recursion ends there.
				result.outline = GetSymbol(SymbolTypeEnum.esriSLS, ColorNa);
			}

			return result;
		}

		private Color IntToColor(int color)
		{
			// Codes 0 to 6 get their own colours; any other integer, such as -1 or 7, gets
			// ColorNa.
			switch (color)
			{
				case 0:
					return ColorNew0;

				case 1:
					return ColorVeryGood1;

				case 2:
					return ColorGood2;

				case 3:
					return ColorFair3;

				case 4:
					return ColorPoor4;

				case 5:
					return ColorVeryPoor5;

				case 6:
					return ColorEol6;

				default:
					return ColorNa;
			}
		}

		private List<UniqueValueInfoContract> GetUniqueValueSymbolCollection(SymbolTypeEnum symbol)
		{
			var symbols = new List<UniqueValueInfoContract>();

			// The inclusive bound yields seven entries; value is always the digit string, while
			// the label for 6 is EoL instead of "6".
			for (var i = 0; i <= 6; i++)
			{
				var iStr = i.ToString();
				var infoContract = new UniqueValueInfoContract
				{
					label = i == 6 ? "EoL" : iStr,
					symbol = GetSymbol(symbol, IntToColor(i)),
					value = iStr
				};

				symbols.Add(infoContract);
			}

			return symbols;
		}
	}
}
