// STAND-IN for the Win32 clipboard viewer chain (SetClipboardViewer and the rest of User32.dll),
// which is missing under Mono: a Windows Forms timer reads the clipboard's text and, on each
// change, hands the window the handling that WM_DRAWCLIPBOARD gets.
using System.Windows.Forms;

namespace GarmeDor.FastWhoIs
{
    public class ClipboardViewerStandIn
    {
        private readonly Timer _timer = new Timer();
        private string _sLastText = null;

        public ClipboardViewerStandIn(MethodInvoker drawClipboard)
        {
            _timer.Interval = 500;
            _timer.Tick += delegate
            {
                string text = Clipboard.ContainsText() ? Clipboard.GetText() : null;
                if (text != null && text != _sLastText)
                {
                    _sLastText = text;
                    drawClipboard();
                }
            };
            _timer.Start();
        }

        public void Stop()
        {
            _timer.Stop();
        }
    }
}
