namespace Selfcare.PCL
{
	/// <summary>
	/// Single entity of positive button text
	/// </summary>
	public class B2BPostiveButtonText: IB2BButtonText
	{
		/// <summary>
		/// Holds the displayed text for a positive (confirming) dialog button.
		/// </summary>
		public string ButtonText { get; set; }

		public enum CustomButtonTextEnum
		{
			/// <summary>
			/// Button text Continue
			/// </summary>
			CONTINUE,

			/// <summary>
			/// Button text Submit
			/// </summary>
			SUBMIT,

			/// <summary>
			/// Button text Save
			/// </summary>
			SAVE,
		}
	}
}
