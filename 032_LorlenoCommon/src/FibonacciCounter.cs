/*
 * Counts calls and returns true only when the count reaches a threshold. The threshold starts at 1
 * and is multiplied by 5 after each hit, so true comes back on calls 1, 5, 25, 125 and so on.
 * Ignored counts the false results since the last hit.
 */
namespace Lorleno.Common
{
	public class FibonacciCounter
	{
		#region Public Constructors

		public FibonacciCounter()
		{
			Reset();
		}

		#endregion Public Constructors

		#region Public Properties

		public int Current { get; private set; }

		#endregion Public Properties

		#region Private Properties

		public int Ignored { get; private set; }

		private int Lower { get; set; }

		private int Upper { get; set; }

		#endregion Private Properties

		#region Public Methods

		public bool Increment()
		{
			Current++;

			if (Current == Upper || Upper == 1)
			{
				Lower = Upper;
				Upper *= 5;
				Ignored = 0;

				return true;
			}
			else
			{
				Ignored++;

				return false;
			}
		}

		/// <summary>
		/// Restores the constructor's state, so the next Increment returns true again.
		/// </summary>
		public void Reset()
		{
			Lower = 1;
			Upper = 1;
			Current = 0;
			Ignored = 0;
		}

		#endregion Public Methods
	}
}
