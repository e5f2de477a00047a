/*
 * Binds the Java RecyclerView DefaultItemAnimator class to a managed type, with calls crossing JNI
 * in both directions. Managed calls to the public members look up the Java method by name and
 * signature through the shared _members table and invoke it virtually, so Java-side overriding
 * still applies. Calls from Java enter through the static n_ methods, which find the managed
 * wrapper for each handle and call the matching virtual member. Each Java-to-managed delegate is
 * built on first request and then cached in its own static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.RecyclerView.Widget;

/// <summary>
/// The Register attribute links this type to its Java class. DoNotGenerateAcw marks this class as
/// binding an existing Java class instead of generating a new one.
/// </summary>
[Android.Runtime.Register("androidx/recyclerview/widget/DefaultItemAnimator", DoNotGenerateAcw=true)]
public class DefaultItemAnimator : AndroidX.RecyclerView.Widget.SimpleItemAnimator
{
	/// <summary>
	/// Cached callback delegate for isRunning. It stays null until GetIsRunningHandler first builds
	/// it, then is reused for every later request.
	/// </summary>
	static Delegate? cb_isRunning;
#pragma warning disable 0169
	/// <summary>
	/// The Register attribute on IsRunning names this method as its handler getter. The null check
	/// means the native wrapper is created at most once per field, apart from concurrent first
	/// calls.
	/// </summary>
	static Delegate GetIsRunningHandler ()
	{
		if (cb_isRunning is null)
			cb_isRunning = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRunning);
		return cb_isRunning;
	}

	/// <summary>
	/// Entry point for Java calls to isRunning. jnienv is the calling thread's JNI environment and
	/// native__this is the Java object's reference.
	/// </summary>
	static bool n_IsRunning (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer leaves ownership of the incoming reference with the caller, so the wrapper
		// neither frees nor keeps it. The ! asserts that a wrapper is found for a non-null
		// receiver.
		var __this = Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.DefaultItemAnimator> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.IsRunning;
	}
#pragma warning restore 0169

	/// <summary>
	/// Caches the delegate for animateAdd. The cache pattern matches the one used for isRunning.
	/// </summary>
	static Delegate? cb_animateAdd_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
	static Delegate GetAnimateAdd_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler ()
	{
		if (cb_animateAdd_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ is null)
			cb_animateAdd_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AnimateAdd_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_);
		return cb_animateAdd_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
	}

	/// <summary>
	/// Turns the holder reference from Java into its managed ViewHolder and returns the bool from
	/// the managed AnimateAdd. A managed subclass override therefore answers Java's call.
	/// </summary>
	static bool n_AnimateAdd_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
	{
		var __this = Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.DefaultItemAnimator> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// This overload takes no jnienv. The holder reference is again borrowed, not owned.
		var holder = Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.AnimateAdd (holder);
	}
#pragma warning restore 0169

	/// <summary>
	/// Caches the delegate for animateChange. The IIII suffix in the name stands for the four int
	/// parameters of the Java signature.
	/// </summary>
	static Delegate? cb_animateChange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII;
#pragma warning disable 0169
	static Delegate GetAnimateChange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIIHandler ()
	{
		if (cb_animateChange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII is null)
			cb_animateChange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIIII_Z) n_AnimateChange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII);
		return cb_animateChange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII;
	}

	/// <summary>
	/// The six values arrive in Java signature order (old holder, new holder, then fromLeft,
	/// fromTop, toLeft, toTop) and are passed through to AnimateChange in that same order.
	/// </summary>
	static bool n_AnimateChange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_oldHolder, IntPtr native_newHolder, int fromLeft, int fromTop, int toLeft, int toTop)
	{
		var __this = Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.DefaultItemAnimator> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var oldHolder = Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_oldHolder, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var newHolder = Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_newHolder, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.AnimateChange (oldHolder, newHolder, fromLeft, fromTop, toLeft, toTop);
	}
#pragma warning restore 0169

	/// <summary>
	/// Caches the delegate for animateMove, which takes one holder and four ints.
	/// </summary>
	static Delegate? cb_animateMove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII;
#pragma warning disable 0169
	static Delegate GetAnimateMove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIIHandler ()
	{
		if (cb_animateMove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII is null)
			cb_animateMove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_Z) n_AnimateMove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII);
		return cb_animateMove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII;
	}

	/// <summary>
	/// Passes the four coordinates through unchanged. For example, a row moving from (0, 0) to (0,
	/// 120) reaches AnimateMove as fromX 0, fromY 0, toX 0, toY 120.
	/// </summary>
	static bool n_AnimateMove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, int fromX, int fromY, int toX, int toY)
	{
		var __this = Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.DefaultItemAnimator> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var holder = Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.AnimateMove (holder, fromX, fromY, toX, toY);
	}
#pragma warning restore 0169

	/// <summary>
	/// Caches the delegate for animateRemove. Its shape, one object in and a bool out, is the same
	/// as animateAdd's.
	/// </summary>
	static Delegate? cb_animateRemove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
	static Delegate GetAnimateRemove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler ()
	{
		if (cb_animateRemove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ is null)
			cb_animateRemove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AnimateRemove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_);
		return cb_animateRemove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
	}

	/// <summary>
	/// Java calls to animateRemove are routed to the managed AnimateRemove override with the holder
	/// wrapped.
	/// </summary>
	static bool n_AnimateRemove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
	{
		var __this = Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.DefaultItemAnimator> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var holder = Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.AnimateRemove (holder);
	}
#pragma warning restore 0169

	/// <summary>
	/// Caches the delegate for endAnimation. The _V marshal type marks a void return.
	/// </summary>
	static Delegate? cb_endAnimation_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
	static Delegate GetEndAnimation_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler ()
	{
		if (cb_endAnimation_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ is null)
			cb_endAnimation_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EndAnimation_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_);
		return cb_endAnimation_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
	}

	/// <summary>
	/// Produces no value for Java. It only forwards the wrapped item to EndAnimation.
	/// </summary>
	static void n_EndAnimation_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
	{
		var __this = Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.DefaultItemAnimator> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var item = Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_item, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.EndAnimation (item);
	}
#pragma warning restore 0169

	/// <summary>
	/// Caches the parameterless void delegate for endAnimations.
	/// </summary>
	static Delegate? cb_endAnimations;
#pragma warning disable 0169
	static Delegate GetEndAnimationsHandler ()
	{
		if (cb_endAnimations is null)
			cb_endAnimations = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EndAnimations);
		return cb_endAnimations;
	}

	/// <summary>
	/// Java's endAnimations call reaches the managed EndAnimations on the resolved wrapper.
	/// </summary>
	static void n_EndAnimations (IntPtr jnienv, IntPtr native__this)
	{
		var __this = Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.DefaultItemAnimator> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.EndAnimations ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Caches the delegate for runPendingAnimations, which shares the parameterless void shape of
	/// endAnimations.
	/// </summary>
	static Delegate? cb_runPendingAnimations;
#pragma warning disable 0169
	static Delegate GetRunPendingAnimationsHandler ()
	{
		if (cb_runPendingAnimations is null)
			cb_runPendingAnimations = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RunPendingAnimations);
		return cb_runPendingAnimations;
	}

	/// <summary>
	/// Java's runPendingAnimations call is forwarded to the managed RunPendingAnimations.
	/// </summary>
	static void n_RunPendingAnimations (IntPtr jnienv, IntPtr native__this)
	{
		var __this = Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.DefaultItemAnimator> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.RunPendingAnimations ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Single lookup table for this class's Java type and method IDs, shared by every instance.
	/// Each call site identifies its method by a "name.signature" string.
	/// </summary>
	static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("androidx/recyclerview/widget/DefaultItemAnimator", typeof (AndroidX.RecyclerView.Widget.DefaultItemAnimator));
	/// <summary>
	/// The new modifier hides the base class's class_ref, so this one returns the
	/// DefaultItemAnimator class handle.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returns this class's table so that base-class code resolves members against
	/// DefaultItemAnimator.
	/// </summary>
	public override Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// Reports the Java class handle of the type this binding covers.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Reports the managed type that goes with ThresholdClass.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object. The transfer value tells the base whether this wrapper takes
	/// ownership of javaReference.
	/// </summary>
	protected DefaultItemAnimator (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Binds to the Java no-argument constructor with signature ()V.
	/// </summary>
	[Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe DefaultItemAnimator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If the base already attached a Java object, the method returns early so that a second
		// Java instance is not created.
		if (Handle != IntPtr.Zero)
			return;

		try {

			// GetType() is passed, not the literal class, so a managed subclass gets its own
			// matching Java peer type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes the wrapper take over the local reference returned by
			// creation. The handle is set before the constructor finishes, so callbacks made
			// during construction can find this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java ()V constructor on the object that was created.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	/// <summary>
	/// Asks the Java object whether any animation is running. The call is dispatched virtually on
	/// the Java side.
	/// </summary>
	public override unsafe bool IsRunning {
		[Android.Runtime.Register ("isRunning", "()Z", "GetIsRunningHandler")]
		get {
			const string __id = "isRunning.()Z";
			try {
				// A null argument array matches the empty ()Z signature.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// The third attribute argument names the handler getter used when Java calls back into a
	/// managed override.
	/// </summary>
	[Android.Runtime.Register ("animateAdd", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z", "GetAnimateAdd_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler")]
	public override unsafe bool AnimateAdd (AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder)
	{
		const string __id = "animateAdd.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z";
		try {
			// The stack buffer has one slot per Java parameter, here the single holder.
			var __args = stackalloc JniArgumentValue [1];
			// A null holder is sent as IntPtr.Zero, which Java sees as null. Otherwise the
			// holder's JNI handle is passed.
			__args [0] = new JniArgumentValue ((holder == null) ? IntPtr.Zero : ((Java.Lang.Object) holder).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			// Keeps the managed holder reachable until the Java call returns, so its handle is not
			// released while Java still uses it.
			GC.KeepAlive (holder);
		}
	}

	/// <summary>
	/// Forwards to Java's animateChange with both holders and the four coordinates, and returns
	/// Java's boolean result.
	/// </summary>
	[Android.Runtime.Register ("animateChange", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)Z", "GetAnimateChange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIIHandler")]
	public override unsafe bool AnimateChange (AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? oldHolder, AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? newHolder, int fromLeft, int fromTop, int toLeft, int toTop)
	{
		const string __id = "animateChange.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)Z";
		try {
			// The six slots follow the signature order exactly. The two object handles come first,
			// then the ints at indices 2 to 5, so reordering them would send values to the wrong
			// parameters.
			var __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((oldHolder == null) ? IntPtr.Zero : ((Java.Lang.Object) oldHolder).Handle);
			__args [1] = new JniArgumentValue ((newHolder == null) ? IntPtr.Zero : ((Java.Lang.Object) newHolder).Handle);
			__args [2] = new JniArgumentValue (fromLeft);
			__args [3] = new JniArgumentValue (fromTop);
			__args [4] = new JniArgumentValue (toLeft);
			__args [5] = new JniArgumentValue (toTop);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			// Both holders are kept alive because both handles are in use for the whole call.
			GC.KeepAlive (oldHolder);
			GC.KeepAlive (newHolder);
		}
	}

	/// <summary>
	/// Forwards to Java's animateMove, one holder plus its start and end coordinates.
	/// </summary>
	[Android.Runtime.Register ("animateMove", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)Z", "GetAnimateMove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIIHandler")]
	public override unsafe bool AnimateMove (AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder, int fromX, int fromY, int toX, int toY)
	{
		const string __id = "animateMove.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)Z";
		try {
			// Index 0 holds the holder handle and indices 1 to 4 hold fromX, fromY, toX and toY.
			var __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((holder == null) ? IntPtr.Zero : ((Java.Lang.Object) holder).Handle);
			__args [1] = new JniArgumentValue (fromX);
			__args [2] = new JniArgumentValue (fromY);
			__args [3] = new JniArgumentValue (toX);
			__args [4] = new JniArgumentValue (toY);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			GC.KeepAlive (holder);
		}
	}

	/// <summary>
	/// Forwards to Java's animateRemove, built like AnimateAdd with a single possibly-null holder.
	/// </summary>
	[Android.Runtime.Register ("animateRemove", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z", "GetAnimateRemove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler")]
	public override unsafe bool AnimateRemove (AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder)
	{
		const string __id = "animateRemove.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((holder == null) ? IntPtr.Zero : ((Java.Lang.Object) holder).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			GC.KeepAlive (holder);
		}
	}

	/// <summary>
	/// Forwards to Java's endAnimation for one item, with no return value.
	/// </summary>
	[Android.Runtime.Register ("endAnimation", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetEndAnimation_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler")]
	public override unsafe void EndAnimation (AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? item)
	{
		const string __id = "endAnimation.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((Java.Lang.Object) item).Handle);
			// InvokeVirtualVoidMethod is used here because the signature ends in V.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			GC.KeepAlive (item);
		}
	}

	/// <summary>
	/// Forwards to Java's endAnimations with no arguments.
	/// </summary>
	[Android.Runtime.Register ("endAnimations", "()V", "GetEndAnimationsHandler")]
	public override unsafe void EndAnimations ()
	{
		const string __id = "endAnimations.()V";
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	/// <summary>
	/// Forwards to Java's runPendingAnimations with no arguments.
	/// </summary>
	[Android.Runtime.Register ("runPendingAnimations", "()V", "GetRunPendingAnimationsHandler")]
	public override unsafe void RunPendingAnimations ()
	{
		const string __id = "runPendingAnimations.()V";
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

}
