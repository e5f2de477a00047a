/*
 * Customer kinds with explicit values: Unknown 0, Consumer 1 and Business 2.
 */
namespace Selfcare.Matrixx.BL
{
    public enum CustomerTypeEnum
    {
        Unknown = 0,
        Consumer = 1,
        Business = 2
    }
}
