// Stand-in for the vendor's method-management library (BELLAVIA.MethodManagement), which can't be
// had: the method dialogs are a plain folder browser, and the user management keeps the name only.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BELLAVIA.MethodManagement
{
    public class MethodIsReadonlyException : Exception
    {
        public MethodIsReadonlyException(string methodSetPath)
            : base("The method is read-only: " + methodSetPath)
        {
            MethodSetPath = methodSetPath;
        }

        public string MethodSetPath { get; private set; }
    }

    public class MethodIsLockedException : Exception
    {
        public MethodIsLockedException(string methodSetPath)
            : base("The method is an SOP method: " + methodSetPath)
        {
            MethodSetPath = methodSetPath;
        }

        public string MethodSetPath { get; private set; }
    }

    public static class UserManagement
    {
        private static string m_ApplicationName;

        public static void SetApplicationNameForUserManagement(string applicationName)
        {
            m_ApplicationName = applicationName;
        }
    }

    public class SubMethodDialogs
    {
        public SubMethodDialogs(SubmethodType type)
        {
            AlternateNames = new Dictionary<SubmethodType, string>();
        }

        public Dictionary<SubmethodType, string> AlternateNames { get; set; }

        /// <summary>
        /// Returns the chosen folder's method set, or null on Cancel.
        /// </summary>
        public IMethodSet OpenMethodDialog(IWin32Window owner, string folder, string methodPath, string title, bool withPartOnly, SubmethodType type)
        {
            return ShowFolderDialog(owner, methodPath.Length > 0 ? methodPath : folder, title, false);
        }

        /// <summary>
        /// Returns the chosen folder's method set, or null on Cancel; a read-only or SOP method set
        /// throws.
        /// </summary>
        public IMethodSet SaveMethodDialog(IWin32Window owner, string folder, string methodPath, string title, SubmethodType type, string partName)
        {
            IMethodSet methodSet = ShowFolderDialog(owner, methodPath.Length > 0 ? methodPath : folder, title, true);
            if (methodSet != null && methodSet.IsReadOnly)
                throw new MethodIsReadonlyException(methodSet.Path);
            if (methodSet != null && methodSet.IsSOP)
                throw new MethodIsLockedException(methodSet.Path);
            return methodSet;
        }

        private static IMethodSet ShowFolderDialog(IWin32Window owner, string startPath, string title, bool newFolder)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = title;
                dialog.ShowNewFolderButton = newFolder;
                dialog.SelectedPath = startPath.Replace('\\', System.IO.Path.DirectorySeparatorChar);
                if (dialog.ShowDialog(owner) != DialogResult.OK)
                    return null;
                return MethodSet.OpenOrCreateMethodSet(dialog.SelectedPath);
            }
        }
    }
}
