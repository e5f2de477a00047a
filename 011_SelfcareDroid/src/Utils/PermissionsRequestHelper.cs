using System.Collections.Generic;
using System.Linq;
using Android;
using Android.Content.PM;
using GarteMex.Droid.Services;

namespace Selfcare.Droid.Utils
{
    /// <summary>
    /// Asks the user, on the activity in front, for the permissions of the kinds given that the app
    /// does not hold yet. The answer comes back to that activity's OnRequestPermissionsResult with
    /// RequestCode.
    /// </summary>
    public static class PermissionsRequestHelper
    {
        public const int RequestCode = 1000;

        public static void RequestNotAllowedPermissions(List<PermissionType> permissionTypes)
        {
            var activity = AppCompatActivityBase.CurrentActivity;
            if (activity == null)
                return;
            var notAllowed = permissionTypes.SelectMany(ToPlatformPermissions).Distinct()
                .Where(permission => activity.CheckSelfPermission(permission) != Permission.Granted)
                .ToArray();
            if (notAllowed.Length > 0)
                activity.RequestPermissions(notAllowed, RequestCode);
        }

        private static IEnumerable<string> ToPlatformPermissions(PermissionType permissionType)
        {
            switch (permissionType)
            {
                case PermissionType.Camera: return new[] { Manifest.Permission.Camera };
                case PermissionType.GPS: return new[] { Manifest.Permission.AccessFineLocation, Manifest.Permission.AccessCoarseLocation };
                case PermissionType.Micro: return new[] { "android.permission.RECORD_AUDIO" };
                case PermissionType.TouchId: return new[] { "android.permission.USE_FINGERPRINT" };
                case PermissionType.Contacts: return new[] { Manifest.Permission.ReadContacts };
                case PermissionType.SMS: return new[] { Manifest.Permission.ReadSms };
                case PermissionType.CallPhone: return new[] { Manifest.Permission.CallPhone };
                case PermissionType.ReadExt: return new[] { Manifest.Permission.ReadExternalStorage };
                case PermissionType.WriteExt: return new[] { Manifest.Permission.WriteExternalStorage };
                default: return new string[0];
            }
        }
    }
}
