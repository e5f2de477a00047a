/*
 * Code kinds to scan for: barcode, QR code, or either.
 */
namespace Selfcare.Droid.Enums
{
    public enum ScanCodeType
    {
        BarCode,
        QRCode,
        Any
    }
}
