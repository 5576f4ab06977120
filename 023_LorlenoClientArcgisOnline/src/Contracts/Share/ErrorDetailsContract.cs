/*
 * Extends the basic error with a message, message code and details, and joins them into one
 * readable string.
 */
using Newtonsoft.Json;
using System.Linq;

namespace Lorleno.Client.ArcgisOnline.Contracts.Share
{
	public class ErrorDetailsContract : ErrorBaseContract
	{
		public string message { get; set; }

		public string messageCode { get; set; }

		public string[] details { get; set; }

		/// <summary>
		/// Returns a string of all messages and details
		/// </summary>
		[JsonIgnore]
		public string AllMessages
		{
			get
			{
				string result = this.message;
				// With no details and no message, falls back to a text naming the code, e.g.
				// "Error code 400 was returned".
				if (this.details == null || !this.details.Any())
				{
					if (string.IsNullOrEmpty(result))
					{
						return $"Error code {this.code} was returned";
					}

					return result;
				}

				// A lone detail equal to the message is not repeated; otherwise the details follow
				// the message comma-joined, e.g. "Failed a, b".
				if (this.details.Length == 1 && result == this.details[0])
				{
					return result;
				}

				return result + " " + string.Join(", ", this.details);
			}
		}
	}
}
