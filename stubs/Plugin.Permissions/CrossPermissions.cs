// Stand-in for Plugin.Permissions (CrossPermissions, Permission, PermissionStatus): answers from the SELFCARE_PERMISSIONS setting (granted unless it says "denied").
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Plugin.Permissions.Abstractions
{
    public enum Permission { Unknown, Camera, Photos, Storage }

    public enum PermissionStatus { Denied, Disabled, Granted, Restricted, Unknown }

    public interface IPermissions
    {
        Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission);
        Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions);
    }
}

namespace Plugin.Permissions
{
    using Plugin.Permissions.Abstractions;

    public static class CrossPermissions
    {
        public static IPermissions Current { get; } = new HostPermissions();

        private sealed class HostPermissions : IPermissions
        {
            private static PermissionStatus Answer() =>
                string.Equals(Environment.GetEnvironmentVariable("SELFCARE_PERMISSIONS"), "denied", StringComparison.OrdinalIgnoreCase)
                    ? PermissionStatus.Denied : PermissionStatus.Granted;

            public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission) => Task.FromResult(Answer());

            public Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions) =>
                Task.FromResult(permissions.Distinct().ToDictionary(p => p, p => Answer()));
        }
    }
}
