// Stand-in for Java.Interop.dll's peer members (JniPeerMembers and its method/field tables, JniType,
// JniObjectReference, JniArgumentValue): every call goes to the recording JVM stand-in (JvmStandIn).
using System;
using System.Runtime.InteropServices;

namespace Java.Interop
{
    public enum JniObjectReferenceType { Invalid = 0, Local = 1, Global = 2, WeakGlobal = 3 }

    public partial struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
        {
            Handle = handle;
            Type = type;
        }

        public IntPtr Handle { get; }
        public JniObjectReferenceType Type { get; }
        public bool IsValid => Handle != IntPtr.Zero;
    }

    [StructLayout(LayoutKind.Explicit)]
    public partial struct JniArgumentValue
    {
        [FieldOffset(0)] bool z;
        [FieldOffset(0)] sbyte b;
        [FieldOffset(0)] char c;
        [FieldOffset(0)] short s;
        [FieldOffset(0)] int i;
        [FieldOffset(0)] long j;
        [FieldOffset(0)] float f;
        [FieldOffset(0)] double d;
        [FieldOffset(0)] IntPtr l;

        public JniArgumentValue(bool value) : this() { z = value; }
        public JniArgumentValue(sbyte value) : this() { b = value; }
        public JniArgumentValue(char value) : this() { c = value; }
        public JniArgumentValue(short value) : this() { s = value; }
        public JniArgumentValue(int value) : this() { i = value; }
        public JniArgumentValue(long value) : this() { j = value; }
        public JniArgumentValue(float value) : this() { f = value; }
        public JniArgumentValue(double value) : this() { d = value; }
        public JniArgumentValue(IntPtr value) : this() { l = value; }
        public JniArgumentValue(JniObjectReference value) : this() { l = value.Handle; }
        public JniArgumentValue(IJavaPeerable value) : this() { l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }

        // The argument read back as the managed value of its JNI type descriptor.
        internal object ToManaged(string descriptor) => descriptor[0] switch
        {
            'Z' => z, 'B' => b, 'C' => c, 'S' => s, 'I' => i, 'J' => j, 'F' => f, 'D' => d,
            _ => JvmStandIn.ToManaged(l),
        };
    }

    public partial class JniType
    {
        public JniType(string name) { Name = name; }
        public string Name { get; }
        public JniObjectReference PeerReference => new JniObjectReference(JvmStandIn.ClassRef(Name), JniObjectReferenceType.Global);
    }

    public partial class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields(this);
            StaticFields = new JniStaticFields(this);
        }

        public string JniPeerTypeName { get; }
        public Type ManagedPeerType { get; }
        public JniType JniPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniStaticFields StaticFields { get; }

        public sealed unsafe partial class JniInstanceMethods
        {
            readonly JniPeerMembers members;
            internal JniInstanceMethods(JniPeerMembers members) { this.members = members; }

            object Call(string encoded, IJavaPeerable self, JniArgumentValue* args) =>
                JvmStandIn.Invoke("call", members.JniPeerTypeName, encoded, self.PeerReference.Handle, args);

            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                // A managed subclass gets the Java class generated for it, a subclass of the bound one.
                var h = JvmStandIn.Alloc(JvmStandIn.JavaClassOf(declaringType));
                JvmStandIn.Invoke("new", members.JniPeerTypeName, constructorSignature, h, parameters);
                return new JniObjectReference(h, JniObjectReferenceType.Local);
            }

            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters);
            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JvmStandIn.Return<bool>(Call(encodedMember, self, parameters));
            public sbyte InvokeVirtualSByteMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JvmStandIn.Return<sbyte>(Call(encodedMember, self, parameters));
            public char InvokeVirtualCharMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JvmStandIn.Return<char>(Call(encodedMember, self, parameters));
            public short InvokeVirtualInt16Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JvmStandIn.Return<short>(Call(encodedMember, self, parameters));
            public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JvmStandIn.Return<int>(Call(encodedMember, self, parameters));
            public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JvmStandIn.Return<long>(Call(encodedMember, self, parameters));
            public float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JvmStandIn.Return<float>(Call(encodedMember, self, parameters));
            public double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JvmStandIn.Return<double>(Call(encodedMember, self, parameters));
            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JvmStandIn.ReturnObject(Call(encodedMember, self, parameters));

            public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters);
            public bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JvmStandIn.Return<bool>(Call(encodedMember, self, parameters));
            public int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JvmStandIn.Return<int>(Call(encodedMember, self, parameters));
            public long InvokeNonvirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JvmStandIn.Return<long>(Call(encodedMember, self, parameters));
            public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JvmStandIn.ReturnObject(Call(encodedMember, self, parameters));

            public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters);
            public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JvmStandIn.Return<bool>(Call(encodedMember, self, parameters));
            public sbyte InvokeAbstractSByteMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JvmStandIn.Return<sbyte>(Call(encodedMember, self, parameters));
            public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JvmStandIn.Return<int>(Call(encodedMember, self, parameters));
            public long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JvmStandIn.Return<long>(Call(encodedMember, self, parameters));
            public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JvmStandIn.ReturnObject(Call(encodedMember, self, parameters));
        }

        public sealed unsafe partial class JniStaticMethods
        {
            readonly JniPeerMembers members;
            internal JniStaticMethods(JniPeerMembers members) { this.members = members; }

            object Call(string encoded, JniArgumentValue* args) => JvmStandIn.Invoke("static", members.JniPeerTypeName, encoded, IntPtr.Zero, args);

            public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) => Call(encodedMember, parameters);
            public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => JvmStandIn.Return<bool>(Call(encodedMember, parameters));
            public sbyte InvokeSByteMethod(string encodedMember, JniArgumentValue* parameters) => JvmStandIn.Return<sbyte>(Call(encodedMember, parameters));
            public int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => JvmStandIn.Return<int>(Call(encodedMember, parameters));
            public long InvokeInt64Method(string encodedMember, JniArgumentValue* parameters) => JvmStandIn.Return<long>(Call(encodedMember, parameters));
            public float InvokeSingleMethod(string encodedMember, JniArgumentValue* parameters) => JvmStandIn.Return<float>(Call(encodedMember, parameters));
            public double InvokeDoubleMethod(string encodedMember, JniArgumentValue* parameters) => JvmStandIn.Return<double>(Call(encodedMember, parameters));
            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => JvmStandIn.ReturnObject(Call(encodedMember, parameters));
        }

        public sealed partial class JniInstanceFields
        {
            readonly JniPeerMembers members;
            internal JniInstanceFields(JniPeerMembers members) { this.members = members; }

            object Get(string encoded, IJavaPeerable self) => JvmStandIn.GetField("get", members.JniPeerTypeName, encoded, self.PeerReference.Handle);
            void Set(string encoded, IJavaPeerable self, object value) => JvmStandIn.SetField("set", members.JniPeerTypeName, encoded, self.PeerReference.Handle, value);

            public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => JvmStandIn.Return<bool>(Get(encodedMember, self));
            public sbyte GetSByteValue(string encodedMember, IJavaPeerable self) => JvmStandIn.Return<sbyte>(Get(encodedMember, self));
            public short GetInt16Value(string encodedMember, IJavaPeerable self) => JvmStandIn.Return<short>(Get(encodedMember, self));
            public int GetInt32Value(string encodedMember, IJavaPeerable self) => JvmStandIn.Return<int>(Get(encodedMember, self));
            public long GetInt64Value(string encodedMember, IJavaPeerable self) => JvmStandIn.Return<long>(Get(encodedMember, self));
            public float GetSingleValue(string encodedMember, IJavaPeerable self) => JvmStandIn.Return<float>(Get(encodedMember, self));
            public double GetDoubleValue(string encodedMember, IJavaPeerable self) => JvmStandIn.Return<double>(Get(encodedMember, self));
            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => JvmStandIn.ReturnObject(Get(encodedMember, self));

            public void SetValue(string encodedMember, IJavaPeerable self, bool value) => Set(encodedMember, self, value);
            public void SetValue(string encodedMember, IJavaPeerable self, sbyte value) => Set(encodedMember, self, value);
            public void SetValue(string encodedMember, IJavaPeerable self, short value) => Set(encodedMember, self, value);
            public void SetValue(string encodedMember, IJavaPeerable self, int value) => Set(encodedMember, self, value);
            public void SetValue(string encodedMember, IJavaPeerable self, long value) => Set(encodedMember, self, value);
            public void SetValue(string encodedMember, IJavaPeerable self, float value) => Set(encodedMember, self, value);
            public void SetValue(string encodedMember, IJavaPeerable self, double value) => Set(encodedMember, self, value);
            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) => Set(encodedMember, self, value.Handle);
        }

        public sealed partial class JniStaticFields
        {
            readonly JniPeerMembers members;
            internal JniStaticFields(JniPeerMembers members) { this.members = members; }

            object Get(string encoded) => JvmStandIn.GetField("getstatic", members.JniPeerTypeName, encoded, IntPtr.Zero);
            void Set(string encoded, object value) => JvmStandIn.SetField("setstatic", members.JniPeerTypeName, encoded, IntPtr.Zero, value);

            public bool GetBooleanValue(string encodedMember) => JvmStandIn.Return<bool>(Get(encodedMember));
            public int GetInt32Value(string encodedMember) => JvmStandIn.Return<int>(Get(encodedMember));
            public long GetInt64Value(string encodedMember) => JvmStandIn.Return<long>(Get(encodedMember));
            public float GetSingleValue(string encodedMember) => JvmStandIn.Return<float>(Get(encodedMember));
            public double GetDoubleValue(string encodedMember) => JvmStandIn.Return<double>(Get(encodedMember));
            public JniObjectReference GetObjectValue(string encodedMember) => JvmStandIn.ReturnObject(Get(encodedMember));

            public void SetValue(string encodedMember, bool value) => Set(encodedMember, value);
            public void SetValue(string encodedMember, int value) => Set(encodedMember, value);
            public void SetValue(string encodedMember, long value) => Set(encodedMember, value);
            public void SetValue(string encodedMember, JniObjectReference value) => Set(encodedMember, value.Handle);
        }
    }
}
