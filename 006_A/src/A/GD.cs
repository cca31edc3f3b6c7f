/*
 * Builds a start page that docks to fill its host, lists up to four recent return files and
 * restyles its texts and pictures for the current tax form language. The constructor builds the
 * designer layout, applies the mode through ApplyMode, sizes the arrow picture through
 * OnBackgroundResize and then fills the recent-file labels from the history. Clicks either open a
 * compiled help file or a help page at a fixed topic, or raise one of the public events so the
 * host can act. Almost every method reads the static TaxApplication.taxFormLanguage, and
 * productTitle, set by ApplyMode, is what PaintSideBar draws. Paint handlers draw gradients for
 * the side bar, its right edge and the far right strip, plus text over the arrow picture.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Resources;
using Crownwood.Magic.Controls;
using ZenleRex.TaxEngine;

namespace A
{
    /// <summary>
    /// Start page control. Recent-file labels, texts and pictures follow TaxApplication.taxFormLanguage. Clicks either open
    /// a help file directly or raise one of the events below for the host to handle.
    /// </summary>
    public class GD : UserControl
    {
        private Crownwood.Magic.Controls.TabPage tabPageIntro;
        private PictureBox pictureBoxBackground;
        private ImageList imageListArrow;
        private PictureBox pictureBoxArrowBackground;
        private RU roundRectControl6;
        private CS labelStepByStep;
        private CS labelGettingHelp;
        private Label lblOpenRecent;
        private RU roundRectControl8;
        private LinkLabel linkLabelVideos;
        private PictureBox pictureBoxBgBlue;
        private PictureBox pictureBoxBgRed;
        private CS labelImportData;
        private CS labelUserGuide;
        private CS labelGettingStarted;
        private CS labelOpenRecent1;
        private CS labelOpenRecent4;
        private CS labelOpenRecent3;
        private CS labelOpenRecent2;
        private LinkLabel linkLabelReleaseNotes;
        private CS labelWelcome;
        private PictureBox pictureBoxQuestion;
        private LinkLabel linkLabelWhatsNew;
        private LinkLabel linkLabelNewUser;
        private PictureBox pictureBoxUgd;
        private PictureBox pictureBoxNewUser;
        private PictureBox pictureBoxBgRight;
        private CS labelNewUserGuide;
        /// <summary>
        /// Drawn at the top of the side bar by PaintSideBar; ApplyMode replaces it for each
        /// language, so a repaint is needed before a change shows.
        /// </summary>
        private string productTitle = "ZenleRex";
        private string productDescription = "ZenleRex";
        /// <summary>
        /// Static, so it is shared by every instance. When false, the constructor hides both
        /// background pictures and ApplyMode leaves them hidden, because ApplyMode only toggles
        /// them while this is true.
        /// </summary>
        private static bool showBackgroundPictures = true;
        /// <summary>
        /// Read only once, in the constructor, so changing it later does not affect pages that
        /// already exist.
        /// </summary>
        private static bool showRightBackground = false;
        private IContainer components;
        public static int DefaultWidth = 1120;

        #region Construction and Destruction
        /// <summary>
        /// Builds only the designer layout: no mode texts are applied, no history is read, and the
        /// recent-file labels keep their designer texts and visibility.
        /// </summary>
        public GD()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds the page from TaxApplication.FileHistory and the current mode. Only the first four existing files are
        /// listed.
        /// </summary>
        public GD(TaxEngineManager parent)
        {
            InitializeComponent();

            // The right background picture is set once here and is not touched again by ApplyMode.
            pictureBoxBgRight.Visible = showRightBackground;

            // Both pictures must be hidden here, because ApplyMode shows one of them only when
            // showBackgroundPictures is true.
            if (!GD.showBackgroundPictures)
            {
                pictureBoxBgRed.Visible = false;
                pictureBoxBgBlue.Visible = false;
            }

            QX.W(labelOpenRecent1);
            QX.W(labelOpenRecent2);
            QX.W(labelOpenRecent3);
            QX.W(labelOpenRecent4);

            Dock = DockStyle.Fill;
            
            // All four start hidden, so only labels filled from TaxApplication.FileHistory below become visible.
            labelOpenRecent1.Visible = false;
            labelOpenRecent2.Visible = false;
            labelOpenRecent3.Visible = false;
            labelOpenRecent4.Visible = false;

            // ApplyMode runs while the recent labels still hold their designer texts ("1" and
            // "4"). Its "(Red)"/"(Blue)" replacements leave those texts unchanged, so the loop
            // below does its own replacement.
            ApplyMode();

            // The handler ignores its arguments, so nulls are fine; it places the arrow picture to
            // the right of the side bar before the first paint.
            OnBackgroundResize(null, null);
            
            // Counts existing files only, starting at slot 1; entries after the fourth still
            // increment it but fall to the default case.
            int n = 1;
		
            // Each TaxApplication.FileHistory entry must read "display text;path" with at least one ';', or Substring
            // throws. Only entries whose file still exists take a slot.
            foreach (string s in TaxApplication.FileHistory)
            {
                // IndexOf finds the first ';', so "Return A (Red);C:\r.tax" gives the display text
                // "Return A (Red)" and the path "C:\r.tax". Any later ';' stays in the path.
                string str = s.Substring(0, s.IndexOf(";"));
                string str2 = s.Substring(s.IndexOf(";") + 1);
                // In English the text keeps "(Red)"; in any other language "(Red)" becomes
                // "(Blue)", which matches what ApplyMode does on later switches.
                if (TaxApplication.taxFormLanguage == TaxFormLanguage.English)
                {
                    str = str.Replace("(Red)", "(Red)");
                }
                else
                {
                    str = str.Replace("(Red)", "(Blue)");
                }
                // File.Exists returns false for missing, empty or malformed paths, so those
                // entries take no slot and do not advance n.
                if (File.Exists(str2))
                {
                    // A separate ToolTip is made for each listed file, and it shows the full path
                    // when the pointer hovers over the label.
                    ToolTip tip = new ToolTip();
                    tip.AutoPopDelay = 5000;
                    tip.InitialDelay = 200;
                    tip.ReshowDelay = 200;
                    tip.ShowAlways = true;

                    // Post-increment: the first existing file matches case 1, the second case 2,
                    // and so on. A fifth or later file reaches default, so the history order
                    // decides which four files are shown.
                    switch (n++)
                    {
                        case 1:
                            labelOpenRecent1.Visible = true;
                            labelOpenRecent1.Text = str;
                            // The path stored in Tag is what OnRecentClicked later sends with
                            // OpenRecentFile.
                            labelOpenRecent1.Tag = str2;

                            tip.SetToolTip(labelOpenRecent1, str2);

                            break;
                        case 2:
                            labelOpenRecent2.Visible = true;
                            labelOpenRecent2.Text = str;
                            labelOpenRecent2.Tag = str2;

                            tip.SetToolTip(labelOpenRecent2, str2);
                            break;
                        case 3:
                            labelOpenRecent3.Visible = true;
                            labelOpenRecent3.Text = str;
                            labelOpenRecent3.Tag = str2;

                            tip.SetToolTip(labelOpenRecent3, str2);
                            break;
                        case 4:
                            labelOpenRecent4.Visible = true;
                            labelOpenRecent4.Text = str;
                            labelOpenRecent4.Tag = str2;

                            tip.SetToolTip(labelOpenRecent4, str2);
                            break;
                        default:
                            break;
                    }
                }
            }

        }
        #endregion
        #region Special Static Methods
        /// <summary>
        /// These static members return fixed values (null or false), and the reset methods below
        /// have empty bodies, so callers always get these constants.
        /// </summary>
        internal static Control HostControl
        {
            get { return null; }
        }

        internal static SQLiteDbDriver IntelliTrax 
        {
            get { return null; }
        }

        internal static void ResetIntelliTrax()
        {
        }

        internal static bool IsDesignMode
        {
            get { return false; }
        }

        internal static bool IsEmbedded
        {
            get { return false; }
        }

        internal static Form OwnerForm
        {
            get { return null; }
        }

        internal static void ResetDesign()
        {
        }

        #endregion

        #region Properties
        /// <summary>
        /// Reads the static current engine manager on each access rather than keeping the
        /// constructor's parent argument.
        /// </summary>
        private TaxEngineManager CurrentReturn
        {
            get { return TaxApplication.CurrentEngineManager; }
        }
        #endregion

        #region Events
        /// <summary>
        /// For ImportHandler, OnWelcomeClicked passes true, while OnImportLinkClicked and
        /// OnGettingHelpClicked pass false.
        /// </summary>
        public delegate void OpenFileHandler(object sender, string filename);
        public delegate void ImportHandler(object sender, bool import);
        public delegate void GuideHandler(object sender);
        public delegate void ModeChangedHandler(object sender);
        public delegate void VideosHandler(object sender);
        public delegate void SectionHandler(object sender);

        /// <summary>
        /// Receives the file path that the constructor stored in a recent label's Tag.
        /// </summary>
        public event OpenFileHandler OpenRecentFile;

        public event ImportHandler ImportRequested;

        public event GuideHandler GuideRequested;

        /// <summary>
        /// Raised by OnToggleMode after the language has flipped and the page has been repainted,
        /// so handlers see the new language.
        /// </summary>
        public event ModeChangedHandler ModeChanged;

        public event VideosHandler VideosRequested;

        public event SectionHandler SectionRequested;

        #endregion

        /// <summary>
        /// components owns imageListArrow, which was created with this container, so disposing it
        /// releases the image list. The base call disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: every visible child sits on tabPageIntro, which fills the control. The
        /// four recent labels and their heading are nested in roundRectControl6, and the
        /// release-notes and videos links are in roundRectControl8. Images come from the resources
        /// of GD. Each SuspendLayout/BeginInit here is paired with a ResumeLayout/EndInit at the
        /// end, so layout and image setup finish together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GD));
            this.tabPageIntro = new Crownwood.Magic.Controls.TabPage();
            this.labelNewUserGuide = new CS();
            this.pictureBoxBgRight = new System.Windows.Forms.PictureBox();
            this.pictureBoxNewUser = new System.Windows.Forms.PictureBox();
            this.linkLabelNewUser = new System.Windows.Forms.LinkLabel();
            this.pictureBoxUgd = new System.Windows.Forms.PictureBox();
            this.linkLabelWhatsNew = new System.Windows.Forms.LinkLabel();
            this.pictureBoxQuestion = new System.Windows.Forms.PictureBox();
            this.pictureBoxBgRed = new System.Windows.Forms.PictureBox();
            this.pictureBoxBgBlue = new System.Windows.Forms.PictureBox();
            this.labelWelcome = new CS();
            this.labelGettingStarted = new CS();
            this.labelUserGuide = new CS();
            this.labelImportData = new CS();
            this.roundRectControl6 = new RU();
            this.labelOpenRecent4 = new CS();
            this.labelOpenRecent3 = new CS();
            this.labelOpenRecent2 = new CS();
            this.labelOpenRecent1 = new CS();
            this.lblOpenRecent = new System.Windows.Forms.Label();
            this.labelGettingHelp = new CS();
            this.labelStepByStep = new CS();
            this.roundRectControl8 = new RU();
            this.linkLabelReleaseNotes = new System.Windows.Forms.LinkLabel();
            this.linkLabelVideos = new System.Windows.Forms.LinkLabel();
            this.pictureBoxBackground = new System.Windows.Forms.PictureBox();
            this.pictureBoxArrowBackground = new System.Windows.Forms.PictureBox();
            this.imageListArrow = new System.Windows.Forms.ImageList(this.components);
            this.tabPageIntro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBgRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUgd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQuestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBgRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBgBlue)).BeginInit();
            this.roundRectControl6.SuspendLayout();
            this.roundRectControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBackground)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArrowBackground)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageIntro
            // 
            this.tabPageIntro.AutoScroll = true;
            this.tabPageIntro.BackColor = System.Drawing.Color.White;
            this.tabPageIntro.Controls.Add(this.labelNewUserGuide);
            this.tabPageIntro.Controls.Add(this.pictureBoxBgRight);
            this.tabPageIntro.Controls.Add(this.pictureBoxNewUser);
            this.tabPageIntro.Controls.Add(this.linkLabelNewUser);
            this.tabPageIntro.Controls.Add(this.pictureBoxUgd);
            this.tabPageIntro.Controls.Add(this.linkLabelWhatsNew);
            this.tabPageIntro.Controls.Add(this.pictureBoxQuestion);
            this.tabPageIntro.Controls.Add(this.pictureBoxBgRed);
            this.tabPageIntro.Controls.Add(this.pictureBoxBgBlue);
            this.tabPageIntro.Controls.Add(this.labelWelcome);
            this.tabPageIntro.Controls.Add(this.labelGettingStarted);
            this.tabPageIntro.Controls.Add(this.labelUserGuide);
            this.tabPageIntro.Controls.Add(this.labelImportData);
            this.tabPageIntro.Controls.Add(this.roundRectControl6);
            this.tabPageIntro.Controls.Add(this.labelGettingHelp);
            this.tabPageIntro.Controls.Add(this.labelStepByStep);
            this.tabPageIntro.Controls.Add(this.roundRectControl8);
            this.tabPageIntro.Controls.Add(this.pictureBoxBackground);
            this.tabPageIntro.Controls.Add(this.pictureBoxArrowBackground);
            this.tabPageIntro.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabPageIntro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageIntro.Location = new System.Drawing.Point(0, 0);
            this.tabPageIntro.Name = "tabPageIntro";
            this.tabPageIntro.Selected = false;
            this.tabPageIntro.Size = new System.Drawing.Size(1209, 741);
            this.tabPageIntro.TabIndex = 5;
            this.tabPageIntro.Title = "Intro";
            this.tabPageIntro.Paint += new System.Windows.Forms.PaintEventHandler(this.OnTabPagePaint);
            // 
            // labelNewUserGuide
            // 
            this.labelNewUserGuide.GN = System.Drawing.Color.SkyBlue;
            this.labelNewUserGuide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.labelNewUserGuide.UN = 1;
            this.labelNewUserGuide.Font = new System.Drawing.Font("Sylfaen", 16.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNewUserGuide.WN = System.Drawing.Color.Black;
            this.labelNewUserGuide.VN = System.Drawing.Color.Red;
            this.labelNewUserGuide.Image = ((System.Drawing.Image)(resources.GetObject("labelNewUserGuide.Image")));
            this.labelNewUserGuide.JN = System.Drawing.Color.SkyBlue;
            this.labelNewUserGuide.Location = new System.Drawing.Point(3, 418);
            this.labelNewUserGuide.Name = "labelNewUserGuide";
            this.labelNewUserGuide.AN = System.Drawing.Color.SkyBlue;
            this.labelNewUserGuide.CN = System.Drawing.Color.LightGray;
            this.labelNewUserGuide.Size = new System.Drawing.Size(145, 104);
            this.labelNewUserGuide.HN = System.Drawing.SystemColors.ControlDark;
            this.labelNewUserGuide.TabIndex = 30;
            this.labelNewUserGuide.Text = "NEW USER GUIDE";
            this.labelNewUserGuide.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelNewUserGuide.Click += new System.EventHandler(this.OnNewUserGuideClicked);
            // 
            // pictureBoxBgRight
            // 
            this.pictureBoxBgRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxBgRight.Location = new System.Drawing.Point(758, 298);
            this.pictureBoxBgRight.Name = "pictureBoxBgRight";
            this.pictureBoxBgRight.Size = new System.Drawing.Size(206, 78);
            this.pictureBoxBgRight.TabIndex = 29;
            this.pictureBoxBgRight.TabStop = false;
            // 
            // pictureBoxNewUser
            // 
            this.pictureBoxNewUser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxNewUser.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxNewUser.Image")));
            this.pictureBoxNewUser.Location = new System.Drawing.Point(842, 417);
            this.pictureBoxNewUser.Name = "pictureBoxNewUser";
            this.pictureBoxNewUser.Size = new System.Drawing.Size(122, 57);
            this.pictureBoxNewUser.TabIndex = 28;
            this.pictureBoxNewUser.TabStop = false;
            this.pictureBoxNewUser.Click += new System.EventHandler(this.OnNewUserPictureClicked);
            // 
            // linkLabelNewUser
            // 
            this.linkLabelNewUser.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelNewUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelNewUser.Location = new System.Drawing.Point(758, 380);
            this.linkLabelNewUser.Name = "linkLabelNewUser";
            this.linkLabelNewUser.Size = new System.Drawing.Size(214, 34);
            this.linkLabelNewUser.TabIndex = 27;
            this.linkLabelNewUser.TabStop = true;
            this.linkLabelNewUser.Text = "Click here for access to our documented quick start guides";
            this.linkLabelNewUser.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnNewUserLinkClicked);
            // 
            // pictureBoxUgd
            // 
            this.pictureBoxUgd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxUgd.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxUgd.Image")));
            this.pictureBoxUgd.Location = new System.Drawing.Point(821, 417);
            this.pictureBoxUgd.Name = "pictureBoxUgd";
            this.pictureBoxUgd.Size = new System.Drawing.Size(143, 57);
            this.pictureBoxUgd.TabIndex = 26;
            this.pictureBoxUgd.TabStop = false;
            this.pictureBoxUgd.Click += new System.EventHandler(this.OnUgdClicked);
            // 
            // linkLabelWhatsNew
            // 
            this.linkLabelWhatsNew.AutoSize = true;
            this.linkLabelWhatsNew.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelWhatsNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelWhatsNew.Location = new System.Drawing.Point(797, 177);
            this.linkLabelWhatsNew.Name = "linkLabelWhatsNew";
            this.linkLabelWhatsNew.Size = new System.Drawing.Size(155, 16);
            this.linkLabelWhatsNew.TabIndex = 25;
            this.linkLabelWhatsNew.TabStop = true;
            this.linkLabelWhatsNew.Text = "ZenleRex upgrade information";
            this.linkLabelWhatsNew.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnWhatsNewClicked);
            // 
            // pictureBoxQuestion
            // 
            this.pictureBoxQuestion.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxQuestion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxQuestion.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxQuestion.Image")));
            this.pictureBoxQuestion.InitialImage = null;
            this.pictureBoxQuestion.Location = new System.Drawing.Point(758, 159);
            this.pictureBoxQuestion.Name = "pictureBoxQuestion";
            this.pictureBoxQuestion.Size = new System.Drawing.Size(37, 35);
            this.pictureBoxQuestion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxQuestion.TabIndex = 24;
            this.pictureBoxQuestion.TabStop = false;
            this.pictureBoxQuestion.Click += new System.EventHandler(this.OnQuestionClicked);
            // 
            // pictureBoxBgRed
            // 
            this.pictureBoxBgRed.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBgRed.Image")));
            this.pictureBoxBgRed.Location = new System.Drawing.Point(758, 200);
            this.pictureBoxBgRed.Name = "pictureBoxBgRed";
            this.pictureBoxBgRed.Size = new System.Drawing.Size(206, 176);
            this.pictureBoxBgRed.TabIndex = 17;
            this.pictureBoxBgRed.TabStop = false;
            // 
            // pictureBoxBgBlue
            // 
            this.pictureBoxBgBlue.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBgBlue.Image")));
            this.pictureBoxBgBlue.Location = new System.Drawing.Point(758, 200);
            this.pictureBoxBgBlue.Name = "pictureBoxBgBlue";
            this.pictureBoxBgBlue.Size = new System.Drawing.Size(206, 176);
            this.pictureBoxBgBlue.TabIndex = 16;
            this.pictureBoxBgBlue.TabStop = false;
            // 
            // labelWelcome
            // 
            this.labelWelcome.GN = System.Drawing.Color.Navy;
            this.labelWelcome.Font = new System.Drawing.Font("Sylfaen", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWelcome.WN = System.Drawing.Color.Black;
            this.labelWelcome.VN = System.Drawing.Color.Red;
            this.labelWelcome.Image = ((System.Drawing.Image)(resources.GetObject("labelWelcome.Image")));
            this.labelWelcome.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.labelWelcome.JN = System.Drawing.Color.Transparent;
            this.labelWelcome.Location = new System.Drawing.Point(320, 294);
            this.labelWelcome.Name = "labelWelcome";
            this.labelWelcome.Size = new System.Drawing.Size(430, 61);
            this.labelWelcome.TabIndex = 23;
            this.labelWelcome.Text = "Welcome to ZenleRex as your preferred online tax software";
            this.labelWelcome.Click += new System.EventHandler(this.OnWelcomeClicked);
            // 
            // labelGettingStarted
            // 
            this.labelGettingStarted.GN = System.Drawing.Color.SkyBlue;
            this.labelGettingStarted.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.labelGettingStarted.UN = 1;
            this.labelGettingStarted.Font = new System.Drawing.Font("Sylfaen", 16.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGettingStarted.WN = System.Drawing.Color.Black;
            this.labelGettingStarted.VN = System.Drawing.Color.Red;
            this.labelGettingStarted.Image = ((System.Drawing.Image)(resources.GetObject("labelGettingStarted.Image")));
            this.labelGettingStarted.JN = System.Drawing.Color.SkyBlue;
            this.labelGettingStarted.Location = new System.Drawing.Point(3, 308);
            this.labelGettingStarted.Name = "labelGettingStarted";
            this.labelGettingStarted.AN = System.Drawing.Color.SkyBlue;
            this.labelGettingStarted.CN = System.Drawing.Color.LightGray;
            this.labelGettingStarted.Size = new System.Drawing.Size(145, 104);
            this.labelGettingStarted.HN = System.Drawing.SystemColors.ControlDark;
            this.labelGettingStarted.TabIndex = 22;
            this.labelGettingStarted.Text = "GETTING STARTED";
            this.labelGettingStarted.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelGettingStarted.Click += new System.EventHandler(this.OnGettingStartedClicked);
            // 
            // labelImportData
            // 
            this.labelUserGuide.GN = System.Drawing.Color.SkyBlue;
            this.labelUserGuide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.labelUserGuide.UN = 1;
            this.labelUserGuide.Font = new System.Drawing.Font("Sylfaen", 16.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUserGuide.WN = System.Drawing.Color.Black;
            this.labelUserGuide.VN = System.Drawing.Color.Red;
            this.labelUserGuide.Image = ((System.Drawing.Image)(resources.GetObject("labelImportData.Image")));
            this.labelUserGuide.JN = System.Drawing.Color.SkyBlue;
            this.labelUserGuide.Location = new System.Drawing.Point(3, 199);
            this.labelUserGuide.Name = "labelImportData";
            this.labelUserGuide.AN = System.Drawing.Color.SkyBlue;
            this.labelUserGuide.CN = System.Drawing.Color.LightGray;
            this.labelUserGuide.Size = new System.Drawing.Size(145, 103);
            this.labelUserGuide.HN = System.Drawing.SystemColors.ControlDark;
            this.labelUserGuide.TabIndex = 21;
            this.labelUserGuide.Text = "NEW USER GUIDE";
            this.labelUserGuide.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelUserGuide.Click += new System.EventHandler(this.OnUserGuideClicked);
            // 
            // labelImportData
            // 
            this.labelImportData.IN = System.Drawing.Color.SkyBlue;
            this.labelImportData.GN = System.Drawing.Color.SkyBlue;
            this.labelImportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.labelImportData.UN = 1;
            this.labelImportData.Font = new System.Drawing.Font("Sylfaen", 16.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelImportData.WN = System.Drawing.Color.Black;
            this.labelImportData.VN = System.Drawing.Color.Red;
            this.labelImportData.Image = ((System.Drawing.Image)(resources.GetObject("labelImportData.Image1")));
            this.labelImportData.JN = System.Drawing.Color.SkyBlue;
            this.labelImportData.Location = new System.Drawing.Point(3, 89);
            this.labelImportData.Name = "labelImportData";
            this.labelImportData.AN = System.Drawing.Color.SkyBlue;
            this.labelImportData.CN = System.Drawing.Color.Transparent;
            this.labelImportData.Size = new System.Drawing.Size(145, 104);
            this.labelImportData.HN = System.Drawing.Color.Transparent;
            this.labelImportData.TabIndex = 20;
            this.labelImportData.Text = "Import Data";
            this.labelImportData.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelImportData.Click += new System.EventHandler(this.OnImportDataClicked);
            // 
            // roundRectControl6
            // 
            this.roundRectControl6.TN = System.Drawing.Color.LightGray;
            this.roundRectControl6.Controls.Add(this.labelOpenRecent4);
            this.roundRectControl6.Controls.Add(this.labelOpenRecent3);
            this.roundRectControl6.Controls.Add(this.labelOpenRecent2);
            this.roundRectControl6.Controls.Add(this.labelOpenRecent1);
            this.roundRectControl6.Controls.Add(this.lblOpenRecent);
            this.roundRectControl6.HN = 50;
            this.roundRectControl6.GN = System.Drawing.Color.WhiteSmoke;
            this.roundRectControl6.AN = System.Drawing.Color.White;
            this.roundRectControl6.WN = System.Drawing.Color.Gainsboro;
            this.roundRectControl6.Location = new System.Drawing.Point(320, 361);
            this.roundRectControl6.Name = "roundRectControl6";
            this.roundRectControl6.MN = System.Drawing.Color.Gainsboro;
            this.roundRectControl6.IN = System.Drawing.Color.Gainsboro;
            this.roundRectControl6.Size = new System.Drawing.Size(430, 175);
            this.roundRectControl6.TabIndex = 13;
            // 
            // labelOpenRecent4
            // 
            this.labelOpenRecent4.Font = new System.Drawing.Font("Sylfaen", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOpenRecent4.WN = System.Drawing.Color.DarkBlue;
            this.labelOpenRecent4.VN = System.Drawing.Color.Red;
            this.labelOpenRecent4.JN = System.Drawing.Color.Transparent;
            this.labelOpenRecent4.Location = new System.Drawing.Point(23, 137);
            this.labelOpenRecent4.Name = "labelOpenRecent4";
            this.labelOpenRecent4.AN = System.Drawing.Color.Transparent;
            this.labelOpenRecent4.CN = System.Drawing.Color.SeaShell;
            this.labelOpenRecent4.Size = new System.Drawing.Size(385, 24);
            this.labelOpenRecent4.TabIndex = 8;
            this.labelOpenRecent4.Text = "4";
            this.labelOpenRecent4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelOpenRecent4.Click += new System.EventHandler(this.OnRecentClicked);
            // 
            // labelOpenRecent3
            // 
            this.labelOpenRecent3.Font = new System.Drawing.Font("Sylfaen", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOpenRecent3.WN = System.Drawing.Color.DarkBlue;
            this.labelOpenRecent3.VN = System.Drawing.Color.Red;
            this.labelOpenRecent3.JN = System.Drawing.Color.Transparent;
            this.labelOpenRecent3.Location = new System.Drawing.Point(23, 107);
            this.labelOpenRecent3.Name = "labelOpenRecent3";
            this.labelOpenRecent3.AN = System.Drawing.Color.Transparent;
            this.labelOpenRecent3.CN = System.Drawing.Color.SeaShell;
            this.labelOpenRecent3.Size = new System.Drawing.Size(385, 24);
            this.labelOpenRecent3.TabIndex = 7;
            this.labelOpenRecent3.Text = "4";
            this.labelOpenRecent3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelOpenRecent3.Click += new System.EventHandler(this.OnRecentClicked);
            // 
            // labelOpenRecent2
            // 
            this.labelOpenRecent2.Font = new System.Drawing.Font("Sylfaen", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOpenRecent2.WN = System.Drawing.Color.DarkBlue;
            this.labelOpenRecent2.VN = System.Drawing.Color.Red;
            this.labelOpenRecent2.JN = System.Drawing.Color.Transparent;
            this.labelOpenRecent2.Location = new System.Drawing.Point(24, 77);
            this.labelOpenRecent2.Name = "labelOpenRecent2";
            this.labelOpenRecent2.AN = System.Drawing.Color.Transparent;
            this.labelOpenRecent2.CN = System.Drawing.Color.SeaShell;
            this.labelOpenRecent2.Size = new System.Drawing.Size(385, 24);
            this.labelOpenRecent2.TabIndex = 6;
            this.labelOpenRecent2.Text = "4";
            this.labelOpenRecent2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelOpenRecent2.Click += new System.EventHandler(this.OnRecentClicked);
            // 
            // labelOpenRecent1
            // 
            this.labelOpenRecent1.Font = new System.Drawing.Font("Sylfaen", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOpenRecent1.WN = System.Drawing.Color.DarkBlue;
            this.labelOpenRecent1.VN = System.Drawing.Color.Red;
            this.labelOpenRecent1.JN = System.Drawing.Color.Transparent;
            this.labelOpenRecent1.Location = new System.Drawing.Point(23, 47);
            this.labelOpenRecent1.Name = "labelOpenRecent1";
            this.labelOpenRecent1.AN = System.Drawing.Color.Transparent;
            this.labelOpenRecent1.CN = System.Drawing.Color.SeaShell;
            this.labelOpenRecent1.Size = new System.Drawing.Size(385, 24);
            this.labelOpenRecent1.TabIndex = 5;
            this.labelOpenRecent1.Text = "1";
            this.labelOpenRecent1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelOpenRecent1.Click += new System.EventHandler(this.OnRecentClicked);
            // 
            // lblOpenRecent
            // 
            this.lblOpenRecent.AutoSize = true;
            this.lblOpenRecent.Font = new System.Drawing.Font("Sylfaen", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpenRecent.ForeColor = System.Drawing.Color.Black;
            this.lblOpenRecent.Location = new System.Drawing.Point(19, 13);
            this.lblOpenRecent.Name = "lblOpenRecent";
            this.lblOpenRecent.Size = new System.Drawing.Size(154, 24);
            this.lblOpenRecent.TabIndex = 4;
            this.lblOpenRecent.Text = "Open3 Return";
            // 
            // labelGettingHelp
            // 
            this.labelGettingHelp.GN = System.Drawing.Color.Navy;
            this.labelGettingHelp.Font = new System.Drawing.Font("Sylfaen", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGettingHelp.WN = System.Drawing.Color.Black;
            this.labelGettingHelp.VN = System.Drawing.Color.Red;
            this.labelGettingHelp.Image = ((System.Drawing.Image)(resources.GetObject("labelGettingHelp.Image")));
            this.labelGettingHelp.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.labelGettingHelp.JN = System.Drawing.Color.Transparent;
            this.labelGettingHelp.Location = new System.Drawing.Point(320, 226);
            this.labelGettingHelp.Name = "labelGettingHelp";
            this.labelGettingHelp.Size = new System.Drawing.Size(430, 61);
            this.labelGettingHelp.TabIndex = 15;
            this.labelGettingHelp.Text = "Help us help you";
            this.labelGettingHelp.Click += new System.EventHandler(this.OnGettingHelpClicked);
            // 
            // labelImportData
            // 
            this.labelStepByStep.GN = System.Drawing.Color.Navy;
            this.labelStepByStep.Font = new System.Drawing.Font("Sylfaen", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStepByStep.WN = System.Drawing.Color.Black;
            this.labelStepByStep.VN = System.Drawing.Color.Red;
            this.labelStepByStep.Image = ((System.Drawing.Image)(resources.GetObject("labelImportData.Image")));
            this.labelStepByStep.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.labelStepByStep.JN = System.Drawing.Color.Transparent;
            this.labelStepByStep.Location = new System.Drawing.Point(320, 159);
            this.labelStepByStep.Name = "labelImportData";
            this.labelStepByStep.AN = System.Drawing.Color.Transparent;
            this.labelStepByStep.Size = new System.Drawing.Size(430, 61);
            this.labelStepByStep.TabIndex = 14;
            this.labelStepByStep.Text = "Step By Step Procedure for the New user :-";
            this.labelStepByStep.EN = "Underline";
            this.labelStepByStep.Click += new System.EventHandler(this.OnStepByStepClicked);
            // 
            // roundRectControl8
            // 
            this.roundRectControl8.TN = System.Drawing.Color.LightGray;
            this.roundRectControl8.Controls.Add(this.linkLabelReleaseNotes);
            this.roundRectControl8.Controls.Add(this.linkLabelVideos);
            this.roundRectControl8.HN = 50;
            this.roundRectControl8.GN = System.Drawing.Color.WhiteSmoke;
            this.roundRectControl8.AN = System.Drawing.Color.White;
            this.roundRectControl8.WN = System.Drawing.Color.Gainsboro;
            this.roundRectControl8.Location = new System.Drawing.Point(320, 561);
            this.roundRectControl8.Name = "roundRectControl8";
            this.roundRectControl8.MN = System.Drawing.Color.Gainsboro;
            this.roundRectControl8.IN = System.Drawing.Color.Gainsboro;
            this.roundRectControl8.Size = new System.Drawing.Size(430, 144);
            this.roundRectControl8.TabIndex = 14;
            // 
            // linkLabelReleaseNotes
            // 
            this.linkLabelReleaseNotes.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelReleaseNotes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabelReleaseNotes.Font = new System.Drawing.Font("Sylfaen", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelReleaseNotes.Location = new System.Drawing.Point(19, 28);
            this.linkLabelReleaseNotes.Name = "linkLabelReleaseNotes";
            this.linkLabelReleaseNotes.Size = new System.Drawing.Size(350, 32);
            this.linkLabelReleaseNotes.TabIndex = 21;
            this.linkLabelReleaseNotes.TabStop = true;
            this.linkLabelReleaseNotes.Text = "ZenleRex System Updates";
            this.linkLabelReleaseNotes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnReleaseNotesClicked);
            // 
            // linkLabelVideos
            // 
            this.linkLabelVideos.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelVideos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabelVideos.Font = new System.Drawing.Font("Sylfaen", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelVideos.Location = new System.Drawing.Point(19, 81);
            this.linkLabelVideos.Name = "linkLabelVideos";
            this.linkLabelVideos.Size = new System.Drawing.Size(350, 32);
            this.linkLabelVideos.TabIndex = 20;
            this.linkLabelVideos.TabStop = true;
            this.linkLabelVideos.Text = "Helpful Videos";
            this.linkLabelVideos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnVideosClicked);
            // 
            // pictureBoxBackground
            // 
            this.pictureBoxBackground.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.pictureBoxBackground.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxBackground.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBackground.Name = "pictureBoxBackground";
            this.pictureBoxBackground.Size = new System.Drawing.Size(168, 741);
            this.pictureBoxBackground.TabIndex = 1;
            this.pictureBoxBackground.TabStop = false;
            this.pictureBoxBackground.Paint += new System.Windows.Forms.PaintEventHandler(this.OnBackgroundPaint);
            this.pictureBoxBackground.Resize += new System.EventHandler(this.OnBackgroundResize);
            // 
            // pictureBoxArrowBackground
            // 
            this.pictureBoxArrowBackground.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxArrowBackground.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxArrowBackground.BackgroundImage")));
            this.pictureBoxArrowBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBoxArrowBackground.InitialImage = null;
            this.pictureBoxArrowBackground.Location = new System.Drawing.Point(167, -15);
            this.pictureBoxArrowBackground.Name = "pictureBoxArrowBackground";
            this.pictureBoxArrowBackground.Size = new System.Drawing.Size(805, 669);
            this.pictureBoxArrowBackground.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxArrowBackground.TabIndex = 9;
            this.pictureBoxArrowBackground.TabStop = false;
            this.pictureBoxArrowBackground.Paint += new System.Windows.Forms.PaintEventHandler(this.OnArrowBackgroundPaint);
            // 
            // imageListArrow
            // 
            this.imageListArrow.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListArrow.ImageStream")));
            this.imageListArrow.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListArrow.Images.SetKeyName(0, "");
            // 
            // GD
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tabPageIntro);
            this.Name = "GD";
            this.Size = new System.Drawing.Size(1209, 741);
            this.tabPageIntro.ResumeLayout(false);
            this.tabPageIntro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBgRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUgd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQuestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBgRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBgBlue)).EndInit();
            this.roundRectControl6.ResumeLayout(false);
            this.roundRectControl6.PerformLayout();
            this.roundRectControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBackground)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArrowBackground)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Each raising handler checks for null first, because raising an event with no subscribers
        /// would throw NullReferenceException.
        /// </summary>
        private void OnGuideLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (GuideRequested != null)
            {
                GuideRequested(this);
            }
        }

        private void OnImportLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ImportRequested != null)
            {
                ImportRequested(this, false);
            }
        }

        /// <summary>
        /// Unlike the other two handlers that raise ImportRequested, a click on the welcome label
        /// passes true.
        /// </summary>
        private void OnWelcomeClicked(object sender, EventArgs e)
        {
            if (ImportRequested != null)
            {
                ImportRequested(this, true);
            }
        }

        private void OnGettingHelpClicked(object sender, EventArgs e)
        {
            if (ImportRequested != null)
            {
                ImportRequested(this, false);
            }
        }

        /// <summary>
        /// Raises the event only for a LinkLabel sender whose Tag is a string. The recent-file
        /// labels are CS controls and are wired to OnRecentClicked instead.
        /// </summary>
        private void OnRecentLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!(sender is LinkLabel))
            {
                return;
            }
            if (OpenRecentFile != null)
            {
                LinkLabel label = sender as LinkLabel;
                if (label.Tag is string)
                {
                    OpenRecentFile(this, label.Tag as string);
                }
            }
        }

        /// <summary>
        /// Sets every mode-dependent text, picture and product string from TaxApplication.taxFormLanguage, then repaints. It
        /// only assigns, so calling it again gives the same result.
        /// </summary>
        public void ApplyMode()
        {
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.English)
            {
                ResourceManager resources = new ResourceManager(typeof(GD));
                lblOpenRecent.Text = "Open3 Return";
                labelGettingHelp.Text = "Help us help you";
                labelStepByStep.Text = "Step By Step Procedure for the New user :-";
                // The number shown is one less than TaxEngineManager.TAX_YEAR; with TaxEngineManager.TAX_YEAR at 10 the sentence ends
                // "9.".
                labelWelcome.Text = "Welcome to" + TaxEngineManager.TAX_YEARST + " as your preferred online tax software " + (TaxEngineManager.TAX_YEAR - 1).ToString() + ".";
                linkLabelVideos.Text = "Helpful Videos";
                labelImportData.Text = "Import Data";
                linkLabelReleaseNotes.Text = "ZenleRex System Updates";
                linkLabelWhatsNew.Text = "ZenleRex upgrade information";
                linkLabelNewUser.Text = "Click here for access to our documented quick start guides";
                productTitle = "ZenleRex";
                productDescription = "ZenleRexTax Preparation Software";
                // Labels with empty text are skipped, and hidden labels are processed as well. For
                // example, "Return A (Blue)" becomes "Return A (Red)".
                if (labelOpenRecent1.Text.Length != 0)
                    labelOpenRecent1.Text = labelOpenRecent1.Text.Replace("(Blue)", "(Red)");
                if (labelOpenRecent2.Text.Length != 0)
                    labelOpenRecent2.Text = labelOpenRecent2.Text.Replace("(Blue)", "(Red)");
                if (labelOpenRecent3.Text.Length != 0)
                    labelOpenRecent3.Text = labelOpenRecent3.Text.Replace("(Blue)", "(Red)");
                if (labelOpenRecent4.Text.Length != 0)
                    labelOpenRecent4.Text = labelOpenRecent4.Text.Replace("(Blue)", "(Red)");

                // Only one of pictureBoxUgd and pictureBoxNewUser is visible at a time, since they
                // overlap near (821, 417) and (842, 417).
                pictureBoxNewUser.Visible = false;
                pictureBoxUgd.Visible = true;
                if (showBackgroundPictures)
                {
                    pictureBoxBgRed.Visible = false;
                    pictureBoxBgBlue.Visible = true;
                }
            }
            else
            {
                lblOpenRecent.Text = "Open3 Return";
                labelGettingHelp.Text = "Help us help you get the most from our HELP menu";
                labelStepByStep.Text = "Click here for stepby step in using this application.";
                labelWelcome.Text = "Welcome to" + TaxEngineManager.TAX_YEARST + " as your preferred online tax software " + (TaxEngineManager.TAX_YEAR - 1).ToString() + ".";
                linkLabelVideos.Text = "Helpful Videos";
                // The chained assignment gives both labels the same text. The English branch does
                // not assign labelNewUserGuide, labelUserGuide or labelGettingStarted, so after a
                // switch back to English they keep the texts set here.
                labelNewUserGuide.Text = this.labelUserGuide.Text = "Import Data";
                labelGettingStarted.Text = "Go To Workflow";
                labelImportData.Text = "WhatsNew?";
                linkLabelReleaseNotes.Text = "Release Notes";
                linkLabelWhatsNew.Text = "WhatsNew?";
                linkLabelNewUser.Text = "Description of import steps:";
                productTitle = "ZenleRex System";
                productDescription = "Windows-Based Tax Software";
                if (labelOpenRecent1.Text.Length != 0)
                    labelOpenRecent1.Text = labelOpenRecent1.Text.Replace("(Red)", "(Blue)");
                if (labelOpenRecent2.Text.Length != 0)
                    labelOpenRecent2.Text = labelOpenRecent2.Text.Replace("(Red)", "(Blue)");
                if (labelOpenRecent3.Text.Length != 0)
                    labelOpenRecent3.Text = labelOpenRecent3.Text.Replace("(Red)", "(Blue)");
                if (labelOpenRecent4.Text.Length != 0)
                    labelOpenRecent4.Text = labelOpenRecent4.Text.Replace("(Red)", "(Blue)");
                pictureBoxUgd.Visible = false;
                pictureBoxNewUser.Visible = true;
                if (showBackgroundPictures)
                {
                    pictureBoxBgBlue.Visible = false;
                    pictureBoxBgRed.Visible = true;
                }
            }

            // The repaint makes the paint handlers redraw productTitle in the side bar and the
            // language-dependent text over the arrow picture.
            Refresh();
        }

        private void OnToggleMode(object sender, EventArgs e)
        {
            // The mode flips first because ApplyMode reads TaxApplication.taxFormLanguage. a.BE and the ModeChanged
            // handlers then see the new value.
            TaxApplication.taxFormLanguage = TaxApplication.taxFormLanguage == TaxFormLanguage.French ? TaxFormLanguage.English : TaxFormLanguage.French;
            ApplyMode();
            a.BE = TaxApplication.taxFormLanguage;
            Refresh();
            if (ModeChanged != null)
            {
                ModeChanged(this);
            }
        }

        private void OnVideosLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (VideosRequested != null)
            {
                VideosRequested(this);
            }
        }

        /// <summary>
        /// Fills everything to the right of the side bar, over the full client height, with a
        /// vertical gradient from beige to white. A zero-width or negative-width rectangle makes
        /// the LinearGradientBrush constructor throw.
        /// </summary>
        private void PaintBeigeBackground(Graphics e)
        {
            e.Clear(Color.White);
            Rectangle rect = new Rectangle(pictureBoxBackground.Width, 0, ClientSize.Width - pictureBoxBackground.Width, ClientSize.Height);
            Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.Beige, Color.White, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.FillRectangle(brush, rect);
        }

        /// <summary>
        /// Clears the surface, then paints the side bar width over the full client height with a
        /// horizontal gradient from the theme color to white. If drawTitle is false, only the
        /// gradient is painted.
        /// </summary>
        private void PaintSideBar(Graphics e, bool drawTitle)
        {

            e.Clear(Color.White);
            Rectangle r = new Rectangle(0, 0, pictureBoxBackground.Width, ClientSize.Height);
            Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(r, Crownwood.Magic.Controls.TabControl.ThemeColor, Color.White, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            e.FillRectangle(brush, r);
            Font font;
            // If creating the first font throws, a second font family is used, so painting still
            // goes ahead.
            try
            {
                font = new Font("Eras Medium ITC", 20, FontStyle.Bold);
            }
            catch (Exception)
            {
                font = new Font("Microsoft Sans Serif", 20, FontStyle.Bold);
            }
            // The title box is the measured text size placed at (5, 50), so the title is drawn
            // near-aligned 5 px from the left and 50 px from the top.
            SizeF size = e.MeasureString(productTitle, font);
            PointF point = new PointF(5, 50);
            RectangleF rb = new RectangleF(point, size);
            e.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            Color color1 = Color.FromArgb(255, Color.Snow);
            Color color2 = Color.FromArgb(255, Color.Black);

            Brush lb1 = new SolidBrush(Color.Black);

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;

            if (drawTitle)
            {
                e.DrawString(productTitle, font, lb1, rb, sf);
            }
            lb1.Dispose();
        }

        private void PaintSideEdge(Graphics e)
        {
            // A zero-size side bar would give a zero-size rectangle, and the gradient brush cannot
            // be built from one.
            if (pictureBoxBackground.Width == 0 || pictureBoxBackground.Height == 0)
            {
                return;
            }

            StringFormat sf = new StringFormat();

            sf.Alignment = StringAlignment.Near;
            Font font = new Font("Microsoft Sans Serif", 17);

            // A 15 px strip along the right edge of the side bar. With a width of 168 it spans x
            // 153 to 168 and runs from dark blue at the top to the theme color at the bottom.
            RectangleF r = new RectangleF(pictureBoxBackground.Width - 15, 0, 15, pictureBoxBackground.Height);
            Color color1 = Color.FromArgb(255, Crownwood.Magic.Controls.TabControl.ThemeColor);
            Color color2 = Color.FromArgb(255, Color.DarkBlue);
            Brush lb = new System.Drawing.Drawing2D.LinearGradientBrush(r, color2, color1, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.FillRectangle(lb, r);

            e.TranslateTransform(pictureBoxBackground.Width - 27, 15);
            e.RotateTransform(90);
            r = new RectangleF(0, -20, (pictureBoxBackground.Width + 600), 600);
            color1 = Color.FromArgb(255, Color.WhiteSmoke);
            color2 = Color.FromArgb(255, Color.Silver);
            lb.Dispose();
            lb = new System.Drawing.Drawing2D.LinearGradientBrush(r, color1, color2, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
            e.ResetTransform();
            lb.Dispose();

            font.Dispose();
        }

        /// <summary>
        /// In English, if the header text is not "Open3 Return", the mode is applied again before
        /// drawing. The edge is painted after the bar, so it sits on top of the bar's right 15 px.
        /// </summary>
        private void OnBackgroundPaint(object sender, PaintEventArgs e)
        {
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.English)
            {
                if (!(lblOpenRecent.Text.Equals("Open3 Return")))
                {
                    ApplyMode();
                }
            }

            PaintSideBar(e.Graphics, true);

            PaintSideEdge(e.Graphics);
        }

        /// <summary>
        /// Draws four strings in dark blue at x 30: the title at y 30 (18 pt), the subtitle at y 70
        /// and the tagline at y 90 (12 pt), and the help note at y 130. In French the tagline and
        /// help note change, and the help note drops to 14 pt.
        /// </summary>
        private void OnArrowBackgroundPaint(object sender, PaintEventArgs e)
        {
            string title = "Studio" + TaxEngineManager.TAX_YEARST + ".";
            string subtitle = "Tax";
            string tagline = "Tax preparation software";
            string helpNote = "in Need of Help?";
            Font font = new Font("Microsoft Sans Serif", 18, FontStyle.Bold);
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
            {
                title = "Studio" + TaxEngineManager.TAX_YEARST + ".";
                subtitle = "Tax";
                tagline = "Similar to TurboTax.";
                helpNote = "Video Tutorials for ZenleRex are coming soon";
            }

            SolidBrush bgbrush = new SolidBrush(Color.DarkBlue);
            e.Graphics.DrawString(title, font, bgbrush, new PointF(30, 30));
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
            {
                font = new Font("Microsoft Sans Serif", 14, FontStyle.Bold);
            }
            e.Graphics.DrawString(helpNote, font, bgbrush, new PointF(30, 130));

            font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
            e.Graphics.DrawString(subtitle, font, bgbrush, new PointF(30, 70));
            e.Graphics.DrawString(tagline, font, bgbrush, new PointF(30, 90));
            bgbrush.Dispose();
        }

        /// <summary>
        /// The strip starts 806 px past the side bar. With a side bar of 168 and a control width of
        /// 1209, x is 974 and the gradient strip is 235 px wide.
        /// </summary>
        private void OnTabPagePaint(object sender, PaintEventArgs e)
        {
            int x = 806 + pictureBoxBackground.Width;
            int width = Size.Width - x;

            // Stops when the control is too narrow for the strip, so no empty rectangle reaches
            // the gradient brush.
            if (width <= 0)
            {
                return;
            }
            Rectangle rect = new Rectangle(x, 0, width, Size.Height);
            // Clear wipes the whole tab page surface, not only the strip.
            e.Graphics.Clear(Color.White);
            Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Crownwood.Magic.Controls.TabControl.ThemeColor, Color.White, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            e.Graphics.FillRectangle(brush, rect);
        }

        /// <summary>
        /// Keeps the arrow picture filling the area right of the side bar. With a client size of
        /// 1209 x 741 and a bar width of 168, it moves to (168, 0) with size 1041 x 741. It runs on
        /// side bar resize and once from the constructor.
        /// </summary>
        private void OnBackgroundResize(object sender, EventArgs e)
        {
            pictureBoxArrowBackground.Location = new Point(pictureBoxBackground.Width, 0);
            pictureBoxArrowBackground.Size = new Size(ClientSize.Width - pictureBoxBackground.Width, ClientSize.Height);
        }

        private void OnEdgePaint(object sender, PaintEventArgs e)
        {
            PaintSideEdge(e.Graphics);
        }

        /// <summary>
        /// These static methods have empty bodies, so calling them has no effect.
        /// </summary>
        public static void BeginIntelliTrax()
        {
        }

        public static void EndIntelliTrax()
        {
        }

        private void OnStepByStepClicked(object sender, EventArgs e)
        {
            if (GuideRequested != null)
            {
                GuideRequested(this);
            }
        }

        /// <summary>
        /// Same gradient as OnBackgroundPaint, but without the title.
        /// </summary>
        private void OnSideBarPaint(object sender, PaintEventArgs e)
        {
            PaintSideBar(e.Graphics, false);
        }

        private void OnVideosClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
		    if (VideosRequested != null)
            {
                VideosRequested(this);
            }
        }

        private void OnPanelClick(object sender, EventArgs e)
        {

        }

        private void OnGettingStartedClicked(object sender, EventArgs e)
        {
            // The help file path is the install directory with a relative path appended. No
            // separator is inserted, so InstallDir must already end with one. English picks one
            // help file, any other language the other.
            string s = ApplicationStorage.InstallDir;
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.English)
                s += "Publisher\\ZenleRexPublisher.chm";
            else
                s += "Publisher\\DemoPublisher.chm";

            s = s.Replace('\\', Path.DirectorySeparatorChar);
            Help.ShowHelp(this, "file:///" + s, HelpNavigator.TopicId, "7283");
        }

        private void OnRecentClicked(object sender, EventArgs e)
        {
            // The as-cast yields null for senders that are not CS, and the handler then returns.
            CS label = sender as CS;

            if (label == null)
            {
                return;
            }

            if (OpenRecentFile != null)
            {
                // Only slots filled by the constructor have a string Tag, so clicking a label that
                // was never filled raises nothing.
                if (label.Tag is string)
                {
                    OpenRecentFile(this, label.Tag as string);
                }
            }
        }

        private void OnReleaseNotesClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string s = ApplicationStorage.InstallDir;
            
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.English)
            {
                s += "Publisher\\ZenleRexPublisher.chm";
            }
            else
            {
                s += "Publisher\\DemoPublisher.chm";
            }
            
            s = s.Replace('\\', Path.DirectorySeparatorChar);
            // Opens the same topic ID as OnImportDataClicked.
            Help.ShowHelp (this, "file:///" + s, HelpNavigator.TopicId, "6747");
        }

        private void OnUserGuideClicked(object sender, EventArgs e)
        {
            string s = ApplicationStorage.InstallDir;
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.English)
                s += "Publisher\\ZenleRexPublisher.chm";
            else
                s += "Publisher\\DemoPublisher.chm";

            s = s.Replace('\\', Path.DirectorySeparatorChar);
            Help.ShowHelp (this, "file:///" + s, HelpNavigator.TopicId, "6738");
        }

        private void OnImportDataClicked(object sender, EventArgs e)
        {
            string s = ApplicationStorage.InstallDir;
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.English)
                s += "Publisher\\ZenleRexPublisher.chm";
            else
                s += "Publisher\\DemoPublisher.chm";

            s = s.Replace('\\', Path.DirectorySeparatorChar);
            Help.ShowHelp (this, "file:///" + s, HelpNavigator.TopicId, "6747");
        }

        public static void BeginDesign()
        {
        }

        public static void EndDesign()
        {
        }

        private void OnWhatsNewClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Uses one fixed page and anchor whatever the language.
            Help.ShowHelp(this, "file:///GMain.WhatsNew.htm#Whats_New");
        }

        private void OnQuestionClicked(object sender, EventArgs e)
        {
            // The handler ignores its arguments, so passing nulls is fine; the question picture
            // opens the same page as the link.
            OnWhatsNewClicked(null, null);
        }

        private void OnNewUserLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // French opens the demo page, and any other language opens the main page, both at the
            // same anchor.
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
            {
                Help.ShowHelp(this, "file:///GMain.demo.htm#Help_Me_Get_Started");
            }
            else
            {
                Help.ShowHelp(this, "file:///GMain.htm#Help_Me_Get_Started");
            }
        }

        private void OnUgdClicked(object sender, EventArgs e)
        {
            // The user-guide picture and the new-user picture both reuse the new-user link's
            // handler with null arguments.
            OnNewUserLinkClicked(null, null);
        }

        private void OnNewUserPictureClicked(object sender, EventArgs e)
        {
            OnNewUserLinkClicked(null, null);
        }

        private void OnNewUserGuideClicked(object sender, EventArgs e)
        {
            // Here the file and the anchor both differ by language: French goes to the import
            // steps, other languages to the general step-by-step section.
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
            {
                Help.ShowHelp(this, "file:///GMain.demo.htm#Step_By_Step_Import");
            }
            else
            {
                Help.ShowHelp(this, "file:///GMain.htm#Step_By_Step");
            }
        }
    }
}
