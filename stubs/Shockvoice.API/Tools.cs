/*
 * Stand-in for the host's Tools: the text encoding of the server protocol, which keeps text with
 * spaces or line breaks one argument on one line. The work is done by Uri's percent-encoding.
 */
using System;

namespace Shockvoice.API
{
	public static class Tools
	{
		public static string encode(string text)
		{
			return Uri.EscapeDataString(text);
		}

		public static string decode(string text)
		{
			return Uri.UnescapeDataString(text);
		}
	}
}
