/*
 * Turns errors from WCF service calls into simpler exceptions. The static CorrectError unwraps an
 * AggregateException that holds one exception, and maps SOAP faults, HTTP 401 responses and fault
 * bodies read from protocol errors to an UnauthorizedAccessException or a message-bearing
 * Exception. The instance CorrectError overloads invoke a task-returning delegate, send any
 * failure through that mapping via ExceptionEx, raise Unauthorized when the result is an
 * UnauthorizedAccessException, and rethrow it.
 */
using System;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Threading.Tasks;
using System.Xml;

namespace Garlebex.Core
{
    public class ExceptionCorrector
    {
        public event EventHandler Unauthorized;
        protected void OnUnauthorized()
        {
            if (Unauthorized != null) Unauthorized(this, new EventArgs());
        }
        /// <summary>
        /// Raises Unauthorized only for mapped authorization failures and returns the exception
        /// unchanged so that the caller can throw it.
        /// </summary>
        private Exception FireEvents(Exception err)
        {
            if (err is UnauthorizedAccessException) OnUnauthorized();
            return err;
        }
        /// <summary>
        /// A failure inside the mapping is logged and the input error is returned as it was.
        /// </summary>
        public static Exception CorrectError(Exception error)
        {
            try
            {
                // An AggregateException with exactly one inner exception is unwrapped recursively;
                // with several it is returned unchanged.
                if (error is AggregateException && (error as AggregateException).InnerExceptions.Count == 1)
                {
                    return ExceptionCorrector.CorrectError(error.InnerException);
                }

                if (error is FaultException)
                {
                    return ExceptionCorrector.ParseMessageFault(((FaultException)error).CreateMessageFault());
                }

                if (error is MessageSecurityException)
                {
                    if (error.InnerException is WebException)
                    {
                        WebException ex = (WebException)error.InnerException;
                        // Only an HTTP 401 inside a security exception is mapped; other status
                        // codes leave the error as it is.
                        if (ex.Response is HttpWebResponse && ((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.Unauthorized)
                        {
                            return new UnauthorizedAccessException("Access is unauthorized");
                        }
                    }
                }

                // For a protocol error carrying an HTTP response, the response body is parsed as a
                // SOAP 1.2 message; only a fault body changes the result.
                if (error is ProtocolException && error.InnerException is WebException && ((WebException)error.InnerException).Response is HttpWebResponse)
                {
                    HttpWebResponse response = (HttpWebResponse)((WebException)error.InnerException).Response;
                    using (Stream stream = response.GetResponseStream())
                    {
                        XmlReaderSettings settings = new XmlReaderSettings();
                        // DTDs are parsed, but with no resolver external resources are not
                        // fetched, and entity expansion is capped at 1024 characters.
                        settings.DtdProcessing = DtdProcessing.Parse;
                        settings.MaxCharactersFromEntities = 1024;
                        settings.XmlResolver = null;
                        using (XmlReader reader = XmlReader.Create(stream, settings))
                        {

                            Message message = Message.CreateMessage(reader, int.MaxValue, MessageVersion.Soap12WSAddressing10);

                            if (message.IsFault)
                            {
                                return ExceptionCorrector.ParseMessageFault(MessageFault.CreateFault(message, 32767));
                            }
                        }
                    }
                }
            }
            catch(Exception e)
            {
                AppLogger.BasicError("Error correction failed", e);
            }
            return error;
        }

        /// <summary>
        /// Sender and Receiver codes in the SOAP 1.2 envelope namespace are examined further; any
        /// other fault comes back as a plain FaultException.
        /// </summary>
        private static Exception ParseMessageFault(MessageFault fault)
        {
            FaultCode code = fault.Code;
            if (code != null && (code.Name == "Sender" || code.Name == "Receiver") && code.Namespace == "http://www.w3.org/2003/05/soap-envelope")
            {
                FaultCode subCode = code.SubCode;
                if (subCode != null && (subCode.Name == "NotAuthorized" || subCode.Name == "UserNotAuthorized" || subCode.Name == "FailedAuthentication" || subCode.Name == "OperationProhibited"))
                {
                    return new UnauthorizedAccessException("Access is unauthorized");
                }
                if (subCode != null)
                {
                    // The reason text and the XML detail text are each read, with any read failure
                    // turned into null.
                    string message = utils.Lambda.TryCatch<string>(() => fault.Reason.GetMatchingTranslation().Text, (e) => null);
                    string innerMessage = null;
                    if (fault.HasDetail)
                    {
                        innerMessage = utils.Lambda.TryCatch<string>(() => fault.GetDetail<XmlElement>().InnerText, (e) => null);
                    }
                    if (!string.IsNullOrEmpty(message) || !string.IsNullOrEmpty(innerMessage))
                    {
                        // The message is reason, then detail: the reason Invalid value with the
                        // detail Bad profile gives Invalid value. Bad profile; when only one is
                        // present, it is used alone. The fault is kept as the inner exception.
                        return new Exception((string.IsNullOrEmpty(message) ? "" : message + ". ") + (string.IsNullOrEmpty(innerMessage) ? "" : innerMessage), new FaultException(fault));
                    }
                }
            }
            return new FaultException(fault);
        }
        /// <summary>
        /// Awaits the task and rethrows any failure after mapping it and raising Unauthorized when
        /// it applies; the non-generic overload below does the same for plain tasks.
        /// </summary>
        private async Task<TResult> OnError<TResult>(Task<TResult> task)
        {
            try
            {
                return await task;
            }
            catch (Exception e)
            {
                throw FireEvents(ExceptionEx.CorrectError(e));
            }
        }
        private async Task OnError(Task task)
        {
            try
            {
                await task;
            }
            catch (Exception e)
            {
                throw FireEvents(ExceptionEx.CorrectError(e));
            }
        }

        /// <summary>
        /// Each overload calls the delegate with its arguments and awaits the task through OnError,
        /// so the caller sees mapped exceptions.
        /// </summary>
        public async Task<TResult> CorrectError<TResult>(Func<Task<TResult>> func)
        {
            return await OnError(func());
        }

        public async Task CorrectError(Func<Task> func)
        {
            await OnError(func());
        }

        public async Task<TResult> CorrectError<TArg1, TResult>(Func<TArg1, Task<TResult>> func, TArg1 arg1)
        {
            return await OnError(func(arg1));
        }

        public async Task CorrectError<TArg1>(Func<TArg1, Task> func, TArg1 arg1)
        {
            await OnError(func(arg1));
        }

        public async Task<TResult> CorrectError<TArg1, TArg2, TResult>(Func<TArg1, TArg2, Task<TResult>> func, TArg1 arg1, TArg2 arg2)
        {
            return await OnError(func(arg1, arg2));
        }

        public async Task CorrectError<TArg1, TArg2>(Func<TArg1, TArg2, Task> func, TArg1 arg1, TArg2 arg2)
        {
            await OnError(func(arg1, arg2));
        }

        public async Task<TResult> CorrectError<TArg1, TArg2, TArg3, TResult>(Func<TArg1, TArg2, TArg3, Task<TResult>> func, TArg1 arg1, TArg2 arg2, TArg3 arg3)
        {
            return await OnError(func(arg1, arg2, arg3));
        }

        public async Task CorrectError<TArg1, TArg2, TArg3>(Func<TArg1, TArg2, TArg3, Task> func, TArg1 arg1, TArg2 arg2, TArg3 arg3)
        {
            await OnError(func(arg1, arg2, arg3));
        }
    }
    /// <summary>
    /// Extension form of the static mapping, used by OnError.
    /// </summary>
    public static class ExceptionEx
    {
        public static Exception CorrectError(this Exception error)
        {
            return ExceptionCorrector.CorrectError(error);
        }
    }
}
