/*
 * Links a ddd.SimObject to a ddd.Piece with a free-text comment; the properties just store
 * references, so the objects themselves are shared with whoever set them.
 */
namespace Placements
{
    internal class Placement
    {
        // Fields
        private ddd.SimObject subject;
        private ddd.Piece part;
        private string comment;

        internal ddd.SimObject Subject
        {
            get { return subject; }
            set { subject = value; }
        }

        internal ddd.Piece Part
        {
            get { return part; }
            set { part = value; }
        }

        internal string Comment
        {
            get { return comment; }
            set { comment = value; }
        }
    }
}
