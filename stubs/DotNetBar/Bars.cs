// Stand-in for the DotNetBar control suite (DevComponents.*), which is not served: the ribbon,
// the bars that lay out items, and the tab control. The ribbon shows a strip with the start
// button, a button per tab and its other items, and below it the panel of the checked tab; the tab
// control shows a button per tab and the panel of the chosen one.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class RibbonControl : Control
	{
		private readonly FlowLayoutPanel strip = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Top };
		private readonly FlowLayoutPanel quickToolbar = new FlowLayoutPanel { AutoSize = true, Margin = Padding.Empty };
		private readonly ItemCollection items = new ItemCollection();
		private readonly ItemCollection quickToolbarItems = new ItemCollection();
		private readonly ElementStyle backgroundStyle = new ElementStyle();
		private readonly RibbonSystemText systemText = new RibbonSystemText();

		public RibbonControl()
		{
			// The start button and the quick toolbar come first in the strip, then the tabs.
			Controls.Add(strip);
			strip.Controls.Add(quickToolbar);
			quickToolbarItems.ShowIn(quickToolbar);
			items.ShowIn(strip);
		}

		public ItemCollection Items { get { return items; } }
		public ItemCollection QuickToolbarItems { get { return quickToolbarItems; } }
		public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
		public RibbonSystemText SystemText { get { return systemText; } }
		public bool CaptionVisible { get; set; }
		public Font KeyTipsFont { get; set; }
		public Rendering.eOffice2007ColorScheme Office2007ColorTable { get; set; }
		public eDotNetBarStyle Style { get; set; }
		public int TabGroupHeight { get; set; }

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			// Docked last in z-order, the strip takes the top before the panels fill the rest.
			strip.SendToBack();
		}
	}

	public class RibbonPanel : Panel
	{
		private readonly ElementStyle style = new ElementStyle(), styleMouseDown = new ElementStyle(), styleMouseOver = new ElementStyle();

		public ElementStyle Style { get { return style; } }
		public ElementStyle StyleMouseDown { get { return styleMouseDown; } }
		public ElementStyle StyleMouseOver { get { return styleMouseOver; } }
		public eDotNetBarStyle ColorSchemeStyle { get; set; }
	}

	public class RibbonTabItem : ButtonItem
	{
		private RibbonPanel panel;

		public RibbonPanel Panel
		{
			get { return panel; }
			set
			{
				panel = value;
				panel.Visible = Checked;
			}
		}

		public override bool Checked
		{
			get { return base.Checked; }
			set
			{
				base.Checked = value;
				if (panel != null)
					panel.Visible = value;
			}
		}

		/// <summary>
		/// Checks this tab and unchecks the others of the same ribbon.
		/// </summary>
		protected override void OnClick()
		{
			RibbonControl ribbon = View.Parent == null ? null : View.Parent.Parent as RibbonControl;
			if (ribbon != null)
			{
				foreach (RibbonTabItem tab in ribbon.Items.OfType<RibbonTabItem>())
					tab.Checked = tab == this;
			}
			base.OnClick();
		}
	}

	/// <summary>
	/// A titled group of items, as wide as they need.
	/// </summary>
	public class RibbonBar : GroupBox
	{
		private readonly FlowLayoutPanel host = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
		private readonly ItemCollection items = new ItemCollection();
		private readonly ElementStyle backgroundStyle = new ElementStyle(), backgroundMouseOverStyle = new ElementStyle(), titleStyle = new ElementStyle(), titleStyleMouseOver = new ElementStyle();

		public RibbonBar()
		{
			AutoSize = true;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;
			host.Location = DisplayRectangle.Location;
			Controls.Add(host);
			items.ShowIn(host);
		}

		public ItemCollection Items { get { return items; } }
		public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
		public ElementStyle BackgroundMouseOverStyle { get { return backgroundMouseOverStyle; } }
		public ElementStyle TitleStyle { get { return titleStyle; } }
		public ElementStyle TitleStyleMouseOver { get { return titleStyleMouseOver; } }
		public bool AutoOverflowEnabled { get; set; }
		public bool ContainerControlProcessDialogKey { get; set; }
		public string LicenseKey { get; set; }
		public eDotNetBarStyle Style { get; set; }
	}

	/// <summary>
	/// A row of items, such as a status bar.
	/// </summary>
	public class Bar : FlowLayoutPanel, ISupportInitialize
	{
		private readonly ItemCollection items = new ItemCollection();

		public Bar()
		{
			WrapContents = false;
			items.ShowIn(this);
		}

		public ItemCollection Items { get { return items; } }
		public bool AntiAlias { get; set; }
		public bool Stretch { get; set; }
		public eDotNetBarStyle Style { get; set; }

		public void BeginInit() { }
		public void EndInit() { }
	}

	public class TabControl : Control, ISupportInitialize
	{
		private const int StripHeight = 24;
		private readonly FlowLayoutPanel strip = new FlowLayoutPanel { Height = StripHeight, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
		private readonly ItemCollection tabs = new ItemCollection();
		private int selectedTabIndex;

		public TabControl()
		{
			// The panels sit below the strip of tab buttons.
			Padding = new Padding(0, StripHeight, 0, 0);
			Controls.Add(strip);
			tabs.ShowIn(strip);
		}

		public ItemCollection Tabs { get { return tabs; } }
		public bool CanReorderTabs { get; set; }
		public Font SelectedTabFont { get; set; }
		public eTabStripStyle Style { get; set; }
		public eTabLayoutType TabLayoutType { get; set; }

		/// <summary>
		/// Shows the panel of the tab at this index and hides the others.
		/// </summary>
		public int SelectedTabIndex
		{
			get { return selectedTabIndex; }
			set
			{
				selectedTabIndex = value;
				for (int i = 0; i < tabs.Count; i++)
				{
					TabItem tab = (TabItem)tabs[i];
					tab.Checked = i == value;
					if (tab.AttachedControl != null)
						tab.AttachedControl.Visible = i == value;
				}
			}
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			strip.Width = ClientSize.Width;
		}

		public void BeginInit() { }

		/// <summary>
		/// The tabs and their panels are all set by now: show the selected one.
		/// </summary>
		public void EndInit()
		{
			SelectedTabIndex = selectedTabIndex;
		}
	}

	public class TabItem : ButtonItem
	{
		public TabItem(IContainer container)
		{
			container.Add(this);
		}

		public Control AttachedControl { get; set; }

		protected override void OnClick()
		{
			TabControl tabControl = View.Parent == null ? null : View.Parent.Parent as TabControl;
			if (tabControl != null)
				tabControl.SelectedTabIndex = tabControl.Tabs.IndexOf(this);
			base.OnClick();
		}
	}

	public class TabControlPanel : Panel
	{
		private readonly TabPanelStyle style = new TabPanelStyle();

		public TabPanelStyle Style { get { return style; } }
		public eDotNetBarStyle ColorSchemeStyle { get; set; }
		public TabItem TabItem { get; set; }
	}
}
