// Stand-in for Java.Interop.IJavaPeerable (Java.Interop.dll).
namespace Java.Interop
{
    public partial interface IJavaPeerable
    {
    }
}
