/*
 * Wraps a Java record class for .NET: Id and Save call the Java getId and save methods, and
 * FindById calls a static Java lookup. Each method ID is looked up once and cached in a static
 * field. For getId and save, a handler delegate lets a Java call reach a .NET override when a
 * subclass supplies one.
 */
using System;
using Android.Runtime;

namespace Sytavia.Orm {

	// Metadata.xml XPath class reference: path="/api/package[@name='sytavia.orm']/class[@name='SugarRecord']"
	[global::Android.Runtime.Register ("sytavia/orm/SugarRecord", DoNotGenerateAcw=true)]
	public partial class SugarRecord : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("sytavia/orm/SugarRecord", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SugarRecord); }
		}

		protected SugarRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request and kept in cb_getId. The Register attribute on Id names this
		/// method, so the runtime can route Java calls of getId to n_GetId.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Entry point from Java. It finds the .NET wrapper without taking its reference and reads
		/// Id, so a subclass override runs. The result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Sytavia.Orm.SugarRecord __this = global::Java.Lang.Object.GetObject<global::Sytavia.Orm.SugarRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Id);
		}
#pragma warning restore 0169

		static IntPtr id_getId;
		public virtual unsafe global::Java.Lang.Long Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='sytavia.orm']/class[@name='SugarRecord']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/Long;", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/Long;");
				try {
					// For an exact SugarRecord this makes a virtual Java call. For a .NET
					// subclass, the nonvirtual call runs Java's own getId, so an override that
					// calls base does not loop back into itself through Java.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()Ljava/lang/Long;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_save;
#pragma warning disable 0169
		static Delegate GetSaveHandler ()
		{
			if (cb_save == null)
				cb_save = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Save);
			return cb_save;
		}

		/// <summary>
		/// Same route as n_GetId: Java calls here, and the long from Save, possibly an override,
		/// goes back unchanged.
		/// </summary>
		static long n_Save (IntPtr jnienv, IntPtr native__this)
		{
			global::Sytavia.Orm.SugarRecord __this = global::Java.Lang.Object.GetObject<global::Sytavia.Orm.SugarRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Save ();
		}
#pragma warning restore 0169

		static IntPtr id_save;
		// Metadata.xml XPath method reference: path="/api/package[@name='sytavia.orm']/class[@name='SugarRecord']/method[@name='save' and count(parameter)=0]"
		[Register ("save", "()J", "GetSaveHandler")]
		public virtual unsafe long Save ()
		{
			if (id_save == IntPtr.Zero)
				id_save = JNIEnv.GetMethodID (class_ref, "save", "()J");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_save);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "save", "()J"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the static findById. Its Register connector is empty because a static
		/// method has no override to route to.
		/// </summary>
		static IntPtr id_findById_Ljava_lang_Class_Ljava_lang_Long_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sytavia.orm']/class[@name='SugarRecord']/method[@name='findById' and count(parameter)=2 and parameter[1][@type='java.lang.Class&lt;T&gt;'] and parameter[2][@type='java.lang.Long']]"
		[Register ("findById", "(Ljava/lang/Class;Ljava/lang/Long;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object FindById (global::Java.Lang.Class p0, global::Java.Lang.Long p1)
		{
			if (id_findById_Ljava_lang_Class_Ljava_lang_Long_ == IntPtr.Zero)
				id_findById_Ljava_lang_Class_Ljava_lang_Long_ = JNIEnv.GetStaticMethodID (class_ref, "findById", "(Ljava/lang/Class;Ljava/lang/Long;)Ljava/lang/Object;");
			try {
				// The two arguments go on the stack in Java parameter order: the class, then the
				// id.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Returns an untyped Java.Lang.Object wrapper; callers convert it to the record
				// type themselves.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod  (class_ref, id_findById_Ljava_lang_Class_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
