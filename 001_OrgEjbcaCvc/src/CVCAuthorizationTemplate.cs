/*
 * Lets managed code build and read the Java CVCAuthorizationTemplate class. Three constructors
 * create the Java object from a role and access rights, given either as interfaces or as enum
 * objects, and one of them also takes an OID string. Properties return the authorization field and
 * the object identifier. Every call goes through the shared _members table by method name and JNI
 * signature, with arguments turned into handles and results wrapped as managed objects or strings.
 * Cached callback delegates let Java calls on a managed subclass reach managed overrides, and the
 * static GetOIDForEnums calls Java with no instance.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Ejbca.Cvc {
	/// <summary>
	/// <para>Represents the authorization template (CVCAuthorizationTemplate) of the <see cref="T:Org.Ejbca.Cvc.CVCertificate" /> containing the <see cref="T:Org.Ejbca.Cvc.AuthorizationField" /> and the oid.</para>
	/// </summary>
	/// <java-name>
	/// org/ejbca/cvc/CVCAuthorizationTemplate
	/// </java-name>
	[global::Android.Runtime.Register ("org/ejbca/cvc/CVCAuthorizationTemplate", DoNotGenerateAcw=true)]
	public class CVCAuthorizationTemplate : global::Org.Ejbca.Cvc.AbstractSequence {
		/// <summary>
		/// Java class name and managed type shared by every method and constructor lookup in this
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ejbca/cvc/CVCAuthorizationTemplate", typeof (CVCAuthorizationTemplate));

		/// <summary>
		/// Hides the base class_ref so this type reports the JNI handle of its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// This property and ThresholdType report the Java class and managed type this binding
		/// wraps, for the base Java.Lang.Object machinery.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object reference, and transfer decides whether this wrapper takes
		/// ownership. GetObject relies on this when Java hands back an instance.
		/// </summary>
		protected CVCAuthorizationTemplate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Built on first request by GetGetAuthorizationFieldHandler, the handler named in the
		/// getter's Register attribute, and reused for later lookups.
		/// </summary>
		static Delegate cb_getAuthorizationField;
#pragma warning disable 0169
		static Delegate GetGetAuthorizationFieldHandler ()
		{
			if (cb_getAuthorizationField == null)
				cb_getAuthorizationField = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAuthorizationField);
			return cb_getAuthorizationField;
		}

		/// <summary>
		/// Java-to-managed entry for getAuthorizationField. It looks up the managed peer without
		/// taking ownership and returns a new local reference to the property's Java object, so
		/// Java sees a managed override if one exists.
		/// </summary>
		static IntPtr n_GetAuthorizationField (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Ejbca.Cvc.CVCAuthorizationTemplate __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCAuthorizationTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AuthorizationField);
		}
#pragma warning restore 0169

		static Delegate cb_getObjectIdentifier;
#pragma warning disable 0169
		static Delegate GetGetObjectIdentifierHandler ()
		{
			if (cb_getObjectIdentifier == null)
				cb_getObjectIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetObjectIdentifier);
			return cb_getObjectIdentifier;
		}

		/// <summary>
		/// Same path for getObjectIdentifier, except the managed string is converted into a new
		/// Java string.
		/// </summary>
		static IntPtr n_GetObjectIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Ejbca.Cvc.CVCAuthorizationTemplate __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCAuthorizationTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ObjectIdentifier);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getAuthorizationField
		/// </java-name>
		public unsafe virtual global::Org.Ejbca.Cvc.AuthorizationField AuthorizationField {
			[global::Android.Runtime.Register ("getAuthorizationField", "()Lorg/ejbca/cvc/AuthorizationField;", "GetGetAuthorizationFieldHandler")]
			get {
				const string __id = "getAuthorizationField.()Lorg/ejbca/cvc/AuthorizationField;";
				// The returned local reference is passed with TransferLocalRef, so GetObject takes
				// ownership of it while producing the managed wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.AuthorizationField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// getObjectIdentifier
		/// </java-name>
		public unsafe virtual string? ObjectIdentifier {
			[global::Android.Runtime.Register ("getObjectIdentifier", "()Ljava/lang/String;", "GetGetObjectIdentifierHandler")]
			get {
				const string __id = "getObjectIdentifier.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString converts the Java string into a managed one and, because of
				// TransferLocalRef, releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAllowedFields;
#pragma warning disable 0169
		static Delegate GetGetAllowedFieldsHandler ()
		{
			if (cb_getAllowedFields == null)
				cb_getAllowedFields = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllowedFields);
			return cb_getAllowedFields;
		}

		static IntPtr n_GetAllowedFields (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Ejbca.Cvc.CVCAuthorizationTemplate __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCAuthorizationTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed tag array into a new Java array for the calling Java code.
			return JNIEnv.NewArray (__this.GetAllowedFields ());
		}
#pragma warning restore 0169

		[Register ("getAllowedFields", "()[Lorg/ejbca/cvc/CVCTagEnum;", "GetGetAllowedFieldsHandler")]
		protected override unsafe global::Org.Ejbca.Cvc.CVCTagEnum[] GetAllowedFields ()
		{
			// The Java array is copied into a new managed array and its local reference is
			// released, so editing the result does not affect the Java object.
			const string __id = "getAllowedFields.()[Lorg/ejbca/cvc/CVCTagEnum;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (global::Org.Ejbca.Cvc.CVCTagEnum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Ejbca.Cvc.CVCTagEnum));
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCAuthorizationTemplate']/constructor[@name='CVCAuthorizationTemplate' and count(parameter)=2 and parameter[1][@type='org.ejbca.cvc.AuthorizationRole'] and parameter[2][@type='org.ejbca.cvc.AccessRights']]"
		[Register (".ctor", "(Lorg/ejbca/cvc/AuthorizationRole;Lorg/ejbca/cvc/AccessRights;)V", "")]
		public unsafe CVCAuthorizationTemplate (global::Org.Ejbca.Cvc.IAuthorizationRole? role, global::Org.Ejbca.Cvc.IAccessRights? rights) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set by the base constructor means this instance is bound to an
			// existing Java object, so no new one is created. The other constructors follow the
			// same rule.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The interface arguments are cast to Java.Lang.Object to reach their JNI handles,
				// and null becomes a Java null reference.
				__args [0] = new JniArgumentValue (role == null ? IntPtr.Zero : ((global::Java.Lang.Object) role).Handle);
				__args [1] = new JniArgumentValue (rights == null ? IntPtr.Zero : ((global::Java.Lang.Object) rights).Handle);
				// The steps run in a fixed order: allocate, adopt the local reference as this
				// instance's handle, then finish the Java constructor. This binds the managed peer
				// before the constructor body executes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/ejbca/cvc/AuthorizationRole;Lorg/ejbca/cvc/AccessRights;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/ejbca/cvc/AuthorizationRole;Lorg/ejbca/cvc/AccessRights;)V", this, __args);
			} finally {
				// Keeps role and rights reachable until the Java call returns, so their handles
				// remain valid.
				GC.KeepAlive (role);
				GC.KeepAlive (rights);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCAuthorizationTemplate']/constructor[@name='CVCAuthorizationTemplate' and count(parameter)=3 and parameter[1][@type='org.ejbca.cvc.AuthorizationRole'] and parameter[2][@type='org.ejbca.cvc.AccessRights'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Lorg/ejbca/cvc/AuthorizationRole;Lorg/ejbca/cvc/AccessRights;Ljava/lang/String;)V", "")]
		public unsafe CVCAuthorizationTemplate (global::Org.Ejbca.Cvc.IAuthorizationRole? role, global::Org.Ejbca.Cvc.IAccessRights? rights, string? oid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Copies oid into a new Java string. The constructor owns this local reference and
			// deletes it in the finally block whether or not creation succeeds.
			IntPtr native_oid = JNIEnv.NewString (oid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (role == null ? IntPtr.Zero : ((global::Java.Lang.Object) role).Handle);
				__args [1] = new JniArgumentValue (rights == null ? IntPtr.Zero : ((global::Java.Lang.Object) rights).Handle);
				__args [2] = new JniArgumentValue (native_oid);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/ejbca/cvc/AuthorizationRole;Lorg/ejbca/cvc/AccessRights;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/ejbca/cvc/AuthorizationRole;Lorg/ejbca/cvc/AccessRights;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_oid);
				GC.KeepAlive (role);
				GC.KeepAlive (rights);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCAuthorizationTemplate']/constructor[@name='CVCAuthorizationTemplate' and count(parameter)=2 and parameter[1][@type='org.ejbca.cvc.AuthorizationRoleEnum'] and parameter[2][@type='org.ejbca.cvc.AccessRightEnum']]"
		[Register (".ctor", "(Lorg/ejbca/cvc/AuthorizationRoleEnum;Lorg/ejbca/cvc/AccessRightEnum;)V", "")]
		public unsafe CVCAuthorizationTemplate (global::Org.Ejbca.Cvc.AuthorizationRoleEnum? role, global::Org.Ejbca.Cvc.AccessRightEnum? rights) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The enum arguments are Java objects too, so the same cast yields their handles.
				// This overload differs only in the Java constructor signature it selects.
				__args [0] = new JniArgumentValue (role == null ? IntPtr.Zero : ((global::Java.Lang.Object) role).Handle);
				__args [1] = new JniArgumentValue (rights == null ? IntPtr.Zero : ((global::Java.Lang.Object) rights).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/ejbca/cvc/AuthorizationRoleEnum;Lorg/ejbca/cvc/AccessRightEnum;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/ejbca/cvc/AuthorizationRoleEnum;Lorg/ejbca/cvc/AccessRightEnum;)V", this, __args);
			} finally {
				GC.KeepAlive (role);
				GC.KeepAlive (rights);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCAuthorizationTemplate']/method[@name='getOIDForEnums' and count(parameter)=2 and parameter[1][@type='org.ejbca.cvc.AuthorizationRole'] and parameter[2][@type='org.ejbca.cvc.AccessRights']]"
		[global::Android.Runtime.Register ("getOIDForEnums", "(Lorg/ejbca/cvc/AuthorizationRole;Lorg/ejbca/cvc/AccessRights;)Lorg/ejbca/cvc/OIDField;", "")]
		public static unsafe global::Org.Ejbca.Cvc.OIDField? GetOIDForEnums (global::Org.Ejbca.Cvc.IAuthorizationRole? role, global::Org.Ejbca.Cvc.IAccessRights? rights)
		{
			// A static call with no instance: the arguments go straight to the Java class through
			// StaticMethods. The OIDField wrapper takes ownership of the result's local reference.
			try {
				const string __id = "getOIDForEnums.(Lorg/ejbca/cvc/AuthorizationRole;Lorg/ejbca/cvc/AccessRights;)Lorg/ejbca/cvc/OIDField;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (role == null ? IntPtr.Zero : ((global::Java.Lang.Object) role).Handle);
				__args [1] = new JniArgumentValue (rights == null ? IntPtr.Zero : ((global::Java.Lang.Object) rights).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.OIDField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (role);
				GC.KeepAlive (rights);
			}
		}

	}
}
