/*
 * Declares the native entry points for image queries, each bound to a CSharp_-prefixed export of
 * the FacePaintSDK library.
 */
namespace SelreBex.swig.ImCore {

using System;
using System.Runtime.InteropServices;

class ImCorePINVOKE {

  static ImCorePINVOKE() {
  }


  /// <summary>
  /// A HandleRef argument keeps its managed proxy reachable until the native call returns.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_delete_IImage")]
  public static extern void delete_IImage(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IImage_GetWidth")]
  public static extern int IImage_GetWidth(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IImage_GetHeight")]
  public static extern int IImage_GetHeight(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IImage_GetData")]
  public static extern IntPtr IImage_GetData(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IImage_GetBufferCopy")]
  public static extern void IImage_GetBufferCopy(HandleRef jarg1, IntPtr jarg2);
}

}
