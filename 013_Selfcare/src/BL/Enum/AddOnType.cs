namespace Selfcare.BL.Enum
{
    /// <summary>
    /// Kinds of add-on purchase that end on the recharge success screen. It is compared by value
    /// with TransactionMode (OTHER = 0, PAYMENT = 1), so its values follow those.
    /// </summary>
    public enum AddOnType
    {
        RomaingActivation = 2
    }
}
