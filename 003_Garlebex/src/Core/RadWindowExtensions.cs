/*
 * Ties a disposable's lifetime to a RadWindow: it is disposed as the window closes, and any error
 * is logged.
 */
using System;
using System.Windows;
using Telerik.Windows.Controls;

namespace Garlebex.Core
{
    public static class RadWindowExtensions
    {
	    public static void DisposeOnClosed(this RadWindow wnd,IDisposable disposable)
	    {
		    wnd.PreviewClosed += (sender, args) =>
		    {
			    try
			    {
				    disposable.Dispose();
			    }
			    catch (Exception ex)
			    {
				    AppLogger.BasicError(ex);
			    }
		    };
	    }
	}
}
