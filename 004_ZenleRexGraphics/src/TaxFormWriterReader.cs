using System;
using System.IO;

namespace ZenleRex.Graphics
{
    /// <summary>
    /// The form file the components write themselves to and read themselves from: one named value
    /// a line (values hold no line breaks), read back in the order written.
    /// </summary>
    public class TaxFormWriterReader
    {
        readonly TextWriter writer;
        readonly TextReader reader;

        public TaxFormWriterReader(TextWriter writer)
        {
            this.writer = writer;
        }

        public TaxFormWriterReader(TextReader reader)
        {
            this.reader = reader;
        }

        public void Write(string name, string value)
        {
            writer.WriteLine(name + "=" + value);
        }

        /// <summary>
        /// The next value, which must be the one written under this name.
        /// </summary>
        public string ReadString(string name)
        {
            string line = reader.ReadLine();
            if (line == null || !line.StartsWith(name + "=", StringComparison.Ordinal))
                throw new FormatException("The form file has no " + name + " here.");
            return line.Substring(name.Length + 1);
        }
    }
}
