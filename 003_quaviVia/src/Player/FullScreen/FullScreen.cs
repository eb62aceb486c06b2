using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace quaviVia.Win32
{
    public class FullScreen
    {
        //引入原型 
        [DllImport("User32")]
        private static extern int GetSystemMetrics(int which);
        [DllImport("user32.dll")]
        static extern void SetWindowPos(IntPtr hwnd, IntPtr hwndInsertAfter, int X, int Y, int width, int height, uint flags);
        [DllImport("user32.dll")]
        static extern int FindWindow(string lpszClassName, string lpszWindowName);
        [DllImport("user32.dll")]
        static extern int ShowWindow(int hWnd, int nCmdShow);
        [DllImport("user32.dll")]
        private static extern int RegisterHotKey(IntPtr hWnd, int id, int modifier, Keys vk);
        [DllImport("user32.dll")]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        Form form = null;
        Screen currentScreen;

        // The hot key and the taskbar (Shell_TrayWnd) are Windows' own (user32): elsewhere (Mono on
        // Linux) there are neither, and the form alone goes full screen.
        static readonly bool windowsShell = Environment.OSVersion.Platform == PlatformID.Win32NT;

        public FullScreen(Form _form)
        {
            form = _form;

            // Reading Handle creates the window handle if needed; SetNormalScreen unregisters this
            // same id.
            if (windowsShell) RegisterHotKey(form.Handle, MYKEYID, MOD_ALT, Keys.Tab);//alt键+Tab键

            // The monitor is fixed here from the client area in screen coordinates; moving the
            // form later does not change where it goes full screen.
            currentScreen = Screen.FromRectangle(form.RectangleToScreen(form.ClientRectangle));
        }

        const int SW_HIDE = 0;
        const int SW_SHOW = 1;
        const int WM_HOTKEY = 0x0312;
        const int MOD_ALT = 0x0001;
        const int MOD_CONTROL = 0x0002;
        const int MOD_SHIFT = 0x0004;
        const int MYKEYID = 0;

        /// <summary>
        /// Size of the monitor the form goes full screen on.
        /// </summary>
        public Size GetFullScreenSize
        {
            get { return currentScreen.Bounds.Size; }
        }

        //全屏实现方法 
        public void SetFullScreen()
        {
            //判断当前屏幕是不是主屏幕
            if (currentScreen.Primary)
            {
                //在设定全屏前先将状态条的显示隐藏掉
                // The taskbar is hidden only on the primary monitor, and SetNormalScreen shows it
                // again under the same test.
                if (windowsShell) ShowWindow(FindWindow("Shell_TrayWnd", ""), SW_HIDE);
                //使窗体边框不显示，将位置坐标设置为0,0 
                form.FormBorderStyle = FormBorderStyle.None;
                form.Location = new Point(0, 0);
                //设置窗口状态为最大化
                form.WindowState = FormWindowState.Maximized;
            }
            else
            {
                //如果不是主屏幕,且在扩展屏的左侧或者右侧时。
                form.FormBorderStyle = FormBorderStyle.None;
                // A secondary monitor's origin can be negative when it lies left of or above the
                // primary; the form moves there before maximizing.
                form.Location = new Point(currentScreen.Bounds.X, currentScreen.Bounds.Y);
                form.WindowState = FormWindowState.Maximized;
            }
        }

        //恢复窗口方法 
        public void SetNormalScreen()
        {
            if (windowsShell) UnregisterHotKey(form.Handle, MYKEYID);
            //判断当前屏幕是否是主屏幕
            if (currentScreen.Primary && windowsShell)
            {
                int hwnd1 = FindWindow("Shell_TrayWnd", "");
                ShowWindow(hwnd1, SW_SHOW);
            }
        }
    }
}
