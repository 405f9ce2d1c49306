/*
 * Sends mail through the SMTP server, login and recipient held in Config. The two public send
 * methods retry on a background task, while the test method makes a single direct attempt. All of
 * them build and send the message through SendMailImpl.
 */
using System;
using System.Linq;
using System.Net.Mail;
using System.Threading.Tasks;
using System.Windows;

namespace Garlebex.Core
{
	public class Mailer
	{
		private Config _config;
		/// <summary>
		/// SmtpClient.Timeout is in milliseconds, so this is 30 seconds.
		/// </summary>
		private readonly int ClientTimeout = 30 * 1000;

		public Mailer(Config Config)
		{
			this._config = Config;            
		}

		public async Task<bool> SendMailAsync(string title, string body, string[] attachments)
		{			
			// The whole retry loop runs on the thread pool, so the caller awaits the outcome
			// without blocking.
			return await Task.Run(async () =>
			{
				for (int trialNumber = 1; trialNumber <= 3; trialNumber++)
				{
					try
					{
						// The wait comes before each attempt, the first one included, and is 6, 7
						// and then 8 seconds, so the third send starts at least 21 seconds after
						// the call.
						await Task.Delay(TimeSpan.FromSeconds(trialNumber + 5));

						this.SendMailImpl(title, body, attachments);

						return true;
					}
					catch (SmtpFailedRecipientsException ex)
					{
						// Logs the status code of each recipient that the server refused, then
						// lets the loop try again.
						foreach (SmtpFailedRecipientException exInner in ex.InnerExceptions)
						{
							SmtpStatusCode status = exInner.StatusCode;
							AppLogger.BasicError(string.Format("Message sending error. Status code: {0}", status), ex);
						}
					}
					catch (Exception ex)
					{
						AppLogger.BasicError(ex);
					}
				}

				// Reached only after all three attempts have thrown.
				return false;
			});
		}

		public void SendMail(string title, string body, string[] attachments)
		{
			try
			{
				// The task is not awaited, so this returns at once, and the outer catch sees only
				// errors in starting the task; failed sends are logged inside the loop.
				Task.Run(async () =>
				{
					for (int trialNumber = 1; trialNumber <= 3; trialNumber++)
					{
						try
						{
							await Task.Delay(TimeSpan.FromSeconds(trialNumber + 5));

							this.SendMailImpl(title, body, attachments);

							break;
						}
						catch (SmtpFailedRecipientsException ex)
						{
							foreach (SmtpFailedRecipientException exInner in ex.InnerExceptions)
							{
								SmtpStatusCode status = exInner.StatusCode;
								AppLogger.BasicError(string.Format("Message sending error. Status code: {0}", status), ex);
							}
						}
						catch (Exception ex)
						{
							AppLogger.BasicError(ex);
						}
					}
				});
			}
			catch (Exception ex)
			{
				AppLogger.BasicError(String.Format("Failed to send mail to {0}", this._config.Email), ex);				
			}
		}

		public bool SendMailTest()
		{
			try
			{
				// Sends at once with no delay or retry, using the Test resource as subject and the
				// title plus Test as body, so a wrong setting shows up as false.
				SendMailImpl((string)(Application.Current.FindResource("Test")), (Application.Current.FindResource("Title")?.ToString() + " " + (string)Application.Current.FindResource("Test")), null);
			}
			catch(Exception)
			{
				return false;
			}
			return true;
		}

		private void SendMailImpl(string title, string body, string[] attachments)
		{
			// A new client is built for each message, so changes to Config apply to the next send.
			SmtpClient client = new SmtpClient(this._config.SmtpServer);
			client.Port = this._config.SmtpPort;
			client.UseDefaultCredentials = false;
			var credentials = new System.Net.NetworkCredential(this._config.SmtpLogin, this._config.SmtpPassword);
			client.Credentials = credentials;

			// The sender address is the SMTP login, so that login must be a valid mail address or
			// MailAddress throws.
			// The program's title, or without WPF (Mono) its name.
			MailAddress from = new MailAddress(this._config.SmtpLogin,
				WithoutWpf.Or(() => Application.Current.FindResource("Title").ToString(), () => Config.applicationName));
			// The configured address serves as both the recipient and its display name.
			MailAddress to = new MailAddress(this._config.Email, this._config.Email);
			MailMessage message = new MailMessage(from, to);
			message.Subject = title;
			message.SubjectEncoding = System.Text.Encoding.UTF8;
			message.Body = body;
			message.BodyEncoding = System.Text.Encoding.UTF8;
			if (attachments != null)
			{
				foreach (var attachment in attachments)
				{
					message.Attachments.Add(new Attachment(attachment));
				}
			}
			// Asks the server for delivery notifications on both success and failure.
			message.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure | DeliveryNotificationOptions.OnSuccess;
			client.EnableSsl = this._config.SmtpSSL;
			client.Timeout = ClientTimeout;
			client.Send(message);
		}
	}
}
