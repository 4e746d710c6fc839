/*
 * Stand-in for the voice-chat client that loads the chat plug-in; there is no server behind it.
 * Usage: Host.exe id:name:channel ...  (the first user is the local one)
 * It starts the real Chat plug-in with a ClientQuery holding those users, prints each command the
 * plug-in sends on standard output, and hands each line read from standard input to the plug-in
 * as a line received from the server. It ends when the chat window is closed.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

using Shockvoice.API;
using Shockvoice.Plugin.Chat;

namespace Shockvoice.Host
{
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			List<Client> clients = new List<Client>();
			foreach (string arg in args)
			{
				string[] fields = arg.Split(':');
				clients.Add(new Client { clientId = int.Parse(fields[0]), clientName = fields[1],
					channelId = fields.Length > 2 ? int.Parse(fields[2]) : 0 });
			}
			Chat chat = new Chat();
			Form form = chat.start(new ClientQuery(clients, Console.Out));
			Thread server = new Thread(() =>
			{
				string line;
				while ((line = Console.ReadLine()) != null)
					chat.received(line);
			});
			server.IsBackground = true;
			server.Start();
			Application.Run(form);
		}
	}
}
