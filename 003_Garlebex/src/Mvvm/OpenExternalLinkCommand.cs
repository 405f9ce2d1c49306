/*
 * A XAML markup extension that is also an ICommand: it hands its parameter's text to the shell, so
 * a URL or file path opens with its default handler.
 */
using System;
using System.Windows.Input;
using System.Windows.Markup;

namespace Garlebex.Mvvm
{
    public class OpenExternalLinkCommand : MarkupExtension, ICommand
    {
        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            string path = parameter != null ? parameter.ToString() : null;
            // A null parameter does nothing, and launch failures are logged rather than thrown to
            // the caller.
            if (path == null)
                return;

            try
            {
                var pr = new System.Diagnostics.Process { StartInfo = { UseShellExecute = true, FileName = path } };
                pr.Start();
            }
            catch (Exception ex)
            {
                AppLogger.BasicError(ex);
            }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
