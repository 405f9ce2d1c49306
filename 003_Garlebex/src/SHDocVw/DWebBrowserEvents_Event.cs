using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace SHDocVw
{
    /// <summary>
    /// Represents the method that will handle the NewWindow event of a
    /// DWebBrowserEvents object, raised when a new window
    /// is being created.
    /// </summary>
    [TypeIdentifier("eab22ac0-30c1-11cf-a7eb-0000c05bae0b", "SHDocVw.DWebBrowserEvents_NewWindowEventHandler")]
    [SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate", Justification = "Com")]
    public delegate void DWebBrowserEvents_NewWindowEventHandler(
        [In, MarshalAs(UnmanagedType.BStr)] string URL,
        [In] int Flags, [In, MarshalAs(UnmanagedType.BStr)] string TargetFrameName,
        [In, MarshalAs(UnmanagedType.Struct)] ref object PostData, [In, MarshalAs(UnmanagedType.BStr)] string Headers,
        [In, Out] ref bool Processed);
}
