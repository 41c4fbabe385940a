/*
 * Wraps a native float array through P/Invoke, keeping the native pointer in a HandleRef and a
 * flag for whether this wrapper must free it. The public constructor allocates natively and owns
 * the memory, while the internal one wraps an existing pointer. Element reads and writes are
 * native calls, and any pending native exception is rethrown after each.
 */
using System;
using System.Runtime.InteropServices;

public class floatArray9 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, Dispose clears the handle but never deletes the native array.
  /// </summary>
  internal floatArray9(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(floatArray9 obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~floatArray9() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Once the handle is zeroed, later Dispose calls, including the finalizer's, skip deletion.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          mmapiPINVOKE.delete_floatArray9(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_float data {
    set {
      mmapiPINVOKE.floatArray9_data_set(swigCPtr, SWIGTYPE_p_float.getCPtr(value));
    } 
    get {
      IntPtr cPtr = mmapiPINVOKE.floatArray9_data_get(swigCPtr);
      // Points into this array's own buffer: valid only while this array is alive.
      SWIGTYPE_p_float ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_float(cPtr, false);
      return ret;
    } 
  }

  public uint __len__() {
    uint ret = mmapiPINVOKE.floatArray9___len__(swigCPtr);
    return ret;
  }

  public float __getitem__(uint i) {
    float ret = mmapiPINVOKE.floatArray9___getitem__(swigCPtr, i);
    // The native call records failures in SWIGPendingException rather than throwing, so this check
    // turns them into a managed exception.
    if (mmapiPINVOKE.SWIGPendingException.Pending) throw mmapiPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void __setitem__(uint i, float v) {
    mmapiPINVOKE.floatArray9___setitem__(swigCPtr, i, v);
    if (mmapiPINVOKE.SWIGPendingException.Pending) throw mmapiPINVOKE.SWIGPendingException.Retrieve();
  }

  public floatArray9() : this(mmapiPINVOKE.new_floatArray9(), true) {
  }

}
