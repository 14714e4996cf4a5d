using System.IO;
using System.Text;

namespace PrisaTia
{
    /// <summary>
    /// A StringWriter whose Encoding reports the encoding it was given instead of UTF-16, so that
    /// XmlDocument.Save writes that encoding in the declaration.
    /// </summary>
    class StringWriterWithEncoding : StringWriter
    {
        private Encoding encoding;

        public StringWriterWithEncoding(Encoding encoding)
        {
            this.encoding = encoding;
        }

        public override Encoding Encoding
        {
            get { return encoding; }
        }
    }
}
