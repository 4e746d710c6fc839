/*
 * Stand-in for the host's ClientQuery: the voice-chat client's view of the connected users and its
 * line to the server. The users are handed in at construction, the first being the local user, and
 * each command the plug-in sends is written to a TextWriter (the stand-in host uses standard output).
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Shockvoice.API
{
	public class ClientQuery
	{
		private List<Client> clients;
		private TextWriter server;

		public ClientQuery(List<Client> clients, TextWriter server)
		{
			this.clients = clients;
			this.server = server;
		}

		public Client getMyClient()
		{
			return this.clients[0];
		}

		public List<Client> getClientList()
		{
			return new List<Client>(this.clients);
		}

		/// <summary>
		/// Sends one CRLF-ended command line to the server.
		/// </summary>
		public void sendData(string data)
		{
			this.server.Write(data);
			this.server.Flush();
		}

		/// <summary>
		/// Reports a failure with the place it happened on standard error; never blocks.
		/// </summary>
		public void handleException(Exception ex, string where, bool show)
		{
			Console.Error.WriteLine(where + ": " + ex.GetType().Name + ": " + ex.Message);
		}
	}
}
