using System;
using System.Windows.Forms;

namespace BELLAVIA.RetentionTimeMassList
{
    /// <summary>
    /// A class to handle the ugliest thing ever made. 
    /// </summary>
    public class CConvertWin32Hwnd : IWin32Window
    {
        IntPtr m_Handle;

        /// <summary>
        /// Wraps an int window handle so it can be passed as an IWin32Window.
        /// </summary>
        public CConvertWin32Hwnd(int hWnd)
        {
            m_Handle = new IntPtr(hWnd);
        }
        #region IWin32Window Members

        public IntPtr Handle
        {
            get { return m_Handle; }
        }

        #endregion

        
    }
}
