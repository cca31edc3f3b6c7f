/*
 * Shows a caller-supplied message, title and icon in a vertically scrolling rich text box that
 * fills the space above a docked bottom bar.
 */
namespace A
{
using static ZenleRex.TaxEngine2018.TaxDataRep;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

public class DetailsForm : System.Windows.Forms.Form
{
	private IContainer components;

	private FE buttonBar;

	private RichTextBox messageBox;

	public DetailsForm()
	{
		this.InitializeComponent();
	}

	public DetailsForm(string message, string title, Icon icon)
	{
		this.InitializeComponent();
		base.Icon = icon;
		// Assigning SelectedText inserts at the caret of the empty box, so the message follows the
		// looked-up prefix string.
		this.messageBox.SelectedText = BQ.R(0x1ADD8) + message;
		base.Text = title;
		this.buttonBar.M = true;
	}

	private void OnCloseClicked(object sender, EventArgs e)
	{
		// Hiding instead of closing keeps the form reusable until it is disposed.
		base.Hide();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && (this.components != null))
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.messageBox = new RichTextBox();
		this.buttonBar = new FE();
		base.SuspendLayout();
		this.messageBox.Dock = DockStyle.Fill;
		this.messageBox.Font = new System.Drawing.Font(BQ.R(0x1EE9), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.messageBox.Location = new System.Drawing.Point(0, 0);
		this.messageBox.Name = BQ.R(0xF7E6);
		this.messageBox.ScrollBars = RichTextBoxScrollBars.Vertical;
		this.messageBox.Size = new System.Drawing.Size(0x261, 0x105);
		this.messageBox.TabIndex = 1;
		this.messageBox.Text = "";
		this.buttonBar.BackColor = System.Drawing.Color.DeepSkyBlue;
		this.buttonBar.BorderStyle = BorderStyle.FixedSingle;
		this.buttonBar.Dock = DockStyle.Bottom;
		this.buttonBar.Location = new System.Drawing.Point(0, 0x105);
		this.buttonBar.Name = BQ.R(0x5A8);
		this.buttonBar.Size = new System.Drawing.Size(0x261, 0x2e);
		this.buttonBar.TabIndex = 0;
		this.buttonBar.A += new EventHandler(this.OnCloseClicked);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(0x261, 0x133);
		base.Controls.Add(this.messageBox);
		base.Controls.Add(this.buttonBar);
		base.Name = BQ.R(0x3AA7F);
		this.Text = BQ.R(0x3AA90);
		base.ResumeLayout(false);
	}
}
}
