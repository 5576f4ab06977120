/*
 * Record of one observed link from a sender id to a receiver id, with the time it was last seen.
 * The constructor sets all three values.
 */
using System;

namespace Lorleno.Common.Models
{
	public class DynamicLink
	{
		#region Public Properties

		public DynamicLink(long senderId, long receiverId, DateTime lastObserved)
		{
			SenderId = senderId;
			ReceiverId = receiverId;
			LastObserved = lastObserved;
		}

		public DateTime LastObserved { get; set; }

		public long ReceiverId { get; set; }

		public long SenderId { get; set; }

		#endregion Public Properties

		#region Public Methods

		/// <summary>
		/// Example: sender 3 and receiver 7 give "3 -&gt; 7 (", then LastObserved, then a closing
		/// bracket.
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0} -> {1} ({2})", SenderId, ReceiverId, LastObserved);
		}

		#endregion Public Methods
	}
}
