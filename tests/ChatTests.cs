/*
 * One test per job in JOBS.md, through the Chat plug-in as the host starts it, then the rules
 * those jobs rest on. The form's handlers are reached by reflection where no public path exists.
 */
using System.Linq;
using System.Windows.Forms;

using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Shockvoice.Plugin.Chat.Tests
{
	/// <summary>
	/// Each test builds its own Session, in which Alice (id 1, channel 7) is the local user and Bob
	/// (id 2) and Carol (id 3) are the others. Tests run one at a time because each Session
	/// redirects the process-wide standard error stream.
	/// </summary>
	public class ChatTests
	{
		[Fact]
		public void StartOpensChannelPageListsOtherUsersAndSaysHi()
		{
			using (Session s = new Session())
			{
				Assert.True(s.form.Visible);
				Assert.Equal(new[] { "Channel" }, s.tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
				Assert.Equal(new[] { "Bob", "Carol" }, s.get<ToolStripComboBox>("tscUsers").Items.Cast<object>().Select(c => c.ToString()));
				Assert.NotNull(s.get<ToolStripButton>("tsbAddChat").Image);
				Assert.NotNull(s.get<ToolStripButton>("tsbCloseChat").Image);
				// Showing the form in Chat.start has already written Message.openedChat(), so
				// every server transcript in these tests starts with "hi\r\n".
				Assert.Equal("hi\r\n", s.server.ToString());
			}
		}

		[Fact]
		public void EnterOnMainPageSendsChannelMessageButNotBlankInput()
		{
			using (Session s = new Session())
			{
				TextBox input = s.get<TextBox>("txtChatInput");
				s.enter(input, "hello world  ");
				// Channel 7 comes from Alice, the first client. The expected line shows the
				// trailing spaces dropped and the inner space encoded as %20 by Tools.encode.
				Assert.Equal("hi\r\ncmsg 7 hello%20world\r\n", s.server.ToString());
				Assert.Equal("", input.Text);
				// Input that is only spaces sends nothing, so the transcript checked below gains
				// just the "again" line.
				s.enter(input, "   ");
				// the Enter left in the multiline box by the last send is dropped from the next one
				s.enter(input, "\r\nagain");
				Assert.Equal("hi\r\ncmsg 7 hello%20world\r\ncmsg 7 again\r\n", s.server.ToString());
				// Messages sent on the channel page are not echoed into its chat box, unlike
				// private ones.
				Assert.Equal("", s.channelText);
			}
		}

		[Fact]
		public void AddButtonOpensOneTabPerChosenUser()
		{
			using (Session s = new Session())
			{
				s.openTab("Carol");
				s.tabs.SelectedIndex = 0;
				// Choosing Carol a second time selects her existing tab instead of adding another,
				// so the tab count stays at two.
				s.openTab("Carol");
				Assert.Equal(new[] { "Channel", "Carol" }, s.tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
				Assert.Equal("Carol", s.tabs.SelectedTab.Text);
			}
		}

		[Fact]
		public void AddButtonWithNoUserChosenAsksForOne()
		{
			using (Session s = new Session())
			{
				// dialogText closes the message box from a timer; without it, PerformClick would
				// block on the modal box.
				string text = Session.dialogText(() => s.get<ToolStripButton>("tsbAddChat").PerformClick());
				Assert.Equal("Please select a user first!", text);
				Assert.Equal(1, s.tabs.TabCount);
			}
		}

		[Fact]
		public void EnterOnPrivateTabEchoesAndSendsPrivateMessage()
		{
			using (Session s = new Session())
			{
				s.openTab("Bob");
				s.enter(s.tabBox<TextBox>(1), "psst");
				// Bob's clientId is 2, so the private command carries id 2 rather than his name.
				Assert.EndsWith("pmsg 2 psst\r\n", s.server.ToString());
				Assert.EndsWith(" <Alice> psst\r\n", s.tabBox<RichTextBox>(1).Text);
				Assert.Equal("", s.channelText);
			}
		}

		[Fact]
		public void SendFailureShowsErrorOnTab()
		{
			using (Session s = new Session())
			{
				s.openTab("Bob");
				// A disposed StringWriter throws on Write. sendTextMessage catches that and
				// returns the message text, which the form shows as an error line.
				s.server.Dispose();
				s.enter(s.tabBox<TextBox>(1), "psst");
				Assert.Contains("* ERROR: ", s.tabBox<RichTextBox>(1).Text);
			}
		}

		[Fact]
		public void IncomingGlobalAndChannelMessagesShowOnMainPageAndStarIt()
		{
			using (Session s = new Session())
			{
				s.chat.received("gmsg 2 hi%20all\r\n");
				s.chat.received("cmsg 9 who");
				// Sender id 2 resolves to Bob, and the encoded space in hi%20all is decoded before
				// display.
				Assert.Contains(" [global] <Bob> hi all\r\n", s.channelText);
				// No client has id 9, so the line names no sender and is labelled unknown.
				Assert.Contains(" [unknown] who\r\n", s.channelText);
				Assert.Equal("Channel", s.tabs.TabPages[0].Text);
				s.openTab("Carol");
				s.chat.received("cmsg 2 later");
				// The star appears only because Carol's tab is selected when the channel message
				// arrives.
				Assert.Equal("*Channel", s.tabs.TabPages[0].Text);
				s.tabs.SelectedIndex = 0;
				Assert.Equal("Channel", s.tabs.TabPages[0].Text);
			}
		}

		[Fact]
		public void IncomingPrivateMessageGoesToSendersTabStarredOnceUntilSelected()
		{
			using (Session s = new Session())
			{
				// Sender id 3 is Carol. With no tab for her yet, one is created and selected.
				s.chat.received("pmsg 3 psst");
				Assert.Equal("Carol", s.tabs.SelectedTab.Text);
				Assert.Contains(" <Carol> psst\r\n", s.tabBox<RichTextBox>(1).Text);
				s.tabs.SelectedIndex = 0;
				s.chat.received("pmsg 3 one");
				s.chat.received("pmsg 3 two");
				// Two unread messages still give a single star, not two.
				Assert.Equal("*Carol", s.tabs.TabPages[1].Text);
				s.tabs.SelectedIndex = 1;
				Assert.Equal("Carol", s.tabs.TabPages[1].Text);
				// a sender who is not a client gets no tab
				s.chat.received("pmsg 9 ghost");
				Assert.Equal(2, s.tabs.TabCount);
			}
		}

		[Fact]
		public void CloseButtonClosesPrivateTabButNotMainPage()
		{
			using (Session s = new Session())
			{
				s.openTab("Carol");
				s.get<ToolStripButton>("tsbCloseChat").PerformClick();
				Assert.Equal(1, s.tabs.TabCount);
				string text = Session.dialogText(() => s.get<ToolStripButton>("tsbCloseChat").PerformClick());
				Assert.Equal("You cannot close the main chat window!", text);
				Assert.Equal(1, s.tabs.TabCount);
				// the closed tab left no stale window behind: Carol's next message opens a new one
				s.chat.received("pmsg 3 back");
				Assert.Contains(" <Carol> back\r\n", s.tabBox<RichTextBox>(1).Text);
			}
		}

		[Fact]
		public void JoinAndLeaveKeepUserListOnePerName()
		{
			using (Session s = new Session())
			{
				// The second join of Bob must not add a duplicate entry.
				s.chat.received("join Bob");
				s.chat.received("join Bob");
				s.chat.received("join Carol%20B");
				s.chat.received("leave Bob");
				// Leaving with a name that is not in the list is ignored without an error report.
				s.chat.received("leave Nobody");
				Assert.Equal(new[] { "Carol B" }, s.get<ListBox>("lstUsers").Items.Cast<string>());
			}
		}

		[Fact]
		public void ErrorsAndNoticesShowOnSelectedTab()
		{
			using (Session s = new Session())
			{
				s.chat.received("error No%20such%20user");
				Assert.EndsWith(" * ERROR: No such user\r\n", s.channelText);
				s.openTab("Bob");
				// A notice goes to whichever tab is selected, here Bob's at index 1.
				s.chat.received("notice Server%20restarts");
				Assert.EndsWith(" * Server restarts\r\n", s.tabBox<RichTextBox>(1).Text);
			}
		}

		[Fact]
		public void ClosingWindowSaysByeAndPluginLetsGoOfForm()
		{
			using (Session s = new Session())
			{
				s.form.Close();
				Assert.Equal("hi\r\nbye\r\n", s.server.ToString());
				// formClosed has set the plug-in's form to null, so received returns early and
				// reports nothing.
				s.chat.received("notice after");
				Assert.Equal("", s.reported.ToString());
			}
		}

		[Fact]
		public void OnlyWebLinksAreHandedToBrowser()
		{
			using (Session s = new Session())
			{
				s.call("txtChat_LinkClicked", null, new LinkClickedEventArgs("ftp://example.com/a"));
				s.call("txtChat_LinkClicked", null, new LinkClickedEventArgs("example"));
				Assert.Equal("", s.reported.ToString());
				// Mono has no URL handler for Process.Start, so opening the browser fails here and
				// the failure is reported; it shows that the link went to Process.Start.
				s.call("txtChat_LinkClicked", null, new LinkClickedEventArgs("www.example.com"));
				// The reported place name is the proof that the web link reached Process.Start.
				Assert.Contains("ChatForm.txtChat_LinkClicked()", s.reported.ToString());
			}
		}

		[Fact]
		public void MessageCommandsEncodeTextAndEndInCrlf()
		{
			Assert.Equal("gmsg a%20b%0D%0Ac\r\n", Message.messageGlobal("a b\r\nc"));
			Assert.Equal("cmsg 7 a%20b\r\n", Message.messageChannel(7, "a b"));
			// The percent sign itself is encoded as %25, so the receiver's decode gives back
			// "50%".
			Assert.Equal("pmsg 3 50%25\r\n", Message.messagePrivate(3, "50%"));
			Assert.Equal("hi\r\n", Message.openedChat());
			Assert.Equal("bye\r\n", Message.closedChat());
		}

		[Fact]
		public void MalformedServerLinesAreReportedAndUnknownOnesIgnored()
		{
			using (Session s = new Session())
			{
				s.chat.received("shout 2 x");
				// An empty line splits into one part, fewer than two, so it is dropped before the
				// switch.
				s.chat.received("");
				Assert.Equal("", s.reported.ToString());
				// int.Parse("Bob") throws a FormatException, which received catches and reports
				// with its own place name.
				s.chat.received("pmsg Bob x");
				Assert.Contains("Chat.received()", s.reported.ToString());
				Assert.Equal("", s.channelText);
			}
		}
	}
}
