namespace Selfcare.PCL
{
	/// <summary>
	/// B2BDialogButtonText
	/// </summary>
	public abstract class B2BDialogButtonText
	{
		/// <summary>
		/// Get the button text for the given type
		/// </summary>
		public abstract IB2BButtonText GetText(string type);
	}
}
