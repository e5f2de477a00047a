// Stand-in for Android.Runtime's binding attributes, XAPeerMembers and JNINativeWrapper (Mono.Android).
using System;
using Java.Interop;

namespace Android.Runtime
{
    // Ties a managed type or member to its Java name; for members, the JNI signature and the connector
    // ("GetFooHandler[:Type, Assembly]") that registers the native method Java calls back through.
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct | AttributeTargets.Enum |
        AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed partial class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public RegisterAttribute(string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
        public string Name { get; }
        public string Signature { get; set; }
        public string Connector { get; set; }
        public bool DoNotGenerateAcw { get; set; }
        public int ApiSince { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed partial class GeneratedEnumAttribute : Attribute { }

    public partial class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
    }

    public static partial class JNINativeWrapper
    {
        // The real wrapper adds exception marshalling around a Java-to-managed call; here the handler runs as is.
        public static Delegate CreateDelegate(Delegate dlg) => dlg ?? throw new ArgumentNullException(nameof(dlg));
    }
}
