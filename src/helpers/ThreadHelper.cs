/*
 * Sets a Windows Forms control's property by name from any thread. When the caller is not on the
 * control's thread, the call is re-sent to that thread. The property is then set through
 * reflection.
 */
using System.Windows.Forms;

namespace draranor.helpers {
    class ThreadHelper {
        private delegate void SetControlPropertyThreadSafeDelegate(Control control, string propertyName, object propertyValue);

        public static void SetControlPropertyThreadSafe(Control control, string propertyName, object propertyValue) {
            if (control.InvokeRequired) {
                // Invoke blocks until the UI thread has run the call. In that nested call
                // InvokeRequired is false, so the recursion stops after one level.
                control.Invoke(new SetControlPropertyThreadSafeDelegate(SetControlPropertyThreadSafe), new object[] { control, propertyName, propertyValue });
            } else {
                // The property name is resolved only at run time, so a misspelled name or a value
                // of the wrong type throws here rather than at compile time.
                control.GetType().InvokeMember(propertyName, System.Reflection.BindingFlags.SetProperty, null, control, new object[] { propertyValue });
            }
        }
    }

}
