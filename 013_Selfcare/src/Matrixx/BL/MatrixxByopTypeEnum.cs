/*
 * Grant kinds numbered 0 to 3, where UNKNOWN is the default value.
 */
namespace Selfcare.Matrixx.BL
{
    public enum MatrixxByopTypeEnum
    {
        UNKNOWN,
        VOICEGRANT,
        DATAGRANT,
        SMSGRANT
    }
}
