/*
 * Holds one catalog item's code, name, priority and note as plain settable fields with no checks,
 * so the strings may be null and priority any int.
 */
namespace Entries
{
    internal class CatalogEntry
    {
        private string code;
        private string name;
        private int priority;
        private string note;

        internal string Code
        {
            get { return code; }
            set { code = value; }
        }

        internal string Name
        {
            get { return name; }
            set { name = value; }
        }

        internal int Priority
        {
            get { return priority; }
            set { priority = value; }
        }

        internal string Note
        {
            get { return note; }
            set { note = value; }
        }
    }
}
