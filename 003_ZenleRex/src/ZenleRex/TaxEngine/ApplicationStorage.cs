using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// Settings kept between runs, in ZenleRex/settings.xml under the user's application data
    /// folder. Every change is written at once.
    /// </summary>
    public static class ApplicationStorage
    {
        static Dictionary<string, string> values;

        static string SettingsFile
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ZenleRex", "settings.xml"); }
        }

        static Dictionary<string, string> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, string>();
                    try
                    {
                        if (File.Exists(SettingsFile))
                            foreach (XElement e in XDocument.Load(SettingsFile).Root.Elements("setting"))
                                values[(string)e.Attribute("name")] = e.Value;
                    }
                    catch (System.Xml.XmlException)
                    {
                        // An unreadable file counts as no settings; the next change rewrites it.
                    }
                }
                return values;
            }
        }

        /// <summary>
        /// The stored value, or null when the setting was never stored.
        /// </summary>
        public static string GetProperty(string name)
        {
            string value;
            return Values.TryGetValue(name, out value) ? value : null;
        }

        /// <summary>
        /// Stores the value (null removes the setting) and writes the settings file.
        /// </summary>
        public static void SetProperty(string name, string value)
        {
            if (value == null)
                Values.Remove(name);
            else
                Values[name] = value;
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            new XDocument(new XElement("settings", Values.Select(v => new XElement("setting", new XAttribute("name", v.Key), v.Value)))).Save(SettingsFile);
        }

        /// <summary>
        /// The folder the program runs from, ending with a directory separator.
        /// </summary>
        public static string InstallDir
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                return dir.EndsWith(Path.DirectorySeparatorChar.ToString()) ? dir : dir + Path.DirectorySeparatorChar;
            }
        }

        /// <summary>
        /// The folder returns were last saved in; the user's documents folder until then.
        /// </summary>
        public static string TaxFileSaveDir
        {
            get { return GetProperty("TaxFileSaveDir") ?? Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments); }
            set { SetProperty("TaxFileSaveDir", value); }
        }

        /// <summary>
        /// True when the setting IsForCRA holds "1" (the build used for CRA certification).
        /// </summary>
        public static bool IsForCRAEnabled
        {
            get { return GetProperty("IsForCRA") == "1"; }
        }

        /// <summary>
        /// The number of saves the trial has counted, kept between runs.
        /// </summary>
        public static int LoadFormCount()
        {
            int count;
            return int.TryParse(GetProperty("FormCount"), out count) ? count : 0;
        }

        public static void SaveFormCount(int count)
        {
            SetProperty("FormCount", count.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The saves counted for one return file (its path without the extension); 0 when none were.
        /// </summary>
        public static int FileFormCount(string file)
        {
            int count;
            return int.TryParse(GetProperty("FormCount:" + file), out count) ? count : 0;
        }

        /// <summary>
        /// True when the setting CountSaves holds "1": saves are counted in every edition.
        /// </summary>
        public static bool CountSaves()
        {
            return GetProperty("CountSaves") == "1";
        }

        public static string BlackList
        {
            get { return GetProperty("BlackList"); }
            set { SetProperty("BlackList", value); }
        }
    }
}
