// Stand-in for the DotNetBar control suite (DevComponents.*), which is not served: the forms,
// buttons, labels, check boxes, combo, group panel, list view and number editors that the
// program's forms use, each built on the nearest Windows Forms control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	/// <summary>
	/// This stub is a plain Form without the Office 2007 window frame the library draws, and
	/// EnableGlass is only stored, never applied.
	/// </summary>
	public class Office2007Form : Form
	{
		public bool EnableGlass { get; set; }
	}

	public class Office2007RibbonForm : Office2007Form
	{
	}

	public class StyleManager : Component
	{
		public StyleManager(IContainer container)
		{
			container.Add(this);
		}

		public eStyle ManagerStyle { get; set; }
	}

	public static class MessageBoxEx
	{
		/// <summary>
		/// Shows the plain Windows Forms message box, whereas the library's MessageBoxEx draws its
		/// own styled box.
		/// </summary>
		public static DialogResult Show(string text)
		{
			return MessageBox.Show(text);
		}
	}

	public class ButtonX : Button
	{
		public eButtonColor ColorTable { get; set; }
		public eDotNetBarStyle Style { get; set; }
	}

	public class LabelX : Label
	{
		private readonly ElementStyle backgroundStyle = new ElementStyle();

		public ElementStyle BackgroundStyle { get { return backgroundStyle; } }

		public StringAlignment TextAlignment
		{
			get { return TextAlign == ContentAlignment.MiddleCenter ? StringAlignment.Center : TextAlign == ContentAlignment.MiddleRight ? StringAlignment.Far : StringAlignment.Near; }
			set { TextAlign = value == StringAlignment.Center ? ContentAlignment.MiddleCenter : value == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft; }
		}
	}
}

namespace DevComponents.DotNetBar.Controls
{
	public class CheckBoxX : CheckBox
	{
		private readonly ElementStyle backgroundStyle = new ElementStyle();

		public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
		public eDotNetBarStyle Style { get; set; }
	}

	/// <summary>
	/// A drop-down list of its nodes' texts.
	/// </summary>
	public class ComboTree : ComboBox
	{
		private readonly ElementStyle backgroundStyle = new ElementStyle();
		private readonly InputButtonSettings buttonDropDown = new InputButtonSettings();
		private readonly NodeCollection nodes;

		public ComboTree()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
			nodes = new NodeCollection(this);
		}

		public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
		public InputButtonSettings ButtonDropDown { get { return buttonDropDown; } }
		public NodeCollection Nodes { get { return nodes; } }
		public string LicenseKey { get; set; }
		public eDotNetBarStyle Style { get; set; }
	}

	public class NodeCollection
	{
		private readonly ComboBox owner;

		internal NodeCollection(ComboBox owner)
		{
			this.owner = owner;
		}

		/// <summary>
		/// Each node becomes one flat entry of the combo list, shown through Node.ToString, while
		/// the library's ComboTree drops down a tree of nodes.
		/// </summary>
		public void Add(AdvTree.Node node)
		{
			owner.Items.Add(node);
		}
	}

	public class GroupPanel : GroupBox
	{
		private readonly ElementStyle style = new ElementStyle(), styleMouseDown = new ElementStyle(), styleMouseOver = new ElementStyle();

		public ElementStyle Style { get { return style; } }
		public ElementStyle StyleMouseDown { get { return styleMouseDown; } }
		public ElementStyle StyleMouseOver { get { return styleMouseOver; } }
		public Color CanvasColor { get; set; }
		public eDotNetBarStyle ColorSchemeStyle { get; set; }
	}

	public class ListViewEx : ListView
	{
		private readonly ElementStyle border = new ElementStyle();

		public ElementStyle Border { get { return border; } }
	}
}

namespace DevComponents.AdvTree
{
	public class Node
	{
		public Node(string text)
		{
			Text = text;
		}

		public string Text { get; set; }

		public override string ToString()
		{
			return Text;
		}
	}
}

namespace DevComponents.Editors
{
	using DevComponents.DotNetBar;

	/// <summary>
	/// An up-down number editor; it raises ValueChanged when its value changes.
	/// </summary>
	public class NumberInput : NumericUpDown
	{
		private readonly ElementStyle backgroundStyle = new ElementStyle();
		private readonly InputButtonSettings buttonFreeText = new InputButtonSettings();

		public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
		public InputButtonSettings ButtonFreeText { get { return buttonFreeText; } }
	}

	/// <summary>
	/// Holds a whole number in Value.
	/// </summary>
	public class IntegerInput : NumberInput
	{
		public IntegerInput()
		{
			Minimum = int.MinValue;
			Maximum = int.MaxValue;
		}

		public new int Value
		{
			get { return (int)base.Value; }
			set { base.Value = value; }
		}

		public int MinValue
		{
			get { return (int)Minimum; }
			set { Minimum = value; }
		}

		public int MaxValue
		{
			get { return (int)Maximum; }
			set { Maximum = value; }
		}
	}

	/// <summary>
	/// Holds a number with decimals in Value.
	/// </summary>
	public class DoubleInput : NumberInput
	{
		public DoubleInput()
		{
			Minimum = decimal.MinValue;
			Maximum = decimal.MaxValue;
			DecimalPlaces = 3;
		}

		public new double Value
		{
			get { return (double)base.Value; }
			set { base.Value = (decimal)value; }
		}

		public new double Increment
		{
			get { return (double)base.Increment; }
			set { base.Increment = (decimal)value; }
		}
	}
}
