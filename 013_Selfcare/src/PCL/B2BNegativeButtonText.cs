namespace Selfcare.PCL
{
	/// <summary>
	/// Single entity of negative button text
	/// </summary>
	public class B2BNegativeButtonText: IB2BButtonText
	{
		/// <summary>
		/// Holds the displayed text for a negative (dismissing) dialog button.
		/// </summary>
		public string ButtonText { get; set; }

		public enum CustomButtonTextEnum
		{
			/// <summary>
			/// Button text Cancel
			/// </summary>
			CANCEL,

			/// <summary>
			/// Button text Clear
			/// </summary>
			CLEAR,

			/// <summary>
			/// Button text Dismiss
			/// </summary>
			DISMISS,
		}
	}
}
