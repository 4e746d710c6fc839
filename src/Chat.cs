/*
 * The chat plugin that the host starts with its ClientQuery. It owns the chat form, sends the text
 * typed into it as Message commands through the query, and routes the lines received from the
 * server to the form. Incoming lines use the outgoing layout: a keyword, then any numeric id, then
 * text passed through Tools.encode: 'gmsg', 'cmsg' and 'pmsg' with the sender's id, and 'join',
 * 'leave', 'error' and 'notice' with a name or text only.
 */
using System;
using System.Windows.Forms;

using Shockvoice.API;

namespace Shockvoice.Plugin.Chat
{
	/// <summary>
	/// The plugin handling the chat form
	/// </summary>
	public class Chat
	{
		/// <summary>
		/// The client query
		/// </summary>
		private ClientQuery query;
		/// <summary>
		/// The open chat form, or null once it has closed
		/// </summary>
		private ChatForm form;

		/// <summary>
		/// Create and show the chat form; showing it sends the open command.
		/// </summary>
		/// <param name="q">The query parsed from the client</param>
		/// <returns>The chat form now shown</returns>
		public Form start(ClientQuery q)
		{
			this.query = q;
			this.form = new ChatForm(this, q);
			this.form.Show();
			return this.form;
		}

		/// <summary>
		/// Send text to the local user's channel (user id 0) or to one user.
		/// </summary>
		/// <param name="user_id">The user to send to, or 0 for the main page</param>
		/// <param name="text">The text to send</param>
		/// <returns>null on success, else the error text to show</returns>
		public string sendTextMessage(int user_id, string text)
		{
			try
			{
				if (user_id == 0)
					this.query.sendData(Message.messageChannel(this.query.getMyClient().channelId, text));
				else
					this.query.sendData(Message.messagePrivate(user_id, text));
				return null;
			}
			catch (Exception ex)
			{
				return ex.Message;
			}
		}

		/// <summary>
		/// The chat form has closed, let go of it
		/// </summary>
		public void formClosed()
		{
			this.form = null;
		}

		/// <summary>
		/// Hand a line received from the server to the chat form.
		/// </summary>
		/// <param name="line">The command line, with or without its CRLF</param>
		public void received(string line)
		{
			try
			{
				ChatForm chatForm = this.form;
				string[] parts = line.TrimEnd('\r', '\n').Split(' ');
				if (chatForm == null || parts.Length < 2)
					return;
				switch (parts[0])
				{
					case "gmsg":
						chatForm.message(Tools.decode(parts[2]), int.Parse(parts[1]), ChatForm.eMessageType.MESSAGE_GLOBAL);
						break;
					case "cmsg":
						chatForm.message(Tools.decode(parts[2]), int.Parse(parts[1]), ChatForm.eMessageType.MESSAGE_CHANNEL);
						break;
					case "pmsg":
						chatForm.message(Tools.decode(parts[2]), int.Parse(parts[1]), ChatForm.eMessageType.MESSAGE_PRIVATE);
						break;
					case "join":
						chatForm.addUser(Tools.decode(parts[1]));
						break;
					case "leave":
						chatForm.removeUser(Tools.decode(parts[1]));
						break;
					case "error":
						chatForm.error(Tools.decode(parts[1]));
						break;
					case "notice":
						chatForm.notice(Tools.decode(parts[1]));
						break;
				}
			}
			catch (Exception ex)
			{
				this.query.handleException(ex, "Chat.received()", false);
			}
		}
	}
}
