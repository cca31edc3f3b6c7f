/*
 * Builds an XML schema set from ten schemas embedded as resources in the running assembly, then
 * offers two entry points that share one two-argument NRF overload. Each resource name is the ERF
 * prefix joined to a string returned by SRW.R. FRF and the one-argument NRF differ only in the
 * boolean they pass on with K.
 */
using System.Data.SqlClient;
using System.Management;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
namespace A
{
    public abstract partial class WVR : JFW
    {
        /// <summary>
        /// Each read builds a new XmlSchemaSet and reopens all ten resource streams, since nothing
        /// here is cached.
        /// </summary>
        public static XmlSchemaSet KRF
        {
            get
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                XmlSchemaSet schemas = new XmlSchemaSet();
                // GetManifestResourceStream returns null when no resource has the given name.
                XmlTextReader reader = new XmlTextReader(assembly.
                    GetManifestResourceStream(ERF + SRW.R(6503)));
                // A null namespace lets the set take each schema's own targetNamespace.
                schemas.Add(null, reader);
                reader = new XmlTextReader(assembly.GetManifestResourceStream(ERF
                    + SRW.R(6532)));
                schemas.Add(null, reader);
                reader = new XmlTextReader(assembly.GetManifestResourceStream(ERF
                    + SRW.R(1672)));
                schemas.Add(null, reader);
                reader = new XmlTextReader(assembly.GetManifestResourceStream(ERF
                    + SRW.R(6573)));
                schemas.Add(null, reader);
                reader = new XmlTextReader(assembly.GetManifestResourceStream(ERF
                    + SRW.R(1735)));
                schemas.Add(null, reader);
                reader = new XmlTextReader(assembly.GetManifestResourceStream(ERF
                    + SRW.R(1792)));
                schemas.Add(null, reader);
                reader = new XmlTextReader(assembly.GetManifestResourceStream(ERF
                    + SRW.R(6598)));
                schemas.Add(null, reader);
                reader = new XmlTextReader(assembly.GetManifestResourceStream(ERF
                    + SRW.R(6633)));
                schemas.Add(null, reader);
                reader = new XmlTextReader(assembly.GetManifestResourceStream(ERF
                    + SRW.R(1845)));
                schemas.Add(null, reader);
                reader = new XmlTextReader(assembly.GetManifestResourceStream(ERF
                    + SRW.R(1870)));
                schemas.Add(null, reader);
                return schemas;
            }
        }
        /// <summary>
        /// Passes true as the flag to the two-argument NRF.
        /// </summary>
        public string FRF(GNW K)
        {
            return NRF(true, K);
        }
        /// <summary>
        /// Same call as FRF, but passes false.
        /// </summary>
        public string NRF(GNW K)
        {
            return NRF(false, K);
        }
    }
}
