/*
 * Device capabilities that may need user permission, such as camera, location, microphone,
 * contacts, SMS, calls and external storage.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Provider;
namespace Selfcare.Droid.Utils
{
    public enum PermissionType
    {
        Camera,  
        GPS,   
        Micro,  
        TouchId,  
        Contacts, 
        SMS,      
        CallPhone, 
        ReadExt,  
        WriteExt, 
    }
}
