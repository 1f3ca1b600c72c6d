// Stand-in for the DotNetBar control suite (DevComponents.*), which is not served: the items that
// ribbons, bars and containers hold. Each item shows as a plain Windows Forms control: a button
// item as a push button whose pressed look is its Checked state, a label item as a label, a
// container as a flow of its items. A button item with sub-items opens them below itself.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class ItemCollection : Collection<BaseItem>
	{
		private Control host;

		public void AddRange(BaseItem[] items)
		{
			foreach (BaseItem item in items)
				Add(item);
		}

		/// <summary>
		/// Shows the items in host, those already held and those added later.
		/// </summary>
		internal void ShowIn(Control host)
		{
			this.host = host;
			foreach (BaseItem item in this)
				host.Controls.Add(item.View);
		}

		protected override void InsertItem(int index, BaseItem item)
		{
			base.InsertItem(index, item);
			if (host != null)
				host.Controls.Add(item.View);
		}
	}

	public class BaseItem : Component
	{
		private readonly ItemCollection subItems = new ItemCollection();
		private string text;
		private Control view;

		public event EventHandler Click;

		public string Name { get; set; }
		public eItemAlignment ItemAlignment { get; set; }
		public bool BeginGroup { get; set; }

		public ItemCollection SubItems
		{
			get { return subItems; }
		}

		public string Text
		{
			get { return text; }
			set
			{
				text = value;
				if (view != null)
					view.Text = value;
			}
		}

		/// <summary>
		/// The control that shows the item, made on first use.
		/// </summary>
		internal Control View
		{
			get
			{
				if (view == null)
				{
					view = CreateView();
					view.Text = text;
				}
				return view;
			}
		}

		internal bool HasView
		{
			get { return view != null; }
		}

		protected virtual Control CreateView()
		{
			return new Label { AutoSize = true };
		}

		protected virtual void OnClick()
		{
			if (Click != null)
				Click(this, EventArgs.Empty);
		}
	}

	public class ButtonItem : BaseItem
	{
		private bool isChecked;
		private Image image;
		private FlowLayoutPanel dropDown;

		public eButtonStyle ButtonStyle { get; set; }
		public eButtonColor ColorTable { get; set; }
		public eImagePosition ImagePosition { get; set; }
		public EllipticalShapeDescriptor Shape { get; set; }
		public Color ForeColor { get; set; }
		public bool ShowSubItems { get; set; }
		public int SubItemsExpandWidth { get; set; }

		public virtual bool Checked
		{
			get { return isChecked; }
			set
			{
				isChecked = value;
				if (HasView)
					((CheckBox)View).Checked = value;
			}
		}

		public Image Image
		{
			get { return image; }
			set
			{
				image = value;
				if (HasView)
					((CheckBox)View).Image = value;
			}
		}

		protected override Control CreateView()
		{
			CheckBox button = new CheckBox
			{
				Appearance = Appearance.Button,
				AutoCheck = false,
				AutoSize = true,
				Checked = isChecked,
				Image = image,
				TextImageRelation = TextImageRelation.ImageAboveText,
			};
			button.Click += delegate { Pressed(); };
			return button;
		}

		private void Pressed()
		{
			// A press inside an open list of sub-items closes that list first.
			for (Control parent = View.Parent; parent != null; parent = parent.Parent)
			{
				if (parent.Tag == DropDownTag)
					parent.Visible = false;
			}
			if (SubItems.Count > 0)
				ToggleDropDown();
			OnClick();
		}

		private static readonly object DropDownTag = new object();

		/// <summary>
		/// Shows the sub-items in a panel laid over the form just below the button, or hides it.
		/// </summary>
		private void ToggleDropDown()
		{
			Form form = View.FindForm();
			if (dropDown == null)
			{
				dropDown = new FlowLayoutPanel { AutoSize = true, BorderStyle = BorderStyle.FixedSingle, FlowDirection = FlowDirection.TopDown, Tag = DropDownTag, Visible = false };
				SubItems.ShowIn(dropDown);
				form.Controls.Add(dropDown);
			}
			dropDown.Location = form.PointToClient(View.PointToScreen(new Point(0, View.Height)));
			dropDown.Visible = !dropDown.Visible;
			dropDown.BringToFront();
		}
	}

	public class Office2007StartButton : ButtonItem
	{
		public bool AutoExpandOnClick { get; set; }
		public bool CanCustomize { get; set; }
		public eHotTrackingStyle HotTrackingStyle { get; set; }
		public int ImagePaddingHorizontal { get; set; }
		public int ImagePaddingVertical { get; set; }
	}

	public class LabelItem : BaseItem
	{
		private int width;

		public eBorderSide BorderSide { get; set; }
		public eBorderType BorderType { get; set; }

		public int Width
		{
			get { return width; }
			set
			{
				width = value;
				View.AutoSize = false;
				View.Width = value;
			}
		}

		protected override Control CreateView()
		{
			return new Label { AutoSize = true, TextAlign = ContentAlignment.MiddleLeft };
		}
	}

	public class ItemContainer : BaseItem
	{
		private eOrientation layoutOrientation;
		private readonly ElementStyle backgroundStyle = new ElementStyle();

		public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
		public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
		public int ItemSpacing { get; set; }
		public Size MinimumSize { get; set; }

		public eOrientation LayoutOrientation
		{
			get { return layoutOrientation; }
			set
			{
				layoutOrientation = value;
				if (HasView)
					((FlowLayoutPanel)View).FlowDirection = Direction();
			}
		}

		private FlowDirection Direction()
		{
			return layoutOrientation == eOrientation.Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight;
		}

		protected override Control CreateView()
		{
			FlowLayoutPanel panel = new FlowLayoutPanel { AutoSize = true, FlowDirection = Direction(), WrapContents = false };
			SubItems.ShowIn(panel);
			return panel;
		}
	}
}
