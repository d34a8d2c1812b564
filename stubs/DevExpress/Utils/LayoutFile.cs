// Stand-in for DevExpress WinForms (DevExpress.Utils): the plain XML file behind the SaveLayoutToXml / RestoreLayoutFromXml methods.
using System.Collections.Generic;
using System.Xml;

namespace DevExpress.Utils
{
    /// <summary>
    /// A layout file is a root element with one Item element per saved value (name, value).
    /// Restore reads the file back, so a missing or broken file throws as the callers expect.
    /// </summary>
    internal static class LayoutFile
    {
        public static void Save(string path, string root, IEnumerable<KeyValuePair<string, string>> values)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement rootElement = doc.CreateElement(root);
            doc.AppendChild(rootElement);
            foreach (KeyValuePair<string, string> pair in values)
            {
                XmlElement item = doc.CreateElement("Item");
                item.SetAttribute("name", pair.Key);
                item.SetAttribute("value", pair.Value);
                rootElement.AppendChild(item);
            }
            doc.Save(path);
        }

        public static Dictionary<string, string> Load(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (XmlElement item in doc.DocumentElement.GetElementsByTagName("Item"))
            {
                values[item.GetAttribute("name")] = item.GetAttribute("value");
            }
            return values;
        }
    }
}
