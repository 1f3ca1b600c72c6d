/*
 * Carries a header and a body string, both freely settable and both null until assigned.
 */
namespace Messages
{
    internal class Message
    {
        private string header;
        private string body;

        internal string Header
        {
            get { return header; }
            set { header = value; }
        }

        internal string Body
        {
            get { return body; }
            set { body = value; }
        }
    }
}
