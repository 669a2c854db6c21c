/*
 * Hosts a WebBrowser in a form whose Infragistics toolbar tools drive it. GenerateFrames writes
 * Samples.htm and RecentTests.htm by inserting links before the closing body tag of Template.htm
 * in the help folder, then writes theme.css. Links carrying the custom protocol prefix are
 * cancelled while navigating and become either internal actions or a help-folder page. Internal
 * actions leave through static events, so subscribers hear clicks from every instance.
 */
using System;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using Infragistics.Win.UltraWinToolbars;

using AltaTra;
using GarneLin.Properties;

namespace GarneLin
{
	#region HtmlView Class

	/// <summary>
	/// HtmlView encapsulates the ability to do common Web Browser tasks.
	/// </summary>
	public class HtmlView : System.Windows.Forms.Form
	{
		#region Designer members

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.WebBrowser webBrowser;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _HtmlView_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _HtmlView_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _HtmlView_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _HtmlView_Toolbars_Dock_Area_Bottom;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each tool is registered under a key (Back, Forward, Stop, Refresh, Home) that
		/// ultraToolbarsManager_ToolClick switches on, and the browser's Navigating and Navigated
		/// events are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HtmlView));
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Back");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Forward");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Stop");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Home");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Back");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Forward");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Stop");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Home");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			this.webBrowser = new System.Windows.Forms.WebBrowser();
			this._HtmlView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._HtmlView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._HtmlView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._HtmlView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).BeginInit();
			this.SuspendLayout();
			// 
			// webBrowser
			// 
			this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser.Location = new System.Drawing.Point(0, 34);
			this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser.Name = "webBrowser";
			this.webBrowser.Size = new System.Drawing.Size(284, 230);
			this.webBrowser.TabIndex = 0;
			this.webBrowser.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowser_Navigating);
			this.webBrowser.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowser_Navigated);
			// 
			// _HtmlView_Toolbars_Dock_Area_Left
			// 
			this._HtmlView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._HtmlView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(246)))));
			this._HtmlView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._HtmlView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._HtmlView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 34);
			this._HtmlView_Toolbars_Dock_Area_Left.Name = "_HtmlView_Toolbars_Dock_Area_Left";
			this._HtmlView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 230);
			this._HtmlView_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// ultraToolbarsManager
			// 
			appearance1.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance1.ImageBackground")));
			appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.ultraToolbarsManager.Appearance = appearance1;
			this.ultraToolbarsManager.DesignerFlags = 1;
			this.ultraToolbarsManager.DockWithinContainer = this;
			this.ultraToolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.ultraToolbarsManager.LockToolbars = true;
			this.ultraToolbarsManager.MiniToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool1,
				buttonTool2,
				buttonTool3,
				buttonTool4,
				buttonTool5});
			this.ultraToolbarsManager.NavigationToolbar.Visible = true;
			this.ultraToolbarsManager.ShowFullMenusDelay = 500;
			this.ultraToolbarsManager.ShowQuickCustomizeButton = false;
			appearance2.Image = global::GarneLin.Properties.Resources.Left16x16;
			buttonTool6.SharedProps.AppearancesSmall.Appearance = appearance2;
			buttonTool6.SharedProps.Caption = "Back";
			appearance3.Image = global::GarneLin.Properties.Resources.Right16x16;
			buttonTool7.SharedProps.AppearancesSmall.Appearance = appearance3;
			buttonTool7.SharedProps.Caption = "Forward";
			appearance4.Image = global::GarneLin.Properties.Resources.Stop16x16;
			buttonTool8.SharedProps.AppearancesSmall.Appearance = appearance4;
			buttonTool8.SharedProps.Caption = "Stop";
			appearance5.Image = global::GarneLin.Properties.Resources.Refresh16x16;
			buttonTool9.SharedProps.AppearancesSmall.Appearance = appearance5;
			buttonTool9.SharedProps.Caption = "Refresh";
			appearance6.Image = global::GarneLin.Properties.Resources.Home16x16;
			buttonTool10.SharedProps.AppearancesSmall.Appearance = appearance6;
			buttonTool10.SharedProps.Caption = "Home";
			this.ultraToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool6,
				buttonTool7,
				buttonTool8,
				buttonTool9,
				buttonTool10});
			this.ultraToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager_ToolClick);
			this.ultraToolbarsManager.AfterNavigation += new Infragistics.Win.UltraWinToolbars.AfterNavigationEventHandler(this.ultraToolbarsManager_AfterNavigation);
			// 
			// _HtmlView_Toolbars_Dock_Area_Right
			// 
			this._HtmlView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._HtmlView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(246)))));
			this._HtmlView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._HtmlView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._HtmlView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(284, 34);
			this._HtmlView_Toolbars_Dock_Area_Right.Name = "_HtmlView_Toolbars_Dock_Area_Right";
			this._HtmlView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 230);
			this._HtmlView_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// _HtmlView_Toolbars_Dock_Area_Top
			// 
			this._HtmlView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._HtmlView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(246)))));
			this._HtmlView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._HtmlView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._HtmlView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._HtmlView_Toolbars_Dock_Area_Top.Name = "_HtmlView_Toolbars_Dock_Area_Top";
			this._HtmlView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(284, 34);
			this._HtmlView_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// _HtmlView_Toolbars_Dock_Area_Bottom
			// 
			this._HtmlView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._HtmlView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(246)))));
			this._HtmlView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._HtmlView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._HtmlView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 264);
			this._HtmlView_Toolbars_Dock_Area_Bottom.Name = "_HtmlView_Toolbars_Dock_Area_Bottom";
			this._HtmlView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(284, 0);
			this._HtmlView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// HtmlView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(284, 264);
			this.Controls.Add(this.webBrowser);
			this.Controls.Add(this._HtmlView_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._HtmlView_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._HtmlView_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._HtmlView_Toolbars_Dock_Area_Bottom);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "HtmlView";
			this.Text = "HtmlView";
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private static string customProtocolPrefix = "garnelin:///";
		public static string CustomProtocolPrefix
		{
			get
			{
				return customProtocolPrefix;
			}
			set
			{
				customProtocolPrefix = value;
			}
		}

        #region RootURL member

        public string RootURL
        {
            get { return rootURL; }
            set { rootURL = value; }
        }

        private string rootURL = "";

        #endregion

        private string rootPath = "";
        /// <summary>
        /// Path of a file listing recent test paths separated by semicolons.
        /// </summary>
        private string mruPath = "";

		#region HtmlView constructor and destructor


		public HtmlView()
		{
			InitializeComponent();

			webBrowser.IsWebBrowserContextMenuEnabled = false;

			// Replaces the background image loaded from resources in InitializeComponent with the
			// branded start-page title image.
			ultraToolbarsManager.Appearance.ImageBackground = GarneLin.Branding.Brand.I("StartPageTitle.png");
		}

		#endregion

		#region HtmlView Private members

		/// <summary>
		/// rootPath must be set before GenerateSamplesFrame, which builds its links relative to it;
		/// each step swallows its own errors, so one failure does not stop the others.
		/// </summary>
		public void GenerateFrames(string path, string mru)
		{
			// generate the sample topics
			rootPath = path;
			mruPath = mru;
			GenerateSamplesFrame();

			// generate recent tests
			GenerateRecentTestsFrame();

			// apply the style
			ApplyStyle();
		}

		private void GenerateRecentTestsFrame()
		{
			// An exception raised before the write leaves any existing RecentTests.htm as it was.
			try
			{
                string templatePath = Path.Combine(Util.Settings.StudioHelpPath, "Template.htm");
                string recentTestsPath = Path.Combine(Util.Settings.StudioHelpPath, "RecentTests.htm");

				// get the page template
				if (File.Exists( templatePath ))
				{
                    StreamReader file = File.OpenText(templatePath);
					string pageText = file.ReadToEnd();
					file.Close();

					// Case-sensitive search for the first closing body tag; without one, the
					// template is copied to RecentTests.htm unchanged.
					int index = pageText.IndexOf( "</body>" );
					if ( index != -1 )
					{
						// there's a body, we can write before the end of it
						string recents = "";

                        int recentsSize = ((EngineSettings)EngineSettings.GetInstance().Load()).RecentTests;

						if ( File.Exists( mruPath ))
						{
							string list = File.ReadAllText(mruPath);
							string[] recentFiles = list.Split(new Char[] {';'});

							// count runs one ahead of the entries written: with RecentTests = 3,
							// the third entry raises it to 4 and ends the loop, and a limit of 0
							// or less still lets one entry through.
							int count = 1;
							foreach (string fileName in recentFiles)
							{
								// Relative entries resolve against the current directory; an empty
								// entry, as a trailing ';' gives, makes GetFullPath throw and the
								// catch skips the whole page.
								string formattedFilename = Path.GetFullPath( fileName );
								recents += "<p><a href=\"garnelin:///?opentest=" + formattedFilename + "\">" + formattedFilename + "</a></p>";
							
								if (++count > recentsSize)
									break;
							}
						}
						// Splices the links in before the tag: 'a<body>b</body>' becomes
						// 'a<body>b' + links + '</body>'.
						pageText = pageText.Substring(0, index) + recents + pageText.Substring(index, pageText.Length - index);
					}

					// write the file as RecentTests.htm
                    StreamWriter recentsFile = File.CreateText(recentTestsPath);
					recentsFile.WriteLine(pageText);
					recentsFile.Close();
				}
			}
			catch (Exception)
			{
				// fail silently
			}
		}

		private void GenerateSamplesFrame()
		{
			try
			{
                string templatePath = Path.Combine(Util.Settings.StudioHelpPath, "Template.htm");
                string samplesPath = Path.Combine(Util.Settings.StudioHelpPath, "Samples.htm");
                string sampleTestsPath = Util.Settings.StudioSamplesPath;

				// get the page template
				if (File.Exists( templatePath ))
				{
                    StreamReader file = File.OpenText(templatePath);
					string pageText = file.ReadToEnd();
					file.Close();

					int index = pageText.IndexOf( "</body>" );
					if ( index != -1 )
					{
						// there's a body, we can write before the end of it

						// get the sample tests
						ArrayList sampleTests = new ArrayList();
                        // Only the immediate subfolders of the samples path are searched, one
                        // level deep; files lying directly in it are not listed, and the extension
                        // match below is case-sensitive.
                        string[] subdirs = Directory.GetDirectories(sampleTestsPath);
                        foreach (string directory in subdirs)
						{
                            string[] files = Directory.GetFiles(directory);

							for (int i = 0; i < files.Length; i++)
								if (Path.GetExtension(files[i]) == ".sstest")
									sampleTests.Add(files[i]);
						}
						// Default string ordering on full paths groups the samples by subfolder,
						// then by file name.
						sampleTests.Sort();

						string mru = "";

						// With no samples nothing is inserted, but Samples.htm is still rewritten
						// from the template.
						if ( sampleTests.Count > 0 )
						{
							// sorta floodcode-esque, but it works...
							mru += "\n<table>\n";
							for (int i = 0; i < sampleTests.Count; i++)
							{
								mru += "<tr>\n";

                                // The link target is the sample path made relative to rootPath,
                                // while the visible text is the bare file name.
                                string path = Util.GetSingleton().MakeRelativePath(rootPath, (string)sampleTests[i]);
                                string name = Path.GetFileNameWithoutExtension((string)sampleTests[i]);
								mru += "<td width=\"150\"><a href=\"garnelin:///?opentest=" + path + "\">" + name + "</a></td>\n";

								mru += "</tr>\n";
							}
							mru += "</table>\n";
						}

						// insert the sample text
						pageText = pageText.Substring(0, index) + mru + pageText.Substring(index, pageText.Length - index);

						// write the file as Samples.htm
                        StreamWriter samplesFile = File.CreateText(samplesPath);
						samplesFile.WriteLine(pageText);
						samplesFile.Close();
					}
				}
			}
			catch (Exception)
			{
				// fail silently
			}
		}

		/// <summary>
		/// Overwrites theme.css in the help folder with fixed heading and panel-header colours;
		/// errors are swallowed.
		/// </summary>
		public void ApplyStyle()
		{
			try
			{
                string stylePath = Path.Combine(Util.Settings.StudioHelpPath, "theme.css");
				string data = "";				

				data += "h1, h2, h3{ color: #15428B; }\n";

                data += ".yui-skin-sam .yui-panel .hd { background-color: #BFDBFF; }\n";

                StreamWriter styleFile = File.CreateText(stylePath);
				styleFile.WriteLine(data);
				styleFile.Close();
			}
			catch (Exception)
			{
				// fail silently
			}
		}

		/// <summary>
		/// The navigation toolbar gets placeholder items, not real URLs: one Back and one Forward
		/// item, each only when the browser can move that way; AfterNavigation relies on these
		/// texts.
		/// </summary>
		private void SetHistory()
		{
			NavigationHistoryItem previousItem = new NavigationHistoryItem("Back");
			NavigationHistoryItem nextItem = new NavigationHistoryItem("Forward");
			NavigationHistoryItem currentItem = new NavigationHistoryItem("Current");

			ultraToolbarsManager.NavigationToolbar.InitializeHistory(
				webBrowser.CanGoBack ? new NavigationHistoryItem[] { previousItem } : new NavigationHistoryItem[0],
				webBrowser.CanGoForward ? new NavigationHistoryItem[] { nextItem } : new NavigationHistoryItem[0],
				currentItem
				);
		}

		public void Navigate(string url)
		{
			// go to a URL
			webBrowser.Navigate(url);
		}

		public void RefreshPage()
		{
			webBrowser.Refresh();
		}

		#endregion

		#region HtmlView Public methods

		private void backButton_Click(object sender, System.EventArgs e)
		{
			// go backwards in history
            webBrowser.GoBack();
		}

		private void forwardButton_Click(object sender, System.EventArgs e)
		{
			// go forwards in history
			webBrowser.GoForward();
		}

		private void stopButton_Click(object sender, System.EventArgs e)
		{
			// stop the current page from loading.
			webBrowser.Stop();
		}

		private void refreshButton_Click(object sender, System.EventArgs e)
		{
			// reload the current page
			webBrowser.Refresh();
		}

		private void homeButton_Click(object sender, System.EventArgs e)
		{
			// The home URL carries the custom prefix, so webBrowser_Navigating cancels it and
			// loads DefaultMethodology + StartPage.htm from the help folder instead.
			Navigate(CustomProtocolPrefix + EngineSettings.DefaultMethodology + "StartPage.htm");
		}

		private void webBrowser_Navigating(object sender, System.Windows.Forms.WebBrowserNavigatingEventArgs e)
		{
			// check to see if we're clicking on a link
			string url = e.Url.ToString();
			// Only URLs starting with the prefix are handled here; all others load normally.
			if ( url.IndexOf( customProtocolPrefix ) == 0 )
			{
				// yep, someone clicked on a link...
				e.Cancel = true;

				string document = url.Substring( customProtocolPrefix.Length, url.Length - customProtocolPrefix.Length );
				if ( document.IndexOf("?") == 0 )
				{
					// do some internal app logic
					DoInternalAction(document.Substring(1, document.Length - 1));
				}
				else
				{
                    // relative path from StartPage.htm
					Navigate( Path.Combine(Util.Settings.StudioHelpPath, document));
				}
			}
		}

		private void DoInternalAction(string action)
		{
			// Splits on every '=', so only the text up to a second '=' reaches the handler; input
			// without '=' gives one part and is ignored, as is an unknown key.
			string[] parameters = action.Split(new char[] {'='});
			if (parameters.Length < 2)
				return;

			if (parameters[0].Equals("opentest"))
			{
				string path = parameters[1];
				OpenTest(path);
			}
			else if (parameters[0].Equals("openfile"))
			{
				string path = parameters[1];
				OpenFile(path);
			}
			else if (parameters[0].Equals("opentopic"))
			{
				string path = parameters[1];
				OpenTopic(path);
			}
            else if (parameters[0].Equals("opentopicext"))
            {
                string path = parameters[1];
                OpenTopicExt(path);
            }
            else if (parameters[0].Equals("do"))
            {
                string cmd = parameters[1];
                StartPageCommand(cmd);
            }

		}

		/// <summary>
		/// These events are static and shared by all instances; each helper raises its event only
		/// when something has subscribed, so with no subscriber a click has no effect.
		/// </summary>
		public static event OpenTestEvent OnOpenTest;
		public static void OpenTest(string path)
		{
			if (OnOpenTest != null)
			{
				OnOpenTest(path);
			}//end if
		}

		public static event OpenFileEvent OnOpenFile;
		public static void OpenFile(string path)
		{
			if (OnOpenFile != null)
			{
				OnOpenFile(path);
			}//end if
		}

		public static event OpenTopicEvent OnOpenTopic;
		public static void OpenTopic(string path)
		{
			if (OnOpenTopic != null)
			{
				OnOpenTopic(path);
			}//end if
		}

        public static event OpenTopicExtEvent OnOpenTopicExt;
        public static void OpenTopicExt(string path)
        {
            if (OnOpenTopicExt != null)
            {
                OnOpenTopicExt(path);
            }//end if
        }

        public static event StartPageCommandEvent OnStartPageCommand;
        public static void StartPageCommand(string action)
        {
            if (OnStartPageCommand != null)
            {
                OnStartPageCommand(action);
            }//end if
        }

		/// <summary>
		/// Handlers are called with null sender and args, which they never read.
		/// </summary>
		private void ultraToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "Back"		: backButton_Click(null, null); break;
				case "Forward"	: forwardButton_Click(null, null); break;
				case "Stop"		: stopButton_Click(null, null); break;
				case "Refresh"	: refreshButton_Click(null, null); break;
				case "Home"		: homeButton_Click(null, null); break;
				default			: break;
			}
		}

		private void ultraToolbarsManager_AfterNavigation(object sender, AfterNavigationEventArgs e)
		{
			// SetHistory offers only items titled Back, Forward and Current, so any item not
			// titled Back, Current included, moves forward.
			if (e.CurrentItem.Text == "Back")
			{
				backButton_Click(null, null);
			}
			else
			{
				forwardButton_Click(null, null);
			}

			SetHistory();
		}

		private void webBrowser_Navigated(object sender, System.Windows.Forms.WebBrowserNavigatedEventArgs e)
		{
			SetHistory();
		}

		#endregion
	}

	#endregion
}
