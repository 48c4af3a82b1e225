// Stand-in for the vendor's method-management library (BELLAVIA.MethodManagement), which can't be
// had. It holds only the members that CTimeMassListDlg calls. A method set is a folder; its parts
// and its IsReadOnly/IsSOP flags live in the folder's MethodSet.xml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace BELLAVIA.MethodManagement
{
    public enum SubmethodType
    {
        DataGeneral,
        RetTimeMassList
    }

    public interface ISubmethod
    {
        string Name { get; set; }
        IList<string> Files { get; }
        void IncrementRevision();
    }

    public interface IMethodSet
    {
        /// <summary>
        /// The folder, with backslashes as separators as on the vendor's Windows host.
        /// </summary>
        string Path { get; }
        string Name { get; }
        bool HasErrors { get; }
        bool IsReadOnly { get; }
        bool IsSOP { get; }
        IDictionary<SubmethodType, ISubmethod> GetSubMethods();
        void AddSubmethodMetaData(SubmethodType type, string name, IList<string> fileNames);
    }

    public class MethodSet : IMethodSet
    {
        public const string MetaDataFile = "MethodSet.xml";
        private readonly string m_Folder;

        private MethodSet(string folder, bool hasErrors)
        {
            m_Folder = folder;
            HasErrors = hasErrors;
        }

        /// <summary>
        /// Creates the folder when missing. A path that can't be opened gives a method set with
        /// HasErrors, not an exception.
        /// </summary>
        public static IMethodSet OpenOrCreateMethodSet(string path)
        {
            try
            {
                string folder = System.IO.Path.GetFullPath(path.Replace('\\', System.IO.Path.DirectorySeparatorChar))
                    .TrimEnd(System.IO.Path.DirectorySeparatorChar);
                Directory.CreateDirectory(folder);
                return new MethodSet(folder, false);
            }
            catch (Exception)
            {
                return new MethodSet("", true);
            }
        }

        public string Path
        {
            get { return m_Folder.Replace(System.IO.Path.DirectorySeparatorChar, '\\'); }
        }

        public string Name
        {
            get
            {
                string name = System.IO.Path.GetFileName(m_Folder);
                return name.EndsWith(".m") ? name.Substring(0, name.Length - 2) : name;
            }
        }

        public bool HasErrors { get; private set; }
        public bool IsReadOnly { get { return GetFlag("IsReadOnly"); } }
        public bool IsSOP { get { return GetFlag("IsSOP"); } }

        public IDictionary<SubmethodType, ISubmethod> GetSubMethods()
        {
            Dictionary<SubmethodType, ISubmethod> map = new Dictionary<SubmethodType, ISubmethod>();
            foreach (XElement part in Load().Elements("Submethod"))
            {
                SubmethodType type = (SubmethodType)Enum.Parse(typeof(SubmethodType), (string)part.Attribute("Type"));
                map[type] = new Submethod(this, type);
            }
            return map;
        }

        public void AddSubmethodMetaData(SubmethodType type, string name, IList<string> fileNames)
        {
            XElement root = Load();
            XElement old = FindPart(root, type);
            if (old != null)
                old.Remove();
            root.Add(new XElement("Submethod", new XAttribute("Type", type), new XAttribute("Name", name),
                new XAttribute("Revision", 1), fileNames.Select(f => new XElement("File", f))));
            Save(root);
        }

        internal XElement Load()
        {
            string file = System.IO.Path.Combine(m_Folder, MetaDataFile);
            return HasErrors || !File.Exists(file) ? new XElement("MethodSet") : XElement.Load(file);
        }

        internal void Save(XElement root)
        {
            if (HasErrors)
                throw new InvalidOperationException("The method set can't be opened.");
            root.Save(System.IO.Path.Combine(m_Folder, MetaDataFile));
        }

        internal static XElement FindPart(XElement root, SubmethodType type)
        {
            return root.Elements("Submethod").FirstOrDefault(p => (string)p.Attribute("Type") == type.ToString());
        }

        private bool GetFlag(string name)
        {
            return (bool?)Load().Attribute(name) ?? false;
        }
    }

    /// <summary>
    /// One part of a method set; every change is written to the method set's file at once.
    /// </summary>
    internal class Submethod : ISubmethod
    {
        private readonly MethodSet m_MethodSet;
        private readonly SubmethodType m_Type;

        public Submethod(MethodSet methodSet, SubmethodType type)
        {
            m_MethodSet = methodSet;
            m_Type = type;
        }

        public string Name
        {
            get { return (string)MethodSet.FindPart(m_MethodSet.Load(), m_Type).Attribute("Name"); }
            set { Change(part => part.SetAttributeValue("Name", value)); }
        }

        public IList<string> Files
        {
            get { return MethodSet.FindPart(m_MethodSet.Load(), m_Type).Elements("File").Select(f => f.Value).ToList(); }
        }

        public void IncrementRevision()
        {
            Change(part => part.SetAttributeValue("Revision", (int)part.Attribute("Revision") + 1));
        }

        private void Change(Action<XElement> change)
        {
            XElement root = m_MethodSet.Load();
            change(MethodSet.FindPart(root, m_Type));
            m_MethodSet.Save(root);
        }
    }
}
