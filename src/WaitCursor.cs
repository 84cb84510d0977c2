/*
 * Saves the current cursor on construction and puts it back on Dispose, so a using block shows the
 * wait cursor for its length.
 */
using System;
using System.Windows.Forms;

namespace draranor
{
    /// <summary>
    /// shows the wait cursor until disposed
    /// </summary>
    public class WaitCursor : IDisposable
    {
        private Cursor previous;

        public WaitCursor()
        {
            previous = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = previous;
        }
    }
}
