/*
 * Builds an XmlSchemaSet from ten schemas embedded in the running assembly, and offers two
 * string-returning wrappers that forward to a two-argument YEI with a fixed flag. The property
 * builds a new set and new readers on every read, so callers never share a set.
 */
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace A
{
    public abstract partial class BIS : UND
    {
        public static XmlSchemaSet GEI
        {
            get
            {
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                XmlSchemaSet xmlSchemaSet = new XmlSchemaSet();
                // The resource name is the RNI prefix, or nothing when RNI is null, followed by a
                // name from GMD.N. A null target namespace makes the set take the namespace
                // declared in each schema.
                XmlTextReader reader = new XmlTextReader(executingAssembly.GetManifestResourceStream((RNI ?? "") + GMD.N(6503)));
                xmlSchemaSet.Add(null, reader);
                reader = new XmlTextReader(executingAssembly.GetManifestResourceStream((RNI ?? "") + GMD.N(6532)));
                xmlSchemaSet.Add(null, reader);
                reader = new XmlTextReader(executingAssembly.GetManifestResourceStream((RNI ?? "") + GMD.N(1672)));
                xmlSchemaSet.Add(null, reader);
                reader = new XmlTextReader(executingAssembly.GetManifestResourceStream((RNI ?? "") + GMD.N(6573)));
                xmlSchemaSet.Add(null, reader);
                reader = new XmlTextReader(executingAssembly.GetManifestResourceStream((RNI ?? "") + GMD.N(1735)));
                xmlSchemaSet.Add(null, reader);
                reader = new XmlTextReader(executingAssembly.GetManifestResourceStream((RNI ?? "") + GMD.N(1792)));
                xmlSchemaSet.Add(null, reader);
                reader = new XmlTextReader(executingAssembly.GetManifestResourceStream((RNI ?? "") + GMD.N(6598)));
                xmlSchemaSet.Add(null, reader);
                reader = new XmlTextReader(executingAssembly.GetManifestResourceStream((RNI ?? "") + GMD.N(6633)));
                xmlSchemaSet.Add(null, reader);
                reader = new XmlTextReader(executingAssembly.GetManifestResourceStream((RNI ?? "") + GMD.N(1845)));
                xmlSchemaSet.Add(null, reader);
                reader = new XmlTextReader(executingAssembly.GetManifestResourceStream((RNI ?? "") + GMD.N(1870)));
                xmlSchemaSet.Add(null, reader);
                // The set is returned without an explicit Compile call.
                return xmlSchemaSet;
            }
        }

        public string XEI(LSD C)
        {
            // Passes true as the flag, while the overload below passes false with the same C.
            return YEI(true, C);
        }

        public string YEI(LSD C)
        {
            return YEI(false, C);
        }
    }
}
