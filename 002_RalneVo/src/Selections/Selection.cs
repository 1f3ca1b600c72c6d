/*
 * Records which ddd.SimObject is selected, which ddd.Tool is active, and a label for them; each
 * property only stores the reference it is given.
 */
namespace Selections
{
    internal class Selection
    {
        // Fields
        private ddd.SimObject selectedObject;
        private ddd.Tool activeTool;
        private string label;

        internal ddd.SimObject SelectedObject
        {
            get { return selectedObject; }
            set { selectedObject = value; }
        }

        internal ddd.Tool ActiveTool
        {
            get { return activeTool; }
            set { activeTool = value; }
        }

        internal string Label
        {
            get { return label; }
            set { label = value; }
        }
    }
}
