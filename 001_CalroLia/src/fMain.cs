/*
 * Hosts a 3D simulator control inside a ribbon window and turns ribbon clicks into simulator calls
 * such as start, stop, speed, resolution, camera view and world loading. The constructor checks
 * that the simulator loaded, then builds a settings object from the simulator's own properties
 * plus camera and tool-outfit values read from an INI file. A one-second timer drives the splash
 * screen and, once loading is done, syncs the ribbon check marks and status labels with the
 * simulator's state. Simulator events keep the start, stop and end buttons and the execution-time
 * labels current. The settings dialog and Exit write the settings back to the simulator and the
 * same INI keys.
 */
namespace CalroLia
{
    using DevComponents.DotNetBar;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;
    using RalneVo.ClassLibraries;
    using RalneVo.SplashAbout.v2;
    using RalneVo.SelveZo;

    public class fMain : DevComponents.DotNetBar.Office2007RibbonForm
    {
        /// <summary>
        /// Holds the simulator flags copied in the constructor and the six camera rotations. The
        /// settings dialog replaces it, and UpdateSettingInSimul3D_ini pushes it back to the
        /// simulator and the INI file.
        /// </summary>
        private Simul3D_Settings _settings;
        /// <summary>
        /// Passed to the module-number dialog as its starting value and copied to the static
        /// Simulator.ModuleNumber when the user confirms a new one.
        /// </summary>
        private short _moduleNumber;
        /// <summary>
        /// Polls the simulator's loading status once per second until the splash sequence ends,
        /// then stops itself.
        /// </summary>
        private System.Windows.Forms.Timer _loadingTimer;
        /// <summary>
        /// Counts completed splash steps from 0 to 5. Each step adds 20 to the progress bar, and
        /// the tick after the fifth step finishes loading.
        /// </summary>
        private int _onLoading;
        /// <summary>
        /// Created only when the INI file sets LOG/DEBUG_ACTIVE to "1". In every other case it
        /// stays null.
        /// </summary>
        private fDebug _debugForm;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.RibbonControl ribbonControl;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel1;
        private DevComponents.DotNetBar.RibbonBar comandiRibbonBar;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel2;
        private DevComponents.DotNetBar.Office2007StartButton office2007StartButton;
        private DevComponents.DotNetBar.RibbonTabItem commandTab;
        private DevComponents.DotNetBar.RibbonTabItem ApplicationTabItem;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.StyleManager styleManager2;
        private DevComponents.DotNetBar.ButtonItem cmdStart;
        private DevComponents.DotNetBar.ButtonItem cmdStop;
        private DevComponents.DotNetBar.ButtonItem cmdEnd;
        private DevComponents.DotNetBar.RibbonBar simulationRibbonBar;
        private DevComponents.DotNetBar.ButtonItem cmdLoadTools;
        private DevComponents.DotNetBar.ButtonItem cmdLoadCollisions;
        private DevComponents.DotNetBar.RibbonBar speedRibbonBar;
        private DevComponents.DotNetBar.ItemContainer itemContainer6;
        private DevComponents.DotNetBar.ButtonItem cmd1x;
        private DevComponents.DotNetBar.RibbonBar resolutionRibbonBar;
        private DevComponents.DotNetBar.ItemContainer itemContainer5;
        private DevComponents.DotNetBar.ButtonItem cmdLowRis;
        private DevComponents.DotNetBar.ButtonItem cmdMediumRis;
        private DevComponents.DotNetBar.ButtonItem cmdHighRis;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel3;
        private DevComponents.DotNetBar.RibbonBar viewRibbonBar;
        private DevComponents.DotNetBar.ButtonItem cmdUp;
        private DevComponents.DotNetBar.ButtonItem cmdDown;
        private DevComponents.DotNetBar.ButtonItem cmdFront;
        private DevComponents.DotNetBar.ButtonItem cmdRear;
        private DevComponents.DotNetBar.ButtonItem cmdLeft;
        private DevComponents.DotNetBar.ButtonItem cmdRight;
        private DevComponents.DotNetBar.ButtonItem cmd2x;
        private DevComponents.DotNetBar.ButtonItem cmd5x;
        private DevComponents.DotNetBar.ButtonItem cmd10x;
        private DevComponents.DotNetBar.RibbonTabItem GraficaRibbonTab;
        private DevComponents.DotNetBar.RibbonBar defaultRibbonBar;
        private DevComponents.DotNetBar.ButtonItem cmdDefaultView;
        private DevComponents.DotNetBar.ButtonItem cmdAbout;
        private DevComponents.DotNetBar.ItemContainer itemContainer1;
        private DevComponents.DotNetBar.ItemContainer itemContainer2;
        private DevComponents.DotNetBar.ItemContainer itemContainer3;
        private DevComponents.DotNetBar.ButtonItem cmdOpenModel;
        private DevComponents.DotNetBar.ButtonItem cmdCloseModel;
        private DevComponents.DotNetBar.ItemContainer itemContainer4;
        private DevComponents.DotNetBar.ButtonItem cmdSettings;
        private DevComponents.DotNetBar.ButtonItem cmdExit;
        private DevComponents.DotNetBar.Bar statusBar;
        private DevComponents.DotNetBar.LabelItem lblStatus;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.LabelItem lblExeTime;
        private DevComponents.DotNetBar.LabelItem lblExeTimeValue;
        private DevComponents.DotNetBar.LabelItem lblSpace;
        private DevComponents.DotNetBar.LabelItem lblPrevTime;
        private DevComponents.DotNetBar.LabelItem lblPrevTimeValue;
        private DevComponents.DotNetBar.LabelItem lblResolution;
        private DevComponents.DotNetBar.LabelItem lblResolutionValue;
        private DevComponents.DotNetBar.LabelItem lblFrame;
        private DevComponents.DotNetBar.LabelItem lblFrameValue;
        private DevComponents.DotNetBar.LabelItem lblSpeed;
        private DevComponents.DotNetBar.LabelItem lblSpeedValue;
        /// <summary>
        /// Created in InitializeComponent, so it exists, with its loading status readable, as soon
        /// as the constructor's InitializeComponent call returns.
        /// </summary>
        private Simulator Simul3D;
        private DevComponents.DotNetBar.RibbonBar ribbonDebug;
        private DevComponents.DotNetBar.ButtonItem cmdDebug;

        /// <summary>
        /// Reads one key from an INI section into a caller-supplied buffer, falling back to the
        /// given default text when the key is absent.
        /// </summary>
        [DllImport("kernel32", EntryPoint="GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        /// <summary>
        /// Writes one key into an INI section. The constructor reads the same section and key names
        /// back.
        /// </summary>
        [DllImport("kernel32", EntryPoint="WritePrivateProfileString")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        /// <summary>
        /// The event handlers are attached right after InitializeComponent, because the Simulator
        /// field is null until that call creates it.
        /// </summary>
        public fMain(short moduleNumber)
        {
            this._moduleNumber = moduleNumber;
            this.InitializeComponent();
            this.Simul3D.onMachineStateChange += new Simulator.OnMachineStateChangeHandler(this.Simul3D_onMachineStateChange);
            this.Simul3D.onExecutionTimerEnd += new Simulator.OnExecutionTimerEndHandler(this.Simul3D_onExecutionTimerEnd);
            // The same INI file supplies the camera settings and, further down, the debug flag.
            // Both reads are skipped when the file does not exist.
            string iniPath = PrinefenIni.GetDirSystem() + @"Simul3D_Settings.ini";
            // The Simulator control is created inside InitializeComponent, so its loading status
            // can be read here. When loading failed, the form is closed and the constructor ends.
            if (Simul3D.LoadingStatus != Simulator.LoadingState.OK)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("Error loading simulator!" + Environment.NewLine + "Error: " + Simul3D.LoadingStatus.ToString());
                base.Close();
                return;
            }
            else
            {
                // The simulator's current values seed the settings object, so the settings dialog
                // opens with what the simulator already uses rather than with separate stored
                // values.
                _settings = new Simul3D_Settings();
                _settings.TimerManagementEnabled = Simul3D.TimerManagementEnabled;
                _settings.TimerFromGPLManagementEnabled = Simul3D.TimerFromGPLManagementEnabled;
                _settings.ToolsLoadingManagementEnabled = Simul3D.ToolsLoadingManagementEnabled;
                _settings.SpeedManagementEnabled = Simul3D.SpeedManagementEnabled;
                _settings.TimerPeriod = Simul3D.TimerPeriod;
                _settings.FrameRate = Simul3D.FrameRate;
                _settings.AALevel = Simul3D.AALevel;
                _settings.BufferType = Simul3D.BufferType;
                _settings.ToolOrthoTolerance = Simul3D.ToolOrthoTolerance;
                _settings.Precision = Simul3D.Precision;
                _settings.CollisionsManagementEnabled = Simul3D.CollisionsManagementEnabled;
                _settings.CollisionsHighlightManagementEnabled = Simul3D.CollisionsHighlightManagementEnabled;
                _settings.CollisionsColor = Simul3D.CollisionsColor;
                _settings.PieceCollisionsON = Simul3D.CollisionsWithPieceManagementEnabled;
                // A present INI file overrides the hard-coded camera defaults key by key. Any key
                // missing from the file gets a default string equal to the matching value in the
                // else branch below. For example, Back_View_Z falls back to "180", as in { 0, 0,
                // 180 }.
                if (File.Exists(iniPath))
                {
                    // One 255-character buffer is reused for every read, because each call
                    // overwrites its contents.
                    StringBuilder buffer = new StringBuilder(0xff);
                    int Value1 = 0;
                    int Value2 = 0;
                    int Value3 = 0;
                    // Every camera value must be an integer string, since int.Parse throws on
                    // anything else. The default "2" selects the front view in LoadDefaultView.
                    GetPrivateProfileString("CAMERA", "Default_View", "2", buffer, 0xff, iniPath);
                    _settings.CameraDefaultView = int.Parse(buffer.ToString());
                    GetPrivateProfileString("CAMERA", "Front_View_X", "0", buffer, 0xff, iniPath);
                    Value1 = int.Parse(buffer.ToString());
                    GetPrivateProfileString("CAMERA", "Front_View_Y", "0", buffer, 0xff, iniPath);
                    Value2 = int.Parse(buffer.ToString());
                    GetPrivateProfileString("CAMERA", "Front_View_Z", "0", buffer, 0xff, iniPath);
                    Value3 = int.Parse(buffer.ToString());
                    // Each view is stored as three whole-number rotations in X, Y, Z order. The
                    // CameraView_* methods pass them on in that order.
                    _settings.ViewRotationalMatrix_Front = new int[] { Value1, Value2, Value3 };
                    GetPrivateProfileString("CAMERA", "Back_View_X", "0", buffer, 0xff, iniPath);
                    Value1 = int.Parse(buffer.ToString());
                    GetPrivateProfileString("CAMERA", "Back_View_Y", "0", buffer, 0xff, iniPath);
                    Value2 = int.Parse(buffer.ToString());
                    GetPrivateProfileString("CAMERA", "Back_View_Z", "180", buffer, 0xff, iniPath);
                    Value3 = int.Parse(buffer.ToString());
                    _settings.ViewRotationalMatrix_Back = new int[] { Value1, Value2, Value3 };
                    GetPrivateProfileString("CAMERA", "Left_View_X", "0", buffer, 0xff, iniPath);
                    Value1 = int.Parse(buffer.ToString());
                    GetPrivateProfileString("CAMERA", "Left_View_Y", "0", buffer, 0xff, iniPath);
                    Value2 = int.Parse(buffer.ToString());
                    GetPrivateProfileString("CAMERA", "Left_View_Z", "90", buffer, 0xff, iniPath);
                    Value3 = int.Parse(buffer.ToString());
                    _settings.ViewRotationalMatrix_Left = new int[] { Value1, Value2, Value3 };
                    GetPrivateProfileString("CAMERA", "Right_View_X", "0", buffer, 0xff, iniPath);
                    Value1 = int.Parse(buffer.ToString());
                    GetPrivateProfileString("CAMERA", "Right_View_Y", "0", buffer, 0xff, iniPath);
                    Value2 = int.Parse(buffer.ToString());
                    GetPrivateProfileString("CAMERA", "Right_View_Z", "270", buffer, 0xff, iniPath);
                    Value3 = int.Parse(buffer.ToString());
                    _settings.ViewRotationalMatrix_Right = new int[] { Value1, Value2, Value3 };
                    GetPrivateProfileString("CAMERA", "Up_View_X", "90", buffer, 0xff, iniPath);
                    Value1 = int.Parse(buffer.ToString());
                    GetPrivateProfileString("CAMERA", "Up_View_Y", "0", buffer, 0xff, iniPath);
                    Value2 = int.Parse(buffer.ToString());
                    GetPrivateProfileString("CAMERA", "Up_View_Z", "0", buffer, 0xff, iniPath);
                    Value3 = int.Parse(buffer.ToString());
                    _settings.ViewRotationalMatrix_Up = new int[] { Value1, Value2, Value3 };
                    GetPrivateProfileString("CAMERA", "Down_View_X", "-90", buffer, 0xff, iniPath);
                    Value1 = int.Parse(buffer.ToString());
                    GetPrivateProfileString("CAMERA", "Down_View_Y", "0", buffer, 0xff, iniPath);
                    Value2 = int.Parse(buffer.ToString());
                    GetPrivateProfileString("CAMERA", "Down_View_Z", "0", buffer, 0xff, iniPath);
                    Value3 = int.Parse(buffer.ToString());
                    _settings.ViewRotationalMatrix_Down = new int[] { Value1, Value2, Value3 };
                    GetPrivateProfileString("CAMERA", "ToolOutfit_FromFile", "0", buffer, 0xff, iniPath);
                    // Only the exact text "1" enables loading the tool outfit from the CSV file.
                    // Any other value, including an empty one, leaves it off.
                    _settings.LoadToolOutfitFromCSVFile = buffer.ToString() == "1";
                }
                else
                {
                    // These defaults are the same values used as fallbacks in the INI branch, so a
                    // missing file and a file without a CAMERA section give the same camera setup.
                    _settings.CameraDefaultView = (int)Simul3D_Settings.EnCameraDefaultView.Front;
                    _settings.ViewRotationalMatrix_Front = new int[] { 0, 0, 0 };
                    _settings.ViewRotationalMatrix_Back = new int[] { 0, 0, 180 };
                    _settings.ViewRotationalMatrix_Left = new int[] { 0, 0, 90 };
                    _settings.ViewRotationalMatrix_Right = new int[] { 0, 0, 270 };
                    _settings.ViewRotationalMatrix_Up = new int[] { 90, 0, 0 };
                    _settings.ViewRotationalMatrix_Down = new int[] { -90, 0, 0 };
                    _settings.LoadToolOutfitFromCSVFile = false;
                }
            }
            // The timer interval is 1000 ms, so the splash progress advances in 20% steps over
            // about five seconds. The splash closes on the sixth tick after loading reports OK.
            this._onLoading = 0;
            this._loadingTimer = new System.Windows.Forms.Timer();
            this._loadingTimer.Interval = 0x3e8;
            this._loadingTimer.Tick += new System.EventHandler(this._loadingTimer_Tick);
            this._loadingTimer.Start();
            // The splash is shown after the timer starts. Ticks are delivered only through the
            // message loop, so the timer cannot close the splash before it appears.
            SplashScreen.Show();
            string logofile = PrinefenIni.GetDirSystem() + "logo.bmp";
            if (File.Exists(logofile))
            {
                // An optional logo image next to the INI file replaces the splash's own logo when
                // present.
                SplashScreen.ExternalLogo = Image.FromFile(logofile);
            }
            SplashScreen.Status = "Starting Simul3D, please wait ...";
            SplashScreen.Progress = 0;
            if (File.Exists(iniPath))
            {
                // The debug flag is read in its own pass with its own buffer and needs the same
                // INI file to exist.
                StringBuilder debugBuffer = new StringBuilder(0xff);
                GetPrivateProfileString("LOG", "DEBUG_ACTIVE", "0", debugBuffer, 0xff, iniPath);
                if (debugBuffer.ToString() == "1")
                {
                    // The debug form gets the simulator by reference, and the debug ribbon bar is
                    // shown only here. This keeps cmdDebug_Click reachable only when _debugForm
                    // has been created.
                    this._debugForm = new fDebug(ref this.Simul3D);
                    this.ribbonDebug.Visible = true;
                }
            }
        }

        /// <summary>
        /// Raised by the simulator when an execution timer finishes. While Status is 1, the time
        /// goes to the current-run label and the frame rate, speed and precision labels are
        /// refreshed. In any other status, only the previous-time label changes.
        /// </summary>
        private void Simul3D_onExecutionTimerEnd(object sender, Simulator.OnExecutionTimerEndArgs exeTimeEA)
        {
            if (Simul3D.Status == 1)
            {
                // Time parts are joined without zero padding. For example, 1 min 5 s 7 ms displays
                // as "0:1:5,7".
                this.lblExeTimeValue.Text = exeTimeEA.ExeTime.Hours.ToString() + ":" + exeTimeEA.ExeTime.Minutes.ToString() + ":" + exeTimeEA.ExeTime.Seconds.ToString() + "," + exeTimeEA.ExeTime.Milliseconds.ToString();
                this.lblFrameValue.Text = Convert.ToString(Simul3D.FrameRate);
                this.lblSpeedValue.Text = Convert.ToString(Simul3D.Speed);
                this.lblResolutionValue.Text = Convert.ToString(Simul3D.Precision);
            }
            else
            {
                this.lblPrevTimeValue.Text = exeTimeEA.ExeTime.Hours.ToString() + ":" + exeTimeEA.ExeTime.Minutes.ToString() + ":" + exeTimeEA.ExeTime.Seconds.ToString() + "," + exeTimeEA.ExeTime.Milliseconds.ToString();
            }
        }

        /// <summary>
        /// Does nothing while the simulator reports any loading state other than OK, so the timer
        /// keeps ticking until loading succeeds.
        /// </summary>
        private void _loadingTimer_Tick(object sender, System.EventArgs e)
        {
            if (Simul3D.LoadingStatus == Simulator.LoadingState.OK)
            {
                if (this._onLoading < 5)
                {
                    // For example, _onLoading 0 gives progress 20 and _onLoading 4 gives 100.
                    // After that, _onLoading is 5 and the next tick takes the else branch.
                    SplashScreen.Progress = (this._onLoading + 1) * 20;
                    this._onLoading++;
                }
                else
                {
                    // Applies the configured camera, resets the step counter and stops the timer,
                    // so this block runs once per loading sequence.
                    SplashScreen.Close();
                    this.LoadDefaultView();
                    this._onLoading = 0;
                    this._loadingTimer.Stop();
                    // Status 1 checks Start and status 2 checks Stop. Other values leave both
                    // buttons unchecked until a machine-state event arrives.
                    switch (Simul3D.Status)
                    {
                        case 1:
                            this.cmdStart.Checked = true;
                            break;

                        case 2:
                            this.cmdStop.Checked = true;
                            break;
                    }
                    // Only speeds 1, 2, 5 and 10 have buttons, so any other speed leaves all four
                    // unchecked.
                    switch (Simul3D.Speed)
                    {
                        case 1:
                            this.cmd1x.Checked = true;
                            break;

                        case 2:
                            this.cmd2x.Checked = true;
                            break;

                        case 5:
                            this.cmd5x.Checked = true;
                            break;

                        case 10:
                            this.cmd10x.Checked = true;
                            break;
                    }
                    // Resolution values 8, 4 and 1 map to the low, medium and high buttons. Any
                    // other value is replaced by 4 (medium), and the medium button is checked only
                    // if the simulator accepts it.
                    switch (Simul3D.Resolution)
                    {
                        case 4:
                            this.cmdMediumRis.Checked = true;
                            break;

                        case 1:
                            this.cmdHighRis.Checked = true;
                            break;

                        case 8:
                            this.cmdLowRis.Checked = true;
                            break;

                        default:
                            if (!Simul3D.SetResolution(4))
                            {
                                System.Windows.Forms.MessageBox.Show("Error setting resolution!");
                            }
                            else
                            {
                                this.cmdLowRis.Checked = false;
                                this.cmdMediumRis.Checked = true;
                                this.cmdHighRis.Checked = false;
                            }
                            break;
                    }
                    // The status labels are filled here once after loading. Later updates come
                    // from Simul3D_onExecutionTimerEnd.
                    this.lblFrameValue.Text = Convert.ToString(Simul3D.FrameRate);
                    this.lblSpeedValue.Text = Convert.ToString(Simul3D.Speed);
                    this.lblResolutionValue.Text = Convert.ToString(Simul3D.Precision);
                }
            }
        }

        private void fMain_Load(object sender, System.EventArgs e)
        {
            base.BringToFront();
        }

        /// <summary>
        /// Keeps the Start and Stop buttons in step with the simulator. Start and Stop each check
        /// their own button and clear the others, and End clears all three. States other than these
        /// three leave the buttons as they are.
        /// </summary>
        private void Simul3D_onMachineStateChange(object sender, Simulator.OnMachineStateChangeArgs macStatusEA)
        {
            switch (macStatusEA.NewMacStatus)
            {
                case Simulator.MachineState.End:
                    this.cmdStart.Checked = false;
                    this.cmdStop.Checked = false;
                    this.cmdEnd.Checked = false;
                    break;

                case Simulator.MachineState.Start:
                    this.cmdStop.Checked = false;
                    this.cmdEnd.Checked = false;
                    this.cmdStart.Checked = true;
                    break;

                case Simulator.MachineState.Stop:
                    this.cmdStart.Checked = false;
                    this.cmdEnd.Checked = false;
                    this.cmdStop.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Does nothing when Start is already checked. The handler never sets Checked itself,
        /// because the check mark comes from the machine-state event once the simulator changes
        /// state.
        /// </summary>
        private void cmdStart_Click(object sender, System.EventArgs e)
        {
            if (!this.cmdStart.Checked && !Simul3D.Start())
            {
                System.Windows.Forms.MessageBox.Show("Simulation error 01.");
            }
        }

        private void cmdStop_Click(object sender, System.EventArgs e)
        {
            if (!this.cmdStop.Checked && !Simul3D.Stop())
            {
                System.Windows.Forms.MessageBox.Show("Simulation error 02.");
            }
        }

        /// <summary>
        /// Unlike Start and Stop, End is sent on every click, because cmdEnd is never left checked.
        /// </summary>
        private void cmdEnd_Click(object sender, System.EventArgs e)
        {
            if (!Simul3D.End())
            {
                System.Windows.Forms.MessageBox.Show("Simulation error 03.");
            }
        }

        private void cmdLoadTools_Click(object sender, System.EventArgs e)
        {
            // The CSV flag from the settings decides where the simulator takes the tool outfit
            // from.
            if (!Simul3D.UpdateOutfit(this._settings.LoadToolOutfitFromCSVFile))
            {
                System.Windows.Forms.MessageBox.Show("Simulation error 04.");
            }
        }

        private void cmdLoadCollisions_Click(object sender, System.EventArgs e)
        {
            if (!Simul3D.UpdateCollisions())
            {
                System.Windows.Forms.MessageBox.Show("Simulation error 05.");
            }
        }

        /// <summary>
        /// The three resolution handlers share one pattern. They skip the call when their button is
        /// already checked and change the check marks only after the simulator accepts the value,
        /// so a failed call leaves the previous selection shown.
        /// </summary>
        private void cmdLowRis_Click(object sender, System.EventArgs e)
        {
            if (!this.cmdLowRis.Checked)
            {
                if (!Simul3D.SetResolution(8))
                {
                    System.Windows.Forms.MessageBox.Show("Error setting resolution! Low Resolution resolution (8 mm).");
                }
                else
                {
                    this.cmdLowRis.Checked = true;
                    this.cmdMediumRis.Checked = false;
                    this.cmdHighRis.Checked = false;
                }
            }
        }

        private void cmdMediumRis_Click(object sender, System.EventArgs e)
        {
            if (!this.cmdMediumRis.Checked)
            {
                if (!Simul3D.SetResolution(4))
                {
                    System.Windows.Forms.MessageBox.Show("Error setting resolution!");
                }
                else
                {
                    this.cmdLowRis.Checked = false;
                    this.cmdMediumRis.Checked = true;
                    this.cmdHighRis.Checked = false;
                }
            }
        }

        private void cmdHighRis_Click(object sender, System.EventArgs e)
        {
            if (!this.cmdHighRis.Checked)
            {
                if (!Simul3D.SetResolution(1))
                {
                    System.Windows.Forms.MessageBox.Show("Error setting precision! High Resolution resolution (2 mm).");
                }
                else
                {
                    this.cmdLowRis.Checked = false;
                    this.cmdMediumRis.Checked = false;
                    this.cmdHighRis.Checked = true;
                }
            }
        }

        /// <summary>
        /// The four speed handlers work alike. A rejected speed leaves this button unchecked and
        /// the others untouched, and an accepted one makes it the only checked speed.
        /// </summary>
        private void cmd1x_Click(object sender, System.EventArgs e)
        {
            if (!this.cmd1x.Checked)
            {
                if (!Simul3D.SetSpeed(1))
                {
                    System.Windows.Forms.MessageBox.Show("Error setting speed! 1X speed.");
                    this.cmd1x.Checked = false;
                }
                else
                {
                    this.cmd1x.Checked = true;
                    this.cmd2x.Checked = false;
                    this.cmd5x.Checked = false;
                    this.cmd10x.Checked = false;
                }
            }
        }

        private void cmd2x_Click(object sender, System.EventArgs e)
        {
            if (!this.cmd2x.Checked)
            {
                if (!Simul3D.SetSpeed(2))
                {
                    System.Windows.Forms.MessageBox.Show("Error setting speed! 2X speed.");
                    this.cmd2x.Checked = false;
                }
                else
                {
                    this.cmd1x.Checked = false;
                    this.cmd2x.Checked = true;
                    this.cmd5x.Checked = false;
                    this.cmd10x.Checked = false;
                }
            }
        }

        private void cmd5x_Click(object sender, System.EventArgs e)
        {
            if (!this.cmd5x.Checked)
            {
                if (!Simul3D.SetSpeed(5))
                {
                    System.Windows.Forms.MessageBox.Show("Error setting speed! 5X speed.");
                    this.cmd5x.Checked = false;
                }
                else
                {
                    this.cmd1x.Checked = false;
                    this.cmd2x.Checked = false;
                    this.cmd5x.Checked = true;
                    this.cmd10x.Checked = false;
                }
            }
        }

        private void cmd10x_Click(object sender, System.EventArgs e)
        {
            if (!this.cmd10x.Checked)
            {
                if (!Simul3D.SetSpeed(10))
                {
                    System.Windows.Forms.MessageBox.Show("Error setting speed! 10X speed.");
                    this.cmd10x.Checked = false;
                }
                else
                {
                    this.cmd1x.Checked = false;
                    this.cmd2x.Checked = false;
                    this.cmd5x.Checked = false;
                    this.cmd10x.Checked = true;
                }
            }
        }

        private void cmdUp_Click(object sender, System.EventArgs e)
        {
            this.CameraView_Up();
        }

        /// <summary>
        /// Each view method sends the three stored rotation angles plus three zero values to the
        /// simulator. The stored array therefore needs at least three elements.
        /// </summary>
        private void CameraView_Up()
        {
            if (!Simul3D.ChangeView_RotationMatrix(this._settings.ViewRotationalMatrix_Up[0], this._settings.ViewRotationalMatrix_Up[1], this._settings.ViewRotationalMatrix_Up[2], 0.0, 0.0, 0.0))
            {
                System.Windows.Forms.MessageBox.Show("Error setting view! UP view.");
            }
        }

        private void cmdDown_Click(object sender, System.EventArgs e)
        {
            this.CameraView_Down();
        }

        private void CameraView_Down()
        {
            if (!Simul3D.ChangeView_RotationMatrix(this._settings.ViewRotationalMatrix_Down[0], this._settings.ViewRotationalMatrix_Down[1], this._settings.ViewRotationalMatrix_Down[2], 0.0, 0.0, 0.0))
            {
                System.Windows.Forms.MessageBox.Show("Error setting view! DOWN view.");
            }
        }

        private void cmdFront_Click(object sender, System.EventArgs e)
        {
            this.CameraView_Front();
        }

        private void CameraView_Front()
        {
            if (!Simul3D.ChangeView_RotationMatrix(this._settings.ViewRotationalMatrix_Front[0], this._settings.ViewRotationalMatrix_Front[1], this._settings.ViewRotationalMatrix_Front[2], 0.0, 0.0, 0.0))
            {
                System.Windows.Forms.MessageBox.Show("Error setting view! FRONT view.");
            }
        }

        private void cmdRear_Click(object sender, System.EventArgs e)
        {
            this.CameraView_Back();
        }

        private void CameraView_Back()
        {
            if (!Simul3D.ChangeView_RotationMatrix(this._settings.ViewRotationalMatrix_Back[0], this._settings.ViewRotationalMatrix_Back[1], this._settings.ViewRotationalMatrix_Back[2], 0.0, 0.0, 0.0))
            {
                System.Windows.Forms.MessageBox.Show("Error setting view! BACK view.");
            }
        }

        private void cmdLeft_Click(object sender, System.EventArgs e)
        {
            this.CameraView_Left();
        }

        private void CameraView_Left()
        {
            if (!Simul3D.ChangeView_RotationMatrix(this._settings.ViewRotationalMatrix_Left[0], this._settings.ViewRotationalMatrix_Left[1], this._settings.ViewRotationalMatrix_Left[2], 0.0, 0.0, 0.0))
            {
                System.Windows.Forms.MessageBox.Show("Error setting view! LEFT view.");
            }
        }

        private void cmdRight_Click(object sender, System.EventArgs e)
        {
            this.CameraView_Right();
        }

        private void CameraView_Right()
        {
            if (!Simul3D.ChangeView_RotationMatrix(this._settings.ViewRotationalMatrix_Right[0], this._settings.ViewRotationalMatrix_Right[1], this._settings.ViewRotationalMatrix_Right[2], 0.0, 0.0, 0.0))
            {
                System.Windows.Forms.MessageBox.Show("Error setting view! RIGHT view.");
            }
        }

        private void cmdDefaultView_Click(object sender, System.EventArgs e)
        {
            this.LoadDefaultView();
        }

        /// <summary>
        /// Maps the stored default-view number to a view: 0 up, 1 down, 2 front, 3 back, 4 left, 5
        /// right. Any other number leaves the camera unchanged.
        /// </summary>
        private void LoadDefaultView()
        {
            switch (this._settings.CameraDefaultView)
            {
                case 0:
                    this.CameraView_Up();
                    break;

                case 1:
                    this.CameraView_Down();
                    break;

                case 2:
                    this.CameraView_Front();
                    break;

                case 3:
                    this.CameraView_Back();
                    break;

                case 4:
                    this.CameraView_Left();
                    break;

                case 5:
                    this.CameraView_Right();
                    break;
            }
        }

        /// <summary>
        /// The dialog starts from the current module number. On OK, the number is stored both here
        /// and in the static Simulator.ModuleNumber before the world is loaded.
        /// </summary>
        private void cmdOpenModel_Click(object sender, System.EventArgs e)
        {
            fModuleNumber number = new fModuleNumber(this._moduleNumber);
            if (number.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this._moduleNumber = number.ModuleNumber;
                Simulator.ModuleNumber = this._moduleNumber;
                if (!Simul3D.LoadWorld())
                {
                    System.Windows.Forms.MessageBox.Show("Error loading 3D world!");
                }
                // The default view is applied even when loading the world failed.
                this.LoadDefaultView();
            }
        }

        private void cmdCloseModel_Click(object sender, System.EventArgs e)
        {
            if (!Simul3D.UnloadWorld())
            {
                System.Windows.Forms.MessageBox.Show("Error unloading 3D world!");
            }
        }

        /// <summary>
        /// Toggles the debug form between shown and hidden. The button sits on a ribbon bar that is
        /// visible only when the constructor created the form.
        /// </summary>
        private void cmdDebug_Click(object sender, System.EventArgs e)
        {
            if (this._debugForm.Visible)
            {
                this._debugForm.Hide();
            }
            else
            {
                this._debugForm.Show();
            }
        }

        /// <summary>
        /// The dialog works from the current settings and returns a settings object on OK. With
        /// SaveOnlyOnExit off, the changes are applied and saved at once. Otherwise they wait for
        /// cmdExit_Click.
        /// </summary>
        private void cmdSettings_Click(object sender, System.EventArgs e)
        {
            fSettings settings = new fSettings(this._settings);
            if (settings.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this._settings = settings.Settings;
                if (!this._settings.SaveOnlyOnExit)
                {
                    this.UpdateSettingInSimul3D_ini();
                }
            }
            // The dialog is disposed on both OK and cancel, after its Settings value has been
            // read.
            settings.Dispose();
        }

        /// <summary>
        /// Deferred settings are written before the form closes, so the simulator still exists when
        /// they are pushed to it.
        /// </summary>
        private void cmdExit_Click(object sender, System.EventArgs e)
        {
            if (this._settings.SaveOnlyOnExit)
            {
                this.UpdateSettingInSimul3D_ini();
            }
            base.Close();
            base.Dispose();
        }

        private void cmdAbout_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// First copies every simulator-facing setting onto the control, then asks the simulator to
        /// save its own settings. The camera and tool-outfit keys are written to the INI file only
        /// when that save succeeds and the file already exists, so a missing file is never created
        /// here.
        /// </summary>
        private bool UpdateSettingInSimul3D_ini()
        {
            try
            {
                Simul3D.TimerManagementEnabled = this._settings.TimerManagementEnabled;
                Simul3D.TimerFromGPLManagementEnabled = this._settings.TimerFromGPLManagementEnabled;
                Simul3D.ToolsLoadingManagementEnabled = this._settings.ToolsLoadingManagementEnabled;
                Simul3D.SpeedManagementEnabled = this._settings.SpeedManagementEnabled;
                Simul3D.TimerPeriod = this._settings.TimerPeriod;
                Simul3D.FrameRate = this._settings.FrameRate;
                Simul3D.AALevel = this._settings.AALevel;
                Simul3D.BufferType = this._settings.BufferType;
                Simul3D.ToolOrthoTolerance = this._settings.ToolOrthoTolerance;
                Simul3D.Precision = this._settings.Precision;
                Simul3D.CollisionsManagementEnabled = this._settings.CollisionsManagementEnabled;
                Simul3D.CollisionsHighlightManagementEnabled = this._settings.CollisionsHighlightManagementEnabled;
                Simul3D.CollisionsColor = this._settings.CollisionsColor;
                Simul3D.CollisionsWithPieceManagementEnabled = this._settings.PieceCollisionsON;
                bool saved = Simul3D.SaveSettings();
                if (saved && File.Exists(PrinefenIni.GetDirSystem() + "Simul3D_Settings.ini"))
                {
                    // Writes the same keys and formats that the constructor parses, so values
                    // saved here reload unchanged. The tool-outfit flag is stored as "1" or "0".
                    WritePrivateProfileString("CAMERA", "Default_View", this._settings.CameraDefaultView.ToString(), PrinefenIni.GetDirSystem() + "Simul3D_Settings.ini");
                    WritePrivateProfileString("CAMERA", "Front_View_X", this._settings.ViewRotationalMatrix_Front[0].ToString(), PrinefenIni.GetDirSystem() + "Simul3D_Settings.ini");
                    WritePrivateProfileString("CAMERA", "Front_View_Y", this._settings.ViewRotationalMatrix_Front[1].ToString(), PrinefenIni.GetDirSystem() + "Simul3D_Settings.ini");
                    WritePrivateProfileString("CAMERA", "Front_View_Z", this._settings.ViewRotationalMatrix_Front[2].ToString(), PrinefenIni.GetDirSystem() + "Simul3D_Settings.ini");
                    WritePrivateProfileString("CAMERA", "Back_View_X", this._settings.ViewRotationalMatrix_Back[0].ToString(), PrinefenIni.GetDirSystem() + "Simul3D_Settings.ini");
                    WritePrivateProfileString("CAMERA", "Back_View_Y", this._settings.ViewRotationalMatrix_Back[1].ToString(), PrinefenIni.GetDirSystem() + "Simul3D_Settings.ini");
                    WritePrivateProfileString("CAMERA", "Back_View_Z", this._settings.ViewRotationalMatrix_Back[2].ToString(), PrinefenIni.GetDirSystem() + "Simul3D_Settings.ini");
                    WritePrivateProfileString("CAMERA", "Left_View_X", this._settings.ViewRotationalMatrix_Left[0].ToString(), PrinefenIni.GetDirSystem() + "Simul3D_Settings.ini");
                    WritePrivateProfileString("CAMERA", "Left_View_Y", this._settings.ViewRotationalMatrix_Left[1].ToString(), PrinefenIni.GetDirSystem() + "Simul3D_Settings.ini");
                    WritePrivateProfileString("CAMERA", "Left_View_Z", this._settings.ViewRotationalMatrix_Left[2].ToString(), PrinefenIni.GetDirSystem() + "Simul3D_Settings.ini");
                    WritePrivateProfileString("CAMERA", "Right_View_X", this._settings.ViewRotationalMatrix_Right[0].ToString(), PrinefenIni.GetDirSystem() + "Simul3D_Settings.ini");
                    WritePrivateProfileString("CAMERA", "Right_View_Y", this._settings.ViewRotationalMatrix_Right[1].ToString(), PrinefenIni.GetDirSystem() + "Simul3D_Settings.ini");
                    WritePrivateProfileString("CAMERA", "Right_View_Z", this._settings.ViewRotationalMatrix_Right[2].ToString(), PrinefenIni.GetDirSystem() + "Simul3D_Settings.ini");
                    WritePrivateProfileString("CAMERA", "Up_View_X", this._settings.ViewRotationalMatrix_Up[0].ToString(), PrinefenIni.GetDirSystem() + "Simul3D_Settings.ini");
                    WritePrivateProfileString("CAMERA", "Up_View_Y", this._settings.ViewRotationalMatrix_Up[1].ToString(), PrinefenIni.GetDirSystem() + "Simul3D_Settings.ini");
                    WritePrivateProfileString("CAMERA", "Up_View_Z", this._settings.ViewRotationalMatrix_Up[2].ToString(), PrinefenIni.GetDirSystem() + "Simul3D_Settings.ini");
                    WritePrivateProfileString("CAMERA", "Down_View_X", this._settings.ViewRotationalMatrix_Down[0].ToString(), PrinefenIni.GetDirSystem() + "Simul3D_Settings.ini");
                    WritePrivateProfileString("CAMERA", "Down_View_Y", this._settings.ViewRotationalMatrix_Down[1].ToString(), PrinefenIni.GetDirSystem() + "Simul3D_Settings.ini");
                    WritePrivateProfileString("CAMERA", "Down_View_Z", this._settings.ViewRotationalMatrix_Down[2].ToString(), PrinefenIni.GetDirSystem() + "Simul3D_Settings.ini");
                    WritePrivateProfileString("CAMERA", "ToolOutfit_FromFile", this._settings.LoadToolOutfitFromCSVFile ? "1" : "0", PrinefenIni.GetDirSystem() + "Simul3D_Settings.ini");
                }
                // The result reflects only the simulator save. The INI writes are not checked, and
                // any exception is shown and gives false.
                return saved;
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("Error saving settings!" + Environment.NewLine + "Error: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the two style managers, before the base form
        /// releases its controls.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.ribbonControl = new DevComponents.DotNetBar.RibbonControl();
            this.ribbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonDebug = new DevComponents.DotNetBar.RibbonBar();
            this.cmdDebug = new DevComponents.DotNetBar.ButtonItem();
            this.comandiRibbonBar = new DevComponents.DotNetBar.RibbonBar();
            this.cmdStart = new DevComponents.DotNetBar.ButtonItem();
            this.cmdStop = new DevComponents.DotNetBar.ButtonItem();
            this.cmdEnd = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel3 = new DevComponents.DotNetBar.RibbonPanel();
            this.defaultRibbonBar = new DevComponents.DotNetBar.RibbonBar();
            this.cmdDefaultView = new DevComponents.DotNetBar.ButtonItem();
            this.viewRibbonBar = new DevComponents.DotNetBar.RibbonBar();
            this.cmdUp = new DevComponents.DotNetBar.ButtonItem();
            this.cmdDown = new DevComponents.DotNetBar.ButtonItem();
            this.cmdFront = new DevComponents.DotNetBar.ButtonItem();
            this.cmdRear = new DevComponents.DotNetBar.ButtonItem();
            this.cmdLeft = new DevComponents.DotNetBar.ButtonItem();
            this.cmdRight = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel2 = new DevComponents.DotNetBar.RibbonPanel();
            this.speedRibbonBar = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer6 = new DevComponents.DotNetBar.ItemContainer();
            this.cmd1x = new DevComponents.DotNetBar.ButtonItem();
            this.cmd2x = new DevComponents.DotNetBar.ButtonItem();
            this.cmd5x = new DevComponents.DotNetBar.ButtonItem();
            this.cmd10x = new DevComponents.DotNetBar.ButtonItem();
            this.resolutionRibbonBar = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer5 = new DevComponents.DotNetBar.ItemContainer();
            this.cmdLowRis = new DevComponents.DotNetBar.ButtonItem();
            this.cmdMediumRis = new DevComponents.DotNetBar.ButtonItem();
            this.cmdHighRis = new DevComponents.DotNetBar.ButtonItem();
            this.simulationRibbonBar = new DevComponents.DotNetBar.RibbonBar();
            this.cmdLoadTools = new DevComponents.DotNetBar.ButtonItem();
            this.cmdLoadCollisions = new DevComponents.DotNetBar.ButtonItem();
            this.commandTab = new DevComponents.DotNetBar.RibbonTabItem();
            this.ApplicationTabItem = new DevComponents.DotNetBar.RibbonTabItem();
            this.GraficaRibbonTab = new DevComponents.DotNetBar.RibbonTabItem();
            this.cmdAbout = new DevComponents.DotNetBar.ButtonItem();
            this.office2007StartButton = new DevComponents.DotNetBar.Office2007StartButton();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.cmdOpenModel = new DevComponents.DotNetBar.ButtonItem();
            this.cmdCloseModel = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
            this.cmdSettings = new DevComponents.DotNetBar.ButtonItem();
            this.cmdExit = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.styleManager2 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.statusBar = new DevComponents.DotNetBar.Bar();
            this.lblStatus = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.lblExeTime = new DevComponents.DotNetBar.LabelItem();
            this.lblExeTimeValue = new DevComponents.DotNetBar.LabelItem();
            this.lblSpace = new DevComponents.DotNetBar.LabelItem();
            this.lblPrevTime = new DevComponents.DotNetBar.LabelItem();
            this.lblPrevTimeValue = new DevComponents.DotNetBar.LabelItem();
            this.lblResolution = new DevComponents.DotNetBar.LabelItem();
            this.lblResolutionValue = new DevComponents.DotNetBar.LabelItem();
            this.lblFrame = new DevComponents.DotNetBar.LabelItem();
            this.lblFrameValue = new DevComponents.DotNetBar.LabelItem();
            this.lblSpeed = new DevComponents.DotNetBar.LabelItem();
            this.lblSpeedValue = new DevComponents.DotNetBar.LabelItem();
            this.Simul3D = new RalneVo.SelveZo.Simulator();
            this.ribbonControl.SuspendLayout();
            this.ribbonPanel1.SuspendLayout();
            this.ribbonPanel3.SuspendLayout();
            this.ribbonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.statusBar).BeginInit();
            base.SuspendLayout();
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2007Silver;
            this.ribbonControl.BackgroundStyle.Class = "";
            this.ribbonControl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonControl.CaptionVisible = true;
            this.ribbonControl.Controls.Add(this.ribbonPanel1);
            this.ribbonControl.Controls.Add(this.ribbonPanel3);
            this.ribbonControl.Controls.Add(this.ribbonPanel2);
            this.ribbonControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonControl.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.commandTab, this.ApplicationTabItem, this.GraficaRibbonTab, this.cmdAbout });
            this.ribbonControl.KeyTipsFont = new Font("Tahoma", 7f);
            this.ribbonControl.Location = new Point(5, 1);
            this.ribbonControl.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Office2007ColorTable = DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Black;
            this.ribbonControl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ribbonControl.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.office2007StartButton });
            this.ribbonControl.Size = new Size(0x404, 190);
            this.ribbonControl.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonControl.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
            this.ribbonControl.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
            this.ribbonControl.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
            this.ribbonControl.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
            this.ribbonControl.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
            this.ribbonControl.SystemText.QatDialogAddButton = "&Add >>";
            this.ribbonControl.SystemText.QatDialogCancelButton = "Cancel";
            this.ribbonControl.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
            this.ribbonControl.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
            this.ribbonControl.SystemText.QatDialogOkButton = "OK";
            this.ribbonControl.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControl.SystemText.QatDialogRemoveButton = "&Remove";
            this.ribbonControl.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
            this.ribbonControl.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControl.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
            this.ribbonControl.TabGroupHeight = 14;
            this.ribbonControl.TabIndex = 0;
            this.ribbonControl.Text = "officeRibbonControl1";
            this.ribbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonPanel1.Controls.Add(this.ribbonDebug);
            this.ribbonPanel1.Controls.Add(this.comandiRibbonBar);
            this.ribbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel1.Location = new Point(0, 0x38);
            this.ribbonPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonPanel1.Name = "ribbonPanel1";
            this.ribbonPanel1.Padding = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.ribbonPanel1.Size = new Size(0x404, 0x84);
            this.ribbonPanel1.Style.Class = "";
            this.ribbonPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.StyleMouseDown.Class = "";
            this.ribbonPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.StyleMouseOver.Class = "";
            this.ribbonPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.TabIndex = 1;
            this.ribbonDebug.AutoOverflowEnabled = true;
            this.ribbonDebug.BackgroundMouseOverStyle.Class = "";
            this.ribbonDebug.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonDebug.BackgroundStyle.Class = "";
            this.ribbonDebug.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonDebug.ContainerControlProcessDialogKey = true;
            this.ribbonDebug.Dock = System.Windows.Forms.DockStyle.Right;
            this.ribbonDebug.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.cmdDebug });
            this.ribbonDebug.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.ribbonDebug.Location = new Point(0x39c, 0);
            this.ribbonDebug.Name = "ribbonDebug";
            this.ribbonDebug.Size = new Size(100, 0x80);
            this.ribbonDebug.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonDebug.TabIndex = 3;
            this.ribbonDebug.Text = "DEBUG";
            this.ribbonDebug.TitleStyle.Class = "";
            this.ribbonDebug.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonDebug.TitleStyleMouseOver.Class = "";
            this.ribbonDebug.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonDebug.Visible = false;
            this.cmdDebug.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.cmdDebug.Name = "cmdDebug";
            this.cmdDebug.SubItemsExpandWidth = 14;
            this.cmdDebug.Text = "&Debug form";
            this.cmdDebug.Click += new System.EventHandler(this.cmdDebug_Click);
            this.comandiRibbonBar.AutoOverflowEnabled = true;
            this.comandiRibbonBar.BackgroundMouseOverStyle.Class = "";
            this.comandiRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.comandiRibbonBar.BackgroundStyle.Class = "";
            this.comandiRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.comandiRibbonBar.ContainerControlProcessDialogKey = true;
            this.comandiRibbonBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.comandiRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.cmdStart, this.cmdStop, this.cmdEnd });
            this.comandiRibbonBar.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.comandiRibbonBar.Location = new Point(4, 0);
            this.comandiRibbonBar.Margin = new System.Windows.Forms.Padding(4);
            this.comandiRibbonBar.Name = "comandiRibbonBar";
            this.comandiRibbonBar.Size = new Size(0xed, 0x80);
            this.comandiRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comandiRibbonBar.TabIndex = 0;
            this.comandiRibbonBar.Text = "Command";
            this.comandiRibbonBar.TitleStyle.Class = "";
            this.comandiRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.comandiRibbonBar.TitleStyleMouseOver.Class = "";
            this.comandiRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmdStart.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdStart.Image = Properties.Resources.cmdStart;
            this.cmdStart.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.cmdStart.Name = "cmdStart";
            this.cmdStart.ShowSubItems = false;
            this.cmdStart.SubItemsExpandWidth = 14;
            this.cmdStart.Text = "Start";
            this.cmdStart.Click += new System.EventHandler(this.cmdStart_Click);
            this.cmdStop.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdStop.Image = Properties.Resources.cmdStop;
            this.cmdStop.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.cmdStop.Name = "cmdStop";
            this.cmdStop.SubItemsExpandWidth = 14;
            this.cmdStop.Text = "Stop";
            this.cmdStop.Click += new System.EventHandler(this.cmdStop_Click);
            this.cmdEnd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdEnd.Image = Properties.Resources.cmdEnd;
            this.cmdEnd.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.cmdEnd.Name = "cmdEnd";
            this.cmdEnd.SubItemsExpandWidth = 14;
            this.cmdEnd.Text = "End";
            this.cmdEnd.Click += new System.EventHandler(this.cmdEnd_Click);
            this.ribbonPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonPanel3.Controls.Add(this.defaultRibbonBar);
            this.ribbonPanel3.Controls.Add(this.viewRibbonBar);
            this.ribbonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel3.Location = new Point(0, 0);
            this.ribbonPanel3.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonPanel3.Name = "ribbonPanel3";
            this.ribbonPanel3.Padding = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.ribbonPanel3.Size = new Size(0x404, 0xbc);
            this.ribbonPanel3.Style.Class = "";
            this.ribbonPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel3.StyleMouseDown.Class = "";
            this.ribbonPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel3.StyleMouseOver.Class = "";
            this.ribbonPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel3.TabIndex = 3;
            this.ribbonPanel3.Visible = false;
            this.defaultRibbonBar.AutoOverflowEnabled = true;
            this.defaultRibbonBar.BackgroundMouseOverStyle.Class = "";
            this.defaultRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.defaultRibbonBar.BackgroundStyle.Class = "";
            this.defaultRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.defaultRibbonBar.ContainerControlProcessDialogKey = true;
            this.defaultRibbonBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.defaultRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.cmdDefaultView });
            this.defaultRibbonBar.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.defaultRibbonBar.Location = new Point(0x1d0, 0);
            this.defaultRibbonBar.Margin = new System.Windows.Forms.Padding(4);
            this.defaultRibbonBar.Name = "defaultRibbonBar";
            this.defaultRibbonBar.Size = new Size(0x85, 184);
            this.defaultRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.defaultRibbonBar.TabIndex = 1;
            this.defaultRibbonBar.Text = "Default View";
            this.defaultRibbonBar.TitleStyle.Class = "";
            this.defaultRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.defaultRibbonBar.TitleStyleMouseOver.Class = "";
            this.defaultRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmdDefaultView.Name = "cmdDefaultView";
            this.cmdDefaultView.SubItemsExpandWidth = 14;
            this.cmdDefaultView.Text = "Default View";
            this.cmdDefaultView.Click += new System.EventHandler(this.cmdDefaultView_Click);
            this.viewRibbonBar.AutoOverflowEnabled = true;
            this.viewRibbonBar.BackgroundMouseOverStyle.Class = "";
            this.viewRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.viewRibbonBar.BackgroundStyle.Class = "";
            this.viewRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.viewRibbonBar.ContainerControlProcessDialogKey = true;
            this.viewRibbonBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.viewRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.cmdUp, this.cmdDown, this.cmdFront, this.cmdRear, this.cmdLeft, this.cmdRight });
            this.viewRibbonBar.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.viewRibbonBar.Location = new Point(4, 0);
            this.viewRibbonBar.Margin = new System.Windows.Forms.Padding(4);
            this.viewRibbonBar.Name = "viewRibbonBar";
            this.viewRibbonBar.Size = new Size(0x1cc, 184);
            this.viewRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.viewRibbonBar.TabIndex = 0;
            this.viewRibbonBar.Text = "Camera View";
            this.viewRibbonBar.TitleStyle.Class = "";
            this.viewRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.viewRibbonBar.TitleStyleMouseOver.Class = "";
            this.viewRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmdUp.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdUp.Image = Properties.Resources.cmdUp;
            this.cmdUp.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.cmdUp.Name = "cmdUp";
            this.cmdUp.SubItemsExpandWidth = 14;
            this.cmdUp.Text = "Up";
            this.cmdUp.Click += new System.EventHandler(this.cmdUp_Click);
            this.cmdDown.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdDown.Image = Properties.Resources.cmdDown;
            this.cmdDown.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.cmdDown.Name = "cmdDown";
            this.cmdDown.SubItemsExpandWidth = 14;
            this.cmdDown.Text = "Down";
            this.cmdDown.Click += new System.EventHandler(this.cmdDown_Click);
            this.cmdFront.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdFront.Image = Properties.Resources.cmdFront;
            this.cmdFront.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.cmdFront.Name = "cmdFront";
            this.cmdFront.SubItemsExpandWidth = 14;
            this.cmdFront.Text = "Front";
            this.cmdFront.Click += new System.EventHandler(this.cmdFront_Click);
            this.cmdRear.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdRear.Image = Properties.Resources.cmdRear;
            this.cmdRear.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.cmdRear.Name = "cmdRear";
            this.cmdRear.SubItemsExpandWidth = 14;
            this.cmdRear.Text = "Rear";
            this.cmdRear.Click += new System.EventHandler(this.cmdRear_Click);
            this.cmdLeft.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdLeft.Image = Properties.Resources.cmdLeft;
            this.cmdLeft.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.cmdLeft.Name = "cmdLeft";
            this.cmdLeft.SubItemsExpandWidth = 14;
            this.cmdLeft.Text = "Left";
            this.cmdLeft.Click += new System.EventHandler(this.cmdLeft_Click);
            this.cmdRight.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdRight.Image = Properties.Resources.cmdRight;
            this.cmdRight.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.cmdRight.Name = "cmdRight";
            this.cmdRight.SubItemsExpandWidth = 14;
            this.cmdRight.Text = "Right";
            this.cmdRight.Click += new System.EventHandler(this.cmdRight_Click);
            this.ribbonPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonPanel2.Controls.Add(this.speedRibbonBar);
            this.ribbonPanel2.Controls.Add(this.resolutionRibbonBar);
            this.ribbonPanel2.Controls.Add(this.simulationRibbonBar);
            this.ribbonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel2.Location = new Point(0, 0);
            this.ribbonPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonPanel2.Name = "ribbonPanel2";
            this.ribbonPanel2.Padding = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.ribbonPanel2.Size = new Size(0x404, 0xbc);
            this.ribbonPanel2.Style.Class = "";
            this.ribbonPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.StyleMouseDown.Class = "";
            this.ribbonPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.StyleMouseOver.Class = "";
            this.ribbonPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.TabIndex = 2;
            this.ribbonPanel2.Visible = false;
            this.speedRibbonBar.AutoOverflowEnabled = true;
            this.speedRibbonBar.BackgroundMouseOverStyle.Class = "";
            this.speedRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.speedRibbonBar.BackgroundStyle.Class = "";
            this.speedRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.speedRibbonBar.ContainerControlProcessDialogKey = true;
            this.speedRibbonBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.speedRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.itemContainer6 });
            this.speedRibbonBar.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.speedRibbonBar.Location = new Point(0x17e, 0);
            this.speedRibbonBar.Margin = new System.Windows.Forms.Padding(4);
            this.speedRibbonBar.Name = "speedRibbonBar";
            this.speedRibbonBar.Size = new Size(0x81, 184);
            this.speedRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.speedRibbonBar.TabIndex = 2;
            this.speedRibbonBar.Text = "Speed";
            this.speedRibbonBar.TitleStyle.Class = "";
            this.speedRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.speedRibbonBar.TitleStyleMouseOver.Class = "";
            this.speedRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer6.BackgroundStyle.Class = "";
            this.itemContainer6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer6.Name = "itemContainer6";
            this.itemContainer6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.cmd1x, this.cmd2x, this.cmd5x, this.cmd10x });
            this.cmd1x.Name = "cmd1x";
            this.cmd1x.Text = "1X speed";
            this.cmd1x.Click += new System.EventHandler(this.cmd1x_Click);
            this.cmd2x.Name = "cmd2x";
            this.cmd2x.Text = "2X speed";
            this.cmd2x.Click += new System.EventHandler(this.cmd2x_Click);
            this.cmd5x.Name = "cmd5x";
            this.cmd5x.Text = "5X speed";
            this.cmd5x.Click += new System.EventHandler(this.cmd5x_Click);
            this.cmd10x.Name = "cmd10x";
            this.cmd10x.Text = "10X speed";
            this.cmd10x.Click += new System.EventHandler(this.cmd10x_Click);
            this.resolutionRibbonBar.AutoOverflowEnabled = true;
            this.resolutionRibbonBar.BackgroundMouseOverStyle.Class = "";
            this.resolutionRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.resolutionRibbonBar.BackgroundStyle.Class = "";
            this.resolutionRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.resolutionRibbonBar.ContainerControlProcessDialogKey = true;
            this.resolutionRibbonBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.resolutionRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.itemContainer5 });
            this.resolutionRibbonBar.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.resolutionRibbonBar.Location = new Point(0xed, 0);
            this.resolutionRibbonBar.Margin = new System.Windows.Forms.Padding(4);
            this.resolutionRibbonBar.Name = "resolutionRibbonBar";
            this.resolutionRibbonBar.Size = new Size(0x91, 184);
            this.resolutionRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.resolutionRibbonBar.TabIndex = 1;
            this.resolutionRibbonBar.Text = "Resolution";
            this.resolutionRibbonBar.TitleStyle.Class = "";
            this.resolutionRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.resolutionRibbonBar.TitleStyleMouseOver.Class = "";
            this.resolutionRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer5.BackgroundStyle.Class = "";
            this.itemContainer5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer5.Name = "itemContainer5";
            this.itemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.cmdLowRis, this.cmdMediumRis, this.cmdHighRis });
            this.cmdLowRis.Name = "cmdLowRis";
            this.cmdLowRis.Text = "Low resolution";
            this.cmdLowRis.Click += new System.EventHandler(this.cmdLowRis_Click);
            this.cmdMediumRis.Name = "cmdMediumRis";
            this.cmdMediumRis.Text = "Medium resolution";
            this.cmdMediumRis.Click += new System.EventHandler(this.cmdMediumRis_Click);
            this.cmdHighRis.Name = "cmdHighRis";
            this.cmdHighRis.Text = "High resolution";
            this.cmdHighRis.Click += new System.EventHandler(this.cmdHighRis_Click);
            this.simulationRibbonBar.AutoOverflowEnabled = true;
            this.simulationRibbonBar.BackgroundMouseOverStyle.Class = "";
            this.simulationRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.simulationRibbonBar.BackgroundStyle.Class = "";
            this.simulationRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.simulationRibbonBar.ContainerControlProcessDialogKey = true;
            this.simulationRibbonBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.simulationRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.cmdLoadTools, this.cmdLoadCollisions });
            this.simulationRibbonBar.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.simulationRibbonBar.Location = new Point(4, 0);
            this.simulationRibbonBar.Margin = new System.Windows.Forms.Padding(4);
            this.simulationRibbonBar.Name = "simulationRibbonBar";
            this.simulationRibbonBar.Size = new Size(0xe9, 184);
            this.simulationRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.simulationRibbonBar.TabIndex = 0;
            this.simulationRibbonBar.Text = "Simulation";
            this.simulationRibbonBar.TitleStyle.Class = "";
            this.simulationRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.simulationRibbonBar.TitleStyleMouseOver.Class = "";
            this.simulationRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmdLoadTools.Name = "cmdLoadTools";
            this.cmdLoadTools.SubItemsExpandWidth = 14;
            this.cmdLoadTools.Text = "Load Tools";
            this.cmdLoadTools.Click += new System.EventHandler(this.cmdLoadTools_Click);
            this.cmdLoadCollisions.Name = "cmdLoadCollisions";
            this.cmdLoadCollisions.SubItemsExpandWidth = 14;
            this.cmdLoadCollisions.Text = "Load Collisions";
            this.cmdLoadCollisions.Click += new System.EventHandler(this.cmdLoadCollisions_Click);
            this.commandTab.Checked = true;
            this.commandTab.Name = "commandTab";
            this.commandTab.Panel = this.ribbonPanel1;
            this.commandTab.Text = "Commands";
            this.ApplicationTabItem.Name = "ApplicationTabItem";
            this.ApplicationTabItem.Panel = this.ribbonPanel2;
            this.ApplicationTabItem.Text = "Simulation Settings";
            this.GraficaRibbonTab.Name = "GraficaRibbonTab";
            this.GraficaRibbonTab.Panel = this.ribbonPanel3;
            this.GraficaRibbonTab.Text = "Graphical Viewer Settings";
            this.cmdAbout.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdAbout.Image = Properties.Resources.cmdAbout;
            this.cmdAbout.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.cmdAbout.Name = "cmdAbout";
            this.cmdAbout.Click += new System.EventHandler(this.cmdAbout_Click);
            this.office2007StartButton.AutoExpandOnClick = true;
            this.office2007StartButton.CanCustomize = false;
            this.office2007StartButton.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.office2007StartButton.Image = Properties.Resources.office2007StartButton;
            this.office2007StartButton.ImagePaddingHorizontal = 2;
            this.office2007StartButton.ImagePaddingVertical = 2;
            this.office2007StartButton.Name = "office2007StartButton";
            this.office2007StartButton.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.office2007StartButton.ShowSubItems = false;
            this.office2007StartButton.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.itemContainer1 });
            this.office2007StartButton.Text = "Backstage";
            this.itemContainer1.BackgroundStyle.Class = "OfficeBackstageContainer";
            this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.itemContainer2, this.itemContainer4 });
            this.itemContainer2.BackgroundStyle.Class = "OfficeBackstageItemsContainer";
            this.itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer2.ItemSpacing = 0;
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.itemContainer3 });
            this.itemContainer3.BackgroundStyle.Class = "OfficeBackstageCommandContainer";
            this.itemContainer3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer3.MinimumSize = new Size(120, 0);
            this.itemContainer3.Name = "itemContainer3";
            this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.cmdOpenModel, this.cmdCloseModel });
            this.cmdOpenModel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdOpenModel.Image = Properties.Resources.cmdOpenModel;
            this.cmdOpenModel.Name = "cmdOpenModel";
            this.cmdOpenModel.SubItemsExpandWidth = 24;
            this.cmdOpenModel.Text = "Open 3D world";
            this.cmdOpenModel.Click += new System.EventHandler(this.cmdOpenModel_Click);
            this.cmdCloseModel.BeginGroup = true;
            this.cmdCloseModel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdCloseModel.Image = Properties.Resources.cmdCloseModel;
            this.cmdCloseModel.Name = "cmdCloseModel";
            this.cmdCloseModel.SubItemsExpandWidth = 24;
            this.cmdCloseModel.Text = "Close 3D world";
            this.cmdCloseModel.Click += new System.EventHandler(this.cmdCloseModel_Click);
            this.itemContainer4.BackgroundStyle.Class = "OfficeBackstageCommandContainer";
            this.itemContainer4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer4.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.itemContainer4.Name = "itemContainer4";
            this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.cmdSettings, this.cmdExit });
            this.cmdSettings.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdSettings.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.cmdSettings.Image = Properties.Resources.cmdSettings;
            this.cmdSettings.Name = "cmdSettings";
            this.cmdSettings.SubItemsExpandWidth = 24;
            this.cmdSettings.Text = "Settings";
            this.cmdSettings.Click += new System.EventHandler(this.cmdSettings_Click);
            this.cmdExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdExit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.cmdExit.Image = Properties.Resources.cmdExit;
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.SubItemsExpandWidth = 24;
            this.cmdExit.Text = "Exit";
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "buttonItem1";
            this.styleManager2.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2007Silver;
            this.statusBar.AntiAlias = true;
            this.statusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.lblStatus, this.buttonItem2, this.lblExeTime, this.lblExeTimeValue, this.lblSpace, this.lblPrevTime, this.lblPrevTimeValue, this.lblResolution, this.lblResolutionValue, this.lblFrame, this.lblFrameValue, this.lblSpeed, this.lblSpeedValue });
            this.statusBar.Location = new Point(5, 0x26d);
            this.statusBar.Margin = new System.Windows.Forms.Padding(4);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new Size(0x404, 0x19);
            this.statusBar.Stretch = true;
            this.statusBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.statusBar.TabIndex = 1;
            this.statusBar.TabStop = false;
            this.statusBar.Text = "bar2";
            this.lblStatus.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.lblStatus.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Width = 200;
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.ForeColor = Color.Transparent;
            this.buttonItem2.Image = Properties.Resources.cmdAbout;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.lblExeTime.Name = "lblExeTime";
            this.lblExeTime.Text = "Distance";
            this.lblExeTimeValue.Name = "lblExeTimeValue";
            this.lblExeTimeValue.Text = "...";
            this.lblSpace.Name = "lblSpace";
            this.lblSpace.Width = 50;
            this.lblPrevTime.Name = "lblPrevTime";
            this.lblPrevTime.Text = "Prev. Distance";
            this.lblPrevTimeValue.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.lblPrevTimeValue.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
            this.lblPrevTimeValue.Name = "lblPrevTimeValue";
            this.lblPrevTimeValue.Text = "...";
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Text = "Resolution";
            this.lblResolutionValue.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.lblResolutionValue.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
            this.lblResolutionValue.Name = "lblResolutionValue";
            this.lblFrame.Name = "lblFrame";
            this.lblFrame.Text = "Frames/sec";
            this.lblFrameValue.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.lblFrameValue.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
            this.lblFrameValue.Name = "lblFrameValue";
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Text = "Speed";
            this.lblSpeedValue.Name = "lblSpeedValue";
            this.Simul3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Simul3D.Location = new Point(5, 0x9b);
            this.Simul3D.Name = "Simul3D";
            this.Simul3D.Size = new Size(0x2da, 0xb6);
            this.Simul3D.Status = 0;
            this.Simul3D.TabIndex = 2;
            base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new Size(0x40e, 0x288);
            base.Controls.Add(this.Simul3D);
            base.Controls.Add(this.statusBar);
            base.Controls.Add(this.ribbonControl);
            base.Icon = Properties.Resources.simul3d_1b_51h_icon;
            base.Margin = new System.Windows.Forms.Padding(4);
            base.Name = "fMain";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Simul3D_1b_51h - By Contoso Engineering";
            base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            base.Load += new System.EventHandler(this.fMain_Load);
            this.ribbonControl.ResumeLayout(false);
            this.ribbonControl.PerformLayout();
            this.ribbonPanel1.ResumeLayout(false);
            this.ribbonPanel3.ResumeLayout(false);
            this.ribbonPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) this.statusBar).EndInit();
            base.ResumeLayout(false);
        }
    }
}
