/*
 * Stand-in for the host's Client: one user connected to the voice-chat server.
 */
namespace Shockvoice.API
{
	public class Client
	{
		public int clientId;
		public string clientName;
		/// <summary>
		/// The channel the user is in; the plug-in sends the local user's channel messages there.
		/// </summary>
		public int channelId;

		/// <summary>
		/// Lists such as the chat window's "Talk to" dropdown show the user's name.
		/// </summary>
		public override string ToString()
		{
			return this.clientName;
		}
	}
}
