/*
 * Groups a title, subtitle, priority, level and rate as independent settable values; nothing
 * relates priority to level or limits rate, so any consistency rules belong to callers.
 */
namespace Records
{
    internal class Record
    {
        private string title;
        private string subtitle;
        private int priority;
        private int level;
        private double rate;

        internal string Title
        {
            get { return title; }
            set { title = value; }
        }

        internal string Subtitle
        {
            get { return subtitle; }
            set { subtitle = value; }
        }

        internal int Priority
        {
            get { return priority; }
            set { priority = value; }
        }

        internal int Level
        {
            get { return level; }
            set { level = value; }
        }

        internal double Rate
        {
            get { return rate; }
            set { rate = value; }
        }
    }
}
