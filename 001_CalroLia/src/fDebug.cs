/*
 * A debug window that lists the simulator's object, frame or axis entries in one list view and
 * writes the object list, sorted, to a text file. Each view button clears the list and refills it
 * from the simulator held since construction, so it shows the state at the moment of the click. A
 * user close hides the form instead of disposing it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using RalneVo.ClassLibraries;
using RalneVo.SplashAbout;
using RalneVo.SelveZo;

using DevComponents.DotNetBar;

namespace CalroLia
{
    public class fDebug : Office2007Form
    {
        private Simulator _simul3D;

        private IContainer components;
        private ButtonX cmdViewObj;
        private ButtonX cmdViewFrame;
        private ButtonX cmdViewAx;
        private DevComponents.DotNetBar.Controls.ListViewEx lstObj;
        private ButtonX cmdExport;

        /// <summary>
        /// The current reference is copied into the field, so reassigning the caller's variable
        /// later does not change which simulator this form reads.
        /// </summary>
        public fDebug(ref Simulator simul3D)
        {
            InitializeComponent();
            _simul3D = simul3D;
        }

        //----------------------------------
        private void cmdViewObj_Click(object sender, EventArgs e)
        {
            // Suspending layout around the clear and refill avoids relayout for every added item.
            // An empty array leaves the list blank.
            lstObj.SuspendLayout();
            lstObj.Items.Clear();
            for (int i = 0; i < _simul3D.ObjectList.Length; i++)
            {
                lstObj.Items.Add(_simul3D.ObjectList[i]);
            }
            lstObj.ResumeLayout();
        }

        private void cmdViewFrame_Click(object sender, EventArgs e)
        {
            lstObj.SuspendLayout();
            lstObj.Items.Clear();
            for (int i = 0; i < _simul3D.FrameList.Length; i++)
            {
                lstObj.Items.Add(_simul3D.FrameList[i]);
            }
            lstObj.ResumeLayout();
        }

        private void cmdViewAx_Click(object sender, EventArgs e)
        {
            lstObj.SuspendLayout();
            lstObj.Items.Clear();
            for (int i = 0; i < _simul3D.AxesList.Length; i++)
            {
                lstObj.Items.Add(_simul3D.AxesList[i]);
            }
            lstObj.ResumeLayout();
        }

        private void fDebug_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling a user close keeps the form and its simulator reference alive so it can be
            // shown again. An application exit or a system shutdown closes it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        private void cmdExport_Click(object sender, EventArgs e)
        {
            // The name is appended with no separator, so the report directory string must already
            // end with one.
            string filename = PrinefenIni.GetDirReport() + "SourceCode_3D.txt";
            List<string> listCode = new List<string>();
            // Copying into a separate list lets the sort run without reordering the simulator's
            // own array.
            foreach (string item in _simul3D.ObjectList)
            {
                listCode.Add(item);
            }
            // The default string comparer gives a culture-sensitive order.
            listCode.Sort();
            // This constructor overwrites any existing file, and the using block closes it even if
            // a write throws.
            using (StreamWriter writer = new StreamWriter(filename))
            {
                writer.AutoFlush = true;
                foreach (string item in listCode)
                {
                    writer.WriteLine(item);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            cmdViewObj = new ButtonX();
            cmdViewFrame = new ButtonX();
            cmdViewAx = new ButtonX();
            lstObj = new DevComponents.DotNetBar.Controls.ListViewEx();
            cmdExport = new ButtonX();
            SuspendLayout();
            // 
            // cmdViewObj
            // 
            cmdViewObj.AccessibleRole = AccessibleRole.PushButton;
            cmdViewObj.ColorTable = eButtonColor.BlueWithBackground;
            cmdViewObj.Location = new System.Drawing.Point(12, 12);
            cmdViewObj.Name = ResourceGroup.ResourceIds.x18ZyIKtY(42);
            cmdViewObj.Size = new System.Drawing.Size(134, 48);
            cmdViewObj.Style = eDotNetBarStyle.StyleManagerControlled;
            cmdViewObj.TabIndex = 0;
            cmdViewObj.Text = ResourceGroup.ResourceIds.x18ZyIKtY(66);
            cmdViewObj.Click += new EventHandler(cmdViewObj_Click);
            // 
            // cmdViewFrame
            // 
            cmdViewFrame.AccessibleRole = AccessibleRole.PushButton;
            cmdViewFrame.ColorTable = eButtonColor.BlueWithBackground;
            cmdViewFrame.Location = new System.Drawing.Point(12, 76);
            cmdViewFrame.Name = ResourceGroup.ResourceIds.x18ZyIKtY(92);
            cmdViewFrame.Size = new System.Drawing.Size(134, 48);
            cmdViewFrame.Style = eDotNetBarStyle.StyleManagerControlled;
            cmdViewFrame.TabIndex = 1;
            cmdViewFrame.Text = ResourceGroup.ResourceIds.x18ZyIKtY(120);
            cmdViewFrame.Click += new EventHandler(cmdViewFrame_Click);
            // 
            // cmdViewAx
            // 
            cmdViewAx.AccessibleRole = AccessibleRole.PushButton;
            cmdViewAx.ColorTable = eButtonColor.BlueWithBackground;
            cmdViewAx.Location = new System.Drawing.Point(12, 141);
            cmdViewAx.Name = ResourceGroup.ResourceIds.x18ZyIKtY(144);
            cmdViewAx.Size = new System.Drawing.Size(134, 48);
            cmdViewAx.Style = eDotNetBarStyle.StyleManagerControlled;
            cmdViewAx.TabIndex = 2;
            cmdViewAx.Text = ResourceGroup.ResourceIds.x18ZyIKtY(166);
            cmdViewAx.Click += new EventHandler(cmdViewAx_Click);
            // 
            // lstObj
            // 
            lstObj.Border.Class = ResourceGroup.ResourceIds.x18ZyIKtY(188);
            lstObj.Border.CornerType = eCornerType.Square;
            lstObj.Location = new System.Drawing.Point(169, 12);
            lstObj.MultiSelect = false;
            lstObj.Name = ResourceGroup.ResourceIds.x18ZyIKtY(220);
            lstObj.Size = new System.Drawing.Size(863, 584);
            lstObj.TabIndex = 3;
            lstObj.UseCompatibleStateImageBehavior = false;
            lstObj.View = View.List;
            // 
            // cmdExport
            // 
            cmdExport.AccessibleRole = AccessibleRole.PushButton;
            cmdExport.ColorTable = eButtonColor.BlueWithBackground;
            cmdExport.Location = new System.Drawing.Point(12, 260);
            cmdExport.Name = ResourceGroup.ResourceIds.x18ZyIKtY(236);
            cmdExport.Size = new System.Drawing.Size(134, 78);
            cmdExport.Style = eDotNetBarStyle.StyleManagerControlled;
            cmdExport.TabIndex = 4;
            cmdExport.Text = ResourceGroup.ResourceIds.x18ZyIKtY(258);
            cmdExport.Click += new EventHandler(cmdExport_Click);
            // 
            // fDebug
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1044, 608);
            Controls.Add(cmdExport);
            Controls.Add(lstObj);
            Controls.Add(cmdViewAx);
            Controls.Add(cmdViewFrame);
            Controls.Add(cmdViewObj);
            DoubleBuffered = true;
            EnableGlass = false;
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = CalroLia.Properties.Resources.simul3d_1b_51h_icon;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = ResourceGroup.ResourceIds.x18ZyIKtY(276);
            StartPosition = FormStartPosition.CenterScreen;
            Text = ResourceGroup.ResourceIds.x18ZyIKtY(292);
            FormClosing += new FormClosingEventHandler(fDebug_FormClosing);
            ResumeLayout(false);
        }
    }
}
