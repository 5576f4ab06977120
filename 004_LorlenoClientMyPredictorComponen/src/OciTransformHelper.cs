/*
 * Extension that turns an OCI double into an int band using the rounding mode chosen in the global
 * configuration: ceiling, floor or round.
 */
using Lorleno.Client.MyPredictor.Common.Settings;
using Lorleno.Common.CException;
using Lorleno.Common.Extension;

namespace Lorleno.Client.MyPredictor.Component
{
	public static class OciTransformHelper
	{
		public static int TransformOci(this double ociValue)
		{
			// The mode is read on every call, so a configuration change applies to the next value.
			var bandingType = Configurations.Instance.OciBandingType;
			long transformedOciValue = 0;
			if (bandingType == OciBandingType.Ceiling)
			{
				transformedOciValue = MathExtension.CeilingFormat(ociValue);
			}
			else if (bandingType ==OciBandingType.Floor)
			{
				transformedOciValue = MathExtension.FloorFormat(ociValue);
			}
			else if (bandingType == OciBandingType.Round)
			{
				transformedOciValue = MathExtension.RoundFormat(ociValue);
			}
			else
			{
				// Any other banding value is rejected rather than given a default mode.
				throw new CNoMatchException("OSI Banding Type");
			}
			return (int) transformedOciValue;
		}
	}
}
