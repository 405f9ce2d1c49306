/*
 * Subclasses supply Dispose(bool); both public Dispose overloads go through Clear, which
 * suppresses finalization and runs cleanup once, reporting repeat calls to DisposeTracker.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace VeldaNia.Utils {
  public abstract class DisposableBase : IDisposable {
    protected abstract void Dispose(bool disposing);
    protected string Info { get; }
    protected DisposableBase(string info = null) => Info = info;
    protected bool IsDisposed { get; private set; }
    public void Dispose() => Clear();
    /// <summary>
    /// Cleanup exceptions go to onErr when one is given; IsDisposed then stays false.
    /// </summary>
    public void Dispose(Action<Exception> onErr) {
      if (onErr != null) {
        try {
          Clear();
        }
        catch (Exception ex) {
          onErr(ex);
        }
      }
      else
        Clear();
    }
    private void Clear() {
      if (!IsDisposed) {
        GC.SuppressFinalize(this);
        Dispose(disposing: true);
        IsDisposed = true;
      }
      else
        DisposeTracker.LogDoubleDispose(this);
    }
    /// <summary>
    /// The finalizer skips Clear, calling Dispose(false) without setting IsDisposed.
    /// </summary>
    ~DisposableBase() => Dispose(disposing: false);
    [Conditional("DEBUG")]
    public void ConditionalDebugVerifyIsDisposed() => VerifyIsDisposed();
    /// <summary>
    /// Once disposed, appends the type name and Info to a fixed file, ignoring write errors.
    /// </summary>
    public void VerifyIsDisposed() {
      if (IsDisposed)
        try {
          File.AppendAllLines(@"f:\DISPOSE.TXT", new[] { "name = " + GetType().Name + "    info= = " + Info });
        }
        catch { }
    }
  }
}
