namespace Shockvoice.Plugin.Chat
{
	partial class ChatForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChatForm));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tsbCloseChat = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.tscUsers = new System.Windows.Forms.ToolStripComboBox();
			this.tsbAddChat = new System.Windows.Forms.ToolStripButton();
			this.tcChat = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.txtChatInput = new System.Windows.Forms.TextBox();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.txtChat = new System.Windows.Forms.RichTextBox();
			this.lstUsers = new System.Windows.Forms.ListBox();
			this.tableLayoutPanel1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.tcChat.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Controls.Add(this.toolStrip1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.tcChat, 0, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(563, 306);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsbCloseChat,
			this.toolStripSeparator1,
			this.toolStripLabel1,
			this.tscUsers,
			this.tsbAddChat});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(563, 24);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// tsbCloseChat
			// 
			this.tsbCloseChat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbCloseChat.Image = ((System.Drawing.Image)(resources.GetObject("tsbCloseChat.Image")));
			this.tsbCloseChat.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbCloseChat.Name = "tsbCloseChat";
			this.tsbCloseChat.Size = new System.Drawing.Size(23, 21);
			this.tsbCloseChat.Text = "Close dialog window";
			this.tsbCloseChat.Click += new System.EventHandler(this.tsbCloseChat_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 24);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.ForeColor = System.Drawing.Color.Black;
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(43, 21);
			this.toolStripLabel1.Text = "Talk to:";
			// 
			// tscUsers
			// 
			this.tscUsers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tscUsers.Name = "tscUsers";
			this.tscUsers.Size = new System.Drawing.Size(121, 24);
			this.tscUsers.DropDown += new System.EventHandler(this.tsbAddChat_DropDown);
			// 
			// tsbAddChat
			// 
			this.tsbAddChat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbAddChat.Image = ((System.Drawing.Image)(resources.GetObject("tsbAddChat.Image")));
			this.tsbAddChat.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbAddChat.Name = "tsbAddChat";
			this.tsbAddChat.Size = new System.Drawing.Size(23, 21);
			this.tsbAddChat.Text = "Open new dialog window";
			this.tsbAddChat.Click += new System.EventHandler(this.tsbAddChat_Click);
			// 
			// tcChat
			// 
			this.tcChat.Controls.Add(this.tabPage1);
			this.tcChat.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcChat.Location = new System.Drawing.Point(3, 27);
			this.tcChat.Name = "tcChat";
			this.tcChat.SelectedIndex = 0;
			this.tcChat.Size = new System.Drawing.Size(557, 276);
			this.tcChat.TabIndex = 1;
			this.tcChat.SelectedIndexChanged += new System.EventHandler(this.tcChat_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.tableLayoutPanel2);
			this.tabPage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabPage1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(549, 250);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Channel";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.txtChatInput, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.splitContainer1, 0, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 2;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(543, 244);
			this.tableLayoutPanel2.TabIndex = 1;
			// 
			// txtChatInput
			// 
			this.txtChatInput.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtChatInput.Location = new System.Drawing.Point(3, 223);
			this.txtChatInput.Multiline = true;
			this.txtChatInput.Name = "txtChatInput";
			this.txtChatInput.Size = new System.Drawing.Size(537, 18);
			this.txtChatInput.TabIndex = 1;
			this.txtChatInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChatInput_KeyPress);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(3, 3);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.txtChat);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.lstUsers);
			this.splitContainer1.Size = new System.Drawing.Size(537, 214);
			this.splitContainer1.SplitterDistance = 401;
			this.splitContainer1.TabIndex = 2;
			// 
			// txtChat
			// 
			this.txtChat.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtChat.Location = new System.Drawing.Point(0, 0);
			this.txtChat.Name = "txtChat";
			this.txtChat.ReadOnly = true;
			this.txtChat.Size = new System.Drawing.Size(401, 214);
			this.txtChat.TabIndex = 3;
			this.txtChat.Text = "";
			this.txtChat.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.txtChat_LinkClicked);
			// 
			// lstUsers
			// 
			this.lstUsers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstUsers.FormattingEnabled = true;
			this.lstUsers.Location = new System.Drawing.Point(0, 0);
			this.lstUsers.Name = "lstUsers";
			this.lstUsers.Size = new System.Drawing.Size(132, 212);
			this.lstUsers.TabIndex = 0;
			// 
			// ChatForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(563, 306);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "ChatForm";
			this.Text = "Chat";
			this.Shown += new System.EventHandler(this.ChatForm_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChatForm_FormClosing);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.tcChat.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton tsbCloseChat;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripComboBox tscUsers;
		private System.Windows.Forms.ToolStripButton tsbAddChat;
		private System.Windows.Forms.TabControl tcChat;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.TextBox txtChatInput;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.RichTextBox txtChat;
		private System.Windows.Forms.ListBox lstUsers;
	}
}
