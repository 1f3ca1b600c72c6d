/*
 * Shows a modal settings dialog for the 3D simulation and edits one Simul3D_Settings object in
 * place. The constructor copies every setting into the controls of three tabs and fills the three
 * drop-downs, whose node order defines the number that is stored back. Each edit handler only
 * enables the OK button. cmdOK_Click then either writes every control back into the same settings
 * object or only sets SaveOnlyOnExit. The collision colour is stored as a packed RGB number:
 * LongToRGB unpacks it on load, and the OK handler packs it again from the picture box colour.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace CalroLia
{
	/// <summary>
	/// Riepilogo per fSettings.
	/// </summary>
	public class fSettings : Office2007Form
	{
		/// <summary>
		/// The caller's settings object, kept by reference; cmdOK_Click mutates it directly, so the
		/// caller sees the edits through its own reference as well as through Settings.
		/// </summary>
		private Simul3D_Settings _settings;
		private System.ComponentModel.IContainer components;
		private DevComponents.DotNetBar.Controls.CheckBoxX chkSpeed;
		private DevComponents.DotNetBar.Controls.CheckBoxX chkLoadTools;
		private DevComponents.DotNetBar.Controls.CheckBoxX chkTimer;
		private DevComponents.DotNetBar.LabelX lblFrameRate;
		private DevComponents.DotNetBar.LabelX lblPeriod;
		private DevComponents.DotNetBar.LabelX lblToolOrthoTol;
		private DevComponents.DotNetBar.LabelX lblPrecision;
		private DevComponents.DotNetBar.LabelX lblBufferType;
		private DevComponents.DotNetBar.LabelX lblAALevel;
		private DevComponents.DotNetBar.Controls.ComboTree cmbBufferType;
		private DevComponents.DotNetBar.Controls.ComboTree cmbAALevel;
		private System.Windows.Forms.PictureBox picColorCollisions;
		private DevComponents.DotNetBar.LabelX lblColorCollisions;
		private DevComponents.DotNetBar.Controls.CheckBoxX chkHighlightColl;
		private DevComponents.DotNetBar.Controls.CheckBoxX chkCollisionsEnable;
		private System.Windows.Forms.ColorDialog colorCollisions;
		private DevComponents.DotNetBar.ButtonX cmdOK;
		private DevComponents.DotNetBar.ButtonX cmdCancel;
		private DevComponents.DotNetBar.Controls.CheckBoxX chkSaveSettings;
		private DevComponents.DotNetBar.Controls.ComboTree cmbCameraDefaultView;
		private DevComponents.DotNetBar.LabelX lblCameraDefaultView;
		private DevComponents.DotNetBar.Controls.CheckBoxX chkLoadOutfitFromFile;
		private DevComponents.Editors.DoubleInput dblPrecision;
		private DevComponents.Editors.DoubleInput dblToolOrthoTol;
		private DevComponents.DotNetBar.Controls.CheckBoxX chkPieceCollisions;
		private DevComponents.Editors.IntegerInput intFrame;
		private DevComponents.Editors.IntegerInput intPeriod;
		private DevComponents.DotNetBar.TabControl tabControl1;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
		private DevComponents.DotNetBar.TabItem tabSimulazione;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
		private DevComponents.DotNetBar.TabItem tabGrafica;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
		private DevComponents.DotNetBar.TabItem tabCollisioni;
		private DevComponents.DotNetBar.Controls.CheckBoxX chkTimerFromGPL;
		private DevComponents.DotNetBar.Controls.GroupPanel grpViste;
		/// <summary>
		/// Eighteen rotation inputs, one X/Y/Z triple per view (Front, Back, Left, Right, Up,
		/// Down), mapped to indices 0, 1 and 2 of the matching ViewRotationalMatrix_* array.
		/// </summary>
		private DevComponents.Editors.IntegerInput intRotX_Front;
		private DevComponents.DotNetBar.LabelX labelX1;
		private DevComponents.DotNetBar.LabelX labelX5;
		private DevComponents.DotNetBar.LabelX labelX4;
		private DevComponents.DotNetBar.LabelX labelX3;
		private DevComponents.DotNetBar.LabelX labelX2;
		private DevComponents.DotNetBar.LabelX labelRear;
		private DevComponents.DotNetBar.LabelX lblFrontView;
		private DevComponents.DotNetBar.LabelX labelX7;
		private DevComponents.DotNetBar.LabelX labelX6;
		private DevComponents.Editors.IntegerInput intRotY_Front;
        private DevComponents.Editors.IntegerInput intRotZ_Down;
        private DevComponents.Editors.IntegerInput intRotY_Down;
        private DevComponents.Editors.IntegerInput intRotX_Down;
        private DevComponents.Editors.IntegerInput intRotZ_Up;
        private DevComponents.Editors.IntegerInput intRotY_Up;
        private DevComponents.Editors.IntegerInput intRotX_Up;
        private DevComponents.Editors.IntegerInput intRotZ_Right;
        private DevComponents.Editors.IntegerInput intRotY_Right;
        private DevComponents.Editors.IntegerInput intRotX_Right;
        private DevComponents.Editors.IntegerInput intRotZ_Left;
        private DevComponents.Editors.IntegerInput intRotY_Left;
        private DevComponents.Editors.IntegerInput intRotX_Left;
        private DevComponents.Editors.IntegerInput intRotZ_Back;
        private DevComponents.Editors.IntegerInput intRotY_Back;
        private DevComponents.Editors.IntegerInput intRotX_Back;
        private DevComponents.Editors.IntegerInput intRotZ_Front;

		/// <summary>
		/// Returns the same instance passed to the constructor, not a copy.
		/// </summary>
		public Simul3D_Settings Settings
		{
			get
			{
				return _settings;
			}
		}

		/// <summary>
		/// settings must not be null: its members are read right after InitializeComponent. Each
		/// ViewRotationalMatrix_* array needs at least three elements, or the indexed reads below
		/// throw.
		/// </summary>
		public fSettings(Simul3D_Settings settings)
		{
			//
			// Necessario per la finestra di progettazione
			//
			InitializeComponent();

			chkTimer.Checked = settings.TimerManagementEnabled;
			chkTimerFromGPL.Checked = settings.TimerFromGPLManagementEnabled;
			chkLoadTools.Checked = settings.ToolsLoadingManagementEnabled;
			chkLoadOutfitFromFile.Checked = settings.LoadToolOutfitFromCSVFile;
			chkSpeed.Checked = settings.SpeedManagementEnabled;

			intPeriod.Value = settings.TimerPeriod;
			intFrame.Value = settings.FrameRate;

			// Node order matters: cmdOK_Click stores SelectedIndex itself as AALevel, so position
			// 0 is None, 1 is X2 and 2 is X4.
			cmbAALevel.Nodes.Add(new DevComponents.AdvTree.Node(Simul3D_Settings.EnAALevel.None.ToString()));
			cmbAALevel.Nodes.Add(new DevComponents.AdvTree.Node(Simul3D_Settings.EnAALevel.X2.ToString()));
			cmbAALevel.Nodes.Add(new DevComponents.AdvTree.Node(Simul3D_Settings.EnAALevel.X4.ToString()));

			// A value matching no case leaves SelectedIndex at the control's default, and OK later
			// writes that index back.
			switch (settings.AALevel)
			{
				case (int)Simul3D_Settings.EnAALevel.None:
					this.cmbAALevel.SelectedIndex = 0;
					break;
				case (int)Simul3D_Settings.EnAALevel.X2:
					this.cmbAALevel.SelectedIndex = 1;
					break;
				case (int)Simul3D_Settings.EnAALevel.X4:
					this.cmbAALevel.SelectedIndex = 2;
					break;
			}

			// Same index-is-value rule: Auto=0, None=1, VA=2, VBO=3 as stored by cmdOK_Click.
			cmbBufferType.Nodes.Add(new DevComponents.AdvTree.Node(Simul3D_Settings.EnBufferType.Auto.ToString()));
			cmbBufferType.Nodes.Add(new DevComponents.AdvTree.Node(Simul3D_Settings.EnBufferType.None.ToString()));
			cmbBufferType.Nodes.Add(new DevComponents.AdvTree.Node(Simul3D_Settings.EnBufferType.VA.ToString()));
			cmbBufferType.Nodes.Add(new DevComponents.AdvTree.Node(Simul3D_Settings.EnBufferType.VBO.ToString()));

			switch (settings.BufferType)
			{
				case (int)Simul3D_Settings.EnBufferType.Auto:
					this.cmbBufferType.SelectedIndex = 0;
					break;
				case (int)Simul3D_Settings.EnBufferType.None:
					this.cmbBufferType.SelectedIndex = 1;
					break;
				case (int)Simul3D_Settings.EnBufferType.VA:
					this.cmbBufferType.SelectedIndex = 2;
					break;
				case (int)Simul3D_Settings.EnBufferType.VBO:
					this.cmbBufferType.SelectedIndex = 3;
					break;
			}

			// Six views, added in the order listed in the switch comment below; the index is what
			// gets saved as CameraDefaultView.
			cmbCameraDefaultView.Nodes.Add(new DevComponents.AdvTree.Node(Simul3D_Settings.EnCameraDefaultView.Top.ToString()));
			cmbCameraDefaultView.Nodes.Add(new DevComponents.AdvTree.Node(Simul3D_Settings.EnCameraDefaultView.Back.ToString()));
			cmbCameraDefaultView.Nodes.Add(new DevComponents.AdvTree.Node(Simul3D_Settings.EnCameraDefaultView.Front.ToString()));
			cmbCameraDefaultView.Nodes.Add(new DevComponents.AdvTree.Node(Simul3D_Settings.EnCameraDefaultView.Rear.ToString()));
			cmbCameraDefaultView.Nodes.Add(new DevComponents.AdvTree.Node(Simul3D_Settings.EnCameraDefaultView.Left.ToString()));
			cmbCameraDefaultView.Nodes.Add(new DevComponents.AdvTree.Node(Simul3D_Settings.EnCameraDefaultView.Right.ToString()));

			switch(settings.CameraDefaultView) //0 -> Top View, 1 -> Back View, 2 -> Front View, 3 -> Rear View, 4 -> Left View, 5 -> Right View
			{
				case (int)Simul3D_Settings.EnCameraDefaultView.Top:
					cmbCameraDefaultView.SelectedIndex = 0;
					break;
				case (int)Simul3D_Settings.EnCameraDefaultView.Back:
					cmbCameraDefaultView.SelectedIndex = 1;
					break;
				case (int)Simul3D_Settings.EnCameraDefaultView.Front:
					cmbCameraDefaultView.SelectedIndex = 2;
					break;
				case (int)Simul3D_Settings.EnCameraDefaultView.Rear:
					cmbCameraDefaultView.SelectedIndex = 3;
					break;
				case (int)Simul3D_Settings.EnCameraDefaultView.Left:
					cmbCameraDefaultView.SelectedIndex = 4;
					break;
				case (int)Simul3D_Settings.EnCameraDefaultView.Right:
					cmbCameraDefaultView.SelectedIndex = 5;
					break;
			}

			// Both double settings go straight into the DoubleInput editors and are read back
			// through double.Parse on OK.
			dblToolOrthoTol.Value = settings.ToolOrthoTolerance;
			dblPrecision.Value = settings.Precision;

			intRotX_Front.Value = settings.ViewRotationalMatrix_Front[0];
			intRotY_Front.Value = settings.ViewRotationalMatrix_Front[1];
			intRotZ_Front.Value = settings.ViewRotationalMatrix_Front[2];

			intRotX_Back.Value = settings.ViewRotationalMatrix_Back[0];
			intRotY_Back.Value = settings.ViewRotationalMatrix_Back[1];
			intRotZ_Back.Value = settings.ViewRotationalMatrix_Back[2];

			intRotX_Left.Value = settings.ViewRotationalMatrix_Left[0];
			intRotY_Left.Value = settings.ViewRotationalMatrix_Left[1];
			intRotZ_Left.Value = settings.ViewRotationalMatrix_Left[2];

			intRotX_Right.Value = settings.ViewRotationalMatrix_Right[0];
			intRotY_Right.Value = settings.ViewRotationalMatrix_Right[1];
			intRotZ_Right.Value = settings.ViewRotationalMatrix_Right[2];

			intRotX_Up.Value = settings.ViewRotationalMatrix_Up[0];
			intRotY_Up.Value = settings.ViewRotationalMatrix_Up[1];
			intRotZ_Up.Value = settings.ViewRotationalMatrix_Up[2];
            
			intRotX_Down.Value = settings.ViewRotationalMatrix_Down[0];
			intRotY_Down.Value = settings.ViewRotationalMatrix_Down[1];
			intRotZ_Down.Value = settings.ViewRotationalMatrix_Down[2];

			chkCollisionsEnable.Checked = settings.CollisionsManagementEnabled;
			chkHighlightColl.Checked = settings.CollisionsHighlightManagementEnabled;

			// Adds an alpha byte of 255 above the 24 colour bits. For example, 16711680 (0xFF0000)
			// becomes 4294901760 (0xFFFF0000). The channel masks in LongToRGB ignore those upper
			// bits.
			long newCollisionsColor = settings.CollisionsColor + ((long)(255 * System.Math.Pow(2, 24)));

			// Byte layout is blue in bits 0-7, green in 8-15 and red in 16-23. From 0xFF0000 this
			// gives blu=0, green=0, red=255.
			int blu = System.Convert.ToInt32(LongToRGB(newCollisionsColor, 1));
			int green = System.Convert.ToInt32(LongToRGB(newCollisionsColor, 2));
			int red = System.Convert.ToInt32(LongToRGB(newCollisionsColor, 3));

			// The three-argument FromArgb yields an opaque colour; cmdOK_Click relies on that
			// alpha when it subtracts 255·2^24.
			picColorCollisions.BackColor = Color.FromArgb(red, green, blu);

			chkPieceCollisions.Checked = settings.PieceCollisionsON;
			chkSaveSettings.Checked = settings.SaveOnlyOnExit;

			// Assigned last, after every control has been populated from the same object.
			_settings = settings;
		}

		private void chkTimer_CheckedChanged(object sender, System.EventArgs e)
		{
			// Every control's change handler has this one effect: it enables OK to signal a
			// pending edit.
			cmdOK.Enabled = true;
		}

		private void chkTimerFromGPL_CheckedChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void chkLoadTools_CheckedChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void chkSpeed_CheckedChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void chkLoadOutfitFromFile_CheckedChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void intFrame_ValueChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void intPeriod_ValueChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void cmbAALevel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void cmbBufferType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void cmbCameraDefaultView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void dblPrecision_ValueChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void dblToolOrthoTol_ValueChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void intRotX_Front_ValueChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void intRotY_Front_ValueChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void intRotZ_Front_ValueChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void intRotX_Back_ValueChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void intRotY_Back_ValueChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void intRotZ_Back_ValueChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void intRotX_Left_ValueChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void intRotY_Left_ValueChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void intRotZ_Left_ValueChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void intRotX_Right_ValueChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void intRotY_Right_ValueChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void intRotZ_Right_ValueChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void intRotX_Up_ValueChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void intRotY_Up_ValueChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void intRotZ_Up_ValueChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void intRotX_Down_ValueChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void intRotY_Down_ValueChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void intRotZ_Down_ValueChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void chkCollisionsEnable_CheckedChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void chkHighlightColl_CheckedChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		/// <summary>
		/// Opens the colour picker on the current swatch colour. Only a confirmed choice replaces
		/// the swatch and enables OK; Cancel leaves both untouched.
		/// </summary>
		private void picColorCollisions_Click(object sender, System.EventArgs e)
		{
			colorCollisions.Color = picColorCollisions.BackColor;

			if(colorCollisions.ShowDialog() == DialogResult.OK)
			{
				picColorCollisions.BackColor = colorCollisions.Color;
				cmdOK.Enabled = true;
			}
		}
		private void chkPieceCollisions_CheckedChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void chkSaveSettings_CheckedChanged(object sender, System.EventArgs e)
		{
			cmdOK.Enabled = true;
		}

		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			// With "save only on exit" checked, none of the control values are copied back. Only
			// the SaveOnlyOnExit flag changes, so edits made in the dialog are not applied to the
			// settings.
			if (chkSaveSettings.Checked == false)
			{
				_settings.TimerManagementEnabled = chkTimer.Checked;
				_settings.TimerFromGPLManagementEnabled = chkTimerFromGPL.Checked;
				_settings.ToolsLoadingManagementEnabled = chkLoadTools.Checked;
				_settings.LoadToolOutfitFromCSVFile = chkLoadOutfitFromFile.Checked;
				_settings.SpeedManagementEnabled = chkSpeed.Checked;

				// The editor values are converted through their string form into the int and
				// double fields.
				_settings.TimerPeriod = int.Parse(intPeriod.Value.ToString());
				_settings.FrameRate = int.Parse(intFrame.Value.ToString());
				// Stores the list position as the setting value, so the node order set in the
				// constructor defines the meaning.
				_settings.AALevel = cmbAALevel.SelectedIndex;
				_settings.BufferType = cmbBufferType.SelectedIndex;
				_settings.CameraDefaultView = cmbCameraDefaultView.SelectedIndex;
				_settings.ToolOrthoTolerance = double.Parse(dblToolOrthoTol.Value.ToString());
				_settings.Precision = double.Parse(dblPrecision.Value.ToString());

				// Each view gets a fresh three-element array in X, Y, Z order rather than having
				// the old array updated.
				_settings.ViewRotationalMatrix_Front = new int[] { intRotX_Front.Value, intRotY_Front.Value, intRotZ_Front.Value };
				_settings.ViewRotationalMatrix_Back = new int[] { intRotX_Back.Value, intRotY_Back.Value, intRotZ_Back.Value };
				_settings.ViewRotationalMatrix_Left = new int[] { intRotX_Left.Value, intRotY_Left.Value, intRotZ_Left.Value };
				_settings.ViewRotationalMatrix_Right = new int[] { intRotX_Right.Value, intRotY_Right.Value, intRotZ_Right.Value };
				_settings.ViewRotationalMatrix_Up = new int[] { intRotX_Up.Value, intRotY_Up.Value, intRotZ_Up.Value };
				_settings.ViewRotationalMatrix_Down = new int[] { intRotX_Down.Value, intRotY_Down.Value, intRotZ_Down.Value };

				_settings.CollisionsManagementEnabled = chkCollisionsEnable.Checked;
				_settings.CollisionsHighlightManagementEnabled = chkHighlightColl.Checked;
				// Reverses the load step. An opaque red swatch gives ToArgb 0xFFFF0000; as uint
				// that is 4294901760, and minus 4278190080 it leaves 16711680 (0xFF0000).
				_settings.CollisionsColor = ((uint)picColorCollisions.BackColor.ToArgb()) - (long)(255 * System.Math.Pow(2, 24));

				_settings.PieceCollisionsON = chkPieceCollisions.Checked;

				// Cleared here so that a later confirm with the box unchecked undoes an earlier
				// "save on exit" choice.
				_settings.SaveOnlyOnExit = false;
			
			}
			else
				_settings.SaveOnlyOnExit = true;
			
			// Setting DialogResult on a modally shown form closes it, and the caller receives OK
			// in both branches.
			DialogResult = DialogResult.OK;
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			// Reports Cancel without touching _settings; values already written by an earlier OK
			// are not rolled back.
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Extracts one 8-bit channel from a packed colour: canale 1 is blue, 2 is green, 3 is red,
		/// and 0 or any other value gives 0.
		/// </summary>
		private long LongToRGB(long colorValue, int canale)
		{
			if (canale == 0) return 0;

			if (canale == 1) //Canale Blu
			{
				// The mask is parsed from hex text at each call; 0xFF keeps only bits 0-7.
				long Binary = long.Parse("FF", System.Globalization.NumberStyles.HexNumber);

				return colorValue & Binary;
			}

			if (canale == 2) //Canale Verde
			{
				long Binary = long.Parse("FF00", System.Globalization.NumberStyles.HexNumber);

				// Masks bits 8-15 and shifts them down by dividing by 256. For 0x00AB00 this gives
				// 0xAB00/256 = 171.
				return (int)((colorValue & Binary) / System.Math.Pow(2, 8));
			}

			if (canale == 3) //Canale Rosso
			{
				long Binary = long.Parse("FF0000", System.Globalization.NumberStyles.HexNumber);

				// Masks bits 16-23 and divides by 65536; 0xFF0000 yields 255. The (int) cast
				// truncates the double quotient, which is exact here.
				return (int)((colorValue & Binary) / System.Math.Pow(2, 16));
			}

			// Reached for any canale outside 0-3.
			return 0;
		}

		/// <summary>
		/// Pulire le risorse in uso.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed disposal frees the designer container, which owns the tab items created
			// with it.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			// The base class always runs, whether or not disposing is true.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds three tabs: Simulazione (timer, tool loading, speed, update period), Collisioni
		/// (collision flags and colour swatch) and Grafica (AA level, buffer type, precision,
		/// orthogonality tolerance, frame rate and the view grid). Layout is suspended and the
		/// editors are put in BeginInit before properties are set, and resumed after. In the view
		/// grid, the rows from the top are the Front inputs beside the caption "Back View:", the
		/// Back inputs beside "Rear View:", then Left, Right, Up beside "Top View:", and Down
		/// beside "Bottom View:".
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.intPeriod = new DevComponents.Editors.IntegerInput();
            this.intFrame = new DevComponents.Editors.IntegerInput();
            this.chkLoadOutfitFromFile = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblFrameRate = new DevComponents.DotNetBar.LabelX();
            this.lblPeriod = new DevComponents.DotNetBar.LabelX();
            this.chkSpeed = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkLoadTools = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkTimer = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dblPrecision = new DevComponents.Editors.DoubleInput();
            this.dblToolOrthoTol = new DevComponents.Editors.DoubleInput();
            this.cmbCameraDefaultView = new DevComponents.DotNetBar.Controls.ComboTree();
            this.lblCameraDefaultView = new DevComponents.DotNetBar.LabelX();
            this.cmbBufferType = new DevComponents.DotNetBar.Controls.ComboTree();
            this.cmbAALevel = new DevComponents.DotNetBar.Controls.ComboTree();
            this.lblBufferType = new DevComponents.DotNetBar.LabelX();
            this.lblAALevel = new DevComponents.DotNetBar.LabelX();
            this.lblToolOrthoTol = new DevComponents.DotNetBar.LabelX();
            this.lblPrecision = new DevComponents.DotNetBar.LabelX();
            this.chkPieceCollisions = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.picColorCollisions = new System.Windows.Forms.PictureBox();
            this.lblColorCollisions = new DevComponents.DotNetBar.LabelX();
            this.chkHighlightColl = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkCollisionsEnable = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.colorCollisions = new System.Windows.Forms.ColorDialog();
            this.cmdOK = new DevComponents.DotNetBar.ButtonX();
            this.cmdCancel = new DevComponents.DotNetBar.ButtonX();
            this.chkSaveSettings = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.grpViste = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.intRotZ_Down = new DevComponents.Editors.IntegerInput();
            this.intRotY_Down = new DevComponents.Editors.IntegerInput();
            this.intRotX_Down = new DevComponents.Editors.IntegerInput();
            this.intRotZ_Up = new DevComponents.Editors.IntegerInput();
            this.intRotY_Up = new DevComponents.Editors.IntegerInput();
            this.intRotX_Up = new DevComponents.Editors.IntegerInput();
            this.intRotZ_Right = new DevComponents.Editors.IntegerInput();
            this.intRotY_Right = new DevComponents.Editors.IntegerInput();
            this.intRotX_Right = new DevComponents.Editors.IntegerInput();
            this.intRotZ_Left = new DevComponents.Editors.IntegerInput();
            this.intRotY_Left = new DevComponents.Editors.IntegerInput();
            this.intRotX_Left = new DevComponents.Editors.IntegerInput();
            this.intRotZ_Back = new DevComponents.Editors.IntegerInput();
            this.intRotY_Back = new DevComponents.Editors.IntegerInput();
            this.intRotX_Back = new DevComponents.Editors.IntegerInput();
            this.intRotZ_Front = new DevComponents.Editors.IntegerInput();
            this.intRotY_Front = new DevComponents.Editors.IntegerInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.intRotX_Front = new DevComponents.Editors.IntegerInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelRear = new DevComponents.DotNetBar.LabelX();
            this.lblFrontView = new DevComponents.DotNetBar.LabelX();
            this.tabGrafica = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.chkTimerFromGPL = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabSimulazione = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabCollisioni = new DevComponents.DotNetBar.TabItem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.intPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblPrecision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblToolOrthoTol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColorCollisions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.grpViste.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intRotZ_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intRotY_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intRotX_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intRotZ_Up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intRotY_Up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intRotX_Up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intRotZ_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intRotY_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intRotX_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intRotZ_Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intRotY_Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intRotX_Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intRotZ_Back)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intRotY_Back)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intRotX_Back)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intRotZ_Front)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intRotY_Front)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intRotX_Front)).BeginInit();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // intPeriod
            // 
            this.intPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.intPeriod.BackgroundStyle.Class = "TextBoxBorder";
            this.intPeriod.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intPeriod.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intPeriod.Location = new System.Drawing.Point(729, 26);
            this.intPeriod.Name = "intPeriod";
            this.intPeriod.Size = new System.Drawing.Size(121, 22);
            this.intPeriod.TabIndex = 9;
            this.intPeriod.ValueChanged += new System.EventHandler(this.intPeriod_ValueChanged);
            // 
            // intFrame
            // 
            this.intFrame.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.intFrame.BackgroundStyle.Class = "TextBoxBorder";
            this.intFrame.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intFrame.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intFrame.Location = new System.Drawing.Point(723, 101);
            this.intFrame.Name = "intFrame";
            this.intFrame.Size = new System.Drawing.Size(121, 22);
            this.intFrame.TabIndex = 8;
            this.intFrame.ValueChanged += new System.EventHandler(this.intFrame_ValueChanged);
            // 
            // chkLoadOutfitFromFile
            // 
            this.chkLoadOutfitFromFile.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkLoadOutfitFromFile.BackgroundStyle.Class = "";
            this.chkLoadOutfitFromFile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkLoadOutfitFromFile.Location = new System.Drawing.Point(23, 91);
            this.chkLoadOutfitFromFile.Margin = new System.Windows.Forms.Padding(4);
            this.chkLoadOutfitFromFile.Name = "chkLoadOutfitFromFile";
            this.chkLoadOutfitFromFile.Size = new System.Drawing.Size(336, 28);
            this.chkLoadOutfitFromFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkLoadOutfitFromFile.TabIndex = 7;
            this.chkLoadOutfitFromFile.Text = "Caricamento outfit utensili da file .csv su database";
            this.chkLoadOutfitFromFile.CheckedChanged += new System.EventHandler(this.chkLoadOutfitFromFile_CheckedChanged);
            // 
            // lblFrameRate
            // 
            this.lblFrameRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFrameRate.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblFrameRate.BackgroundStyle.Class = "";
            this.lblFrameRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFrameRate.Location = new System.Drawing.Point(472, 95);
            this.lblFrameRate.Margin = new System.Windows.Forms.Padding(4);
            this.lblFrameRate.Name = "lblFrameRate";
            this.lblFrameRate.Size = new System.Drawing.Size(176, 28);
            this.lblFrameRate.TabIndex = 6;
            this.lblFrameRate.Text = "Frame rate (max fps):";
            // 
            // lblPeriod
            // 
            this.lblPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPeriod.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblPeriod.BackgroundStyle.Class = "";
            this.lblPeriod.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPeriod.Location = new System.Drawing.Point(478, 21);
            this.lblPeriod.Margin = new System.Windows.Forms.Padding(4);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(176, 28);
            this.lblPeriod.TabIndex = 4;
            this.lblPeriod.Text = "Periodo di aggiornamento (ms):";
            // 
            // chkSpeed
            // 
            this.chkSpeed.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkSpeed.BackgroundStyle.Class = "";
            this.chkSpeed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSpeed.Location = new System.Drawing.Point(23, 20);
            this.chkSpeed.Margin = new System.Windows.Forms.Padding(4);
            this.chkSpeed.Name = "chkSpeed";
            this.chkSpeed.Size = new System.Drawing.Size(336, 28);
            this.chkSpeed.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSpeed.TabIndex = 2;
            this.chkSpeed.Text = "Abilita regolazione velocità di simulazione";
            this.chkSpeed.CheckedChanged += new System.EventHandler(this.chkSpeed_CheckedChanged);
            // 
            // chkLoadTools
            // 
            this.chkLoadTools.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkLoadTools.BackgroundStyle.Class = "";
            this.chkLoadTools.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkLoadTools.Location = new System.Drawing.Point(23, 55);
            this.chkLoadTools.Margin = new System.Windows.Forms.Padding(4);
            this.chkLoadTools.Name = "chkLoadTools";
            this.chkLoadTools.Size = new System.Drawing.Size(336, 28);
            this.chkLoadTools.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkLoadTools.TabIndex = 1;
            this.chkLoadTools.Text = "Caricamento utensili su database SQL";
            this.chkLoadTools.CheckedChanged += new System.EventHandler(this.chkLoadTools_CheckedChanged);
            // 
            // chkTimer
            // 
            this.chkTimer.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkTimer.BackgroundStyle.Class = "";
            this.chkTimer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkTimer.Location = new System.Drawing.Point(23, 129);
            this.chkTimer.Margin = new System.Windows.Forms.Padding(4);
            this.chkTimer.Name = "chkTimer";
            this.chkTimer.Size = new System.Drawing.Size(336, 28);
            this.chkTimer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkTimer.TabIndex = 0;
            this.chkTimer.Text = "Avanzamento da timer";
            this.chkTimer.CheckedChanged += new System.EventHandler(this.chkTimer_CheckedChanged);
            // 
            // dblPrecision
            // 
            this.dblPrecision.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.dblPrecision.BackgroundStyle.Class = "TextBoxBorder";
            this.dblPrecision.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblPrecision.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblPrecision.Increment = 1;
            this.dblPrecision.Location = new System.Drawing.Point(723, 30);
            this.dblPrecision.Name = "dblPrecision";
            this.dblPrecision.Size = new System.Drawing.Size(121, 22);
            this.dblPrecision.TabIndex = 17;
            this.dblPrecision.ValueChanged += new System.EventHandler(this.dblPrecision_ValueChanged);
            // 
            // dblToolOrthoTol
            // 
            this.dblToolOrthoTol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.dblToolOrthoTol.BackgroundStyle.Class = "TextBoxBorder";
            this.dblToolOrthoTol.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblToolOrthoTol.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblToolOrthoTol.Increment = 1;
            this.dblToolOrthoTol.Location = new System.Drawing.Point(723, 64);
            this.dblToolOrthoTol.Name = "dblToolOrthoTol";
            this.dblToolOrthoTol.Size = new System.Drawing.Size(121, 22);
            this.dblToolOrthoTol.TabIndex = 16;
            this.dblToolOrthoTol.ValueChanged += new System.EventHandler(this.dblToolOrthoTol_ValueChanged);
            // 
            // cmbCameraDefaultView
            // 
            this.cmbCameraDefaultView.BackColor = System.Drawing.SystemColors.Window;
            this.cmbCameraDefaultView.BackgroundStyle.Class = "ComboTreeNoBorder";
            this.cmbCameraDefaultView.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmbCameraDefaultView.ButtonDropDown.Visible = true;
            this.cmbCameraDefaultView.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAE482C43972";
            this.cmbCameraDefaultView.Location = new System.Drawing.Point(214, 22);
            this.cmbCameraDefaultView.Margin = new System.Windows.Forms.Padding(4);
            this.cmbCameraDefaultView.Name = "cmbCameraDefaultView";
            this.cmbCameraDefaultView.Size = new System.Drawing.Size(175, 26);
            this.cmbCameraDefaultView.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbCameraDefaultView.TabIndex = 14;
            this.cmbCameraDefaultView.SelectedIndexChanged += new System.EventHandler(this.cmbCameraDefaultView_SelectedIndexChanged);
            // 
            // lblCameraDefaultView
            // 
            this.lblCameraDefaultView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCameraDefaultView.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblCameraDefaultView.BackgroundStyle.Class = "";
            this.lblCameraDefaultView.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCameraDefaultView.Location = new System.Drawing.Point(19, 18);
            this.lblCameraDefaultView.Margin = new System.Windows.Forms.Padding(4);
            this.lblCameraDefaultView.Name = "lblCameraDefaultView";
            this.lblCameraDefaultView.Size = new System.Drawing.Size(187, 28);
            this.lblCameraDefaultView.TabIndex = 13;
            this.lblCameraDefaultView.Text = "Vista di default:";
            // 
            // cmbBufferType
            // 
            this.cmbBufferType.BackColor = System.Drawing.SystemColors.Window;
            this.cmbBufferType.BackgroundStyle.Class = "ComboTreeNoBorder";
            this.cmbBufferType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmbBufferType.ButtonDropDown.Visible = true;
            this.cmbBufferType.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAE482C43972";
            this.cmbBufferType.Location = new System.Drawing.Point(212, 61);
            this.cmbBufferType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbBufferType.Name = "cmbBufferType";
            this.cmbBufferType.Size = new System.Drawing.Size(175, 26);
            this.cmbBufferType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbBufferType.TabIndex = 12;
            this.cmbBufferType.SelectedIndexChanged += new System.EventHandler(this.cmbBufferType_SelectedIndexChanged);
            // 
            // cmbAALevel
            // 
            this.cmbAALevel.BackColor = System.Drawing.SystemColors.Window;
            this.cmbAALevel.BackgroundStyle.Class = "ComboTreeNoBorder";
            this.cmbAALevel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmbAALevel.ButtonDropDown.Visible = true;
            this.cmbAALevel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAE482C43972";
            this.cmbAALevel.Location = new System.Drawing.Point(212, 26);
            this.cmbAALevel.Margin = new System.Windows.Forms.Padding(4);
            this.cmbAALevel.Name = "cmbAALevel";
            this.cmbAALevel.Size = new System.Drawing.Size(175, 26);
            this.cmbAALevel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbAALevel.TabIndex = 11;
            this.cmbAALevel.SelectedIndexChanged += new System.EventHandler(this.cmbAALevel_SelectedIndexChanged);
            // 
            // lblBufferType
            // 
            this.lblBufferType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBufferType.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblBufferType.BackgroundStyle.Class = "";
            this.lblBufferType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBufferType.Location = new System.Drawing.Point(17, 57);
            this.lblBufferType.Margin = new System.Windows.Forms.Padding(4);
            this.lblBufferType.Name = "lblBufferType";
            this.lblBufferType.Size = new System.Drawing.Size(187, 28);
            this.lblBufferType.TabIndex = 10;
            this.lblBufferType.Text = "Tipo rendering:";
            // 
            // lblAALevel
            // 
            this.lblAALevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAALevel.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblAALevel.BackgroundStyle.Class = "";
            this.lblAALevel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAALevel.Location = new System.Drawing.Point(17, 23);
            this.lblAALevel.Margin = new System.Windows.Forms.Padding(4);
            this.lblAALevel.Name = "lblAALevel";
            this.lblAALevel.Size = new System.Drawing.Size(187, 28);
            this.lblAALevel.TabIndex = 9;
            this.lblAALevel.Text = "Livello di AA:";
            // 
            // lblToolOrthoTol
            // 
            this.lblToolOrthoTol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblToolOrthoTol.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblToolOrthoTol.BackgroundStyle.Class = "";
            this.lblToolOrthoTol.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblToolOrthoTol.Location = new System.Drawing.Point(472, 58);
            this.lblToolOrthoTol.Margin = new System.Windows.Forms.Padding(4);
            this.lblToolOrthoTol.Name = "lblToolOrthoTol";
            this.lblToolOrthoTol.Size = new System.Drawing.Size(263, 28);
            this.lblToolOrthoTol.TabIndex = 6;
            this.lblToolOrthoTol.Text = "Tolleranza di ortogonalità: (min angolo)";
            // 
            // lblPrecision
            // 
            this.lblPrecision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPrecision.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblPrecision.BackgroundStyle.Class = "";
            this.lblPrecision.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPrecision.Location = new System.Drawing.Point(472, 24);
            this.lblPrecision.Margin = new System.Windows.Forms.Padding(4);
            this.lblPrecision.Name = "lblPrecision";
            this.lblPrecision.Size = new System.Drawing.Size(263, 28);
            this.lblPrecision.TabIndex = 4;
            this.lblPrecision.Text = "Precisione degli arrotondamenti:";
            // 
            // chkPieceCollisions
            // 
            this.chkPieceCollisions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPieceCollisions.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkPieceCollisions.BackgroundStyle.Class = "";
            this.chkPieceCollisions.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPieceCollisions.Location = new System.Drawing.Point(29, 91);
            this.chkPieceCollisions.Name = "chkPieceCollisions";
            this.chkPieceCollisions.Size = new System.Drawing.Size(316, 23);
            this.chkPieceCollisions.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkPieceCollisions.TabIndex = 6;
            this.chkPieceCollisions.Text = "Utilizza rilevazione collisioni utensili-pezzo";
            this.chkPieceCollisions.CheckedChanged += new System.EventHandler(this.chkPieceCollisions_CheckedChanged);
            // 
            // picColorCollisions
            // 
            this.picColorCollisions.Location = new System.Drawing.Point(767, 21);
            this.picColorCollisions.Margin = new System.Windows.Forms.Padding(4);
            this.picColorCollisions.Name = "picColorCollisions";
            this.picColorCollisions.Size = new System.Drawing.Size(76, 28);
            this.picColorCollisions.TabIndex = 5;
            this.picColorCollisions.TabStop = false;
            this.picColorCollisions.Click += new System.EventHandler(this.picColorCollisions_Click);
            // 
            // lblColorCollisions
            // 
            this.lblColorCollisions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblColorCollisions.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblColorCollisions.BackgroundStyle.Class = "";
            this.lblColorCollisions.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblColorCollisions.Location = new System.Drawing.Point(485, 21);
            this.lblColorCollisions.Margin = new System.Windows.Forms.Padding(4);
            this.lblColorCollisions.Name = "lblColorCollisions";
            this.lblColorCollisions.Size = new System.Drawing.Size(263, 28);
            this.lblColorCollisions.TabIndex = 4;
            this.lblColorCollisions.Text = "Colore finestra rilevazione collisioni:";
            // 
            // chkHighlightColl
            // 
            this.chkHighlightColl.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkHighlightColl.BackgroundStyle.Class = "";
            this.chkHighlightColl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkHighlightColl.Location = new System.Drawing.Point(30, 56);
            this.chkHighlightColl.Margin = new System.Windows.Forms.Padding(4);
            this.chkHighlightColl.Name = "chkHighlightColl";
            this.chkHighlightColl.Size = new System.Drawing.Size(336, 28);
            this.chkHighlightColl.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkHighlightColl.TabIndex = 1;
            this.chkHighlightColl.Text = "Evidenzia collisione fra componenti";
            this.chkHighlightColl.CheckedChanged += new System.EventHandler(this.chkHighlightColl_CheckedChanged);
            // 
            // chkCollisionsEnable
            // 
            this.chkCollisionsEnable.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkCollisionsEnable.BackgroundStyle.Class = "";
            this.chkCollisionsEnable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCollisionsEnable.Location = new System.Drawing.Point(30, 21);
            this.chkCollisionsEnable.Margin = new System.Windows.Forms.Padding(4);
            this.chkCollisionsEnable.Name = "chkCollisionsEnable";
            this.chkCollisionsEnable.Size = new System.Drawing.Size(336, 28);
            this.chkCollisionsEnable.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkCollisionsEnable.TabIndex = 0;
            this.chkCollisionsEnable.Text = "Abilita rilevazione collisioni";
            this.chkCollisionsEnable.CheckedChanged += new System.EventHandler(this.chkCollisionsEnable_CheckedChanged);
            // 
            // cmdOK
            // 
            this.cmdOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdOK.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.cmdOK.Location = new System.Drawing.Point(620, 578);
            this.cmdOK.Margin = new System.Windows.Forms.Padding(4);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(120, 50);
            this.cmdOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmdOK.TabIndex = 10;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.cmdCancel.Location = new System.Drawing.Point(764, 578);
            this.cmdCancel.Margin = new System.Windows.Forms.Padding(4);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(120, 50);
            this.cmdCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmdCancel.TabIndex = 11;
            this.cmdCancel.Text = "Annulla";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // chkSaveSettings
            // 
            this.chkSaveSettings.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkSaveSettings.BackgroundStyle.Class = "";
            this.chkSaveSettings.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSaveSettings.Location = new System.Drawing.Point(13, 587);
            this.chkSaveSettings.Margin = new System.Windows.Forms.Padding(4);
            this.chkSaveSettings.Name = "chkSaveSettings";
            this.chkSaveSettings.Size = new System.Drawing.Size(552, 28);
            this.chkSaveSettings.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSaveSettings.TabIndex = 12;
            this.chkSaveSettings.Text = "Salva modifiche solo alla chiusura del programma";
            this.chkSaveSettings.CheckedChanged += new System.EventHandler(this.chkSaveSettings_CheckedChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(893, 547);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl1.TabIndex = 13;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabSimulazione);
            this.tabControl1.Tabs.Add(this.tabCollisioni);
            this.tabControl1.Tabs.Add(this.tabGrafica);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.grpViste);
            this.tabControlPanel3.Controls.Add(this.dblPrecision);
            this.tabControlPanel3.Controls.Add(this.lblAALevel);
            this.tabControlPanel3.Controls.Add(this.intFrame);
            this.tabControlPanel3.Controls.Add(this.dblToolOrthoTol);
            this.tabControlPanel3.Controls.Add(this.lblPrecision);
            this.tabControlPanel3.Controls.Add(this.lblFrameRate);
            this.tabControlPanel3.Controls.Add(this.lblToolOrthoTol);
            this.tabControlPanel3.Controls.Add(this.lblBufferType);
            this.tabControlPanel3.Controls.Add(this.cmbBufferType);
            this.tabControlPanel3.Controls.Add(this.cmbAALevel);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 24);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(893, 523);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabGrafica;
            // 
            // grpViste
            // 
            this.grpViste.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpViste.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpViste.Controls.Add(this.intRotZ_Down);
            this.grpViste.Controls.Add(this.intRotY_Down);
            this.grpViste.Controls.Add(this.intRotX_Down);
            this.grpViste.Controls.Add(this.intRotZ_Up);
            this.grpViste.Controls.Add(this.intRotY_Up);
            this.grpViste.Controls.Add(this.intRotX_Up);
            this.grpViste.Controls.Add(this.intRotZ_Right);
            this.grpViste.Controls.Add(this.intRotY_Right);
            this.grpViste.Controls.Add(this.intRotX_Right);
            this.grpViste.Controls.Add(this.intRotZ_Left);
            this.grpViste.Controls.Add(this.intRotY_Left);
            this.grpViste.Controls.Add(this.intRotX_Left);
            this.grpViste.Controls.Add(this.intRotZ_Back);
            this.grpViste.Controls.Add(this.intRotY_Back);
            this.grpViste.Controls.Add(this.intRotX_Back);
            this.grpViste.Controls.Add(this.intRotZ_Front);
            this.grpViste.Controls.Add(this.intRotY_Front);
            this.grpViste.Controls.Add(this.labelX7);
            this.grpViste.Controls.Add(this.labelX6);
            this.grpViste.Controls.Add(this.intRotX_Front);
            this.grpViste.Controls.Add(this.labelX1);
            this.grpViste.Controls.Add(this.labelX5);
            this.grpViste.Controls.Add(this.labelX4);
            this.grpViste.Controls.Add(this.labelX3);
            this.grpViste.Controls.Add(this.labelX2);
            this.grpViste.Controls.Add(this.labelRear);
            this.grpViste.Controls.Add(this.lblFrontView);
            this.grpViste.Controls.Add(this.lblCameraDefaultView);
            this.grpViste.Controls.Add(this.cmbCameraDefaultView);
            this.grpViste.Location = new System.Drawing.Point(17, 148);
            this.grpViste.Name = "grpViste";
            this.grpViste.Size = new System.Drawing.Size(855, 357);
            this.grpViste.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpViste.Style.BackColorGradientAngle = 90;
            this.grpViste.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpViste.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpViste.Style.BorderBottomWidth = 1;
            this.grpViste.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpViste.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpViste.Style.BorderLeftWidth = 1;
            this.grpViste.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpViste.Style.BorderRightWidth = 1;
            this.grpViste.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpViste.Style.BorderTopWidth = 1;
            this.grpViste.Style.Class = "";
            this.grpViste.Style.CornerDiameter = 4;
            this.grpViste.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpViste.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpViste.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.grpViste.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.grpViste.StyleMouseDown.Class = "";
            this.grpViste.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.grpViste.StyleMouseOver.Class = "";
            this.grpViste.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpViste.TabIndex = 18;
            this.grpViste.Text = "Impostazione viste";
            // 
            // intRotZ_Down
            // 
            this.intRotZ_Down.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.intRotZ_Down.BackgroundStyle.Class = "TextBoxBorder";
            this.intRotZ_Down.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intRotZ_Down.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intRotZ_Down.Location = new System.Drawing.Point(649, 293);
            this.intRotZ_Down.Name = "intRotZ_Down";
            this.intRotZ_Down.Size = new System.Drawing.Size(175, 22);
            this.intRotZ_Down.TabIndex = 41;
            this.intRotZ_Down.ValueChanged += new System.EventHandler(this.intRotZ_Down_ValueChanged);
            // 
            // intRotY_Down
            // 
            this.intRotY_Down.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.intRotY_Down.BackgroundStyle.Class = "TextBoxBorder";
            this.intRotY_Down.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intRotY_Down.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intRotY_Down.Location = new System.Drawing.Point(436, 293);
            this.intRotY_Down.Name = "intRotY_Down";
            this.intRotY_Down.Size = new System.Drawing.Size(175, 22);
            this.intRotY_Down.TabIndex = 40;
            this.intRotY_Down.ValueChanged += new System.EventHandler(this.intRotY_Down_ValueChanged);
            // 
            // intRotX_Down
            // 
            this.intRotX_Down.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.intRotX_Down.BackgroundStyle.Class = "TextBoxBorder";
            this.intRotX_Down.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intRotX_Down.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intRotX_Down.Location = new System.Drawing.Point(214, 293);
            this.intRotX_Down.Name = "intRotX_Down";
            this.intRotX_Down.Size = new System.Drawing.Size(175, 22);
            this.intRotX_Down.TabIndex = 39;
            this.intRotX_Down.ValueChanged += new System.EventHandler(this.intRotX_Down_ValueChanged);
            // 
            // intRotZ_Up
            // 
            this.intRotZ_Up.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.intRotZ_Up.BackgroundStyle.Class = "TextBoxBorder";
            this.intRotZ_Up.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intRotZ_Up.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intRotZ_Up.Location = new System.Drawing.Point(649, 257);
            this.intRotZ_Up.Name = "intRotZ_Up";
            this.intRotZ_Up.Size = new System.Drawing.Size(175, 22);
            this.intRotZ_Up.TabIndex = 38;
            this.intRotZ_Up.ValueChanged += new System.EventHandler(this.intRotZ_Up_ValueChanged);
            // 
            // intRotY_Up
            // 
            this.intRotY_Up.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.intRotY_Up.BackgroundStyle.Class = "TextBoxBorder";
            this.intRotY_Up.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intRotY_Up.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intRotY_Up.Location = new System.Drawing.Point(436, 257);
            this.intRotY_Up.Name = "intRotY_Up";
            this.intRotY_Up.Size = new System.Drawing.Size(175, 22);
            this.intRotY_Up.TabIndex = 37;
            this.intRotY_Up.ValueChanged += new System.EventHandler(this.intRotY_Up_ValueChanged);
            // 
            // intRotX_Up
            // 
            this.intRotX_Up.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.intRotX_Up.BackgroundStyle.Class = "TextBoxBorder";
            this.intRotX_Up.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intRotX_Up.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intRotX_Up.Location = new System.Drawing.Point(214, 257);
            this.intRotX_Up.Name = "intRotX_Up";
            this.intRotX_Up.Size = new System.Drawing.Size(175, 22);
            this.intRotX_Up.TabIndex = 36;
            this.intRotX_Up.ValueChanged += new System.EventHandler(this.intRotX_Up_ValueChanged);
            // 
            // intRotZ_Right
            // 
            this.intRotZ_Right.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.intRotZ_Right.BackgroundStyle.Class = "TextBoxBorder";
            this.intRotZ_Right.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intRotZ_Right.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intRotZ_Right.Location = new System.Drawing.Point(649, 221);
            this.intRotZ_Right.Name = "intRotZ_Right";
            this.intRotZ_Right.Size = new System.Drawing.Size(175, 22);
            this.intRotZ_Right.TabIndex = 35;
            this.intRotZ_Right.ValueChanged += new System.EventHandler(this.intRotZ_Right_ValueChanged);
            // 
            // intRotY_Right
            // 
            this.intRotY_Right.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.intRotY_Right.BackgroundStyle.Class = "TextBoxBorder";
            this.intRotY_Right.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intRotY_Right.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intRotY_Right.Location = new System.Drawing.Point(436, 221);
            this.intRotY_Right.Name = "intRotY_Right";
            this.intRotY_Right.Size = new System.Drawing.Size(175, 22);
            this.intRotY_Right.TabIndex = 34;
            this.intRotY_Right.ValueChanged += new System.EventHandler(this.intRotY_Right_ValueChanged);
            // 
            // intRotX_Right
            // 
            this.intRotX_Right.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.intRotX_Right.BackgroundStyle.Class = "TextBoxBorder";
            this.intRotX_Right.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intRotX_Right.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intRotX_Right.Location = new System.Drawing.Point(214, 221);
            this.intRotX_Right.Name = "intRotX_Right";
            this.intRotX_Right.Size = new System.Drawing.Size(175, 22);
            this.intRotX_Right.TabIndex = 33;
            this.intRotX_Right.ValueChanged += new System.EventHandler(this.intRotX_Right_ValueChanged);
            // 
            // intRotZ_Left
            // 
            this.intRotZ_Left.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.intRotZ_Left.BackgroundStyle.Class = "TextBoxBorder";
            this.intRotZ_Left.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intRotZ_Left.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intRotZ_Left.Location = new System.Drawing.Point(649, 185);
            this.intRotZ_Left.Name = "intRotZ_Left";
            this.intRotZ_Left.Size = new System.Drawing.Size(175, 22);
            this.intRotZ_Left.TabIndex = 32;
            this.intRotZ_Left.ValueChanged += new System.EventHandler(this.intRotZ_Left_ValueChanged);
            // 
            // intRotY_Left
            // 
            this.intRotY_Left.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.intRotY_Left.BackgroundStyle.Class = "TextBoxBorder";
            this.intRotY_Left.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intRotY_Left.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intRotY_Left.Location = new System.Drawing.Point(436, 185);
            this.intRotY_Left.Name = "intRotY_Left";
            this.intRotY_Left.Size = new System.Drawing.Size(175, 22);
            this.intRotY_Left.TabIndex = 31;
            this.intRotY_Left.ValueChanged += new System.EventHandler(this.intRotY_Left_ValueChanged);
            // 
            // intRotX_Left
            // 
            this.intRotX_Left.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.intRotX_Left.BackgroundStyle.Class = "TextBoxBorder";
            this.intRotX_Left.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intRotX_Left.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intRotX_Left.Location = new System.Drawing.Point(214, 185);
            this.intRotX_Left.Name = "intRotX_Left";
            this.intRotX_Left.Size = new System.Drawing.Size(175, 22);
            this.intRotX_Left.TabIndex = 30;
            this.intRotX_Left.ValueChanged += new System.EventHandler(this.intRotX_Left_ValueChanged);
            // 
            // intRotZ_Back
            // 
            this.intRotZ_Back.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.intRotZ_Back.BackgroundStyle.Class = "TextBoxBorder";
            this.intRotZ_Back.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intRotZ_Back.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intRotZ_Back.Location = new System.Drawing.Point(649, 149);
            this.intRotZ_Back.Name = "intRotZ_Back";
            this.intRotZ_Back.Size = new System.Drawing.Size(175, 22);
            this.intRotZ_Back.TabIndex = 29;
            this.intRotZ_Back.ValueChanged += new System.EventHandler(this.intRotZ_Back_ValueChanged);
            // 
            // intRotY_Back
            // 
            this.intRotY_Back.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.intRotY_Back.BackgroundStyle.Class = "TextBoxBorder";
            this.intRotY_Back.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intRotY_Back.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intRotY_Back.Location = new System.Drawing.Point(436, 149);
            this.intRotY_Back.Name = "intRotY_Back";
            this.intRotY_Back.Size = new System.Drawing.Size(175, 22);
            this.intRotY_Back.TabIndex = 28;
            this.intRotY_Back.ValueChanged += new System.EventHandler(this.intRotY_Back_ValueChanged);
            // 
            // intRotX_Back
            // 
            this.intRotX_Back.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.intRotX_Back.BackgroundStyle.Class = "TextBoxBorder";
            this.intRotX_Back.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intRotX_Back.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intRotX_Back.Location = new System.Drawing.Point(214, 149);
            this.intRotX_Back.Name = "intRotX_Back";
            this.intRotX_Back.Size = new System.Drawing.Size(175, 22);
            this.intRotX_Back.TabIndex = 27;
            this.intRotX_Back.ValueChanged += new System.EventHandler(this.intRotX_Back_ValueChanged);
            // 
            // intRotZ_Front
            // 
            this.intRotZ_Front.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.intRotZ_Front.BackgroundStyle.Class = "TextBoxBorder";
            this.intRotZ_Front.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intRotZ_Front.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intRotZ_Front.Location = new System.Drawing.Point(649, 113);
            this.intRotZ_Front.Name = "intRotZ_Front";
            this.intRotZ_Front.Size = new System.Drawing.Size(175, 22);
            this.intRotZ_Front.TabIndex = 26;
            this.intRotZ_Front.ValueChanged += new System.EventHandler(this.intRotZ_Front_ValueChanged);
            // 
            // intRotY_Front
            // 
            this.intRotY_Front.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.intRotY_Front.BackgroundStyle.Class = "TextBoxBorder";
            this.intRotY_Front.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intRotY_Front.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intRotY_Front.Location = new System.Drawing.Point(436, 113);
            this.intRotY_Front.Name = "intRotY_Front";
            this.intRotY_Front.Size = new System.Drawing.Size(175, 22);
            this.intRotY_Front.TabIndex = 25;
            this.intRotY_Front.ValueChanged += new System.EventHandler(this.intRotY_Front_ValueChanged);
            // 
            // labelX7
            // 
            this.labelX7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(649, 72);
            this.labelX7.Margin = new System.Windows.Forms.Padding(4);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(175, 28);
            this.labelX7.TabIndex = 24;
            this.labelX7.Text = "Z";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX6
            // 
            this.labelX6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(436, 72);
            this.labelX6.Margin = new System.Windows.Forms.Padding(4);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(175, 28);
            this.labelX6.TabIndex = 23;
            this.labelX6.Text = "Y";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // intRotX_Front
            // 
            this.intRotX_Front.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.intRotX_Front.BackgroundStyle.Class = "TextBoxBorder";
            this.intRotX_Front.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intRotX_Front.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intRotX_Front.Location = new System.Drawing.Point(214, 113);
            this.intRotX_Front.Name = "intRotX_Front";
            this.intRotX_Front.Size = new System.Drawing.Size(175, 22);
            this.intRotX_Front.TabIndex = 22;
            this.intRotX_Front.ValueChanged += new System.EventHandler(this.intRotX_Front_ValueChanged);
            // 
            // labelX1
            // 
            this.labelX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(214, 72);
            this.labelX1.Margin = new System.Windows.Forms.Padding(4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(175, 28);
            this.labelX1.TabIndex = 21;
            this.labelX1.Text = "X";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX5
            // 
            this.labelX5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(9, 287);
            this.labelX5.Margin = new System.Windows.Forms.Padding(4);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(187, 28);
            this.labelX5.TabIndex = 20;
            this.labelX5.Text = "Bottom View:";
            // 
            // labelX4
            // 
            this.labelX4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(9, 251);
            this.labelX4.Margin = new System.Windows.Forms.Padding(4);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(187, 28);
            this.labelX4.TabIndex = 19;
            this.labelX4.Text = "Top View:";
            // 
            // labelX3
            // 
            this.labelX3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(9, 215);
            this.labelX3.Margin = new System.Windows.Forms.Padding(4);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(187, 28);
            this.labelX3.TabIndex = 18;
            this.labelX3.Text = "Right View:";
            // 
			// labelX2
			// 
			this.labelX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelX2.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX2.BackgroundStyle.Class = "";
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Location = new System.Drawing.Point(10, 179);
			this.labelX2.Margin = new System.Windows.Forms.Padding(4);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new System.Drawing.Size(187, 28);
			this.labelX2.TabIndex = 17;
			this.labelX2.Text = "Left View:";
			// 
			// labelRear
			// 
			this.labelRear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelRear.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelRear.BackgroundStyle.Class = "";
			this.labelRear.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelRear.Location = new System.Drawing.Point(10, 143);
			this.labelRear.Margin = new System.Windows.Forms.Padding(4);
			this.labelRear.Name = "labelRear";
			this.labelRear.Size = new System.Drawing.Size(187, 28);
			this.labelRear.TabIndex = 16;
			this.labelRear.Text = "Rear View:";
			// 
			// lblFrontView
			// 
			this.lblFrontView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblFrontView.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lblFrontView.BackgroundStyle.Class = "";
			this.lblFrontView.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblFrontView.Location = new System.Drawing.Point(10, 107);
			this.lblFrontView.Margin = new System.Windows.Forms.Padding(4);
			this.lblFrontView.Name = "lblFrontView";
			this.lblFrontView.Size = new System.Drawing.Size(187, 28);
			this.lblFrontView.TabIndex = 15;
			this.lblFrontView.Text = "Back View:";
			// 
			// tabGrafica
			// 
			this.tabGrafica.AttachedControl = this.tabControlPanel3;
			this.tabGrafica.Name = "tabGrafica";
			this.tabGrafica.Text = "Grafica";
			// 
			// tabControlPanel1
			// 
			this.tabControlPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.tabControlPanel1.Controls.Add(this.chkTimerFromGPL);
			this.tabControlPanel1.Controls.Add(this.intPeriod);
			this.tabControlPanel1.Controls.Add(this.chkTimer);
			this.tabControlPanel1.Controls.Add(this.chkLoadTools);
			this.tabControlPanel1.Controls.Add(this.chkLoadOutfitFromFile);
			this.tabControlPanel1.Controls.Add(this.chkSpeed);
			this.tabControlPanel1.Controls.Add(this.lblPeriod);
			this.tabControlPanel1.Location = new System.Drawing.Point(0, 24);
			this.tabControlPanel1.Name = "tabControlPanel1";
			this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
			this.tabControlPanel1.Size = new System.Drawing.Size(893, 523);
			this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
			this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
			this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
			this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
			| DevComponents.DotNetBar.eBorderSide.Bottom)));
			this.tabControlPanel1.Style.GradientAngle = 90;
			this.tabControlPanel1.TabIndex = 1;
			this.tabControlPanel1.TabItem = this.tabSimulazione;
			// 
			// chkTimerFromGPL
			// 
			this.chkTimerFromGPL.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.chkTimerFromGPL.BackgroundStyle.Class = "";
			this.chkTimerFromGPL.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkTimerFromGPL.Location = new System.Drawing.Point(478, 129);
			this.chkTimerFromGPL.Margin = new System.Windows.Forms.Padding(4);
			this.chkTimerFromGPL.Name = "chkTimerFromGPL";
			this.chkTimerFromGPL.Size = new System.Drawing.Size(336, 28);
			this.chkTimerFromGPL.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chkTimerFromGPL.TabIndex = 10;
			this.chkTimerFromGPL.Text = "Avanzamento da timing di stampa GPL";
			this.chkTimerFromGPL.CheckedChanged += new System.EventHandler(this.chkTimerFromGPL_CheckedChanged);
			// 
			// tabSimulazione
			// 
			this.tabSimulazione.AttachedControl = this.tabControlPanel1;
			this.tabSimulazione.Name = "tabSimulazione";
			this.tabSimulazione.Text = "Simulazione";
			// 
			// tabControlPanel2
			// 
			this.tabControlPanel2.Controls.Add(this.chkPieceCollisions);
			this.tabControlPanel2.Controls.Add(this.chkCollisionsEnable);
			this.tabControlPanel2.Controls.Add(this.picColorCollisions);
			this.tabControlPanel2.Controls.Add(this.chkHighlightColl);
			this.tabControlPanel2.Controls.Add(this.lblColorCollisions);
			this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlPanel2.Location = new System.Drawing.Point(0, 24);
			this.tabControlPanel2.Name = "tabControlPanel2";
			this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
			this.tabControlPanel2.Size = new System.Drawing.Size(893, 523);
			this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
			this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
			this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
			this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
			| DevComponents.DotNetBar.eBorderSide.Bottom)));
			this.tabControlPanel2.Style.GradientAngle = 90;
			this.tabControlPanel2.TabIndex = 2;
			this.tabControlPanel2.TabItem = this.tabCollisioni;
			// 
			// tabCollisioni
			// 
			this.tabCollisioni.AttachedControl = this.tabControlPanel2;
			this.tabCollisioni.Name = "tabCollisioni";
			this.tabCollisioni.Text = "Collisioni";
			// 
			// fSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(917, 641);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.chkSaveSettings);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOK);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = global::CalroLia.Properties.Resources.simul3d_1b_51h_icon;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "fSettings";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Simul3D - Impostazioni";
			((System.ComponentModel.ISupportInitialize)(this.intPeriod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.intFrame)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dblPrecision)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dblToolOrthoTol)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picColorCollisions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabControlPanel3.ResumeLayout(false);
			this.grpViste.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.intRotZ_Down)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.intRotY_Down)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.intRotX_Down)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.intRotZ_Up)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.intRotY_Up)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.intRotX_Up)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.intRotZ_Right)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.intRotY_Right)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.intRotX_Right)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.intRotZ_Left)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.intRotY_Left)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.intRotX_Left)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.intRotZ_Back)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.intRotY_Back)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.intRotX_Back)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.intRotZ_Front)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.intRotY_Front)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.intRotX_Front)).EndInit();
			this.tabControlPanel1.ResumeLayout(false);
			this.tabControlPanel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
