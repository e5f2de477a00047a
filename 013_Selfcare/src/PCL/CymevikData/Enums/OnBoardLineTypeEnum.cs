/*
 * Three line kinds with implicit values 0 to 2, so DCRM is the default.
 */
namespace Selfcare.PCL.CymevikData.Enums
{
    public enum OnBoardLineTypeEnum
    {
        DCRM,
        EC,
        MATRIX
    }
}
