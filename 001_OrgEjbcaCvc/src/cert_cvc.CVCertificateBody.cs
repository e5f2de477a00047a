/*
 * Wraps the Java CV certificate body class so .NET code can build one and read its fields through
 * JNI. Each constructor turns its managed wrapper arguments into raw handles, asks the Java
 * runtime to build the object, and then adopts the returned reference. Each getter calls the
 * matching Java getter and wraps the result. When a managed subclass overrides a getter, Java
 * reaches the override through a static handler: the handler lazily builds a delegate to an n_
 * callback, which re-wraps the Java this pointer and returns the value as a local reference. All
 * of these paths resolve the Java class, its constructors and its methods through one shared
 * member table.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Ejbca.Cvc
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCertificateBody']"
	[global::Android.Runtime.Register ("org/ejbca/cvc/CVCertificateBody", DoNotGenerateAcw=true)]
	public class CVCertificateBody : global::Org.Ejbca.Cvc.AbstractSequence {
		/// <summary>
		/// Shared by every instance and by the static callbacks. It binds the JNI class name to
		/// this managed type and resolves each constructor and method from the name and signature
		/// strings passed to it below. A change to the class name string would break every call in
		/// the file.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ejbca/cvc/CVCertificateBody", typeof (CVCertificateBody));

		/// <summary>
		/// The new modifier hides the base class's member, so code that uses this type's class_ref
		/// gets the JNI class for CVCertificateBody rather than the class of the parent sequence.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's table means calls made through the base type's machinery
			// resolve against this Java class, not the parent's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Used together with ThresholdType to choose between a virtual and a non-virtual Java
			// call when the instance is a managed subclass. Both members describe the same class
			// as _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:Target method return value does not satisfy 'DynamicallyAccessedMembersAttribute' requirements for target parameter.", Justification = "Designer doesn't contain evidence", Scope = "member")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			// Reports the managed type registered in _members, pairing with the JNI class returned
			// by ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer value says whether this wrapper takes over javaReference or leaves it with the
		/// caller.
		/// </summary>
		protected CVCertificateBody (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the delegate for the Java-to-managed getAuthorityReference callback. It stays
		/// null until the handler below first runs and is reused after that.
		/// </summary>
		static Delegate? cb_getAuthorityReference;
		#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the Register attribute on the AuthorityReference getter, and
		/// that string is its only link to the runtime. Renaming it breaks the hookup for managed
		/// overrides of the property.
		/// </summary>
		static Delegate GetGetAuthorityReferenceHandler ()
		{
			// Concurrent first calls may each build a delegate; whichever is stored last is kept,
			// and every such delegate wraps the same n_ method.
			if (cb_getAuthorityReference is null)
				cb_getAuthorityReference = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAuthorityReference);
			return cb_getAuthorityReference;
		}

		/// <summary>
		/// Java calls this entry point when getAuthorityReference runs on a managed peer. The
		/// method recovers the managed object from native__this and reads the property, so a
		/// managed override runs. It returns the result as a new local reference, or zero for null,
		/// which Java sees as null.
		/// </summary>
		static nint n_GetAuthorityReference (nint jnienv, nint native__this)
		{
			// DoNotTransfer is used because the caller still owns native__this. The trailing !
			// assumes Java passes a live object.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificateBody> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AuthorityReference);
		}
#pragma warning restore 0169

		static Delegate? cb_getAuthorizationTemplate;
		#pragma warning disable 0169
		/// <summary>
		/// Follows the same lazy pattern as the handler above, tied to the AuthorizationTemplate
		/// getter through its Register attribute.
		/// </summary>
		static Delegate GetGetAuthorizationTemplateHandler ()
		{
			if (cb_getAuthorizationTemplate is null)
				cb_getAuthorizationTemplate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAuthorizationTemplate);
			return cb_getAuthorizationTemplate;
		}

		static nint n_GetAuthorizationTemplate (nint jnienv, nint native__this)
		{
			// Gets back the managed peer of the Java object without taking over its reference, so
			// the property read below dispatches to any managed override.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificateBody> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AuthorizationTemplate);
		}
#pragma warning restore 0169

		static Delegate? cb_getCertificateExtensions;
		#pragma warning disable 0169
		static Delegate GetGetCertificateExtensionsHandler ()
		{
			if (cb_getCertificateExtensions is null)
				cb_getCertificateExtensions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCertificateExtensions);
			return cb_getCertificateExtensions;
		}

		static nint n_GetCertificateExtensions (nint jnienv, nint native__this)
		{
			// The extensions value goes back to Java as a local reference that Java frees; zero
			// stands for null.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificateBody> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CertificateExtensions);
		}
#pragma warning restore 0169

		static Delegate? cb_getHolderReference;
		#pragma warning disable 0169
		static Delegate GetGetHolderReferenceHandler ()
		{
			if (cb_getHolderReference is null)
				cb_getHolderReference = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHolderReference);
			return cb_getHolderReference;
		}

		static nint n_GetHolderReference (nint jnienv, nint native__this)
		{
			// Works like the authority callback, but reads HolderReference instead.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificateBody> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HolderReference);
		}
#pragma warning restore 0169

		static Delegate? cb_getPublicKey;
		#pragma warning disable 0169
		static Delegate GetGetPublicKeyHandler ()
		{
			if (cb_getPublicKey is null)
				cb_getPublicKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPublicKey);
			return cb_getPublicKey;
		}

		static nint n_GetPublicKey (nint jnienv, nint native__this)
		{
			// The public key wrapper's handle is returned as a fresh local reference, so the
			// managed wrapper keeps its own reference.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificateBody> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PublicKey);
		}
#pragma warning restore 0169

		static Delegate? cb_getValidFrom;
		#pragma warning disable 0169
		static Delegate GetGetValidFromHandler ()
		{
			if (cb_getValidFrom is null)
				cb_getValidFrom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValidFrom);
			return cb_getValidFrom;
		}

		static nint n_GetValidFrom (nint jnienv, nint native__this)
		{
			// Both date callbacks hand Java the handle of a Java Date object, not a managed
			// DateTime.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificateBody> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ValidFrom);
		}
#pragma warning restore 0169

		static Delegate? cb_getValidTo;
		#pragma warning disable 0169
		static Delegate GetGetValidToHandler ()
		{
			if (cb_getValidTo is null)
				cb_getValidTo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValidTo);
			return cb_getValidTo;
		}

		static nint n_GetValidTo (nint jnienv, nint native__this)
		{
			// Works like the ValidFrom callback, but reads ValidTo.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificateBody> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ValidTo);
		}
#pragma warning restore 0169

		static Delegate? cb_getAllowedFields;
		#pragma warning disable 0169
		static Delegate GetGetAllowedFieldsHandler ()
		{
			if (cb_getAllowedFields is null)
				cb_getAllowedFields = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllowedFields);
			return cb_getAllowedFields;
		}

		/// <summary>
		/// Unlike the other callbacks, this one returns an array. The override produces a managed
		/// CVCTagEnum array, which has to become a Java array before it can cross back.
		/// </summary>
		static nint n_GetAllowedFields (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificateBody> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a new Java array from the managed result, so Java receives an array
			// reference rather than the managed array itself.
			return JNIEnv.NewArray (__this.GetAllowedFields ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCertificateBody']/constructor[@name='CVCertificateBody' and count(parameter)=3 and parameter[1][@type='org.ejbca.cvc.CAReferenceField'] and parameter[2][@type='org.ejbca.cvc.CVCPublicKey'] and parameter[3][@type='org.ejbca.cvc.HolderReferenceField']]"
		[Register (".ctor", "(Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/CVCPublicKey;Lorg/ejbca/cvc/HolderReferenceField;)V", "")]
		public unsafe CVCertificateBody (global::Org.Ejbca.Cvc.CAReferenceField? authorityReference, global::Org.Ejbca.Cvc.CVCPublicKey? publicKey, global::Org.Ejbca.Cvc.HolderReferenceField? holderReference)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means runtime activation has already attached a Java object,
			// as happens when Java itself creates the peer. The base call passed IntPtr.Zero, so
			// returning early avoids building a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Reserves three JNI argument slots on the stack, in the Java constructor's
				// parameter order: authority reference, public key, holder reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null wrapper becomes a zero handle, which Java receives as null. The cast only
				// reads the wrapper's handle, so the wrapper must stay alive until the call ends.
				__args [0] = new JniArgumentValue ((authorityReference == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authorityReference).Handle);
				__args [1] = new JniArgumentValue ((publicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				__args [2] = new JniArgumentValue ((holderReference == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holderReference).Handle);
				// Passing GetType() lets the runtime tell the bound class from a managed subclass.
				// For CVCertificateBody itself, the Java object is fully constructed in this step;
				// for a subclass, it is only allocated here.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/CVCPublicKey;Lorg/ejbca/cvc/HolderReferenceField;)V", GetType (), __args);
				// TransferLocalRef hands the returned local reference to this peer. The handle is
				// set before FinishCreateInstance so that the peer already exists if Java calls
				// back into it while it is being constructed.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Uses the same signature and arguments as the start step. For a managed subclass,
				// this is where the Java constructor actually runs, called non-virtually on the
				// allocated object.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/CVCPublicKey;Lorg/ejbca/cvc/HolderReferenceField;)V", this, __args);
			} finally {
				// Keeps each argument wrapper reachable until both JNI calls finish. Only raw
				// handles went into __args, so without this the GC could collect a wrapper and
				// release its handle while Java still reads it.
				global::System.GC.KeepAlive (authorityReference);
				global::System.GC.KeepAlive (publicKey);
				global::System.GC.KeepAlive (holderReference);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCertificateBody']/constructor[@name='CVCertificateBody' and count(parameter)=4 and parameter[1][@type='org.ejbca.cvc.CAReferenceField'] and parameter[2][@type='org.ejbca.cvc.CVCPublicKey'] and parameter[3][@type='org.ejbca.cvc.HolderReferenceField'] and parameter[4][@type='java.util.Collection&lt;org.ejbca.cvc.CVCDiscretionaryDataTemplate&gt;']]"
		[Register (".ctor", "(Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/CVCPublicKey;Lorg/ejbca/cvc/HolderReferenceField;Ljava/util/Collection;)V", "")]
		public unsafe CVCertificateBody (global::Org.Ejbca.Cvc.CAReferenceField? authorityReference, global::Org.Ejbca.Cvc.CVCPublicKey? publicKey, global::Org.Ejbca.Cvc.HolderReferenceField? holderReference, global::System.Collections.Generic.ICollection<global::Org.Ejbca.Cvc.CVCDiscretionaryDataTemplate>? extensions)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Uses the same early return as the three-argument form. It runs before the collection
			// is converted, so nothing needs releasing on that path.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed collection into a local reference to a Java collection; a null
			// collection gives a zero handle. That reference is owned here and freed in the
			// finally block.
			var native_extensions = global::Android.Runtime.JavaCollection<global::Org.Ejbca.Cvc.CVCDiscretionaryDataTemplate>.ToLocalJniHandle (extensions);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((authorityReference == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authorityReference).Handle);
				__args [1] = new JniArgumentValue ((publicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				__args [2] = new JniArgumentValue ((holderReference == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holderReference).Handle);
				// The collection goes in as the handle produced above, not through a
				// Java.Lang.Object cast like the other slots.
				__args [3] = new JniArgumentValue (native_extensions);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/CVCPublicKey;Lorg/ejbca/cvc/HolderReferenceField;Ljava/util/Collection;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/CVCPublicKey;Lorg/ejbca/cvc/HolderReferenceField;Ljava/util/Collection;)V", this, __args);
			} finally {
				// Deletes the local reference whether construction succeeded or threw, so that
				// repeated construction does not fill the limited JNI local reference table.
				JNIEnv.DeleteLocalRef (native_extensions);
				global::System.GC.KeepAlive (authorityReference);
				global::System.GC.KeepAlive (publicKey);
				global::System.GC.KeepAlive (holderReference);
				// Keeps the source collection alive alongside the other arguments until the JNI
				// calls have returned.
				global::System.GC.KeepAlive (extensions);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCertificateBody']/constructor[@name='CVCertificateBody' and count(parameter)=7 and parameter[1][@type='org.ejbca.cvc.CAReferenceField'] and parameter[2][@type='org.ejbca.cvc.CVCPublicKey'] and parameter[3][@type='org.ejbca.cvc.HolderReferenceField'] and parameter[4][@type='org.ejbca.cvc.AuthorizationRole'] and parameter[5][@type='org.ejbca.cvc.AccessRights'] and parameter[6][@type='java.util.Date'] and parameter[7][@type='java.util.Date']]"
		[Register (".ctor", "(Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/CVCPublicKey;Lorg/ejbca/cvc/HolderReferenceField;Lorg/ejbca/cvc/AuthorizationRole;Lorg/ejbca/cvc/AccessRights;Ljava/util/Date;Ljava/util/Date;)V", "")]
		public unsafe CVCertificateBody (global::Org.Ejbca.Cvc.CAReferenceField? authorityReference, global::Org.Ejbca.Cvc.CVCPublicKey? publicKey, global::Org.Ejbca.Cvc.HolderReferenceField? holderReference, global::Org.Ejbca.Cvc.IAuthorizationRole? authRole, global::Org.Ejbca.Cvc.IAccessRights? accessRight, global::Java.Util.Date? validFrom, global::Java.Util.Date? validTo)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Uses the same early return as the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Reserves seven slots: the three references, then the role, the rights, and the
				// start and end dates.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((authorityReference == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authorityReference).Handle);
				__args [1] = new JniArgumentValue ((publicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				__args [2] = new JniArgumentValue ((holderReference == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holderReference).Handle);
				// authRole and accessRight are interfaces. The cast to Java.Lang.Object means each
				// implementation must be a Java-backed object, because a plain managed class would
				// throw InvalidCastException here.
				__args [3] = new JniArgumentValue ((authRole == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authRole).Handle);
				__args [4] = new JniArgumentValue ((accessRight == null) ? IntPtr.Zero : ((global::Java.Lang.Object) accessRight).Handle);
				// The dates pass as Java Date handles. This wrapper does not check that validFrom
				// comes before validTo.
				__args [5] = new JniArgumentValue ((validFrom == null) ? IntPtr.Zero : ((global::Java.Lang.Object) validFrom).Handle);
				__args [6] = new JniArgumentValue ((validTo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) validTo).Handle);
				// The signature names the AuthorizationRole and AccessRights types. That is what
				// separates this constructor from the enum-typed overload that has the same number
				// of parameters.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/CVCPublicKey;Lorg/ejbca/cvc/HolderReferenceField;Lorg/ejbca/cvc/AuthorizationRole;Lorg/ejbca/cvc/AccessRights;Ljava/util/Date;Ljava/util/Date;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/CVCPublicKey;Lorg/ejbca/cvc/HolderReferenceField;Lorg/ejbca/cvc/AuthorizationRole;Lorg/ejbca/cvc/AccessRights;Ljava/util/Date;Ljava/util/Date;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (authorityReference);
				global::System.GC.KeepAlive (publicKey);
				global::System.GC.KeepAlive (holderReference);
				// Keeps the role and rights objects reachable, like the reference arguments, until
				// construction has finished.
				global::System.GC.KeepAlive (authRole);
				global::System.GC.KeepAlive (accessRight);
				global::System.GC.KeepAlive (validFrom);
				global::System.GC.KeepAlive (validTo);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCertificateBody']/constructor[@name='CVCertificateBody' and count(parameter)=8 and parameter[1][@type='org.ejbca.cvc.CAReferenceField'] and parameter[2][@type='org.ejbca.cvc.CVCPublicKey'] and parameter[3][@type='org.ejbca.cvc.HolderReferenceField'] and parameter[4][@type='org.ejbca.cvc.AuthorizationRole'] and parameter[5][@type='org.ejbca.cvc.AccessRights'] and parameter[6][@type='java.util.Date'] and parameter[7][@type='java.util.Date'] and parameter[8][@type='java.util.Collection&lt;org.ejbca.cvc.CVCDiscretionaryDataTemplate&gt;']]"
		[Register (".ctor", "(Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/CVCPublicKey;Lorg/ejbca/cvc/HolderReferenceField;Lorg/ejbca/cvc/AuthorizationRole;Lorg/ejbca/cvc/AccessRights;Ljava/util/Date;Ljava/util/Date;Ljava/util/Collection;)V", "")]
		public unsafe CVCertificateBody (global::Org.Ejbca.Cvc.CAReferenceField? authorityReference, global::Org.Ejbca.Cvc.CVCPublicKey? publicKey, global::Org.Ejbca.Cvc.HolderReferenceField? holderReference, global::Org.Ejbca.Cvc.IAuthorizationRole? authRole, global::Org.Ejbca.Cvc.IAccessRights? accessRight, global::Java.Util.Date? validFrom, global::Java.Util.Date? validTo, global::System.Collections.Generic.ICollection<global::Org.Ejbca.Cvc.CVCDiscretionaryDataTemplate>? extensions)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The early return again comes before any local reference is created.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the extensions exactly as the four-argument constructor does; this local
			// reference must also be released in finally.
			var native_extensions = global::Android.Runtime.JavaCollection<global::Org.Ejbca.Cvc.CVCDiscretionaryDataTemplate>.ToLocalJniHandle (extensions);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue ((authorityReference == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authorityReference).Handle);
				__args [1] = new JniArgumentValue ((publicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				__args [2] = new JniArgumentValue ((holderReference == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holderReference).Handle);
				__args [3] = new JniArgumentValue ((authRole == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authRole).Handle);
				__args [4] = new JniArgumentValue ((accessRight == null) ? IntPtr.Zero : ((global::Java.Lang.Object) accessRight).Handle);
				__args [5] = new JniArgumentValue ((validFrom == null) ? IntPtr.Zero : ((global::Java.Lang.Object) validFrom).Handle);
				__args [6] = new JniArgumentValue ((validTo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) validTo).Handle);
				// The eighth slot holds the converted collection handle, which is zero when
				// extensions is null.
				__args [7] = new JniArgumentValue (native_extensions);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/CVCPublicKey;Lorg/ejbca/cvc/HolderReferenceField;Lorg/ejbca/cvc/AuthorizationRole;Lorg/ejbca/cvc/AccessRights;Ljava/util/Date;Ljava/util/Date;Ljava/util/Collection;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/CVCPublicKey;Lorg/ejbca/cvc/HolderReferenceField;Lorg/ejbca/cvc/AuthorizationRole;Lorg/ejbca/cvc/AccessRights;Ljava/util/Date;Ljava/util/Date;Ljava/util/Collection;)V", this, __args);
			} finally {
				// Frees the collection's local reference first, then keeps every managed argument
				// alive until this point.
				JNIEnv.DeleteLocalRef (native_extensions);
				global::System.GC.KeepAlive (authorityReference);
				global::System.GC.KeepAlive (publicKey);
				global::System.GC.KeepAlive (holderReference);
				global::System.GC.KeepAlive (authRole);
				global::System.GC.KeepAlive (accessRight);
				global::System.GC.KeepAlive (validFrom);
				global::System.GC.KeepAlive (validTo);
				global::System.GC.KeepAlive (extensions);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCertificateBody']/constructor[@name='CVCertificateBody' and count(parameter)=7 and parameter[1][@type='org.ejbca.cvc.CAReferenceField'] and parameter[2][@type='org.ejbca.cvc.CVCPublicKey'] and parameter[3][@type='org.ejbca.cvc.HolderReferenceField'] and parameter[4][@type='org.ejbca.cvc.AuthorizationRoleEnum'] and parameter[5][@type='org.ejbca.cvc.AccessRightEnum'] and parameter[6][@type='java.util.Date'] and parameter[7][@type='java.util.Date']]"
		[Register (".ctor", "(Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/CVCPublicKey;Lorg/ejbca/cvc/HolderReferenceField;Lorg/ejbca/cvc/AuthorizationRoleEnum;Lorg/ejbca/cvc/AccessRightEnum;Ljava/util/Date;Ljava/util/Date;)V", "")]
		public unsafe CVCertificateBody (global::Org.Ejbca.Cvc.CAReferenceField? authorityReference, global::Org.Ejbca.Cvc.CVCPublicKey? publicKey, global::Org.Ejbca.Cvc.HolderReferenceField? holderReference, global::Org.Ejbca.Cvc.AuthorizationRoleEnum? authRole, global::Org.Ejbca.Cvc.AccessRightEnum? accessRight, global::Java.Util.Date? validFrom, global::Java.Util.Date? validTo)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Uses the same early return as the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((authorityReference == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authorityReference).Handle);
				__args [1] = new JniArgumentValue ((publicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				__args [2] = new JniArgumentValue ((holderReference == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holderReference).Handle);
				// The enum values are Java objects themselves, so they pass by handle like every
				// other argument. A null enum becomes a Java null.
				__args [3] = new JniArgumentValue ((authRole == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authRole).Handle);
				__args [4] = new JniArgumentValue ((accessRight == null) ? IntPtr.Zero : ((global::Java.Lang.Object) accessRight).Handle);
				__args [5] = new JniArgumentValue ((validFrom == null) ? IntPtr.Zero : ((global::Java.Lang.Object) validFrom).Handle);
				__args [6] = new JniArgumentValue ((validTo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) validTo).Handle);
				// Both seven-argument constructors have the same number of parameters. Only this
				// JNI signature, which names the enum types, selects this one, so it must match
				// the Java declaration exactly.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/CVCPublicKey;Lorg/ejbca/cvc/HolderReferenceField;Lorg/ejbca/cvc/AuthorizationRoleEnum;Lorg/ejbca/cvc/AccessRightEnum;Ljava/util/Date;Ljava/util/Date;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/CVCPublicKey;Lorg/ejbca/cvc/HolderReferenceField;Lorg/ejbca/cvc/AuthorizationRoleEnum;Lorg/ejbca/cvc/AccessRightEnum;Ljava/util/Date;Ljava/util/Date;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (authorityReference);
				global::System.GC.KeepAlive (publicKey);
				global::System.GC.KeepAlive (holderReference);
				global::System.GC.KeepAlive (authRole);
				global::System.GC.KeepAlive (accessRight);
				global::System.GC.KeepAlive (validFrom);
				global::System.GC.KeepAlive (validTo);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCertificateBody']/constructor[@name='CVCertificateBody' and count(parameter)=6 and parameter[1][@type='org.ejbca.cvc.CAReferenceField'] and parameter[2][@type='org.ejbca.cvc.CVCPublicKey'] and parameter[3][@type='org.ejbca.cvc.HolderReferenceField'] and parameter[4][@type='org.ejbca.cvc.CVCAuthorizationTemplate'] and parameter[5][@type='java.util.Date'] and parameter[6][@type='java.util.Date']]"
		[Register (".ctor", "(Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/CVCPublicKey;Lorg/ejbca/cvc/HolderReferenceField;Lorg/ejbca/cvc/CVCAuthorizationTemplate;Ljava/util/Date;Ljava/util/Date;)V", "")]
		public unsafe CVCertificateBody (global::Org.Ejbca.Cvc.CAReferenceField? authorityReference, global::Org.Ejbca.Cvc.CVCPublicKey? publicKey, global::Org.Ejbca.Cvc.HolderReferenceField? holderReference, global::Org.Ejbca.Cvc.CVCAuthorizationTemplate? holderAuthorizationTemplate, global::Java.Util.Date? validFrom, global::Java.Util.Date? validTo)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Uses the same early return as the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Reserves six slots, because a single template takes the place of the separate
				// role and rights arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((authorityReference == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authorityReference).Handle);
				__args [1] = new JniArgumentValue ((publicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				__args [2] = new JniArgumentValue ((holderReference == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holderReference).Handle);
				// The prebuilt authorization template fills the fourth slot, between the holder
				// reference and the dates.
				__args [3] = new JniArgumentValue ((holderAuthorizationTemplate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holderAuthorizationTemplate).Handle);
				__args [4] = new JniArgumentValue ((validFrom == null) ? IntPtr.Zero : ((global::Java.Lang.Object) validFrom).Handle);
				__args [5] = new JniArgumentValue ((validTo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) validTo).Handle);
				// The only difference between this signature and the seven-argument ones is the
				// CVCAuthorizationTemplate parameter type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/CVCPublicKey;Lorg/ejbca/cvc/HolderReferenceField;Lorg/ejbca/cvc/CVCAuthorizationTemplate;Ljava/util/Date;Ljava/util/Date;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/CVCPublicKey;Lorg/ejbca/cvc/HolderReferenceField;Lorg/ejbca/cvc/CVCAuthorizationTemplate;Ljava/util/Date;Ljava/util/Date;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (authorityReference);
				global::System.GC.KeepAlive (publicKey);
				global::System.GC.KeepAlive (holderReference);
				global::System.GC.KeepAlive (holderAuthorizationTemplate);
				global::System.GC.KeepAlive (validFrom);
				global::System.GC.KeepAlive (validTo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCertificateBody']/method[@name='getAuthorityReference' and count(parameter)=0]"
		public virtual unsafe global::Org.Ejbca.Cvc.CAReferenceField? AuthorityReference {
			// Register ties the Java getter to GetGetAuthorityReferenceHandler, and that is how a
			// managed override of this property becomes visible to Java.
			[Register ("getAuthorityReference", "()Lorg/ejbca/cvc/CAReferenceField;", "GetGetAuthorityReferenceHandler")]
			get {
				// The id is the Java method name, a dot and its JNI signature; _members looks up
				// the method from this string.
				const string __id = "getAuthorityReference.()Lorg/ejbca/cvc/CAReferenceField;";
				// Null means no arguments. When the instance is a managed subclass, the Java
				// implementation is called non-virtually, so an override that calls base does not
				// loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over the returned local reference. A null
				// Java result yields null, and an object that already has a managed peer comes
				// back as that peer.
				return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CAReferenceField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCertificateBody']/method[@name='getAuthorizationTemplate' and count(parameter)=0]"
		public virtual unsafe global::Org.Ejbca.Cvc.CVCAuthorizationTemplate? AuthorizationTemplate {
			[Register ("getAuthorizationTemplate", "()Lorg/ejbca/cvc/CVCAuthorizationTemplate;", "GetGetAuthorizationTemplateHandler")]
			get {
				const string __id = "getAuthorizationTemplate.()Lorg/ejbca/cvc/CVCAuthorizationTemplate;";
				// Every read crosses JNI again. The managed side caches nothing, so repeated reads
				// each make a round trip.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result may be null, for example when the body has no authorization template
				// set on the Java side.
				return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCAuthorizationTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCertificateBody']/method[@name='getCertificateExtensions' and count(parameter)=0]"
		public virtual unsafe global::Org.Ejbca.Cvc.CVCertificateExtensions? CertificateExtensions {
			[Register ("getCertificateExtensions", "()Lorg/ejbca/cvc/CVCertificateExtensions;", "GetGetCertificateExtensionsHandler")]
			get {
				const string __id = "getCertificateExtensions.()Lorg/ejbca/cvc/CVCertificateExtensions;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the extensions object returned by Java; null comes back when the Java
				// getter returns null.
				return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificateExtensions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCertificateBody']/method[@name='getHolderReference' and count(parameter)=0]"
		public virtual unsafe global::Org.Ejbca.Cvc.HolderReferenceField? HolderReference {
			[Register ("getHolderReference", "()Lorg/ejbca/cvc/HolderReferenceField;", "GetGetHolderReferenceHandler")]
			get {
				const string __id = "getHolderReference.()Lorg/ejbca/cvc/HolderReferenceField;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Follows the same call-and-wrap sequence as AuthorityReference, for the holder
				// reference field.
				return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.HolderReferenceField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCertificateBody']/method[@name='getPublicKey' and count(parameter)=0]"
		public virtual unsafe global::Org.Ejbca.Cvc.CVCPublicKey? PublicKey {
			[Register ("getPublicKey", "()Lorg/ejbca/cvc/CVCPublicKey;", "GetGetPublicKeyHandler")]
			get {
				const string __id = "getPublicKey.()Lorg/ejbca/cvc/CVCPublicKey;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns the Java public key object as its managed wrapper type, without any
				// conversion to a .NET key type.
				return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCPublicKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCertificateBody']/method[@name='getValidFrom' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Date? ValidFrom {
			[Register ("getValidFrom", "()Ljava/util/Date;", "GetGetValidFromHandler")]
			get {
				const string __id = "getValidFrom.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns a Java Date wrapper rather than a DateTime; converting it is up to the
				// caller.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCertificateBody']/method[@name='getValidTo' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Date? ValidTo {
			[Register ("getValidTo", "()Ljava/util/Date;", "GetGetValidToHandler")]
			get {
				const string __id = "getValidTo.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Works like ValidFrom, with its own method id.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCertificateBody']/method[@name='getAllowedFields' and count(parameter)=0]"
		[Register ("getAllowedFields", "()[Lorg/ejbca/cvc/CVCTagEnum;", "GetGetAllowedFieldsHandler")]
		protected override unsafe global::Org.Ejbca.Cvc.CVCTagEnum[] GetAllowedFields ()
		{
			// Overrides the member declared by the base sequence type, so calls made through an
			// AbstractSequence reference reach this class's Java method.
			const string __id = "getAllowedFields.()[Lorg/ejbca/cvc/CVCTagEnum;";
			// The Java method returns a Java array of CVCTagEnum, which arrives as a single object
			// reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray builds a new managed CVCTagEnum array from the Java array's elements and,
			// with TransferLocalRef, releases the local reference once it has read them.
			return (global::Org.Ejbca.Cvc.CVCTagEnum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Ejbca.Cvc.CVCTagEnum));
		}

	}
}
