namespace Selfcare.PCL.CymevikData
{
    /// <summary>
    /// The field labels of the dialog that shows what was read from an identity card.
    /// </summary>
    public class BlinkDialogLabels
    {
        public string Name { get; set; }
        public string Nationality { get; set; }
        public string CivilNumber { get; set; }
        public string DateOfBirth { get; set; }
        public string ExpireDate { get; set; }
    }
}
