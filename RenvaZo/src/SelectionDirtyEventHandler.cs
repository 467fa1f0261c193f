/*
 * Delegate for selection-dirty notifications, carrying only the sender.
 */
using System;

namespace RenvaZo
{
    #region Delegates
    public delegate void SelectionDirtyEventHandler(Object sender);
    #endregion
}
