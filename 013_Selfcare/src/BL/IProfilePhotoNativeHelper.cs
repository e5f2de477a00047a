/*
 * Declares StoreProfilePicture, which takes photo bytes and returns a string result.
 */
namespace Selfcare.BL
{
    public interface IProfilePhotoNativeHelper
    {
        string StoreProfilePicture(byte[] photo);
    }
}
