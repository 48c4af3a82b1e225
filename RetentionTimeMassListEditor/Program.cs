using System;
using System.IO;
using System.Windows.Forms;
using BELLAVIA.RetentionTimeMassList;

namespace BELLAVIA.RetentionTimeMassListEditor
{
    /// <summary>
    /// Starts the Scheduled Precursor List Editor: CTimeMassListDlg in editor mode on the method
    /// folder given as the argument, or on none.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(OpenEditor(args.Length > 0 ? args[0] : ""));
        }

        /// <summary>
        /// Reads the method's list when its file is there; otherwise the editor starts empty. A list
        /// file that can't be read is reported, and the editor starts on no method, so that Save
        /// can't overwrite it.
        /// </summary>
        public static CTimeMassListDlg OpenEditor(string methodPath)
        {
            CRetTimeMassListData data = new CRetTimeMassListData();
            string errorText = "";
            if (methodPath.Length > 0 && !CPersist.ReadDataFromFile(methodPath, CSubmethodProperties.GetFileName(), ref data, ref errorText)
                && File.Exists(Path.Combine(methodPath, CSubmethodProperties.GetFileName())))
            {
                MessageBox.Show(errorText, CTimeMassListDlg.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                methodPath = "";
            }
            CTimeMassListDlg editor = new CTimeMassListDlg(data);
            editor.SetEditorMode(methodPath, true);
            return editor;
        }
    }
}
