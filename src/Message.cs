/*
 * Builds the text commands sent to the server. Each command is a keyword, then any numeric id,
 * then text passed through Tools.encode, and ends in CRLF. The methods only return strings;
 * ChatForm sends openedChat and closedChat through the query when the form is shown and when it
 * closes.
 */
using Shockvoice.API;

namespace Shockvoice.Plugin.Chat
{
	/// <summary>
	/// This class holds methods related to standard
	/// server messages
	/// </summary>
	public class Message
	{
		/// <summary>
		/// Line terminator for server commands
		/// </summary>
		public static string CRLF = "\r\n";

		/// <summary>
		/// Build a global server message to all users connected to the server
		/// </summary>
		/// <param name="text">The text to send with the global message</param>
		/// <returns>The text for the global message command</returns>
		public static string messageGlobal(string text)
		{
			// A global message carries no id; e.g. text 'hi' gives 'gmsg ' followed by the encoded
			// 'hi' and CRLF.
			return "gmsg " + Tools.encode(text) + CRLF;
		}

		/// <summary>
		/// Build a message to all users in a channel
		/// </summary>
		/// <param name="channel_id">The channel id to send the message</param>
		/// <param name="text">The text to send with the channel message</param>
		/// <returns>The text for the channel message command</returns>
		public static string messageChannel(int channel_id, string text)
		{
			// The id is written in decimal between single spaces; e.g. channel 7 gives 'cmsg 7 '
			// followed by the encoded text.
			return "cmsg " + channel_id + " " + Tools.encode(text) + CRLF;
		}
		/// <summary>
		/// Build a message to a single user
		/// </summary>
		/// <param name="user_id">The user id to send the message</param>
		/// <param name="text">The text to send with the private message</param>
		/// <returns>The text for the private message command</returns>
		public static string messagePrivate(int user_id, string text)
		{
			// Same layout as the channel command, with the target user's id in place of the
			// channel id.
			return "pmsg " + user_id + " " + Tools.encode(text) + CRLF;
		}

		/// <summary>
		/// Build closed chat message to the server
		/// </summary>
		/// <returns>The closed chat message command</returns>
		public static string closedChat()
		{
			// Sent from ChatForm while the form is closing.
			return "bye" + CRLF;
		}
		/// <summary>
		/// Build an opened chat message to the server
		/// </summary>
		/// <returns>The opened chat message command</returns>
		public static string openedChat()
		{
			return "hi" + CRLF;
		}
	}
}
