/*
 * Modal dialog asking for a module number from 0 to 31: the constructor loads the starting value
 * into the integer editor, OK copies the editor's value into ModuleNumber, and Cancel leaves
 * ModuleNumber at that starting value.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace CalroLia
{
	/// <summary>
	/// Asks for the module whose 3D world is opened: a number from 0 to 31, one for each bit of
	/// the module mask.
	/// </summary>
	public class fModuleNumber : Office2007Form
	{
		private short _moduleNumber;
		private DevComponents.DotNetBar.LabelX lblModule;
		private DevComponents.Editors.IntegerInput intModule;
		private DevComponents.DotNetBar.ButtonX cmdOK;
		private DevComponents.DotNetBar.ButtonX cmdCancel;

		/// <summary>
		/// The number entered, set when the dialog closes with OK.
		/// </summary>
		public short ModuleNumber
		{
			get
			{
				return _moduleNumber;
			}
		}

		/// <summary>
		/// The dialog starts from the given module number.
		/// </summary>
		public fModuleNumber(short moduleNumber)
		{
			InitializeComponent();

			_moduleNumber = moduleNumber;
			intModule.Value = moduleNumber;
		}

		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			_moduleNumber = (short)intModule.Value;
			// When the form is shown with ShowDialog, setting DialogResult closes it, so no Close
			// call is needed here, unlike in the Cancel handler.
			DialogResult = DialogResult.OK;
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void InitializeComponent()
		{
			this.lblModule = new DevComponents.DotNetBar.LabelX();
			this.intModule = new DevComponents.Editors.IntegerInput();
			this.cmdOK = new DevComponents.DotNetBar.ButtonX();
			this.cmdCancel = new DevComponents.DotNetBar.ButtonX();
			((System.ComponentModel.ISupportInitialize)(this.intModule)).BeginInit();
			this.SuspendLayout();
			// 
			// lblModule
			// 
			this.lblModule.Location = new System.Drawing.Point(12, 14);
			this.lblModule.Name = "lblModule";
			this.lblModule.Size = new System.Drawing.Size(150, 28);
			this.lblModule.TabIndex = 0;
			this.lblModule.Text = "Module number (0-31):";
			// 
			// intModule
			// 
			this.intModule.Location = new System.Drawing.Point(170, 16);
			this.intModule.MaxValue = 31;
			this.intModule.MinValue = 0;
			this.intModule.Name = "intModule";
			this.intModule.Size = new System.Drawing.Size(90, 22);
			this.intModule.TabIndex = 1;
			// 
			// cmdOK
			// 
			this.cmdOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmdOK.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
			this.cmdOK.Location = new System.Drawing.Point(50, 56);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(100, 36);
			this.cmdOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cmdOK.TabIndex = 2;
			this.cmdOK.Text = "OK";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmdCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
			this.cmdCancel.Location = new System.Drawing.Point(160, 56);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(100, 36);
			this.cmdCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cmdCancel.TabIndex = 3;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// fModuleNumber
			// 
			this.AcceptButton = this.cmdOK;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(274, 104);
			this.Controls.Add(this.lblModule);
			this.Controls.Add(this.intModule);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = global::CalroLia.Properties.Resources.simul3d_1b_51h_icon;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fModuleNumber";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Simul3D - Open 3D world";
			((System.ComponentModel.ISupportInitialize)(this.intModule)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
