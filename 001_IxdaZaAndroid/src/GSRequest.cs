/*
 * Lets managed code on Android use a Java request class through JNI. Each constructor creates the
 * Java object, and each property or method turns its arguments into JNI references, calls the
 * matching Java member and turns the result back into a managed value. Class, field and method IDs
 * are looked up on first use and cached in static fields that all instances share. On an exact
 * GSRequest, calls dispatch virtually. On a managed subclass they call this class's Java code
 * nonvirtually, and the n_ callbacks route Java-side calls back into the managed virtual members.
 * Each local reference created for an outgoing argument is deleted in a finally block once the
 * call returns.
 */
using System;
using Android.Runtime;
using Java.Net;
namespace IxdaZa.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']"
	[global::Android.Runtime.Register ("com/lanribex/socialize/GSRequest", DoNotGenerateAcw=true)]
	public partial class GSRequest : global::Java.Lang.Object {
		
		

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The runtime uses this
		/// form when a Java-side instance reaches managed code without a managed peer. The transfer
		/// value says whether this wrapper takes over the reference it is given or leaves it with
		/// the caller.
		/// </summary>
		protected GSRequest (System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each field caches the JNI method ID of one Java constructor overload and is named after
		/// that overload's signature. Zero means it has not been looked up yet. Only the exact-type
		/// path in the constructors reads these fields; subclass construction passes the signature
		/// string instead.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Z;
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Z;
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLjava_lang_String_;
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLjava_lang_String_;
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_;
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_;
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/constructor[@name='GSRequest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe GSRequest (string apiKey, string secretKey, string apiMethod)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call ran with a zero handle, so a non-zero Handle here means a Java
			// instance is already tied to this peer. Returning keeps a second Java object from
			// being created and bound to the same managed object.
			if (Handle != IntPtr.Zero)
				return;

			// Each NewString gives a JNI local reference. Local references take slots in a limited
			// per-thread table and stay valid only in this native frame, which is why the finally
			// block releases them after the call.
			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			IntPtr native_secretKey = JNIEnv.NewString (secretKey);
			IntPtr native_apiMethod = JNIEnv.NewString (apiMethod);
			// The argument handles are all created before the try, so the finally block can delete
			// each of them whether construction succeeds or throws.
			try {
				// The slot order must match the parameter order in the JNI signature; swapping two
				// slots would hand the Java constructor the wrong strings. For apiKey "k",
				// secretKey "s" and apiMethod "m", slots 0, 1 and 2 hold the handles of "k", "s"
				// and "m", matching (String,String,String)V.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_apiKey);
				__args [1] = new JValue (native_secretKey);
				__args [2] = new JValue (native_apiMethod);
				// A managed subclass has its own Java type registered for it, so that type must be
				// instantiated instead of the plain Java class. Otherwise Java calls to overridden
				// members would never reach the subclass.
				if (GetType () != typeof (GSRequest)) {
					// StartCreateInstance allocates the Java object for the runtime type without
					// yet running a constructor. SetHandle then binds the new reference to this
					// peer before any Java code executes, so a virtual call made by the Java
					// constructor can already find the managed object.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor chosen by the signature on the object allocated
					// just above, passing the same argument slots. Allocation and construction are
					// split so that the peer is bound first.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args);
					// Returning here skips the exact-type path below. The finally block still runs
					// and frees the string references.
					return;
				}

				// The method ID is looked up only on the first exact-type construction; later
				// instances reuse the cached value. A concurrent first call may repeat the lookup
				// and store the same ID.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
				// TransferLocalRef hands the local reference returned by the allocation to this
				// peer. The peer keeps its own longer-lived reference, and the local one is
				// released.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Calls the constructor by its cached ID on the object allocated above. This
				// completes the two-step creation for the exact GSRequest type.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Deleting these local references does not free strings the new Java object still
				// uses, because Java holds its own references to any objects it keeps.
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_secretKey);
				JNIEnv.DeleteLocalRef (native_apiMethod);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/constructor[@name='GSRequest' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.lanribex.socialize.GSObject'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Z)V", "")]
		public unsafe GSRequest (string apiKey, string secretKey, string apiMethod, global::IxdaZa.Android.GSObject clientParams, bool useHTTPS)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as in the other constructors: a peer that already has a Java
			// instance keeps it.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			IntPtr native_secretKey = JNIEnv.NewString (secretKey);
			IntPtr native_apiMethod = JNIEnv.NewString (apiMethod);
			// ToLocalJniHandle makes a fresh local reference to the Java object behind
			// clientParams. It can be deleted later without affecting clientParams' own handle.
			IntPtr native_clientParams = JNIEnv.ToLocalJniHandle (clientParams);
			try {
				// Five slots matching (String,String,String,GSObject,boolean)V. The GSObject sits
				// in slot 3 and the boolean in slot 4.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_apiKey);
				__args [1] = new JValue (native_secretKey);
				__args [2] = new JValue (native_apiMethod);
				__args [3] = new JValue (native_clientParams);
				// A boolean travels by value inside the JValue. It creates no reference, so
				// nothing about it appears in the finally block.
				__args [4] = new JValue (useHTTPS);
				// Same subclass handling as above, using the five-argument signature string in
				// place of a cached ID.
				if (GetType () != typeof (GSRequest)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Z)V", __args);
					return;
				}

				// Uses its own cached ID for the five-argument overload. Each Java constructor
				// overload has a distinct method ID.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Z == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Z)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_secretKey);
				JNIEnv.DeleteLocalRef (native_apiMethod);
				// The clientParams reference is released together with the three strings,
				// whichever path returned.
				JNIEnv.DeleteLocalRef (native_clientParams);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/constructor[@name='GSRequest' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.lanribex.socialize.GSObject'] and parameter[6][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Z)V", "")]
		public unsafe GSRequest (string apiKey, string secretKey, string p2, string apiMethod, global::IxdaZa.Android.GSObject clientParams, bool useHTTPS)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early-exit rule: a peer that already has a Java instance keeps it.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			IntPtr native_secretKey = JNIEnv.NewString (secretKey);
			// p2 is converted like the other strings and goes in slot 2, ahead of apiMethod,
			// matching the four-string signature.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_apiMethod = JNIEnv.NewString (apiMethod);
			IntPtr native_clientParams = JNIEnv.ToLocalJniHandle (clientParams);
			try {
				// Six slots: four strings, then the GSObject in slot 4 and the boolean in slot 5.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_apiKey);
				__args [1] = new JValue (native_secretKey);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_apiMethod);
				__args [4] = new JValue (native_clientParams);
				__args [5] = new JValue (useHTTPS);
				// Subclass construction uses the (String,String,String,String,GSObject,boolean)
				// signature string.
				if (GetType () != typeof (GSRequest)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Z)V", __args);
					return;
				}

				// Caches the ID for the four-string-plus-object-plus-boolean overload.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Z == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Z)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Z, __args);
			} finally {
				// Five local references are freed here: the four strings and clientParams. The
				// boolean needs no release.
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_secretKey);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_apiMethod);
				JNIEnv.DeleteLocalRef (native_clientParams);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/constructor[@name='GSRequest' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.lanribex.socialize.GSObject'] and parameter[5][@type='boolean'] and parameter[6][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;ZLjava/lang/String;)V", "")]
		public unsafe GSRequest (string apiKey, string secretKey, string apiMethod, global::IxdaZa.Android.GSObject clientParams, bool useHTTPS, string p5)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early-exit rule as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			IntPtr native_secretKey = JNIEnv.NewString (secretKey);
			IntPtr native_apiMethod = JNIEnv.NewString (apiMethod);
			IntPtr native_clientParams = JNIEnv.ToLocalJniHandle (clientParams);
			// p5 is the only string that comes after the boolean in this overload's signature.
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {
				// Slot 4 holds the boolean and slot 5 the p5 string, matching the
				// ...GSObject;ZLjava/lang/String;)V ordering.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_apiKey);
				__args [1] = new JValue (native_secretKey);
				__args [2] = new JValue (native_apiMethod);
				__args [3] = new JValue (native_clientParams);
				__args [4] = new JValue (useHTTPS);
				__args [5] = new JValue (native_p5);
				// Subclass construction for the variant that ends in a boolean and then a string.
				if (GetType () != typeof (GSRequest)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;ZLjava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;ZLjava/lang/String;)V", __args);
					return;
				}

				// This ID is distinct from the five-argument one because the signature has the
				// trailing String.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLjava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;ZLjava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLjava_lang_String_, __args);
			} finally {
				// Frees the four string references and the clientParams reference.
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_secretKey);
				JNIEnv.DeleteLocalRef (native_apiMethod);
				JNIEnv.DeleteLocalRef (native_clientParams);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/constructor[@name='GSRequest' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.lanribex.socialize.GSObject'] and parameter[6][@type='boolean'] and parameter[7][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;ZLjava/lang/String;)V", "")]
		public unsafe GSRequest (string apiKey, string secretKey, string p2, string apiMethod, global::IxdaZa.Android.GSObject clientParams, bool useHTTPS, string p6)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early-exit rule as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			IntPtr native_secretKey = JNIEnv.NewString (secretKey);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_apiMethod = JNIEnv.NewString (apiMethod);
			IntPtr native_clientParams = JNIEnv.ToLocalJniHandle (clientParams);
			// p6 is converted last and lands in slot 6, after the boolean.
			IntPtr native_p6 = JNIEnv.NewString (p6);
			try {
				// Seven slots in signature order: four strings, GSObject, boolean, string.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (native_apiKey);
				__args [1] = new JValue (native_secretKey);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_apiMethod);
				__args [4] = new JValue (native_clientParams);
				__args [5] = new JValue (useHTTPS);
				__args [6] = new JValue (native_p6);
				// Subclass construction for the seven-argument signature.
				if (GetType () != typeof (GSRequest)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;ZLjava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;ZLjava/lang/String;)V", __args);
					return;
				}

				// Caches the ID of the seven-parameter Java constructor.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLjava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;ZLjava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLjava_lang_String_, __args);
			} finally {
				// All six reference arguments (five strings and clientParams) are released. The
				// boolean in slot 5 needs no release.
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_secretKey);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_apiMethod);
				JNIEnv.DeleteLocalRef (native_clientParams);
				JNIEnv.DeleteLocalRef (native_p6);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/constructor[@name='GSRequest' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe GSRequest (string apiKey, string apiMethod)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early-exit rule as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			// This overload takes no secretKey, so only two strings are converted.
			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			IntPtr native_apiMethod = JNIEnv.NewString (apiMethod);
			try {
				// Two slots for the (String,String)V signature. For example, new GSRequest("k",
				// "m") places "k" in slot 0 and "m" in slot 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_apiKey);
				__args [1] = new JValue (native_apiMethod);
				// Subclass construction with the two-string signature.
				if (GetType () != typeof (GSRequest)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

				// The first exact-type construction looks this ID up; later new GSRequest(apiKey,
				// apiMethod) calls reuse it.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Both string references are freed once construction finishes or fails.
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_apiMethod);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/constructor[@name='GSRequest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.lanribex.socialize.GSObject']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;)V", "")]
		public unsafe GSRequest (string apiKey, string apiMethod, global::IxdaZa.Android.GSObject clientParams)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early-exit rule as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			IntPtr native_apiMethod = JNIEnv.NewString (apiMethod);
			// clientParams gets its own local reference, released in the finally block.
			IntPtr native_clientParams = JNIEnv.ToLocalJniHandle (clientParams);
			try {
				// Three slots, with the GSObject in slot 2. This differs from the
				// (String,String,String) overload, whose slot 2 is a string.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_apiKey);
				__args [1] = new JValue (native_apiMethod);
				__args [2] = new JValue (native_clientParams);
				// Subclass construction with the (String,String,GSObject) signature.
				if (GetType () != typeof (GSRequest)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;)V", __args);
					return;
				}

				// Caches the ID of the overload that takes two strings and a GSObject.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_, __args);
			} finally {
				// Releases the two strings and the clientParams reference.
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_apiMethod);
				JNIEnv.DeleteLocalRef (native_clientParams);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/constructor[@name='GSRequest' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.lanribex.socialize.GSObject']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;)V", "")]
		public unsafe GSRequest (string apiKey, string secretKey, string apiMethod, global::IxdaZa.Android.GSObject clientParams)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early-exit rule as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			IntPtr native_secretKey = JNIEnv.NewString (secretKey);
			IntPtr native_apiMethod = JNIEnv.NewString (apiMethod);
			// The GSObject reference is released with the strings in the finally block.
			IntPtr native_clientParams = JNIEnv.ToLocalJniHandle (clientParams);
			try {
				// Four slots: three strings, then the GSObject in slot 3. No boolean is passed in
				// this overload.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_apiKey);
				__args [1] = new JValue (native_secretKey);
				__args [2] = new JValue (native_apiMethod);
				__args [3] = new JValue (native_clientParams);
				// Subclass construction with the three-strings-plus-GSObject signature.
				if (GetType () != typeof (GSRequest)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;)V", __args);
					return;
				}

				// Caches the ID for (String,String,String,GSObject)V.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_, __args);
			} finally {
				// Frees the three strings and the clientParams reference.
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_secretKey);
				JNIEnv.DeleteLocalRef (native_apiMethod);
				JNIEnv.DeleteLocalRef (native_clientParams);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/constructor[@name='GSRequest' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", "")]
		public unsafe GSRequest (string apiKey, string secretKey, string apiMethod, bool useHTTPS)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early-exit rule as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			IntPtr native_secretKey = JNIEnv.NewString (secretKey);
			// Only three reference arguments are made here; the boolean goes by value.
			IntPtr native_apiMethod = JNIEnv.NewString (apiMethod);
			try {
				// Four slots: three strings, with the boolean in slot 3.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_apiKey);
				__args [1] = new JValue (native_secretKey);
				__args [2] = new JValue (native_apiMethod);
				__args [3] = new JValue (useHTTPS);
				// Subclass construction with the (String,String,String,boolean) signature.
				if (GetType () != typeof (GSRequest)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", __args);
					return;
				}

				// Caches the ID for the three-strings-plus-boolean overload.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z, __args);
			} finally {
				// Only the three string references need releasing.
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_secretKey);
				JNIEnv.DeleteLocalRef (native_apiMethod);
			}
		}

		/// <summary>
		/// Caches the JNI field ID of the Java instance field apiDomain. ApiDomain reads and writes
		/// that field directly, without going through setAPIDomain or any override of it.
		/// </summary>
		static IntPtr apiDomain_jfieldId;
		[Register ("apiDomain")]
		protected string ApiDomain {
			get {
				if (apiDomain_jfieldId == IntPtr.Zero)
					apiDomain_jfieldId = JNIEnv.GetFieldID (class_ref, "apiDomain", "Ljava/lang/String;");
				// GetObjectField returns a local reference to the Java string held in the field.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, apiDomain_jfieldId);
				// GetString copies the Java string into a managed string, and TransferLocalRef
				// makes it release the local reference afterwards.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (apiDomain_jfieldId == IntPtr.Zero)
					apiDomain_jfieldId = JNIEnv.GetFieldID (class_ref, "apiDomain", "Ljava/lang/String;");
				// The new value becomes a fresh Java string. Once SetField stores it in the
				// object, the field keeps the string alive, so the local reference can be deleted.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// SetField writes the instance field on this object's Handle and runs no Java
					// setter logic.
					JNIEnv.SetField (Handle, apiDomain_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the field ID of the Java field apiMethod. Unlike the public Method property, this
		/// accessor touches the field directly rather than calling getMethod or setMethod.
		/// </summary>
		static IntPtr apiMethod_jfieldId;
		[Register ("apiMethod")]
		protected string ApiMethod {
			get {
				if (apiMethod_jfieldId == IntPtr.Zero)
					apiMethod_jfieldId = JNIEnv.GetFieldID (class_ref, "apiMethod", "Ljava/lang/String;");
				// A local reference to the field's current string value, released by the GetString
				// call below.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, apiMethod_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (apiMethod_jfieldId == IntPtr.Zero)
					apiMethod_jfieldId = JNIEnv.GetFieldID (class_ref, "apiMethod", "Ljava/lang/String;");
				// The string is created, stored into the field, then its local reference is
				// released in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, apiMethod_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the field ID for the Java instance field format, which has no other accessor in
		/// this class.
		/// </summary>
		static IntPtr format_jfieldId;
		[Register ("format")]
		protected string Format {
			get {
				if (format_jfieldId == IntPtr.Zero)
					format_jfieldId = JNIEnv.GetFieldID (class_ref, "format", "Ljava/lang/String;");
				// Reads the current format string reference from this instance.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, format_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (format_jfieldId == IntPtr.Zero)
					format_jfieldId = JNIEnv.GetFieldID (class_ref, "format", "Ljava/lang/String;");
				// Converts the managed value, stores it in the format field and releases the
				// temporary reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, format_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the field ID for the Java field hostOverride. SetHostOverride below reaches the
		/// same state only through a Java method call, which a subclass may override.
		/// </summary>
		static IntPtr hostOverride_jfieldId;
		[Register ("hostOverride")]
		protected string HostOverride {
			get {
				if (hostOverride_jfieldId == IntPtr.Zero)
					hostOverride_jfieldId = JNIEnv.GetFieldID (class_ref, "hostOverride", "Ljava/lang/String;");
				// Reads the hostOverride field of this instance as a local reference.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, hostOverride_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (hostOverride_jfieldId == IntPtr.Zero)
					hostOverride_jfieldId = JNIEnv.GetFieldID (class_ref, "hostOverride", "Ljava/lang/String;");
				// Writes hostOverride directly, bypassing any logic in setHostOverride.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, hostOverride_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the field ID of a static long field, "J" in JNI notation. There is one value per
		/// Java class, shared by every request object rather than held per instance.
		/// </summary>
		static IntPtr timestampOffsetSec_jfieldId;
		[Register ("timestampOffsetSec")]
		protected static long TimestampOffsetSec {
			get {
				if (timestampOffsetSec_jfieldId == IntPtr.Zero)
					timestampOffsetSec_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "timestampOffsetSec", "J");
				// The static field is read from class_ref, not from Handle, so the getter works
				// without any instance.
				return JNIEnv.GetStaticLongField (class_ref, timestampOffsetSec_jfieldId);
			}
			set {
				if (timestampOffsetSec_jfieldId == IntPtr.Zero)
					timestampOffsetSec_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "timestampOffsetSec", "J");
				try {
					// Writes the class-wide value; every GSRequest sees the change.
					JNIEnv.SetStaticField (class_ref, timestampOffsetSec_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it. It stays zero until
		/// class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass receives the cache by ref, looks the class up only while the cache is
				// empty and then returns the stored reference. Each ID lookup in this type goes
				// through here.
				return JNIEnv.FindClass ("com/lanribex/socialize/GSRequest", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// The Java class whose implementation nonvirtual calls invoke when this peer is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		/// <summary>
		/// Compared against GetType() in each instance call: an exact match allows ordinary virtual
		/// dispatch, and any subclass takes the nonvirtual path.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return typeof (GSRequest); }
		}

		/// <summary>
		/// Caches the delegate that Java's getLogger uses to call into managed code. It is built
		/// once and reused.
		/// </summary>
		static Delegate cb_getLogger;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Logger getter. The runtime calls it when a
		/// managed subclass's Java type needs a native implementation of getLogger.
		/// </summary>
		static Delegate GetGetLoggerHandler ()
		{
			if (cb_getLogger == null)
				cb_getLogger = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLogger);
			return cb_getLogger;
		}

		/// <summary>
		/// Entry point when Java calls getLogger on a managed subclass. It finds this peer and
		/// reads the virtual Logger property, so a managed override runs.
		/// </summary>
		static IntPtr n_GetLogger (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this-reference belongs to the Java caller's frame and must
			// not be released here.
			GSRequest __this = global::Java.Lang.Object.GetObject<GSRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the logger's Java object. The JNI caller takes over
			// that reference.
			return JNIEnv.ToLocalJniHandle (__this.Logger);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate behind Java's setLogger for managed subclasses.
		/// </summary>
		static Delegate cb_setLogger_Lcom_lanribex_socialize_GSLogger_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the setLogger callback on first request and returns the cached delegate
		/// afterwards.
		/// </summary>
		static Delegate GetSetLogger_Lcom_lanribex_socialize_GSLogger_Handler ()
		{
			if (cb_setLogger_Lcom_lanribex_socialize_GSLogger_ == null)
				cb_setLogger_Lcom_lanribex_socialize_GSLogger_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLogger_Lcom_lanribex_socialize_GSLogger_);
			return cb_setLogger_Lcom_lanribex_socialize_GSLogger_;
		}

		/// <summary>
		/// Java-to-managed bridge for setLogger. It wraps both references and assigns the virtual
		/// Logger property.
		/// </summary>
		static void n_SetLogger_Lcom_lanribex_socialize_GSLogger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GSRequest __this = global::Java.Lang.Object.GetObject<GSRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The logger reference belongs to the Java caller, so it is wrapped without taking
			// ownership.
			GSLogger p0 = global::Java.Lang.Object.GetObject<GSLogger> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Logger = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the getter and setter are cached separately, each filled on its first
		/// use.
		/// </summary>
		static IntPtr id_getLogger;
		static IntPtr id_setLogger_Lcom_lanribex_socialize_GSLogger_;
		public virtual unsafe GSLogger Logger {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/method[@name='getLogger' and count(parameter)=0]"
			[Register ("getLogger", "()Lcom/lanribex/socialize/GSLogger;", "GetGetLoggerHandler")]
			get {
				// Caches the getLogger ID used on the exact-type path.
				if (id_getLogger == IntPtr.Zero)
					id_getLogger = JNIEnv.GetMethodID (class_ref, "getLogger", "()Lcom/lanribex/socialize/GSLogger;");
				try {

					// For a managed class Sub : GSRequest whose Logger override reads base.Logger,
					// GetType() is Sub, so this branch is skipped. A nonvirtual call reaches
					// GSRequest's Java getLogger instead of Sub's Java type, which would forward
					// to n_GetLogger and back into Sub's override in a loop.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<GSLogger> (JNIEnv.CallObjectMethod  (Handle, id_getLogger), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<GSLogger> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLogger", "()Lcom/lanribex/socialize/GSLogger;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setLogger", "(Lcom/lanribex/socialize/GSLogger;)V", "GetSetLogger_Lcom_lanribex_socialize_GSLogger_Handler")]
			set {
				if (id_setLogger_Lcom_lanribex_socialize_GSLogger_ == IntPtr.Zero)
					id_setLogger_Lcom_lanribex_socialize_GSLogger_ = JNIEnv.GetMethodID (class_ref, "setLogger", "(Lcom/lanribex/socialize/GSLogger;)V");
				// A new local reference to the logger's Java object, released in the finally block
				// after the call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// The same exact-type-versus-subclass choice as in the getter, so a subclass
					// setter that calls base stays in the Java base method.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLogger_Lcom_lanribex_socialize_GSLogger_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLogger", "(Lcom/lanribex/socialize/GSLogger;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate that serves Java's getMethod for managed subclasses.
		/// </summary>
		static Delegate cb_getMethod;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the getMethod callback once and returns the cached delegate after that.
		/// </summary>
		static Delegate GetGetMethodHandler ()
		{
			if (cb_getMethod == null)
				cb_getMethod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMethod);
			return cb_getMethod;
		}

		/// <summary>
		/// Bridge for getMethod calls coming from Java. It reads the virtual Method property of the
		/// managed peer.
		/// </summary>
		static IntPtr n_GetMethod (IntPtr jnienv, IntPtr native__this)
		{
			GSRequest __this = global::Java.Lang.Object.GetObject<GSRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates the return value as a local reference, which becomes the JNI
			// caller's to own.
			return JNIEnv.NewString (__this.Method);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate that serves Java's setMethod for managed subclasses.
		/// </summary>
		static Delegate cb_setMethod_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the setMethod callback on first use and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetSetMethod_Ljava_lang_String_Handler ()
		{
			if (cb_setMethod_Ljava_lang_String_ == null)
				cb_setMethod_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMethod_Ljava_lang_String_);
			return cb_setMethod_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for setMethod calls from Java. It copies the argument string and assigns the
		/// virtual Method property.
		/// </summary>
		static void n_SetMethod_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GSRequest __this = global::Java.Lang.Object.GetObject<GSRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string stays owned by the caller; GetString only copies its characters.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Method = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMethod;
		static IntPtr id_setMethod_Ljava_lang_String_;
		/// <summary>
		/// Method goes through Java's getMethod and setMethod, so it follows overrides. ApiMethod
		/// above reads and writes the underlying field directly.
		/// </summary>
		public virtual unsafe string Method {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/method[@name='getMethod' and count(parameter)=0]"
			[Register ("getMethod", "()Ljava/lang/String;", "GetGetMethodHandler")]
			get {
				if (id_getMethod == IntPtr.Zero)
					id_getMethod = JNIEnv.GetMethodID (class_ref, "getMethod", "()Ljava/lang/String;");
				try {

					// Exact type dispatches virtually. A subclass calls GSRequest's Java getMethod
					// nonvirtually to avoid re-entering its own override.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMethod), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMethod", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setMethod", "(Ljava/lang/String;)V", "GetSetMethod_Ljava_lang_String_Handler")]
			set {
				if (id_setMethod_Ljava_lang_String_ == IntPtr.Zero)
					id_setMethod_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMethod", "(Ljava/lang/String;)V");
				// Creates a temporary Java string for the argument, deleted once setMethod
				// returns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Same dispatch rule as in the getter, this time for setMethod.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMethod_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMethod", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate that Java's getParams uses to reach managed code.
		/// </summary>
		static Delegate cb_getParams;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the getParams callback on first use and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetGetParamsHandler ()
		{
			if (cb_getParams == null)
				cb_getParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParams);
			return cb_getParams;
		}

		/// <summary>
		/// Bridge for getParams calls from Java. It returns the result of the virtual Params
		/// getter.
		/// </summary>
		static IntPtr n_GetParams (IntPtr jnienv, IntPtr native__this)
		{
			GSRequest __this = global::Java.Lang.Object.GetObject<GSRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed GSObject into a local reference handed back to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Params);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate that Java's setParams uses to reach managed code.
		/// </summary>
		static Delegate cb_setParams_Lcom_lanribex_socialize_GSObject_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the setParams callback on first use and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetSetParams_Lcom_lanribex_socialize_GSObject_Handler ()
		{
			if (cb_setParams_Lcom_lanribex_socialize_GSObject_ == null)
				cb_setParams_Lcom_lanribex_socialize_GSObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetParams_Lcom_lanribex_socialize_GSObject_);
			return cb_setParams_Lcom_lanribex_socialize_GSObject_;
		}

		/// <summary>
		/// Bridge for setParams calls from Java. It wraps the incoming object and assigns the
		/// virtual Params property.
		/// </summary>
		static void n_SetParams_Lcom_lanribex_socialize_GSObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GSRequest __this = global::Java.Lang.Object.GetObject<GSRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			GSObject p0 = global::Java.Lang.Object.GetObject<GSObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Params = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getParams;
		static IntPtr id_setParams_Lcom_lanribex_socialize_GSObject_;
		/// <summary>
		/// The getter returns a wrapper around whatever object Java's getParams returns. Changing
		/// that wrapper changes the Java object itself, not a managed copy.
		/// </summary>
		public virtual unsafe GSObject Params {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/method[@name='getParams' and count(parameter)=0]"
			[Register ("getParams", "()Lcom/lanribex/socialize/GSObject;", "GetGetParamsHandler")]
			get {
				if (id_getParams == IntPtr.Zero)
					id_getParams = JNIEnv.GetMethodID (class_ref, "getParams", "()Lcom/lanribex/socialize/GSObject;");
				try {

					// Same exact-type-versus-subclass dispatch as in the other instance members.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<GSObject> (JNIEnv.CallObjectMethod  (Handle, id_getParams), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<GSObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParams", "()Lcom/lanribex/socialize/GSObject;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setParams", "(Lcom/lanribex/socialize/GSObject;)V", "GetSetParams_Lcom_lanribex_socialize_GSObject_Handler")]
			set {
				if (id_setParams_Lcom_lanribex_socialize_GSObject_ == IntPtr.Zero)
					id_setParams_Lcom_lanribex_socialize_GSObject_ = JNIEnv.GetMethodID (class_ref, "setParams", "(Lcom/lanribex/socialize/GSObject;)V");
				// Local reference to the new params object, released in the finally block.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setParams_Lcom_lanribex_socialize_GSObject_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParams", "(Lcom/lanribex/socialize/GSObject;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the ID of a static Java method. Static methods have no virtual dispatch, so
		/// UrlEncode needs no threshold check.
		/// </summary>
		static IntPtr id_UrlEncode_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/method[@name='UrlEncode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("UrlEncode", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string UrlEncode (string value)
		{
			// Static method IDs come from GetStaticMethodID on the class, not from an instance.
			if (id_UrlEncode_Ljava_lang_String_ == IntPtr.Zero)
				id_UrlEncode_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "UrlEncode", "(Ljava/lang/String;)Ljava/lang/String;");
			// The input becomes a temporary Java string, released in the finally block.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				// The call runs on class_ref and needs no Handle, so it can be used without any
				// GSRequest instance. The returned reference is converted and released by
				// GetString.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_UrlEncode_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// Caches the ID of the static Java buildQS, which takes a GSObject and returns a string.
		/// </summary>
		static IntPtr id_buildQS_Lcom_lanribex_socialize_GSObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/method[@name='buildQS' and count(parameter)=1 and parameter[1][@type='com.lanribex.socialize.GSObject']]"
		[Register ("buildQS", "(Lcom/lanribex/socialize/GSObject;)Ljava/lang/String;", "")]
		public static unsafe string BuildQS (global::IxdaZa.Android.GSObject requestObj)
		{
			// Looked up on the first BuildQS call and reused afterwards.
			if (id_buildQS_Lcom_lanribex_socialize_GSObject_ == IntPtr.Zero)
				id_buildQS_Lcom_lanribex_socialize_GSObject_ = JNIEnv.GetStaticMethodID (class_ref, "buildQS", "(Lcom/lanribex/socialize/GSObject;)Ljava/lang/String;");
			// A new local reference to requestObj's Java object, used only for the call and
			// deleted in the finally block.
			IntPtr native_requestObj = JNIEnv.ToLocalJniHandle (requestObj);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_requestObj);
				// Static call on the class; the returned Java string is copied into managed memory
				// and its local reference released.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildQS_Lcom_lanribex_socialize_GSObject_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_requestObj);
			}
		}

		/// <summary>
		/// Caches the delegate that serves Java's clearParams for managed subclasses.
		/// </summary>
		static Delegate cb_clearParams;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the clearParams callback on first use and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetClearParamsHandler ()
		{
			if (cb_clearParams == null)
				cb_clearParams = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearParams);
			return cb_clearParams;
		}

		/// <summary>
		/// Bridge for clearParams calls from Java. It invokes the virtual ClearParams so a managed
		/// override runs.
		/// </summary>
		static void n_ClearParams (IntPtr jnienv, IntPtr native__this)
		{
			GSRequest __this = global::Java.Lang.Object.GetObject<GSRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearParams ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID of Java's no-argument clearParams.
		/// </summary>
		static IntPtr id_clearParams;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/method[@name='clearParams' and count(parameter)=0]"
		[Register ("clearParams", "()V", "GetClearParamsHandler")]
		public virtual unsafe void ClearParams ()
		{
			if (id_clearParams == IntPtr.Zero)
				id_clearParams = JNIEnv.GetMethodID (class_ref, "clearParams", "()V");
			try {

				// No arguments are marshalled, so no references need releasing, and the finally
				// block stays empty.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_clearParams);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearParams", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate behind the no-argument Java send for managed subclasses.
		/// </summary>
		static Delegate cb_send;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the no-argument send callback on first use and returns the cached delegate
		/// afterwards.
		/// </summary>
		static Delegate GetSendHandler ()
		{
			if (cb_send == null)
				cb_send = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Send);
			return cb_send;
		}

		/// <summary>
		/// Bridge for Java's send(). It runs the virtual Send and returns the response as a new
		/// local reference.
		/// </summary>
		static IntPtr n_Send (IntPtr jnienv, IntPtr native__this)
		{
			GSRequest __this = global::Java.Lang.Object.GetObject<GSRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java caller takes over the local reference created here for the GSResponse.
			return JNIEnv.ToLocalJniHandle (__this.Send ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID of send() with no parameters. The other send overloads use separate IDs
		/// because their signatures differ.
		/// </summary>
		static IntPtr id_send;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/method[@name='send' and count(parameter)=0]"
		[Register ("send", "()Lcom/lanribex/socialize/GSResponse;", "GetSendHandler")]
		public virtual unsafe GSResponse Send ()
		{
			if (id_send == IntPtr.Zero)
				id_send = JNIEnv.GetMethodID (class_ref, "send", "()Lcom/lanribex/socialize/GSResponse;");
			try {

				// The returned response reference is wrapped with TransferLocalRef, so the wrapper
				// takes it over and the local reference is released.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<GSResponse> (JNIEnv.CallObjectMethod  (Handle, id_send), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<GSResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "send", "()Lcom/lanribex/socialize/GSResponse;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate behind send(listener) for managed subclasses.
		/// </summary>
		static Delegate cb_send_Lcom_lanribex_socialize_GSResponseListener_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the send(listener) callback on first use and returns the cached delegate
		/// afterwards.
		/// </summary>
		static Delegate GetSend_Lcom_lanribex_socialize_GSResponseListener_Handler ()
		{
			if (cb_send_Lcom_lanribex_socialize_GSResponseListener_ == null)
				cb_send_Lcom_lanribex_socialize_GSResponseListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Send_Lcom_lanribex_socialize_GSResponseListener_);
			return cb_send_Lcom_lanribex_socialize_GSResponseListener_;
		}

		/// <summary>
		/// Bridge for send(listener). It wraps the Java listener as IGSResponseListener and calls
		/// the managed overload.
		/// </summary>
		static void n_Send_Lcom_lanribex_socialize_GSResponseListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GSRequest __this = global::Java.Lang.Object.GetObject<GSRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener reference belongs to the Java caller, so it is wrapped without
			// ownership.
			IGSResponseListener p0 = global::Java.Lang.Object.GetObject<IGSResponseListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Send (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID of send(GSResponseListener), which returns void.
		/// </summary>
		static IntPtr id_send_Lcom_lanribex_socialize_GSResponseListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/method[@name='send' and count(parameter)=1 and parameter[1][@type='com.lanribex.socialize.GSResponseListener']]"
		[Register ("send", "(Lcom/lanribex/socialize/GSResponseListener;)V", "GetSend_Lcom_lanribex_socialize_GSResponseListener_Handler")]
		public virtual unsafe void Send (global::IxdaZa.Android.IGSResponseListener listener)
		{
			if (id_send_Lcom_lanribex_socialize_GSResponseListener_ == IntPtr.Zero)
				id_send_Lcom_lanribex_socialize_GSResponseListener_ = JNIEnv.GetMethodID (class_ref, "send", "(Lcom/lanribex/socialize/GSResponseListener;)V");
			// A local reference to the listener's Java object; Java keeps its own reference if it
			// holds the listener past the call.
			IntPtr native_listener = JNIEnv.ToLocalJniHandle (listener);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_listener);
				// Same dispatch rule: exact type calls virtually, a subclass calls GSRequest's
				// send nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_send_Lcom_lanribex_socialize_GSResponseListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "send", "(Lcom/lanribex/socialize/GSResponseListener;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_listener);
			}
		}

		/// <summary>
		/// Caches the delegate behind send(listener, context) for managed subclasses.
		/// </summary>
		static Delegate cb_send_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the send(listener, context) callback on first use and returns the cached delegate
		/// afterwards.
		/// </summary>
		static Delegate GetSend_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Handler ()
		{
			if (cb_send_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ == null)
				cb_send_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Send_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_);
			return cb_send_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		}

		/// <summary>
		/// Bridge for the two-argument send. It wraps both references and calls the managed
		/// overload.
		/// </summary>
		static void n_Send_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			GSRequest __this = global::Java.Lang.Object.GetObject<GSRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGSResponseListener p0 = global::Java.Lang.Object.GetObject<IGSResponseListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The context arrives as a plain Java object, wrapped as Java.Lang.Object whatever its
			// actual class is.
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Send (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID of send(GSResponseListener, Object).
		/// </summary>
		static IntPtr id_send_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/method[@name='send' and count(parameter)=2 and parameter[1][@type='com.lanribex.socialize.GSResponseListener'] and parameter[2][@type='java.lang.Object']]"
		[Register ("send", "(Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V", "GetSend_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Handler")]
		public virtual unsafe void Send (global::IxdaZa.Android.IGSResponseListener listener, global::Java.Lang.Object context)
		{
			if (id_send_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ == IntPtr.Zero)
				id_send_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "send", "(Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V");
			IntPtr native_listener = JNIEnv.ToLocalJniHandle (listener);
			// Both the listener and the context get their own local references, each deleted in
			// the finally block.
			IntPtr native_context = JNIEnv.ToLocalJniHandle (context);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_listener);
				__args [1] = new JValue (native_context);
				// Exact type dispatches virtually; a subclass takes the nonvirtual path.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_send_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "send", "(Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_listener);
				JNIEnv.DeleteLocalRef (native_context);
			}
		}

		/// <summary>
		/// Caches the delegate behind send(int) for managed subclasses.
		/// </summary>
		static Delegate cb_send_I;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the send(int) callback on first use and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetSend_IHandler ()
		{
			if (cb_send_I == null)
				cb_send_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Send_I);
			return cb_send_I;
		}

		/// <summary>
		/// Bridge for send(int). The int arrives by value and is passed on unchanged.
		/// </summary>
		static IntPtr n_Send_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			GSRequest __this = global::Java.Lang.Object.GetObject<GSRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the response back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Send (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID of the send overload taking an int and returning a GSResponse.
		/// </summary>
		static IntPtr id_send_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/method[@name='send' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("send", "(I)Lcom/lanribex/socialize/GSResponse;", "GetSend_IHandler")]
		public virtual unsafe global::IxdaZa.Android.GSResponse Send (int timeoutMS)
		{
			if (id_send_I == IntPtr.Zero)
				id_send_I = JNIEnv.GetMethodID (class_ref, "send", "(I)Lcom/lanribex/socialize/GSResponse;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The int goes by value, so no reference is created and the finally block has
				// nothing to release.
				__args [0] = new JValue (timeoutMS);
				global::IxdaZa.Android.GSResponse __ret;
				// The response is captured in __ret on either dispatch path and returned after the
				// branch.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSResponse> (JNIEnv.CallObjectMethod  (Handle, id_send_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "send", "(I)Lcom/lanribex/socialize/GSResponse;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate behind Java's nine-argument sendRequest for managed subclasses.
		/// </summary>
		static Delegate cb_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_String_Ljava_lang_String_ZZI;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the sendRequest callback on first use and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetSendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_String_Ljava_lang_String_ZZIHandler ()
		{
			if (cb_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_String_Ljava_lang_String_ZZI == null)
				cb_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_String_Ljava_lang_String_ZZI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, bool, int, IntPtr>) n_SendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_String_Ljava_lang_String_ZZI);
			return cb_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_String_Ljava_lang_String_ZZI;
		}

		/// <summary>
		/// Bridge for sendRequest from Java. It turns each reference argument into a managed value
		/// and passes the two booleans and the int unchanged.
		/// </summary>
		static IntPtr n_SendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_String_Ljava_lang_String_ZZI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, bool p6, bool p7, int p8)
		{
			GSRequest __this = global::Java.Lang.Object.GetObject<GSRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The five strings are each copied with DoNotTransfer, leaving the caller's references
			// untouched.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The GSObject argument is wrapped without ownership, like the this-reference.
			GSObject p3 = global::Java.Lang.Object.GetObject<GSObject> (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			// The managed result is converted into a local reference that the Java caller then
			// owns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SendRequest (p0, p1, p2, p3, p4, p5, p6, p7, p8));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID of sendRequest; the signature fixes the nine parameter types in order.
		/// </summary>
		static IntPtr id_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_String_Ljava_lang_String_ZZI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/method[@name='sendRequest' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.lanribex.socialize.GSObject'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean'] and parameter[9][@type='int']]"
		[Register ("sendRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/String;Ljava/lang/String;ZZI)Lcom/lanribex/socialize/GSResponse;", "GetSendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_String_Ljava_lang_String_ZZIHandler")]
		public virtual unsafe global::IxdaZa.Android.GSResponse SendRequest (string p0, string p1, string p2, global::IxdaZa.Android.GSObject p3, string p4, string p5, bool p6, bool p7, int p8)
		{
			if (id_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_String_Ljava_lang_String_ZZI == IntPtr.Zero)
				id_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_String_Ljava_lang_String_ZZI = JNIEnv.GetMethodID (class_ref, "sendRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/String;Ljava/lang/String;ZZI)Lcom/lanribex/socialize/GSResponse;");
			// Six reference arguments are created before the call: five strings and one GSObject
			// reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {
				// Nine slots in the Java signature's order. Slots 6 to 8 carry the two booleans
				// and the int by value.
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (native_p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (p8);
				global::IxdaZa.Android.GSResponse __ret;
				// Result handling follows the other methods: virtual call for the exact type,
				// nonvirtual call for a subclass, with the response reference taken over by the
				// wrapper.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSResponse> (JNIEnv.CallObjectMethod  (Handle, id_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_String_Ljava_lang_String_ZZI, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/String;Ljava/lang/String;ZZI)Lcom/lanribex/socialize/GSResponse;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Each of the six reference arguments is released, whichever branch ran or whether
				// it threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		/// <summary>
		/// Caches the delegate behind setAPIDomain for managed subclasses.
		/// </summary>
		static Delegate cb_setAPIDomain_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the setAPIDomain callback on first use and returns the cached delegate
		/// afterwards.
		/// </summary>
		static Delegate GetSetAPIDomain_Ljava_lang_String_Handler ()
		{
			if (cb_setAPIDomain_Ljava_lang_String_ == null)
				cb_setAPIDomain_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAPIDomain_Ljava_lang_String_);
			return cb_setAPIDomain_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for setAPIDomain from Java. It copies the string and calls the virtual
		/// SetAPIDomain.
		/// </summary>
		static void n_SetAPIDomain_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GSRequest __this = global::Java.Lang.Object.GetObject<GSRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAPIDomain (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID of Java's setAPIDomain. The ApiDomain property above writes the same-named
		/// field directly instead.
		/// </summary>
		static IntPtr id_setAPIDomain_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/method[@name='setAPIDomain' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAPIDomain", "(Ljava/lang/String;)V", "GetSetAPIDomain_Ljava_lang_String_Handler")]
		public virtual unsafe void SetAPIDomain (string apiDomain)
		{
			if (id_setAPIDomain_Ljava_lang_String_ == IntPtr.Zero)
				id_setAPIDomain_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAPIDomain", "(Ljava/lang/String;)V");
			// Temporary Java string for the domain, released in the finally block.
			IntPtr native_apiDomain = JNIEnv.NewString (apiDomain);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_apiDomain);
				// Exact type calls virtually; a subclass calls GSRequest's Java setAPIDomain
				// nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAPIDomain_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAPIDomain", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_apiDomain);
			}
		}

		/// <summary>
		/// Caches the delegate behind setHostOverride for managed subclasses.
		/// </summary>
		static Delegate cb_setHostOverride_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the setHostOverride callback on first use and returns the cached delegate
		/// afterwards.
		/// </summary>
		static Delegate GetSetHostOverride_Ljava_lang_String_Handler ()
		{
			if (cb_setHostOverride_Ljava_lang_String_ == null)
				cb_setHostOverride_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHostOverride_Ljava_lang_String_);
			return cb_setHostOverride_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for setHostOverride from Java. It copies the string and calls the managed virtual
		/// method.
		/// </summary>
		static void n_SetHostOverride_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GSRequest __this = global::Java.Lang.Object.GetObject<GSRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetHostOverride (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID of Java's setHostOverride. Unlike the HostOverride field accessor, this
		/// runs the Java setter.
		/// </summary>
		static IntPtr id_setHostOverride_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/method[@name='setHostOverride' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setHostOverride", "(Ljava/lang/String;)V", "GetSetHostOverride_Ljava_lang_String_Handler")]
		public virtual unsafe void SetHostOverride (string hostOverride)
		{
			if (id_setHostOverride_Ljava_lang_String_ == IntPtr.Zero)
				id_setHostOverride_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setHostOverride", "(Ljava/lang/String;)V");
			// Temporary Java string for the argument, deleted after the call.
			IntPtr native_hostOverride = JNIEnv.NewString (hostOverride);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_hostOverride);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHostOverride_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHostOverride", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_hostOverride);
			}
		}

		/// <summary>
		/// Caches the delegate behind setParam(String, boolean) for managed subclasses.
		/// </summary>
		static Delegate cb_setParam_Ljava_lang_String_Z;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the setParam(String, boolean) callback on first use and returns the cached
		/// delegate afterwards.
		/// </summary>
		static Delegate GetSetParam_Ljava_lang_String_ZHandler ()
		{
			if (cb_setParam_Ljava_lang_String_Z == null)
				cb_setParam_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetParam_Ljava_lang_String_Z);
			return cb_setParam_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Bridge for the boolean setParam. The key is copied and the bool is passed through.
		/// </summary>
		static void n_SetParam_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			GSRequest __this = global::Java.Lang.Object.GetObject<GSRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetParam (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each setParam overload has its own cached ID because JNI tells the overloads apart only
		/// by their signatures.
		/// </summary>
		static IntPtr id_setParam_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/method[@name='setParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setParam", "(Ljava/lang/String;Z)V", "GetSetParam_Ljava_lang_String_ZHandler")]
		public virtual unsafe void SetParam (string key, bool value)
		{
			if (id_setParam_Ljava_lang_String_Z == IntPtr.Zero)
				id_setParam_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "setParam", "(Ljava/lang/String;Z)V");
			// Only the key needs a Java string; the boolean travels by value.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_key);
				__args [1] = new JValue (value);
				// The boolean goes in slot 1, and dispatch follows the exact-type-versus-subclass
				// rule.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setParam_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParam", "(Ljava/lang/String;Z)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Caches the delegate behind setParam(String, GSArray) for managed subclasses.
		/// </summary>
		static Delegate cb_setParam_Ljava_lang_String_Lcom_lanribex_socialize_GSArray_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the setParam(String, GSArray) callback on first use and returns the cached
		/// delegate afterwards.
		/// </summary>
		static Delegate GetSetParam_Ljava_lang_String_Lcom_lanribex_socialize_GSArray_Handler ()
		{
			if (cb_setParam_Ljava_lang_String_Lcom_lanribex_socialize_GSArray_ == null)
				cb_setParam_Ljava_lang_String_Lcom_lanribex_socialize_GSArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetParam_Ljava_lang_String_Lcom_lanribex_socialize_GSArray_);
			return cb_setParam_Ljava_lang_String_Lcom_lanribex_socialize_GSArray_;
		}

		/// <summary>
		/// Bridge for the GSArray setParam. It wraps the array reference without ownership.
		/// </summary>
		static void n_SetParam_Ljava_lang_String_Lcom_lanribex_socialize_GSArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			GSRequest __this = global::Java.Lang.Object.GetObject<GSRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			GSArray p1 = global::Java.Lang.Object.GetObject<GSArray> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetParam (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID for setParam(String, GSArray).
		/// </summary>
		static IntPtr id_setParam_Ljava_lang_String_Lcom_lanribex_socialize_GSArray_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/method[@name='setParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSArray']]"
		[Register ("setParam", "(Ljava/lang/String;Lcom/lanribex/socialize/GSArray;)V", "GetSetParam_Ljava_lang_String_Lcom_lanribex_socialize_GSArray_Handler")]
		public virtual unsafe void SetParam (string key, global::IxdaZa.Android.GSArray value)
		{
			if (id_setParam_Ljava_lang_String_Lcom_lanribex_socialize_GSArray_ == IntPtr.Zero)
				id_setParam_Ljava_lang_String_Lcom_lanribex_socialize_GSArray_ = JNIEnv.GetMethodID (class_ref, "setParam", "(Ljava/lang/String;Lcom/lanribex/socialize/GSArray;)V");
			IntPtr native_key = JNIEnv.NewString (key);
			// A new local reference to the array's Java object, released together with the key.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_key);
				__args [1] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setParam_Ljava_lang_String_Lcom_lanribex_socialize_GSArray_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParam", "(Ljava/lang/String;Lcom/lanribex/socialize/GSArray;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the delegate behind setParam(String, GSObject) for managed subclasses.
		/// </summary>
		static Delegate cb_setParam_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the setParam(String, GSObject) callback on first use and returns the cached
		/// delegate afterwards.
		/// </summary>
		static Delegate GetSetParam_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Handler ()
		{
			if (cb_setParam_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ == null)
				cb_setParam_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetParam_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_);
			return cb_setParam_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_;
		}

		/// <summary>
		/// Bridge for the GSObject setParam from Java.
		/// </summary>
		static void n_SetParam_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			GSRequest __this = global::Java.Lang.Object.GetObject<GSRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			GSObject p1 = global::Java.Lang.Object.GetObject<GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetParam (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID for setParam(String, GSObject).
		/// </summary>
		static IntPtr id_setParam_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/method[@name='setParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSObject']]"
		[Register ("setParam", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;)V", "GetSetParam_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Handler")]
		public virtual unsafe void SetParam (string key, global::IxdaZa.Android.GSObject value)
		{
			if (id_setParam_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ == IntPtr.Zero)
				id_setParam_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ = JNIEnv.GetMethodID (class_ref, "setParam", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;)V");
			IntPtr native_key = JNIEnv.NewString (key);
			// Local reference to the value's Java object, deleted in the finally block with the
			// key.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_key);
				__args [1] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setParam_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParam", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the delegate behind setParam(String, int) for managed subclasses.
		/// </summary>
		static Delegate cb_setParam_Ljava_lang_String_I;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the setParam(String, int) callback on first use and returns the cached delegate
		/// afterwards.
		/// </summary>
		static Delegate GetSetParam_Ljava_lang_String_IHandler ()
		{
			if (cb_setParam_Ljava_lang_String_I == null)
				cb_setParam_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetParam_Ljava_lang_String_I);
			return cb_setParam_Ljava_lang_String_I;
		}

		/// <summary>
		/// Bridge for the int setParam. The key is copied and the int passed through.
		/// </summary>
		static void n_SetParam_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			GSRequest __this = global::Java.Lang.Object.GetObject<GSRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetParam (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID for setParam(String, int). C# overload resolution picks this overload for
		/// an int argument, and the long overload for a long.
		/// </summary>
		static IntPtr id_setParam_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/method[@name='setParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("setParam", "(Ljava/lang/String;I)V", "GetSetParam_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetParam (string key, int value)
		{
			if (id_setParam_Ljava_lang_String_I == IntPtr.Zero)
				id_setParam_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setParam", "(Ljava/lang/String;I)V");
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_key);
				// The int goes by value in slot 1, so only the key needs releasing.
				__args [1] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setParam_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParam", "(Ljava/lang/String;I)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Caches the delegate behind setParam(String, String) for managed subclasses.
		/// </summary>
		static Delegate cb_setParam_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the setParam(String, String) callback on first use and returns the cached
		/// delegate afterwards.
		/// </summary>
		static Delegate GetSetParam_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setParam_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setParam_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetParam_Ljava_lang_String_Ljava_lang_String_);
			return cb_setParam_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for the string setParam. Both strings are copied out of the caller's references.
		/// </summary>
		static void n_SetParam_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			GSRequest __this = global::Java.Lang.Object.GetObject<GSRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetParam (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID for setParam(String, String).
		/// </summary>
		static IntPtr id_setParam_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/method[@name='setParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setParam", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetParam_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetParam (string key, string value)
		{
			if (id_setParam_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setParam_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setParam", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_key = JNIEnv.NewString (key);
			// Both key and value become Java strings here, and both are deleted in the finally
			// block.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_key);
				__args [1] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setParam_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParam", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the delegate behind setParam(String, long) for managed subclasses.
		/// </summary>
		static Delegate cb_setParam_Ljava_lang_String_J;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the setParam(String, long) callback on first use and returns the cached delegate
		/// afterwards.
		/// </summary>
		static Delegate GetSetParam_Ljava_lang_String_JHandler ()
		{
			if (cb_setParam_Ljava_lang_String_J == null)
				cb_setParam_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_SetParam_Ljava_lang_String_J);
			return cb_setParam_Ljava_lang_String_J;
		}

		/// <summary>
		/// Bridge for the long setParam; the long arrives by value.
		/// </summary>
		static void n_SetParam_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			GSRequest __this = global::Java.Lang.Object.GetObject<GSRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetParam (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID for setParam(String, long), signature letter J.
		/// </summary>
		static IntPtr id_setParam_Ljava_lang_String_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/method[@name='setParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("setParam", "(Ljava/lang/String;J)V", "GetSetParam_Ljava_lang_String_JHandler")]
		public virtual unsafe void SetParam (string key, long value)
		{
			if (id_setParam_Ljava_lang_String_J == IntPtr.Zero)
				id_setParam_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "setParam", "(Ljava/lang/String;J)V");
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_key);
				// The long travels inside the JValue, so the key is the only reference to free.
				__args [1] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setParam_Ljava_lang_String_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParam", "(Ljava/lang/String;J)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Caches the delegate behind setProxy for managed subclasses.
		/// </summary>
		static Delegate cb_setProxy_Ljava_net_Proxy_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the setProxy callback on first use and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetSetProxy_Ljava_net_Proxy_Handler ()
		{
			if (cb_setProxy_Ljava_net_Proxy_ == null)
				cb_setProxy_Ljava_net_Proxy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProxy_Ljava_net_Proxy_);
			return cb_setProxy_Ljava_net_Proxy_;
		}

		/// <summary>
		/// Bridge for setProxy. It wraps the incoming java.net.Proxy and calls the managed virtual
		/// method.
		/// </summary>
		static void n_SetProxy_Ljava_net_Proxy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GSRequest __this = global::Java.Lang.Object.GetObject<GSRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.Proxy p0 = global::Java.Lang.Object.GetObject<global::Java.Net.Proxy> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetProxy (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID of setProxy(Proxy).
		/// </summary>
		static IntPtr id_setProxy_Ljava_net_Proxy_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/method[@name='setProxy' and count(parameter)=1 and parameter[1][@type='java.net.Proxy']]"
		[Register ("setProxy", "(Ljava/net/Proxy;)V", "GetSetProxy_Ljava_net_Proxy_Handler")]
		public virtual unsafe void SetProxy (global::Java.Net.Proxy proxy)
		{
			if (id_setProxy_Ljava_net_Proxy_ == IntPtr.Zero)
				id_setProxy_Ljava_net_Proxy_ = JNIEnv.GetMethodID (class_ref, "setProxy", "(Ljava/net/Proxy;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue is built straight from the proxy wrapper and uses its existing
				// handle. No new local reference is made, so the finally block has nothing to
				// delete.
				__args [0] = new JValue (proxy);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setProxy_Ljava_net_Proxy_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProxy", "(Ljava/net/Proxy;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate behind setUseHTTPS for managed subclasses.
		/// </summary>
		static Delegate cb_setUseHTTPS_Z;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the setUseHTTPS callback on first use and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetSetUseHTTPS_ZHandler ()
		{
			if (cb_setUseHTTPS_Z == null)
				cb_setUseHTTPS_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseHTTPS_Z);
			return cb_setUseHTTPS_Z;
		}

		/// <summary>
		/// Bridge for setUseHTTPS; the boolean is passed straight to the managed method.
		/// </summary>
		static void n_SetUseHTTPS_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			GSRequest __this = global::Java.Lang.Object.GetObject<GSRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUseHTTPS (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID of setUseHTTPS(boolean). Some constructors take the same flag as their
		/// useHTTPS argument.
		/// </summary>
		static IntPtr id_setUseHTTPS_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/method[@name='setUseHTTPS' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setUseHTTPS", "(Z)V", "GetSetUseHTTPS_ZHandler")]
		public virtual unsafe void SetUseHTTPS (bool useHTTPS)
		{
			if (id_setUseHTTPS_Z == IntPtr.Zero)
				id_setUseHTTPS_Z = JNIEnv.GetMethodID (class_ref, "setUseHTTPS", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The flag goes by value, so the call creates no references to release.
				__args [0] = new JValue (useHTTPS);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUseHTTPS_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseHTTPS", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate behind urlEncodedParam for managed subclasses.
		/// </summary>
		static Delegate cb_urlEncodedParam_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the urlEncodedParam callback on first use and returns the cached delegate
		/// afterwards.
		/// </summary>
		static Delegate GetUrlEncodedParam_Ljava_lang_String_Handler ()
		{
			if (cb_urlEncodedParam_Ljava_lang_String_ == null)
				cb_urlEncodedParam_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UrlEncodedParam_Ljava_lang_String_);
			return cb_urlEncodedParam_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for urlEncodedParam. It copies the input, calls the virtual managed method and
		/// returns its result to Java.
		/// </summary>
		static IntPtr n_UrlEncodedParam_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GSRequest __this = global::Java.Lang.Object.GetObject<GSRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString creates the returned string as a local reference for the Java caller to
			// own.
			IntPtr __ret = JNIEnv.NewString (__this.UrlEncodedParam (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID of the instance method urlEncodedParam. The static UrlEncode above takes
		/// the same argument and return types but is a separate Java method.
		/// </summary>
		static IntPtr id_urlEncodedParam_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSRequest']/method[@name='urlEncodedParam' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("urlEncodedParam", "(Ljava/lang/String;)Ljava/lang/String;", "GetUrlEncodedParam_Ljava_lang_String_Handler")]
		public virtual unsafe string UrlEncodedParam (string value)
		{
			if (id_urlEncodedParam_Ljava_lang_String_ == IntPtr.Zero)
				id_urlEncodedParam_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "urlEncodedParam", "(Ljava/lang/String;)Ljava/lang/String;");
			// The input string's local reference is kept until the call returns, then freed.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				string __ret;
				// The result reference is copied into a managed string and released by GetString,
				// then returned after the finally block removes the input reference.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_urlEncodedParam_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "urlEncodedParam", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
