/*
 * Holds timer, speed, collision, rendering, camera and view settings as plain get/set properties
 * over private fields. The class does no validation or persistence of its own. The constructor
 * only allocates the six three-element view arrays, and every other field starts at 0, 0.0 or
 * false. The nested enums name values for the int-typed AALevel, BufferType and CameraDefaultView
 * properties, which still accept any int.
 */
namespace CalroLia
{
    public class Simul3D_Settings
    {
        //timer
        private int _frameRate;
        private double _precision;
        /// <summary>
        /// Exposed as TimerPeriod rather than under its field name.
        /// </summary>
        private int _period;
        private double _toolOrthoTolerance;

        //Speed
        private bool _timerEnabled;
        private bool _timerFromGPLEnabled;
        private bool _speedEnabled;

        //Colision
        private bool _collisionsEnabled;
        private bool _collisionsHighlightEnabled;
        /// <summary>
        /// Stored as a long, with no colour format applied or checked here.
        /// </summary>
        private long _collisionsColor;
        private bool _pieceCollisionsON;

        //Toll loading
        private bool _toolLoadingEnabled;

        //Save data after exit
        private bool _saveOnExit;

        //Anti Aliasing
        private int _AALevel;

        //Buffer Type
        private int _bufferType;

        //Camera Default View
        private int _cameraDefaultView;
        /// <summary>
        /// Read and written through LoadToolOutfitFromCSVFile.
        /// </summary>
        private bool _loadToolOutfitFromCSVFile;

        /// <summary>
        /// The constructor creates each of these six arrays with three zeros; nothing in this class
        /// gives meaning to the three values.
        /// </summary>
        private int[] _rotView_Front;
        private int[] _rotView_Back;
        private int[] _rotView_Left;
        private int[] _rotView_Right;
        private int[] _rotView_Up;
        private int[] _rotView_Down;

        /// <summary>
        /// This getter and setter, like every other property here, pass straight through to the
        /// field with no range check or change notification.
        /// </summary>
        public int FrameRate
        {
            get { return _frameRate; }
            set { _frameRate = value; }
        }
        public double Precision
        {
            get { return _precision; }
            set { _precision = value; }
        }
        public int TimerPeriod
        {
            get { return _period; }
            set { _period = value; }
        }
        public double ToolOrthoTolerance
        {
            get { return _toolOrthoTolerance; }
            set { _toolOrthoTolerance = value; }
        }
        public bool TimerManagementEnabled
        {
            get { return _timerEnabled; }
            set { _timerEnabled = value; }
        }
        public bool TimerFromGPLManagementEnabled
        {
            get { return _timerFromGPLEnabled; }
            set { _timerFromGPLEnabled = value; }
        }
        public bool SpeedManagementEnabled
        {
            get { return _speedEnabled; }
            set { _speedEnabled = value; }
        }
        public bool CollisionsManagementEnabled
        {
            get { return _collisionsEnabled; }
            set { _collisionsEnabled = value; }
        }
        public bool CollisionsHighlightManagementEnabled
        {
            get { return _collisionsHighlightEnabled; }
            set { _collisionsHighlightEnabled = value; }
        }
        public long CollisionsColor
        {
            get { return _collisionsColor; }
            set { _collisionsColor = value; }
        }
        public bool PieceCollisionsON
        {
            get { return _pieceCollisionsON; }
            set { _pieceCollisionsON = value; }
        }
        public bool ToolsLoadingManagementEnabled
        {
            get { return _toolLoadingEnabled; }
            set { _toolLoadingEnabled = value; }
        }
        /// <summary>
        /// Backed by _saveOnExit despite the different name.
        /// </summary>
        public bool SaveOnlyOnExit
        {
            get { return _saveOnExit; }
            set { _saveOnExit = value; }
        }
        /// <summary>
        /// Holds an int rather than an EnAALevel, so callers cast both ways and out-of-range
        /// numbers are stored as given.
        /// </summary>
        public int AALevel
        {
            get { return _AALevel; }
            set { _AALevel = value; }
        }
        public int BufferType
        {
            get { return _bufferType; }
            set { _bufferType = value; }
        }
        public int CameraDefaultView
        {
            get { return _cameraDefaultView; }
            set { _cameraDefaultView = value; }
        }
        public bool LoadToolOutfitFromCSVFile
        {
            get { return _loadToolOutfitFromCSVFile; }
            set { _loadToolOutfitFromCSVFile = value; }
        }
        /// <summary>
        /// Returns the array reference itself, so changing its elements changes these settings. The
        /// setter stores any array, of any length, or null.
        /// </summary>
        public int[] ViewRotationalMatrix_Front
        {
            get { return _rotView_Front; }
            set { _rotView_Front = value; }
        }
        public int[] ViewRotationalMatrix_Back
        {
            get { return _rotView_Back; }
            set { _rotView_Back = value; }
        }
        public int[] ViewRotationalMatrix_Left
        {
            get { return _rotView_Left; }
            set { _rotView_Left = value; }
        }
        public int[] ViewRotationalMatrix_Right
        {
            get { return _rotView_Right; }
            set { _rotView_Right = value; }
        }
        public int[] ViewRotationalMatrix_Up
        {
            get { return _rotView_Up; }
            set { _rotView_Up = value; }
        }
        public int[] ViewRotationalMatrix_Down
        {
            get { return _rotView_Down; }
            set { _rotView_Down = value; }
        }
 /// <summary>
       /// Properties enumarator
       /// </summary>
        public enum EnAALevel
        {
            // ReSharper disable InconsistentNaming
            None = 0,
            X2 = 1,
            X4 = 2,
            // ReSharper restore InconsistentNaming
        }
        /// <summary>
        /// Nothing in this class converts between this enum and the int BufferType property.
        /// </summary>
        public enum EnBufferType
        {
            // ReSharper disable InconsistentNaming
            Auto = 0,
            None = 1,
            VA = 2,
            VBO = 3,
            // ReSharper restore InconsistentNaming
        }
        /// <summary>
        /// Six values numbered 0 to 5. CameraDefaultView stores a plain int, so nothing limits it
        /// to this range.
        /// </summary>
        public enum EnCameraDefaultView
        {
            // ReSharper disable InconsistentNaming
            Top = 0,
            Back = 1,
            Front = 2,
            Rear = 3,
            Left = 4,
            Right = 5,
            // ReSharper restore InconsistentNaming
        }
        /// <summary>
        /// Gives each view array a fresh three-element buffer, so the getters return non-null
        /// arrays until a setter replaces them.
        /// </summary>
        public Simul3D_Settings()
        {
            _rotView_Front = new int[3];
            _rotView_Back = new int[3];
            _rotView_Left = new int[3];
            _rotView_Right = new int[3];
            _rotView_Up = new int[3];
            _rotView_Down = new int[3];
        }
    }

}
