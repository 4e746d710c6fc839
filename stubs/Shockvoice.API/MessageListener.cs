/*
 * Stand-in for the host's listener interface and the server message envelope it is given.
 */
namespace Shockvoice.API
{
	public interface MessageListener
	{
		void message(GuiMessage msg);
	}

	public class GuiMessage
	{
	}
}
