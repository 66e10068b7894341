/*
 * Sets a control property by name from any thread. Off the UI thread it calls itself again through
 * Control.Invoke, which blocks until the UI thread runs that call. On the UI thread it sets the
 * property directly.
 */
using System.Reflection;
using System.Windows.Forms;

namespace draranor.helpers
{
    class ThreadHelper
    {
        delegate void SetControlPropertyThreadSafeDelegate(
            Control control, string propertyName, object propertyValue);

        public static void SetControlPropertyThreadSafe(
            Control control,
            string propertyName,
            object propertyValue)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(new SetControlPropertyThreadSafeDelegate
                                                (SetControlPropertyThreadSafe),
                        new object[] { control, propertyName, propertyValue });
            }
            else
            {
                // Sets the named property by reflection; propertyValue must be assignable to the
                // property's type.
                control.GetType().InvokeMember(
                    propertyName,
                    BindingFlags.SetProperty,
                    null,
                    control,
                    new object[] { propertyValue });
            }
        }
    }
}
