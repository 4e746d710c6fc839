using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using Shockvoice.API;
using Shockvoice.Plugin.Chat;

namespace Shockvoice.Plugin.Chat.Tests
{
	/// <summary>
	/// The plug-in started as the host starts it: Alice (the local user, channel 7), Bob and Carol,
	/// with the commands sent to the server collected in a StringWriter.
	/// </summary>
	class Session : IDisposable
	{
		public StringWriter server = new StringWriter();
		public StringWriter reported = new StringWriter();
		public Chat chat = new Chat();
		public ChatForm form;

		public Session()
		{
			List<Client> clients = new List<Client> {
				new Client { clientId = 1, clientName = "Alice", channelId = 7 },
				new Client { clientId = 2, clientName = "Bob", channelId = 7 },
				new Client { clientId = 3, clientName = "Carol", channelId = 8 } };
			Console.SetError(this.reported);
			this.form = (ChatForm)this.chat.start(new ClientQuery(clients, this.server));
			Application.DoEvents();
		}

		public T get<T>(string field)
		{
			return (T)typeof(ChatForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.form);
		}

		public void call(string method, params object[] args)
		{
			typeof(ChatForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this.form, args);
		}

		public TabControl tabs { get { return this.get<TabControl>("tcChat"); } }

		public string channelText { get { return this.get<RichTextBox>("txtChat").Text; } }

		/// <summary>
		/// The chat box or input box of the private tab at this index
		/// </summary>
		public T tabBox<T>(int index) where T : Control
		{
			return (T)this.tabs.TabPages[index].Controls[0].Controls[typeof(T) == typeof(TextBox) ? 1 : 0];
		}

		/// <summary>
		/// Types text into an input box and presses Enter
		/// </summary>
		public void enter(TextBox box, string text)
		{
			box.Text = text;
			this.call("txtChatInput_KeyPress", box, new KeyPressEventArgs('\r'));
		}

		/// <summary>
		/// Chooses a user in "Talk to" and presses the add button
		/// </summary>
		public void openTab(string name)
		{
			ToolStripComboBox users = this.get<ToolStripComboBox>("tscUsers");
			users.SelectedIndex = users.FindStringExact(name);
			this.get<ToolStripButton>("tsbAddChat").PerformClick();
		}

		/// <summary>
		/// Runs the action and returns the text of the message box it shows, closing the box
		/// </summary>
		public static string dialogText(Action action)
		{
			string text = null;
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms)
				{
					FieldInfo field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					if (field != null)
					{
						text = (string)field.GetValue(f);
						timer.Stop();
						f.Close();
						return;
					}
				}
			};
			timer.Start();
			action();
			timer.Dispose();
			return text;
		}

		public void Dispose()
		{
			this.form.Dispose();
			Console.SetError(new StreamWriter(Console.OpenStandardError()) { AutoFlush = true });
		}
	}
}
