/*
 * Builds the form's menus and side controls. AJ and OJ return finished menu trees, CJ sets up the
 * docked panel once, RH lays out the toolbar buttons inside QN, and HH and SH refill KR with a
 * column of buttons made by WH. The builders write into shared form fields: AF, CF and OF hold
 * menu items, Q holds toolbar buttons in fixed slots, RF and TF hold two toolbar buttons of their
 * own, and HH stores WH's return values in named fields. NH turns embedded resource streams into
 * toolbar bitmaps, and FH paints a vertical gradient. Some handlers are shared: QE serves CF, OF
 * and RF, and HU serves a help item and the last toolbar button.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Crownwood.Magic.Common;
using Crownwood.Magic.Controls;
using Crownwood.Magic.Docking;
using SeriousBit.Licensing;

namespace A
{
	public partial class a : System.Windows.Forms.Form, ITaxReturnsMgr, IFormLinkDriver
	{
		/// <summary>
		/// Returns a new root item with two submenus: a zoom list of six items and a mode list
		/// holding CF and OF. A zoom item is checked and stored in AF only when UW equals its level
		/// exactly (75, 100, 125, 150, 175 or 200). If UW is 125, zoom125Item is checked and AF
		/// points to it. If UW is any other value, such as 110, nothing is checked and AF keeps
		/// whatever it held before. Every call creates fresh items and discards the old ones.
		/// </summary>
		protected ToolStripMenuItem AJ()
		{
			ToolStripMenuItem rootItem = new ToolStripMenuItem(BQ.R(72603));
			ToolStripMenuItem zoomItem = new ToolStripMenuItem(BQ.R(72616), YF.D.Images[2]);
			ToolStripMenuItem modeItem = new ToolStripMenuItem(BQ.R(72625), null);
			// All six zoom items share the EU click handler, so the handler receives the clicked
			// item itself as sender.
			ToolStripMenuItem zoom75Item = new ToolStripMenuItem(BQ.R(72642), null, EU);
			if (UW == 75)
			{
				zoom75Item.Checked = true;
				AF = zoom75Item;
			}
			ToolStripMenuItem zoom100Item = new ToolStripMenuItem(BQ.R(72649), null, EU);
			if (UW == 100)
			{
				zoom100Item.Checked = true;
				AF = zoom100Item;
			}
			ToolStripMenuItem zoom125Item = new ToolStripMenuItem(BQ.R(72658), null, EU);
			if (UW == 125)
			{
				zoom125Item.Checked = true;
				AF = zoom125Item;
			}
			ToolStripMenuItem zoom150Item = new ToolStripMenuItem(BQ.R(72667), null, EU);
			if (UW == 150)
			{
				zoom150Item.Checked = true;
				AF = zoom150Item;
			}
			ToolStripMenuItem zoom175Item = new ToolStripMenuItem(BQ.R(72676), null, EU);
			if (UW == 175)
			{
				zoom175Item.Checked = true;
				AF = zoom175Item;
			}
			ToolStripMenuItem zoom200Item = new ToolStripMenuItem(BQ.R(72685), null, EU);
			if (UW == 200)
			{
				zoom200Item.Checked = true;
				AF = zoom200Item;
			}
			// Each zoom item gets its own Tag string. The Tags are set only after the checked item
			// has been chosen, so they have no effect on that choice.
			zoom75Item.Tag = BQ.R(72694);
			zoom100Item.Tag = BQ.R(72699);
			zoom125Item.Tag = BQ.R(72706);
			zoom150Item.Tag = BQ.R(72713);
			zoom175Item.Tag = BQ.R(72720);
			zoom200Item.Tag = BQ.R(72727);
			// Every call replaces CF and OF with new items that both click through QE. CF always
			// starts checked, whatever state the old CF had.
			OF = new ToolStripMenuItem(BQ.R(72734), null, QE);
			CF = new ToolStripMenuItem(BQ.R(72751), null, QE);
			CF.Checked = true;
			// CF is listed above OF in the mode submenu.
			modeItem.DropDownItems.AddRange(new ToolStripItem[2] { CF, OF });
			// The zoom levels are listed in ascending order, matching the order in which they were
			// built.
			zoomItem.DropDownItems.AddRange(new ToolStripItem[6] { zoom75Item, zoom100Item, zoom125Item, zoom150Item, zoom175Item, zoom200Item });
			// Zoom comes first and mode second under the root item.
			rootItem.DropDownItems.AddRange(new ToolStripItem[2] { zoomItem, modeItem });
			return rootItem;
		}

		/// <summary>
		/// Returns a root item with eight entries: three items, a separator, two items, a separator
		/// and lastItem. The root item carries its own b Tag. lastItem is the only entry with an
		/// image, YF.D.Images[8].
		/// </summary>
		protected ToolStripMenuItem OJ()
		{
			// Each help item's Tag holds a b built from two strings, and the first string matches
			// the item's text. firstItem and lastItem put TaxEngineManager.TAX_YEARST between two strings in both their
			// text and their tag, so they show the value TaxEngineManager.TAX_YEARST has when the menu is built.
			ToolStripMenuItem rootItem = new ToolStripMenuItem(BQ.R(72766));
			// lastItem is built before firstItem but is placed at the bottom of the list by the
			// AddRange call below.
			ToolStripMenuItem lastItem = new ToolStripMenuItem(BQ.R(72777) + TaxEngineManager.TAX_YEARST + BQ.R(66808), YF.D.Images[8], JU);
			ToolStripMenuItem firstItem = new ToolStripMenuItem(BQ.R(72812) + TaxEngineManager.TAX_YEARST + BQ.R(72835), null, HU);
			ToolStripMenuItem secondItem = new ToolStripMenuItem(BQ.R(72852), null, SU);
			ToolStripMenuItem thirdItem = new ToolStripMenuItem(BQ.R(72879), null, UU);
			ToolStripMenuItem fourthItem = new ToolStripMenuItem(BQ.R(72900), null, GU);
			ToolStripMenuItem fifthItem = new ToolStripMenuItem(BQ.R(72948), null, WU);
			// fourthItem's first Tag string uses the same key as its text, 72900.
			fourthItem.Tag = new b(BQ.R(72900), BQ.R(72923));
			rootItem.Tag = new b(BQ.R(72985), BQ.R(72994));
			lastItem.Tag = new b(BQ.R(72777) + TaxEngineManager.TAX_YEARST + BQ.R(66808), BQ.R(73003) + TaxEngineManager.TAX_YEARST + BQ.R(66808));
			firstItem.Tag = new b(BQ.R(72812) + TaxEngineManager.TAX_YEARST + BQ.R(72835), BQ.R(73050) + TaxEngineManager.TAX_YEARST + BQ.R(66808));
			fifthItem.Tag = new b(BQ.R(72948), BQ.R(73089));
			secondItem.Tag = new b(BQ.R(72852), BQ.R(73142));
			thirdItem.Tag = new b(BQ.R(72879), BQ.R(73169));
			// The two ToolStripSeparator entries split the list into groups of three, two and one.
			rootItem.DropDownItems.AddRange(new ToolStripItem[8] { firstItem, secondItem, thirdItem, new ToolStripSeparator(), fourthItem, fifthItem, new ToolStripSeparator(), lastItem });
			return rootItem;
		}

		/// <summary>
		/// On the first call this creates XF from DW, subscribes AE to XF.T and WD to XF.L, builds
		/// a DockingManager over GR and QN, and docks XF on the left. Any later call finds HF set
		/// and only calls ShowAllContents. XF is then not rebuilt and its handlers are not
		/// subscribed a second time. HF being non-null is the only thing that marks the setup as
		/// done.
		/// </summary>
		protected void CJ()
		{
			if (HF != null)
			{
				HF.ShowAllContents();
				return;
			}
			XF = new PS(DW);
			XF.T += AE;
			XF.L += WD;
			// The Crownwood Magic DockingManager is tied to this form. It uses a 12.5 point bold
			// caption font, white text on the active caption and black text on inactive ones.
			HF = new DockingManager(this, VisualStyle.IDE)
			{
				InnerControl = GR,
				OuterControl = QN,
				CaptionFont = new Font(BQ.R(7819), 12.5f, FontStyle.Bold, GraphicsUnit.Point, 0),
				ActiveTextColor = Color.White,
				InactiveTextColor = Color.Black
			};
			// The content is 250 by 400 both when floating at (150, 150) and when auto-hidden.
			Content content = HF.Contents.Add(XF, BQ.R(73204));
			content.DisplaySize = new Size(250, 400);
			content.DisplayLocation = new Point(150, 150);
			content.AutoHideSize = new Size(250, 400);
			// With no close button and RedockAllowed set to false on the returned content, the
			// panel stays docked on the left. It can be brought back through ShowAllContents.
			content.CloseButton = false;
			HF.AddContentWithState(content, State.DockLeft).RedockAllowed = false;
		}

		/// <summary>
		/// Sets a Button sender to FlatStyle.Standard, the opposite of what KH does. Any sender
		/// that is not a Button is ignored.
		/// </summary>
		private void VJ(object sender, EventArgs e)
		{
			if (sender is System.Windows.Forms.Button button)
			{
				button.FlatStyle = FlatStyle.Standard;
			}
		}

		/// <summary>
		/// Sets a Button sender to FlatStyle.Flat, undoing VJ. Any sender that is not a Button is
		/// ignored.
		/// </summary>
		private void KH(object sender, EventArgs e)
		{
			if (sender is System.Windows.Forms.Button button)
			{
				button.FlatStyle = FlatStyle.Flat;
			}
		}

		/// <summary>
		/// Fills bounds one pixel row at a time. Each row's ARGB value is interpolated linearly
		/// from topColor at the first row to bottomColor at the last row. A Height of zero or less
		/// draws nothing.
		/// </summary>
		private void FH(Graphics graphics, System.Drawing.Rectangle bounds, System.Drawing.Color topColor, System.Drawing.Color bottomColor)
		{
			System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Empty);
			int green;
			int red;
			int alpha;
			int row;
			row = 0;
			for (; row < bounds.Height; row++)
			{
				// The weight (Height - 1 - row) is largest at row 0, so the top row gets topColor.
				// The integer division truncates. With Height 3 and red values of 200 at the top
				// and 100 at the bottom, rows 0, 1 and 2 get 100 + 2*100/2 = 200, 100 + 1*100/2 =
				// 150 and 100.
				alpha = bottomColor.A + ((bounds.Height - 1 - row) * (topColor.A - bottomColor.A) / (bounds.Height - 1));
				red = bottomColor.R + ((bounds.Height - 1 - row) * (topColor.R - bottomColor.R) / (bounds.Height - 1));
				green = bottomColor.G + ((bounds.Height - 1 - row) * (topColor.G - bottomColor.G) / (bounds.Height - 1));
				int blue = bottomColor.B + ((bounds.Height - 1 - row) * (topColor.B - bottomColor.B) / (bounds.Height - 1));
				pen.Color = System.Drawing.Color.FromArgb(alpha, red, green, blue);
				// The line runs from Left to Right - 1, which covers every pixel column inside
				// bounds.
				graphics.DrawLine(pen, bounds.Left, bounds.Top + row, bounds.Right - 1, bounds.Top + row);
			}
		}

		/// <summary>
		/// Decodes the stream with Image.FromStream and casts the result to Bitmap. Any exception,
		/// including a decode failure or an image type that is not a Bitmap, returns null. RH
		/// assigns this result straight to a button's Image, so a bad resource leaves that button
		/// without a picture.
		/// </summary>
		private System.Drawing.Bitmap NH(Stream stream)
		{
			try
			{
				return (System.Drawing.Bitmap)System.Drawing.Image.FromStream(stream);
			}
			catch (System.Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Lays the toolbar buttons out left to right in QN at y = 0. With limited set, only the
		/// first two buttons, RF and the last button are built, at x = 0, 72, 144 and 216.
		/// Otherwise x runs 0, 72, 144, 216, 288, 360, then 438 after the 78-wide button and 534
		/// after the 96-wide one. It continues 606, 678 and 750, then TF at 822 when global::A.GD.IsDesignMode holds,
		/// and RF and the last button after that.
		/// </summary>
		protected void RH(bool limited)
		{
			// x is the running left edge. Each button is placed at x, and x then moves on by that
			// button's width.
			int x = 0;
			int buttonWidth = 72;
			int buttonHeight = 60;
			int step = 72;
			int y = 0;
			// Each image is looked up as the assembly name plus a suffix, so renaming the assembly
			// changes every lookup. A missing resource gives a null stream and the button simply
			// has no image.
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			Stream stream;
			string name = executingAssembly.GetName().Name;
			// The starting height of 60 is replaced by QN's height, so every button fills the
			// toolbar vertically.
			buttonHeight = QN.Height;
			CS firstButton = new CS();
			firstButton.Location = new System.Drawing.Point(buttonWidth, buttonHeight);
			stream = executingAssembly.GetManifestResourceStream(name + BQ.R(73229));
			if (stream != null)
			{
				firstButton.Image = NH(stream);
			}
			firstButton.Location = new System.Drawing.Point(x, y);
			x += step;
			firstButton.Name = BQ.R(32964);
			firstButton.Size = new System.Drawing.Size(buttonWidth, buttonHeight);
			firstButton.TabIndex = 3;
			firstButton.Text = BQ.R(73246);
			firstButton.EN = BQ.R(73253);
			firstButton.JN = System.Drawing.Color.Transparent;
			firstButton.AN = System.Drawing.Color.Transparent;
			firstButton.UN = 1;
			firstButton.GN = System.Drawing.Color.RoyalBlue;
			firstButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			firstButton.VN = System.Drawing.Color.Red;
			firstButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			firstButton.AF = true;
			firstButton.Click += CH;
			// Each call adds new buttons to QN without removing any earlier ones.
			QN.Controls.Add(firstButton);
			// Q is filled by fixed slot, not in creation order. Slots 0 to 4 are the first five
			// buttons, 5 to 7 the ninth to eleventh, 8 and 9 the sixth and seventh, 10 the last
			// button and 11 the eighth.
			Q[0] = firstButton;
			CS secondButton = new CS();
			secondButton.Location = new System.Drawing.Point(buttonWidth, buttonHeight);
			stream = executingAssembly.GetManifestResourceStream(name + BQ.R(73292));
			if (stream != null)
			{
				secondButton.Image = NH(stream);
			}
			secondButton.Location = new System.Drawing.Point(x, y);
			x += step;
			secondButton.Name = BQ.R(73311);
			secondButton.Size = new System.Drawing.Size(buttonWidth, buttonHeight);
			secondButton.TabIndex = 4;
			secondButton.Text = BQ.R(73326);
			secondButton.EN = BQ.R(73335);
			secondButton.JN = System.Drawing.Color.Transparent;
			secondButton.AN = System.Drawing.Color.Transparent;
			secondButton.UN = 1;
			secondButton.GN = System.Drawing.Color.RoyalBlue;
			secondButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			secondButton.VN = System.Drawing.Color.Red;
			secondButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			secondButton.AF = true;
			secondButton.Click += GS;
			QN.Controls.Add(secondButton);
			Q[1] = secondButton;
			// Slot 2 is set to null so that limited mode does not keep a third button from an
			// earlier call. Slots 3 to 9 and 11 are not touched in limited mode.
			Q[2] = null;
			if (!limited)
			{
				CS thirdButton = new CS();
				thirdButton.Location = new System.Drawing.Point(buttonWidth, buttonHeight);
				stream = executingAssembly.GetManifestResourceStream(name + BQ.R(73382));
				if (stream != null)
				{
					thirdButton.Image = NH(stream);
				}
				thirdButton.Location = new System.Drawing.Point(x, y);
				x += step;
				thirdButton.Name = BQ.R(73401);
				thirdButton.Size = new System.Drawing.Size(buttonWidth, buttonHeight);
				thirdButton.TabIndex = 5;
				thirdButton.Text = BQ.R(73416);
				thirdButton.EN = BQ.R(73425);
				thirdButton.JN = System.Drawing.Color.Transparent;
				thirdButton.AN = System.Drawing.Color.Transparent;
				thirdButton.UN = 1;
				thirdButton.GN = System.Drawing.Color.RoyalBlue;
				thirdButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
				thirdButton.VN = System.Drawing.Color.Red;
				thirdButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
				thirdButton.AF = true;
				thirdButton.Click += QS;
				QN.Controls.Add(thirdButton);
				Q[2] = thirdButton;
				CS fourthButton = new CS();
				fourthButton.Location = new System.Drawing.Point(buttonWidth, buttonHeight);
				stream = executingAssembly.GetManifestResourceStream(name + BQ.R(73458));
				if (stream != null)
				{
					fourthButton.Image = NH(stream);
				}
				fourthButton.Location = new System.Drawing.Point(x, y);
				x += step;
				fourthButton.Name = BQ.R(73401);
				fourthButton.Size = new System.Drawing.Size(buttonWidth, buttonHeight);
				fourthButton.TabIndex = 6;
				fourthButton.Text = BQ.R(30380);
				fourthButton.EN = BQ.R(73483);
				fourthButton.JN = System.Drawing.Color.Transparent;
				fourthButton.AN = System.Drawing.Color.Transparent;
				fourthButton.UN = 1;
				fourthButton.GN = System.Drawing.Color.RoyalBlue;
				fourthButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
				fourthButton.VN = System.Drawing.Color.Red;
				fourthButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
				fourthButton.AF = true;
				fourthButton.Click += MU;
				QN.Controls.Add(fourthButton);
				Q[3] = fourthButton;
				CS fifthButton = new CS();
				fifthButton.Location = new System.Drawing.Point(buttonWidth, buttonHeight);
				stream = executingAssembly.GetManifestResourceStream(name + BQ.R(73518));
				if (stream != null)
				{
					fifthButton.Image = NH(stream);
				}
				fifthButton.Location = new System.Drawing.Point(x, y);
				x += step;
				fifthButton.Name = BQ.R(73541);
				fifthButton.Size = new System.Drawing.Size(buttonWidth, buttonHeight);
				fifthButton.TabIndex = 7;
				fifthButton.Text = BQ.R(73541);
				fifthButton.EN = BQ.R(73554);
				fifthButton.JN = System.Drawing.Color.Transparent;
				fifthButton.AN = System.Drawing.Color.Transparent;
				fifthButton.UN = 1;
				fifthButton.GN = System.Drawing.Color.RoyalBlue;
				fifthButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
				fifthButton.VN = System.Drawing.Color.Red;
				fifthButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
				fifthButton.AF = true;
				fifthButton.Click += SE;
				QN.Controls.Add(fifthButton);
				Q[4] = fifthButton;
				CS sixthButton = new CS();
				sixthButton.Location = new System.Drawing.Point(buttonWidth, buttonHeight);
				stream = executingAssembly.GetManifestResourceStream(name + BQ.R(73613));
				if (stream != null)
				{
					sixthButton.Image = NH(stream);
				}
				sixthButton.Location = new System.Drawing.Point(x, y);
				// The sixth button is 78 wide, so x moves on by 78 instead of 72.
				x += step + 6;
				sixthButton.Name = BQ.R(73644);
				sixthButton.Size = new System.Drawing.Size(buttonWidth + 6, buttonHeight);
				sixthButton.TabIndex = 8;
				sixthButton.Text = BQ.R(73644);
				sixthButton.EN = BQ.R(73665);
				sixthButton.JN = System.Drawing.Color.Transparent;
				sixthButton.AN = System.Drawing.Color.Transparent;
				sixthButton.UN = 1;
				sixthButton.GN = System.Drawing.Color.RoyalBlue;
				sixthButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
				sixthButton.VN = System.Drawing.Color.Red;
				sixthButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
				sixthButton.AF = true;
				sixthButton.Click += SD;
				QN.Controls.Add(sixthButton);
				Q[8] = sixthButton;
				CS seventhButton = new CS();
				seventhButton.Location = new System.Drawing.Point(buttonWidth, buttonHeight);
				stream = executingAssembly.GetManifestResourceStream(name + BQ.R(73738));
				if (stream != null)
				{
					seventhButton.Image = NH(stream);
				}
				seventhButton.Location = new System.Drawing.Point(x, y);
				// The seventh button is 96 wide and uses a smaller 7.5 point font.
				x += step + 24;
				seventhButton.Name = BQ.R(73757);
				seventhButton.Size = new System.Drawing.Size(buttonWidth + 24, buttonHeight);
				seventhButton.Font = new System.Drawing.Font(BQ.R(7819), 7.5f, FontStyle.Regular);
				seventhButton.TabIndex = 9;
				seventhButton.Text = BQ.R(73766);
				seventhButton.EN = BQ.R(73801);
				seventhButton.JN = System.Drawing.Color.Transparent;
				seventhButton.AN = System.Drawing.Color.Transparent;
				seventhButton.UN = 1;
				seventhButton.GN = System.Drawing.Color.RoyalBlue;
				seventhButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
				seventhButton.VN = System.Drawing.Color.Red;
				seventhButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
				seventhButton.AF = true;
				seventhButton.Click += UD;
				QN.Controls.Add(seventhButton);
				Q[9] = seventhButton;
				CS eighthButton = new CS();
				eighthButton.Location = new System.Drawing.Point(buttonWidth, buttonHeight);
				stream = executingAssembly.GetManifestResourceStream(name + BQ.R(73894));
				if (stream != null)
				{
					eighthButton.Image = NH(stream);
				}
				eighthButton.Location = new System.Drawing.Point(x, y);
				x += step;
				eighthButton.Name = BQ.R(73923);
				eighthButton.Size = new System.Drawing.Size(buttonWidth, buttonHeight);
				eighthButton.TabIndex = 9;
				eighthButton.Text = BQ.R(73923);
				eighthButton.EN = BQ.R(73942);
				eighthButton.JN = System.Drawing.Color.Transparent;
				eighthButton.AN = System.Drawing.Color.Transparent;
				eighthButton.UN = 1;
				eighthButton.GN = System.Drawing.Color.RoyalBlue;
				eighthButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
				eighthButton.VN = System.Drawing.Color.Red;
				eighthButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
				eighthButton.AF = true;
				eighthButton.Click += DD;
				QN.Controls.Add(eighthButton);
				Q[11] = eighthButton;
				CS ninthButton = new CS();
				ninthButton.Location = new System.Drawing.Point(buttonWidth, buttonHeight);
				stream = executingAssembly.GetManifestResourceStream(name + BQ.R(74011));
				if (stream != null)
				{
					ninthButton.Image = NH(stream);
				}
				ninthButton.Location = new System.Drawing.Point(x, y);
				x += step;
				ninthButton.Name = BQ.R(73401);
				ninthButton.Size = new System.Drawing.Size(buttonWidth, buttonHeight);
				ninthButton.TabIndex = 10;
				ninthButton.Text = BQ.R(74038);
				ninthButton.EN = BQ.R(74055);
				ninthButton.JN = System.Drawing.Color.Transparent;
				ninthButton.AN = System.Drawing.Color.Transparent;
				ninthButton.UN = 1;
				ninthButton.GN = System.Drawing.Color.RoyalBlue;
				ninthButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
				ninthButton.VN = System.Drawing.Color.Red;
				ninthButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
				ninthButton.AF = true;
				ninthButton.Click += OU;
				QN.Controls.Add(ninthButton);
				Q[5] = ninthButton;
				CS tenthButton = new CS();
				tenthButton.Location = new System.Drawing.Point(buttonWidth, buttonHeight);
				stream = executingAssembly.GetManifestResourceStream(name + BQ.R(74140));
				if (stream != null)
				{
					tenthButton.Image = NH(stream);
				}
				tenthButton.Location = new System.Drawing.Point(x, y);
				x += step;
				tenthButton.Name = BQ.R(74161);
				tenthButton.Size = new System.Drawing.Size(buttonWidth, buttonHeight);
				tenthButton.TabIndex = 11;
				tenthButton.Text = BQ.R(74176);
				tenthButton.EN = BQ.R(74187);
				tenthButton.JN = System.Drawing.Color.Transparent;
				tenthButton.AN = System.Drawing.Color.Transparent;
				tenthButton.UN = 1;
				tenthButton.GN = System.Drawing.Color.RoyalBlue;
				tenthButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
				tenthButton.VN = System.Drawing.Color.Red;
				tenthButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
				tenthButton.AF = true;
				tenthButton.Click += YS;
				QN.Controls.Add(tenthButton);
				Q[6] = tenthButton;
				CS eleventhButton = new CS();
				// Where this button's location and name are set differs from the other buttons,
				// because its text and image depend on the branch below.
				eleventhButton.Location = new System.Drawing.Point(buttonWidth, buttonHeight);
				// Only Text and EN change with global::A.GD.IsDesignMode; both branches load the same image resource.
				if (global::A.GD.IsDesignMode)
				{
					eleventhButton.Text = BQ.R(63817);
					eleventhButton.EN = BQ.R(74258);
					stream = executingAssembly.GetManifestResourceStream(name + BQ.R(74305));
				}
				else
				{
					eleventhButton.Text = BQ.R(22049);
					eleventhButton.EN = BQ.R(74330);
					stream = executingAssembly.GetManifestResourceStream(name + BQ.R(74305));
				}
				if (stream != null)
				{
					eleventhButton.Image = NH(stream);
				}
				eleventhButton.Location = new System.Drawing.Point(x, y);
				x += step;
				eleventhButton.Name = BQ.R(73401);
				eleventhButton.Size = new System.Drawing.Size(buttonWidth, buttonHeight);
				eleventhButton.TabIndex = 12;
				eleventhButton.JN = System.Drawing.Color.Transparent;
				eleventhButton.AN = System.Drawing.Color.Transparent;
				eleventhButton.UN = 1;
				eleventhButton.GN = System.Drawing.Color.RoyalBlue;
				eleventhButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
				eleventhButton.VN = System.Drawing.Color.Red;
				eleventhButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
				eleventhButton.AF = true;
				eleventhButton.Click += CU;
				QN.Controls.Add(eleventhButton);
				Q[7] = eleventhButton;
				// TF is built only when not limited and global::A.GD.IsDesignMode holds. It is kept in its own field,
				// not in Q.
				if (global::A.GD.IsDesignMode)
				{
					TF = new CS();
					TF.Location = new System.Drawing.Point(buttonWidth, buttonHeight);
					stream = executingAssembly.GetManifestResourceStream(name + BQ.R(74381));
					if (stream != null)
					{
						TF.Image = NH(stream);
					}
					TF.Location = new System.Drawing.Point(x, y);
					x += step;
					TF.Name = BQ.R(74400);
					TF.Size = new System.Drawing.Size(buttonWidth, buttonHeight);
					TF.TabIndex = 13;
					TF.Text = BQ.R(74415);
					TF.EN = BQ.R(74436);
					TF.JN = System.Drawing.Color.Transparent;
					TF.AN = System.Drawing.Color.Transparent;
					TF.UN = 1;
					TF.GN = System.Drawing.Color.RoyalBlue;
					TF.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
					TF.VN = System.Drawing.Color.Red;
					TF.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
					TF.AF = true;
					TF.Click += TH;
					QN.Controls.Add(TF);
				}
			}
			// RF is built in both modes and kept in its own field, outside Q. It shares the QE
			// handler with the CF and OF menu items, and its Text uses the same key as OF's text.
			RF = new CS();
			RF.Location = new System.Drawing.Point(buttonWidth, buttonHeight);
			stream = executingAssembly.GetManifestResourceStream(name + BQ.R(74539));
			if (stream != null)
			{
				RF.Image = NH(stream);
			}
			RF.Location = new System.Drawing.Point(x, y);
			x += step;
			RF.Name = BQ.R(74566);
			RF.Size = new System.Drawing.Size(buttonWidth, buttonHeight);
			RF.TabIndex = 13;
			RF.Text = BQ.R(72734);
			RF.EN = BQ.R(74589);
			RF.JN = System.Drawing.Color.Transparent;
			RF.AN = System.Drawing.Color.Transparent;
			RF.UN = 1;
			RF.GN = System.Drawing.Color.RoyalBlue;
			RF.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			RF.VN = System.Drawing.Color.Red;
			RF.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			RF.AF = true;
			RF.Click += QE;
			QN.Controls.Add(RF);
			CS lastButton = new CS();
			lastButton.Location = new System.Drawing.Point(buttonWidth, buttonHeight);
			stream = executingAssembly.GetManifestResourceStream(name + BQ.R(74648));
			if (stream != null)
			{
				lastButton.Image = NH(stream);
			}
			lastButton.Location = new System.Drawing.Point(x, y);
			x += step;
			lastButton.Name = BQ.R(74566);
			lastButton.Size = new System.Drawing.Size(buttonWidth, buttonHeight);
			lastButton.TabIndex = 14;
			lastButton.Text = BQ.R(72985);
			lastButton.EN = BQ.R(74667);
			lastButton.JN = System.Drawing.Color.Transparent;
			lastButton.AN = System.Drawing.Color.Transparent;
			lastButton.UN = 1;
			lastButton.GN = System.Drawing.Color.RoyalBlue;
			lastButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			lastButton.VN = System.Drawing.Color.Red;
			lastButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			lastButton.AF = true;
			// The last button uses HU, the same handler as firstItem in OJ. Its Text key, 72985,
			// matches the first string of OJ's root Tag.
			lastButton.Click += HU;
			Q[10] = lastButton;
			QN.Controls.Add(lastButton);
			// Refresh repaints QN once after all the buttons have been added.
			QN.Refresh();
		}

		/// <summary>
		/// Click handler for TF. It starts global::A.GD.BeginDesign.
		/// </summary>
		private void TH(object sender, System.EventArgs e)
		{
			global::A.GD.BeginDesign();
		}

		/// <summary>
		/// Calls global::A.GD.BeginIntelliTrax and ignores the sender and arguments.
		/// </summary>
		private void GH(object sender, System.EventArgs e)
		{
			global::A.GD.BeginIntelliTrax();
		}

		/// <summary>
		/// Creates an 80 by 20 CS with fixed colours and a bold 9.75 point font, using text as both
		/// Name and Text. It wires the Click event to ME, adds the button to KR and returns the
		/// button's position in KR.Controls. That index stays valid only until KR.Controls changes.
		/// Because HH and SH clear KR first, the first call afterwards returns 0, the next returns
		/// 1, and so on.
		/// </summary>
		private int WH(string text, System.Drawing.Point location)
		{
			CS cS = new CS();
			cS.UN = 10;
			cS.GN = System.Drawing.Color.DarkBlue;
			cS.CN = System.Drawing.Color.White;
			cS.VN = System.Drawing.Color.Red;
			cS.Font = new Font(BQ.R(7913), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			cS.Location = location;
			cS.Name = text;
			cS.DN = true;
			cS.QN = global::A.CS.AS.N;
			cS.JN = System.Drawing.Color.Transparent;
			cS.AN = System.Drawing.Color.Transparent;
			cS.Size = new System.Drawing.Size(80, 20);
			cS.TabIndex = 2;
			cS.Text = text;
			cS.WN = System.Drawing.Color.White;
			cS.Click += ME;
			KR.Controls.Add(cS);
			return KR.Controls.IndexOf(cS);
		}

		/// <summary>
		/// Shows UL modally, built from global::A.WW.W(). Control returns here only after the
		/// dialog closes.
		/// </summary>
		private void JH(object sender, System.EventArgs e)
		{
			UL dialog = new UL(global::A.WW.W());
			dialog.ShowDialog();
		}

		/// <summary>
		/// Clears KR and adds a column of eighteen WH buttons at x = 10, starting at y = 10 and 25
		/// pixels apart. The last button sits at 10 + 17*25 = 435. Each returned index is saved in
		/// a field, so ZR is 0, YR is 1 and so on through JT at 17. This holds only because KR was
		/// cleared first.
		/// </summary>
		protected void HH()
		{
			int top = 10;
			int left = 10;
			int spacing = 25;
			KR.Controls.Clear();
			// The 1 by 1000 panel goes into JN, not KR. JN is not cleared, so each call adds one
			// more panel.
			Panel panel = new Panel();
			panel.Size = new System.Drawing.Size(1, 1000);
			JN.Controls.Add(panel);
			ZR = WH(BQ.R(11940), new System.Drawing.Point(left, top));
			top += spacing;
			YR = WH(BQ.R(74706), new System.Drawing.Point(left, top));
			top += spacing;
			BR = WH(BQ.R(74715), new System.Drawing.Point(left, top));
			top += spacing;
			QR = WH(BQ.R(74722), new System.Drawing.Point(left, top));
			top += spacing;
			MR = WH(BQ.R(74729), new System.Drawing.Point(left, top));
			top += spacing;
			IR = WH(BQ.R(74740), new System.Drawing.Point(left, top));
			top += spacing;
			AR = WH(BQ.R(74751), new System.Drawing.Point(left, top));
			top += spacing;
			OR = WH(BQ.R(74760), new System.Drawing.Point(left, top));
			top += spacing;
			CR = WH(BQ.R(74777), new System.Drawing.Point(left, top));
			top += spacing;
			VR = WH(BQ.R(74790), new System.Drawing.Point(left, top));
			top += spacing;
			KT = WH(BQ.R(74805), new System.Drawing.Point(left, top));
			top += spacing;
			FT = WH(BQ.R(74810), new System.Drawing.Point(left, top));
			top += spacing;
			RT = WH(BQ.R(74821), new System.Drawing.Point(left, top));
			top += spacing;
			TT = WH(BQ.R(74832), new System.Drawing.Point(left, top));
			top += spacing;
			LT = WH(BQ.R(74843), new System.Drawing.Point(left, top));
			top += spacing;
			GT = WH(BQ.R(8972), new System.Drawing.Point(left, top));
			top += spacing;
			WT = WH(BQ.R(74848), new System.Drawing.Point(left, top));
			top += spacing;
			JT = WH(BQ.R(74855), new System.Drawing.Point(left, top));
			top += spacing;
		}

		/// <summary>
		/// Uses the same layout as HH: one button at y = 10, or eighteen buttons down to y = 435
		/// when the edition matches. The Equals comparison is exact and case-sensitive.
		/// </summary>
		protected void SH()
		{
			int top = 10;
			int left = 10;
			int spacing = 25;
			KR.Controls.Clear();
			Panel panel = new Panel();
			panel.Size = new System.Drawing.Size(1, 1000);
			// As in HH, a new 1 by 1000 panel is added to JN on every call.
			JN.Controls.Add(panel);
			// This first button is always shown. The seventeen below appear only when DW.Edition equals
			// the tested string, and unlike HH no indices are kept.
			WH(BQ.R(74872), new System.Drawing.Point(left, top));
			top += spacing;
			if (DW.Edition.Equals(BQ.R(9470)))
			{
				WH(BQ.R(74879), new System.Drawing.Point(left, top));
				top += spacing;
				WH(BQ.R(74886), new System.Drawing.Point(left, top));
				top += spacing;
				WH(BQ.R(74893), new System.Drawing.Point(left, top));
				top += spacing;
				WH(BQ.R(74900), new System.Drawing.Point(left, top));
				top += spacing;
				WH(BQ.R(74907), new System.Drawing.Point(left, top));
				top += spacing;
				WH(BQ.R(74914), new System.Drawing.Point(left, top));
				top += spacing;
				WH(BQ.R(74921), new System.Drawing.Point(left, top));
				top += spacing;
				WH(BQ.R(74928), new System.Drawing.Point(left, top));
				top += spacing;
				WH(BQ.R(74937), new System.Drawing.Point(left, top));
				top += spacing;
				WH(BQ.R(74946), new System.Drawing.Point(left, top));
				top += spacing;
				WH(BQ.R(74955), new System.Drawing.Point(left, top));
				top += spacing;
				WH(BQ.R(74964), new System.Drawing.Point(left, top));
				top += spacing;
				WH(BQ.R(74973), new System.Drawing.Point(left, top));
				top += spacing;
				WH(BQ.R(74982), new System.Drawing.Point(left, top));
				top += spacing;
				WH(BQ.R(74991), new System.Drawing.Point(left, top));
				top += spacing;
				WH(BQ.R(75000), new System.Drawing.Point(left, top));
				top += spacing;
				WH(BQ.R(75009), new System.Drawing.Point(left, top));
				top += spacing;
			}
		}
	}
}
