// Replacement for Xamarin.Essentials.Permissions (Xamarin.Essentials 1.8.1): the app names the class only (`using static`); permission checks are the platform stand-in's (Context.CheckSelfPermission).
namespace Xamarin.Essentials
{
    public static partial class Permissions
    {
    }
}
