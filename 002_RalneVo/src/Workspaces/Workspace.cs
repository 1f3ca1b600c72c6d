/*
 * Keeps a width, height and depth as ints alongside four references for owner, parent, target and
 * context, all freely settable and without range checks.
 */
namespace Workspaces
{
    internal class Workspace
    {
        // Fields
        private int width;
        private int height;
        /// <summary>
        /// Owner, Parent, Target and Context accept any object, so readers must cast them back to
        /// the type they expect, and nothing here checks those types or guards against null.
        /// </summary>
        private object owner;
        private object parent;
        private object target;
        private object context;
        private int depth;

        internal int Width
        {
            get { return width; }
            set { width = value; }
        }

        internal int Height
        {
            get { return height; }
            set { height = value; }
        }

        internal object Owner
        {
            get { return owner; }
            set { owner = value; }
        }

        internal object Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        internal object Target
        {
            get { return target; }
            set { target = value; }
        }

        internal object Context
        {
            get { return context; }
            set { context = value; }
        }

        internal int Depth
        {
            get { return depth; }
            set { depth = value; }
        }
    }
}
