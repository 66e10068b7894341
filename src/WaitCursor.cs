/*
 * Shows the wait cursor while an instance lives; Dispose restores the default cursor, which suits
 * a using block.
 */
using System;
using System.Windows.Forms;

namespace draranor
{
    public class WaitCursor : IDisposable
    {
        public WaitCursor()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
           Cursor.Current = Cursors.Default ;
        }
    }
}
