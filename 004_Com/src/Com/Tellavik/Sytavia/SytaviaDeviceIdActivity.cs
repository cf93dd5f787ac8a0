/*
 * Wraps a Java activity class that also implements the view click listener, and binds each
 * instance to a Java peer by JNI handle. Clicks raised in Java enter through a cached native
 * callback, which resolves the activity and view and calls the virtual OnClick. The managed
 * OnClick in turn calls the Java onClick, nonvirtually when the instance is a managed subclass.
 */
using System;

using Android.App;
using Android.Runtime;
using Android.Views;

namespace Com.Tellavik.Sytavia
{
	/// <summary>
	/// デバイスIDを入力するアクティビティです。
	/// </summary>
	[Register("com/tellavik/sytavia/SytaviaDeviceIdActivity", DoNotGenerateAcw = true)]
	public partial class SytaviaDeviceIdActivity : Activity, View.IOnClickListener
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static Delegate cb_onClick_Landroid_view_View_;
		static IntPtr id_onClick_Landroid_view_View_;

		protected SytaviaDeviceIdActivity(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public SytaviaDeviceIdActivity()
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A subclass gets a Java peer of its own registered type, so Java sees the subclass
			// and routes onClick to its override.
			if (GetType() != typeof(SytaviaDeviceIdActivity))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
		}

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/tellavik/sytavia/SytaviaDeviceIdActivity", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(SytaviaDeviceIdActivity); }
		}

		static Delegate GetOnClick_Landroid_view_View_Handler()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		/// <summary>
		/// Entry point from Java. Neither the activity handle nor the view handle is owned here, so
		/// no reference is released.
		/// </summary>
		static void n_OnClick_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var activity = Java.Lang.Object.GetObject<SytaviaDeviceIdActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = Java.Lang.Object.GetObject<View>(native_p0, JniHandleOwnership.DoNotTransfer);
			activity.OnClick(view);
		}

		[Register("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public virtual void OnClick(View p0)
		{
			if (id_onClick_Landroid_view_View_ == IntPtr.Zero)
				id_onClick_Landroid_view_View_ = JNIEnv.GetMethodID(class_ref, "onClick", "(Landroid/view/View;)V");
			// The nonvirtual branch lets an override call base.OnClick and reach this class's Java
			// implementation. A virtual call there would re-enter the override and recurse. The
			// method ID for that branch is looked up on every call rather than cached.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_onClick_Landroid_view_View_, new JValue(p0));
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onClick", "(Landroid/view/View;)V"), new JValue(p0));
		}
	}
}
