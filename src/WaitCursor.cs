/*
 * Shows the wait cursor for the life of a using block: the constructor saves the current override,
 * and Dispose restores that saved value, so nested uses restore in turn.
 */
using System;
using System.Windows.Input;

namespace ConverterSlow
{
    public class WaitCursor : IDisposable
    {
        private Cursor _previousCursor;

        public WaitCursor()
        {
            _previousCursor = Mouse.OverrideCursor;
            Mouse.OverrideCursor = Cursors.Wait;
        }

        #region IDisposable Members

        public void Dispose()
        {
            Mouse.OverrideCursor = _previousCursor;
        }
        #endregion
    }
}
