/*
 * Wraps a single text string, which is null until it is set.
 */
namespace Notes
{
    internal class Note
    {
        private string text;

        internal string Text
        {
            get { return text; }
            set { text = value; }
        }
    }
}
