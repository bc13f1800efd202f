/*
 * Lets any thread change Windows Forms controls. Each method checks InvokeRequired on the target
 * control. When that is true, it passes itself through a private delegate of the same signature to
 * caller.Invoke, which runs it synchronously on caller's UI thread, and there the second pass
 * takes the direct branch. caller and control therefore need the same UI thread, or the second
 * pass would invoke again. Most setters call Refresh so the change is painted at once rather than
 * at the next idle paint.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DalriTix
{
    public static class ThreadSafe
    {
        /// <summary>
        /// These delegate types mirror the public methods' signatures one for one, since Invoke
        /// needs a delegate to call back into each method.
        /// </summary>
        private delegate void AppendTextBoxCallback(Control caller, TextBox control, string text);

        private delegate void BringToFrontCallback(Control caller, Control control);

        private delegate void RefreshCallback(Control caller, Control control);

        private delegate void SendToBackCallback(Control caller, Control control);

        private delegate void SetEnabledCallback(Control caller, Control control, bool isEnabled);

        private delegate void SetLocationCallback(Control caller, Control control, Point location);

        private delegate void SetSizeCallback(Control caller, Control control, Size size);

        private delegate void SetTextCallback(Control caller, Control control, string text);

        private delegate void SetVisibleCallback(Control caller, Control control, bool isVisible);

        public static void SetEnabled(Control caller, Control control, bool isEnabled)
        {
            if (control.InvokeRequired)
            {
                SetEnabledCallback d = SetEnabled;
                // The array must list arguments in the delegate's parameter order. Invoke blocks
                // this thread until the UI thread has run the call, so a UI thread waiting on this
                // thread would deadlock.
                caller.Invoke(d, new object[] { caller, control, isEnabled });
            }
            else
            {
                control.Enabled = isEnabled;
                control.Refresh();
            }
        }

        public static void SetVisible(Control caller, Control control, bool isVisible)
        {
            if (control.InvokeRequired)
            {
                SetVisibleCallback d = SetVisible;
                caller.Invoke(d, new object[] { caller, control, isVisible });
            }
            else
            {
                control.Visible = isVisible;
                control.Refresh();
            }
        }

        public static void SetText(Control caller, Control control, string text)
        {
            if (control.InvokeRequired)
            {
                SetTextCallback d = SetText;
                // SetText works on any Control; for a Form this sets the title bar text.
                caller.Invoke(d, new object[] { caller, control, text });
            }
            else
            {
                control.Text = text;
                control.Refresh();
            }
        }

        public static void SetSize(Control caller, Control control, Size size)
        {
            if (control.InvokeRequired)
            {
                SetSizeCallback d = SetSize;
                // Size and Point are structs, so the boxed copies in the array carry the values to
                // the UI thread.
                caller.Invoke(d, new object[] { caller, control, size });
            }
            else
            {
                control.Size = size;
                control.Refresh();
            }
        }

        public static void SetLocation(Control caller, Control control, Point location)
        {
            if (control.InvokeRequired)
            {
                SetLocationCallback d = SetLocation;
                caller.Invoke(d, new object[] { caller, control, location });
            }
            else
            {
                control.Location = location;
                control.Refresh();
            }
        }

        public static void Refresh(Control caller, Control control)
        {
            if (control.InvokeRequired)
            {
                RefreshCallback d = Refresh;
                caller.Invoke(d, new object[] { caller, control });
            }
            else
            {
                // Refresh alone forces a synchronous repaint of the control and its children.
                control.Refresh();
            }
        }

        public static void SendToBack(Control caller, Control control)
        {
            if (control.InvokeRequired)
            {
                SendToBackCallback d = SendToBack;
                caller.Invoke(d, new object[] { caller, control });
            }
            else
            {
                // SendToBack and BringToFront only reorder the control among its parent's
                // children, so no Refresh follows.
                control.SendToBack();
            }
        }

        public static void BringToFront(Control caller, Control control)
        {
            if (control.InvokeRequired)
            {
                BringToFrontCallback d = BringToFront;
                caller.Invoke(d, new object[] { caller, control });
            }
            else
            {
                control.BringToFront();
            }
        }

        public static void AppendTextBox(Control caller, TextBox control, string text)
        {
            if (control.InvokeRequired)
            {
                AppendTextBoxCallback d = AppendTextBox;
                caller.Invoke(d, new object[] { caller, control, text });
            }
            else
            {
                // AppendText adds to the end without replacing existing text.
                control.AppendText(text);
                control.Refresh();
            }
        }
    }
}
