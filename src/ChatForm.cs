/*
 * Runs the chat window: a main page whose tab has no Tag, plus one private tab per user whose Tag
 * is the ChatWindow record also kept in the windows list. Pressing Enter in an input box sends its
 * text through the chat plugin, to the tab's user id or to 0 for the main page. The public update
 * methods hand their work to Invoke so it runs on the form's thread, and the matching invoke_
 * methods write time-stamped lines with addText. Incoming private messages find or open the
 * sender's tab, and activity and the tab-change handler add and clear the star that marks unread
 * text. Showing and closing the form send the open and close commands that Message builds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Shockvoice.API;

namespace Shockvoice.Plugin.Chat
{
	/// <summary>
	/// This class holds the chat form and methods in which to interact with the chat form.
	/// It is easier to interact with the form via this class rather than the actual chat form.
	/// </summary>
	public partial class ChatForm : Form, MessageListener
	{
		/// <summary>
		/// A list of all the chat window tab pages
		/// </summary>
		List<ChatWindow> windows = new List<ChatWindow>();
		/// <summary>
		/// The client query
		/// </summary>
		private ClientQuery query;
		/// <summary>
		/// The plugin handling the chat form
		/// </summary>
		private Chat chatPlugin;

		/// <summary>
		/// Create the chat form and all the elements inside of it.
		/// </summary>
		/// <param name="c">This chat plugin</param>
		/// <param name="q">The query parsed from the client</param>
		public ChatForm(Chat c, ClientQuery q)
		{
			// create the chat form
			this.InitializeComponent();
			// set the client query
			this.query = q;
			// Both fields must be set before any handler runs: sending and closing go through the
			// plugin, and every error path goes through the query.
			this.chatPlugin = c;
			// Comes last because it reads the query assigned above; it fills the Talk to dropdown
			// with the users present at start.
			this.updateUserList();
		}

		/// <summary>
		/// Interactions to be handled with messages from the Shockvoice3 server
		/// </summary>
		/// <param name="msg">Message envelope received from the server</param>
		public void message(GuiMessage msg)
		{
			// currently nothing to be added with chat plugin
		}

		/// <summary>
		/// Scan through all the users connected to the server, and
		/// build a list of usernames for the dropdown box
		/// </summary>
		private void updateUserList()
		{
			// As in most methods here, a failure is passed to query.handleException with the
			// method name instead of escaping to the UI.
			try
			{
				// update the main user list with all the users in the channel
				Client me = this.query.getMyClient();
				List<Client> clients = this.query.getClientList();
				// clear the dropdown list
				this.tscUsers.Items.Clear();
				// add each individual client to the dropdown list
				foreach (Client c in clients)
				{
					// Skips the local user, compared by clientId rather than by name, so nobody
					// can open a private tab to themselves.
					if (c.clientId != me.clientId)
					{
						// The Client object itself is the item, so tsbAddChat_Click can cast the
						// selection straight back to a Client.
						this.tscUsers.Items.Add(c);
					}
				}
			}
			catch (Exception ex)
			{
				query.handleException(ex, "ChatForm.updateUserList()", true);
			}
		}
		/// <summary>
		/// Handle the interval for when the user selects the add chat user form.
		/// We repopulate the dropdown to check for any users that have logged
		/// into the server after the chat plugin has been started up.
		/// </summary>
		/// <param name="sender">The object sending the event</param>
		/// <param name="e">The arguments for this event</param>
		private void tsbAddChat_DropDown(object sender, EventArgs e)
		{
			// Rebuilding on every drop-down picks up users who joined later; because Items.Clear
			// runs first, any earlier selection is lost.
			this.updateUserList();
		}
		/// <summary>
		/// Handle the add chat button being pressed, which opens a tab page for the
		/// selected user or selects the one already open.
		/// </summary>
		/// <param name="sender">The object sending the event</param>
		/// <param name="e">The arguments for this event</param>
		private void tsbAddChat_Click(object sender, EventArgs e)
		{
			// A SelectedIndex of -1 means nothing is chosen, for example right after the drop-down
			// rebuilt the list.
			try
			{
				// only open a new tab if we have a user to select in the combobox
				if (this.tscUsers.SelectedIndex > -1)
				{
					// get the user from the combobox
					Client c = (Client)this.tscUsers.SelectedItem;

					// gather a list of all the users that already have chat
					// windows open to avoid making duplicate pages
					foreach (ChatWindow cw in this.windows)
					{
						// Matching on clientId keeps at most one tab per user; if that user's tab
						// is already open, it is simply brought to the front.
						if (c.clientId == cw.user_id)
						{
							// if there is already an open window, select the page and return
							this.tcChat.SelectedTab = cw.page;
							return;
						}
					}
					// open a new tab for this client
					this.openClientWindow(c);
				}
				else
				{
					MessageBox.Show("Please select a user first!");
				}
			}
			catch (Exception ex)
			{
				query.handleException(ex, "ChatForm.tsbAddChat_Click()", true);
			}
		}
		/// <summary>
		/// Each time a key is pressed in the textbox, handle a notch
		/// on the way of passing a message into the server.
		/// If the user has pressed enter, then the message should
		/// be added to the chat window.  If we are in a tab pane,
		/// then we pass the message to the client instead of via
		/// a global channel-wide message.
		/// </summary>
		/// <param name="sender">The object sending the event</param>
		/// <param name="e">The arguments for this event</param>
		private void txtChatInput_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The main input box and every private input box share this handler, which picks the
			// target from the selected tab's Tag, not from sender.
			try
			{
				// ensure that the key pressed was enter
				if (e.KeyChar == '\r')
				{
					string input;
					ChatWindow chatWindow;
					// send chat box to window
					if (this.tcChat.SelectedTab.Tag != null)
					{
						// get the parent window for this textbox
						chatWindow = (ChatWindow)this.tcChat.SelectedTab.Tag;
						// TrimEnd with no arguments removes trailing whitespace of any kind, so
						// input of only spaces becomes empty.
						input = chatWindow.textinput.Text.TrimEnd();
						input = input.TrimStart('\r', '\n');
						// The box is cleared before sending, so the text is not kept if sending
						// reports an error.
						chatWindow.textinput.Text = "";
						if (input.Length > 0)
						{
							// The sent text is echoed into the tab with the local user's name,
							// e.g. input 'hi' shows as '<name> hi'; the main page has no such
							// echo.
							Client me = this.query.getMyClient();
							// add the text to the chat window
							this.addText(chatWindow.chatbox, "<" + me.clientName + "> " + input);
							// sendTextMessage returns null on success or an error text, which
							// error() writes to the selected tab.
							string err = chatPlugin.sendTextMessage(chatWindow.user_id, input);
							if (err != null)
								this.error(err);
						}
					}
					else
					{
						// KeyPress runs before the Enter character reaches the box, so in the
						// multiline main box that newline lands in the box after it is cleared;
						// the TrimStart below removes it from the start of the next message.
						input = txtChatInput.Text.TrimEnd();
						input = input.TrimStart('\r', '\n');
						txtChatInput.Text = "";
						if (input.Length > 0)
						{
							// chat has been entered, send it over the wire
							string err = chatPlugin.sendTextMessage(0, input);
							if (err != null)
								this.error(err);
						}
					}
				}
			}
			catch (Exception ex)
			{
				query.handleException(ex, "ChatForm.textinput_KeyPress()", true);
			}
		}

		/// <summary>
		/// Close the tab page and remove from chat windows list.
		/// If the user tries to close the current if it is the
		/// main server-wide chat page, display an error message.
		/// </summary>
		/// <param name="sender">The object sending the event</param>
		/// <param name="e">The arguments for this event</param>
		private void tsbCloseChat_Click(object sender, EventArgs e)
		{
			try
			{
				// only close the tab if is not the main chat page
				if (this.tcChat.SelectedTab.Tag != null)
				{
					// Only the main page has a null Tag, so it can never be closed. A private tab
					// is removed from both windows and the tab control, so later messages and Add
					// find no stale entry.
					this.windows.Remove((ChatWindow)this.tcChat.SelectedTab.Tag);
					// Removing the selected tab changes the selection, which runs
					// tcChat_SelectedIndexChanged for the page now shown.
					this.tcChat.TabPages.Remove(this.tcChat.SelectedTab);
				}
				else
				{
					MessageBox.Show("You cannot close the main chat window!");
				}
			}
			catch (Exception ex)
			{
				query.handleException(ex, "ChatForm.tsbCloseChat_Click()", true);
			}
		}
		/// <summary>
		/// Opens a new chat window for a client.  This method will do the task of creating
		/// both the tab page and the contents inside.  A ChatWindow object is returned
		/// with a reference to all the components inside of the window.
		/// </summary>
		/// <param name="c">The client we are going to talk to</param>
		/// <returns>ChatWindow object containing a reference to the window it created</returns>
		public ChatWindow openClientWindow(Client c)
		{
			try
			{
				// create the main tab page window
				TabPage tabPage = new TabPage(c.clientName);
				// Builds the same layout as the main page: a read-only chat box above and a
				// single-line input below, wired to the same link and key handlers.
				RichTextBox chatBox = new RichTextBox();
				chatBox.Dock = DockStyle.Fill;
				chatBox.Multiline = true;
				chatBox.ScrollBars = RichTextBoxScrollBars.Both;
				chatBox.ReadOnly = true;
				chatBox.LinkClicked += new LinkClickedEventHandler(txtChat_LinkClicked);
				TextBox textInput = new TextBox();
				textInput.Dock = DockStyle.Fill;
				// Shares txtChatInput_KeyPress, which finds this window through the selected tab's
				// Tag.
				textInput.KeyPress += new KeyPressEventHandler(txtChatInput_KeyPress);
				TableLayoutPanel panel = new TableLayoutPanel();
				panel.ColumnCount = 1;
				panel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100));
				panel.Controls.Add(chatBox, 0, 0);
				panel.Controls.Add(textInput, 0, 1);
				panel.Dock = DockStyle.Fill;
				// Row 0 takes all the remaining height, and row 1 is a fixed 24 pixels for the
				// input, the same as the main page.
				panel.RowCount = 2;
				panel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 100));
				panel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 24));
				// populate the chat window object with references
				ChatWindow window = new ChatWindow();
				window.chatbox = chatBox;
				window.page = tabPage;
				window.panel = panel;
				window.textinput = textInput;
				// Kept so the tab title can be restored after a star has been added to it.
				window.username = c.clientName;
				window.user_id = c.clientId;
				// add the tab page to the chat window list
				this.windows.Add(window);
				tabPage.Controls.Add(panel);
				// set the tag field for the tab page so that the window reference may be used
				tabPage.Tag = window;
				// The tab is added and selected only after its Tag is set, so the selection-change
				// handler already sees the ChatWindow.
				tcChat.TabPages.Add(tabPage);
				// Because the new tab is selected, activity() never stars a tab that was just
				// opened.
				tcChat.SelectedTab = tabPage;
				// return the populated chat window
				return window;
			}
			catch (Exception ex)
			{
				query.handleException(ex, "ChatForm.openClientWindow()", true);
			}
			// Reached only when building the tab failed, in which case the caller gets null.
			return null;
		}

		/// <summary>
		/// Adds a user to the user list box, called with invoke
		/// </summary>
		/// <param name="user">user to add</param>
		private void invoke_addUser(string user)
		{
			try
			{
				// The Contains check makes adding the same name twice do nothing; names are
				// compared as strings.
				if (!this.lstUsers.Items.Contains(user))
					this.lstUsers.Items.Add(user);
			}
			catch (Exception ex)
			{
				query.handleException(ex, "ChatForm.invoke_addUser()", true);
			}
		}
		/// <summary>
		/// Removes a user from the user list box, called with invoke
		/// </summary>
		/// <param name="user">user to remove</param>
		private void invoke_removeUser(string user)
		{
			try
			{
				// Removing a name that is not in the list does nothing.
				if (this.lstUsers.Items.Contains(user))
					this.lstUsers.Items.Remove(user);
			}
			catch (Exception ex)
			{
				query.handleException(ex, "ChatForm.invoke_removeUser()", true);
			}
		}
		/// <summary>
		/// Adds a user to the listbox
		/// </summary>
		/// <param name="user">User to add</param>
		public void addUser(string user)
		{
			try
			{
				AlterUserListDelegate add = new AlterUserListDelegate(this.invoke_addUser);
				// Invoke runs invoke_addUser on the form's thread and waits for it to finish, so
				// callers on other threads can use this.
				this.Invoke(add, new object[] { user });
			}
			catch (Exception ex)
			{
				query.handleException(ex, "ChatForm.addUser()", true);
			}
		}
		/// <summary>
		/// Removes a user from the listbox
		/// </summary>
		/// <param name="user">User to remove</param>
		public void removeUser(string user)
		{
			try
			{
				AlterUserListDelegate remove = new AlterUserListDelegate(this.invoke_removeUser);
				// Same thread handoff as addUser, wrapping invoke_removeUser.
				this.Invoke(remove, new object[] { user });
			}
			catch (Exception ex)
			{
				query.handleException(ex, "ChatForm.removeUser()", true);
			}
		}
		/// <summary>
		/// Add a time-stamped line of text to the chat box and scroll to the end.
		/// </summary>
		/// <param name="chatbox">The RichTextBox containing teh RTF for chatting</param>
		/// <param name="text">The text to append to the end of the chatbox</param>
		private void addText(RichTextBox chatbox, string text)
		{
			try
			{
				// Appends by reassigning the whole Text, e.g. '14:05 <name> hi' plus CRLF; the
				// time uses the current culture's short time format.
				chatbox.Text += DateTime.Now.ToShortTimeString() + " " + text + "\r\n";
				// move the caret to the end and scroll to it
				chatbox.SelectionStart = chatbox.Text.Length;
				chatbox.ScrollToCaret();
			}
			catch (Exception ex)
			{
				query.handleException(ex, "ChatForm.addText()", true);
			}
		}

		/// <summary>
		/// Displays an error to the chat window
		/// </summary>
		/// <param name="msg">The error message</param>
		public void error(string msg)
		{
			// The text lands on whichever tab is selected when the call runs, not on a fixed page.
			try
			{
				// create the error delegate
				ErrorDelegate errd = new ErrorDelegate(this.invoke_error);
				// invoke the delegate on this form
				this.Invoke(errd, new object[] { msg });
			}
			catch (Exception ex)
			{
				query.handleException(ex, "ChatForm.error()", true);
			}
		}
		/// <summary>
		/// Display a notice to the chat window
		/// </summary>
		/// <param name="msg">The notice text</param>
		public void notice(string msg)
		{
			try
			{
				// create the notice delegate
				NoticeDelegate noticed = new NoticeDelegate(this.invoke_notice);
				// invoke the delegate on this form
				this.Invoke(noticed, new object[] { msg });
			}
			catch (Exception ex)
			{
				query.handleException(ex, "ChatForm.notice()", true);
			}
		}

		/// <summary>
		/// Deliver a message to the server chat or to a private page if one is
		/// already open.
		/// </summary>
		/// <param name="msg">The message text</param>
		/// <param name="user_id">The private user id</param>
		/// <param name="type">the type of message (global, private, channel)</param>
		public void message(string msg, int user_id, eMessageType type)
		{
			// The arguments go into the object array in the delegate's order: text, sender id,
			// type.
			try
			{
				// create the message delegate
				MessageDelegate message = new MessageDelegate(this.invoke_message);
				// invoke the delegate on this form
				this.Invoke(message, new object[] { msg, user_id, type });
			}
			catch (Exception ex)
			{
				query.handleException(ex, "ChatForm.message()", true);
			}
		}

		/// <summary>
		/// Delivers the error to the server chat page or private window if
		/// one has been opened.
		/// </summary>
		/// <param name="msg">The error text</param>
		private void invoke_error(string msg)
		{
			// A null Tag on the selected tab means the main page, so the line goes to txtChat;
			// otherwise it goes to that private tab's box.
			try
			{
				// get the current chat window
				ChatWindow chatWindow = (ChatWindow)this.tcChat.SelectedTab.Tag;
				// current window doesn't exist, this has to be the server-chat page
				if (chatWindow == null)
				{
					this.addText(txtChat, "* ERROR: " + msg);
				}
				else
				{
					this.addText(chatWindow.chatbox, "* ERROR: " + msg);
				}
			}
			catch (Exception ex)
			{
				query.handleException(ex, "ChatForm.invoke_error()", true);
			}
		}

		/// <summary>
		/// Delivers a notice to the user
		/// </summary>
		/// <param name="msg">The text to deliver in the message</param>
		private void invoke_notice(string msg)
		{
			// Uses the same routing as invoke_error, but with a plain '* ' prefix.
			try
			{
				// get the current chat window
				ChatWindow chatWindow = (ChatWindow)this.tcChat.SelectedTab.Tag;
				// current window doesn't exist, this has to be the server-chat page
				if (chatWindow == null)
				{
					this.addText(txtChat, "* " + msg);
				}
				else
				{
					this.addText(chatWindow.chatbox, "* " + msg);
				}
			}
			catch (Exception ex)
			{
				query.handleException(ex, "ChatForm.invoke_notice()", true);
			}
		}

		/// <summary>
		/// Delivers the actual message to the chat display
		/// </summary>
		/// <param name="msg">The messge text</param>
		/// <param name="user_id">The user who sent the text</param>
		/// <param name="type">the type of message (global, private, channel)</param>
		private void invoke_message(string msg, int user_id, eMessageType type)
		{
			try
			{
				// find out the user's name
				string username = "[unknown]";
				// The sender's name is looked up in the current client list; an id that is not
				// found leaves the name as '[unknown]'.
				List<Client> clients = this.query.getClientList();
				foreach (Client c in clients)
				{
					// when we find the user, gather their name for the chat window
					if (c.clientId == user_id)
					{
						// The angle brackets are added here, so lines read like '<name> text'.
						username = "<" + c.clientName + ">";
						break;
					}
				}
				// the message is global, display to the main chat window
				if (type == eMessageType.MESSAGE_GLOBAL)
				{
					// Global and channel messages both go to the main page; only global ones carry
					// the '[global]' tag.
					this.addText(txtChat, "[global] " + username + " " + msg);
					// Passing null asks activity to star the main page tab.
					activity(null);
				}
				else if (type == eMessageType.MESSAGE_CHANNEL)
				{
					this.addText(txtChat, username + " " + msg);
					activity(null);
				}
				else
				{
					// see if a tab page is open for this user, if so
					// deliver the message to their chat window instead
					foreach (ChatWindow chatWindow in windows)
					{
						// A private message goes to the sender's tab when one is already open.
						if (chatWindow.user_id == user_id)
						{
							this.addText(chatWindow.chatbox, username + " " + msg);
							activity(chatWindow);
							return;
						}
					}
					// open a new tab for this user and deliver the message
					List<Client> checkClients = this.query.getClientList();
					// Otherwise a tab is opened only if the sender is in a freshly fetched client
					// list; a sender missing from it, with no open tab, is not shown.
					foreach (Client c in checkClients)
					{
						// when we find the user, gather their name for the chat window
						if (c.clientId == user_id)
						{
							// openClientWindow selects the new tab, so the activity call below
							// adds no star to it.
							ChatWindow chatWindow = this.openClientWindow(c);
							this.addText(chatWindow.chatbox, username + " " + msg);
							activity(chatWindow);
							return;
						}
					}
				}
			}
			catch (Exception ex)
			{
				query.handleException(ex, "ChatForm.invoke_message()", true);
			}
		}
		/// <summary>
		/// Mark a tab page with a star when it receives a message while not selected.
		/// </summary>
		/// <param name="chatWindow">The chat window to display activity on, or null for server chat page</param>
		private void activity(ChatWindow chatWindow)
		{
			try
			{
				// With null, the main page tab gets a single star only while a private tab is
				// selected, since the main page is then out of view.
				if (chatWindow == null)
				{
					// add a star for server chat window
					if (this.tcChat.SelectedTab.Tag != null && !this.tcChat.TabPages[0].Text.StartsWith("*"))
					{
						this.tcChat.TabPages[0].Text = "*" + this.tcChat.TabPages[0].Text;
					}
				}
				else
				{
					// if page is not selected, update the star count
					if (this.tcChat.SelectedTab != chatWindow.page && !chatWindow.activity)
					{
						// The activity flag keeps a private tab to a single star; for example,
						// three unread messages still show '*name'.
						chatWindow.page.Text = "*" + chatWindow.page.Text;
						chatWindow.activity = true;
					}
				}
			}
			catch (Exception ex)
			{
				query.handleException(ex, "ChatForm.activity()", true);
			}
		}

		/// <summary>
		/// The form is closing so send the bye command
		/// to the server via the client query
		/// </summary>
		/// <param name="sender">The object sending the event</param>
		/// <param name="e">The arguments for this event</param>
		private void ChatForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The plugin is told that the form is closing first, and then the close command from
			// Message.closedChat is sent through the query.
			try
			{
				// cleanup when the form is destroyed
				this.chatPlugin.formClosed();
				// pass the close event to the server via clientquery
				this.query.sendData(Shockvoice.Plugin.Chat.Message.closedChat());
			}
			catch (Exception ex)
			{
				query.handleException(ex, "ChatForm.ChatForm_FormClosing()", true);
			}
		}
		/// <summary>
		/// Pass the shown event to the server
		/// </summary>
		/// <param name="sender">The object sending the event</param>
		/// <param name="e">The arguments for this event</param>
		private void ChatForm_Shown(object sender, EventArgs e)
		{
			// Sent on Shown rather than in the constructor, so the open command goes out once the
			// form is actually displayed.
			try
			{
				// pass the open event to the server via clientquery
				this.query.sendData(Shockvoice.Plugin.Chat.Message.openedChat());
			}
			catch (Exception ex)
			{
				query.handleException(ex, "ChatForm.ChatForm_Shown()", true);
			}
		}
		/// <summary>
		/// The tab page has been changed, remove the star for that page
		/// if the star exists
		/// </summary>
		/// <param name="sender">The object sending the event</param>
		/// <param name="e">The arguments for this event</param>
		private void tcChat_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Selecting the main page resets its title to 'Channel', which drops any stars. A
			// private tab gets its stored username back and its flag cleared, so a later unseen
			// message can star it again.
			try
			{
				// get the tag of the currently selected tabpage
				if (this.tcChat.SelectedTab.Tag == null)
				{
					// do not alter the server chat window page setting
					this.tcChat.SelectedTab.Text = "Channel";
				}
				else
				{
					// remove star from user chat window page
					ChatWindow chatWindow = (ChatWindow)this.tcChat.SelectedTab.Tag;
					if (chatWindow.activity)
					{
						chatWindow.page.Text = chatWindow.username;
						chatWindow.activity = false;
					}
				}
			}
			catch (Exception ex)
			{
				query.handleException(ex, "ChatForm.tcChat_SelectedIndexChanged()", true);
			}
		}

		/// <summary>
		/// Handle clicks on URLs in text to open web browser
		/// </summary>
		/// <param name="sender">The object sending the event</param>
		/// <param name="e">The arguments for this event</param>
		private void txtChat_LinkClicked(object sender, LinkClickedEventArgs e)
		{
			try
			{
				// open a web browser and send it to the url
				string link = e.LinkText;
				if (link.StartsWith("www.", StringComparison.OrdinalIgnoreCase))
				{
					link = Uri.UriSchemeHttp + Uri.SchemeDelimiter + link;
				}
				Uri uri;
				// Only absolute http or https URIs are opened; other schemes, and text that does
				// not parse, are silently ignored.
				if (Uri.TryCreate(link, UriKind.Absolute, out uri)
					&& (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
				{
					// Starting a process with a URL hands it to the system's default browser.
					System.Diagnostics.Process.Start(uri.AbsoluteUri);
				}
			}
			catch (Exception ex)
			{
				query.handleException(ex, "ChatForm.txtChat_LinkClicked()", true);
			}
		}

		/// <summary>
		/// References to all the components of a private chat tab page
		/// </summary>
		public class ChatWindow
		{
			/// <summary>
			/// Used to restore the tab title when the unread star is removed.
			/// </summary>
			public string username;
			/// <summary>
			/// The server's client id; duplicate checks and message routing match on this.
			/// </summary>
			public int user_id;
			public TabPage page;
			public TableLayoutPanel panel;
			public RichTextBox chatbox;
			public TextBox textinput;
			/// <summary>
			/// True while the tab title carries the unread star; set by activity and cleared by
			/// tcChat_SelectedIndexChanged.
			/// </summary>
			public bool activity;
		}

		/// <summary>
		/// Delegate types for Control.Invoke; each signature must match the invoke_ method it
		/// wraps.
		/// </summary>
		public delegate void AlterUserListDelegate(string user);
		public delegate void ErrorDelegate(string msg);
		public delegate void MessageDelegate(string msg, int user_id, eMessageType type);
		public delegate void NoticeDelegate(string msg);

		/// <summary>
		/// The kinds of chat messages
		/// </summary>
		public enum eMessageType
		{
			/// <summary>
			/// Any value other than GLOBAL or CHANNEL, including PRIVATE, is routed to a private
			/// tab by invoke_message.
			/// </summary>
			MESSAGE_GLOBAL = 0,
			MESSAGE_CHANNEL = 1,
			MESSAGE_PRIVATE = 2,
		}
	}
}
