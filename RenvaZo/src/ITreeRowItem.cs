/*
 * Defines a disposable row in a MultiColumnTree, covering its position, its selection, whether it
 * is opened, its parent and child rows, and a content count.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;


using RenvaZo.Views;

namespace RenvaZo
{
    public interface ITreeRowItem : IDisposable
    {
        int Index { get; set; }
        bool IsSelected { get; set; }
        /// <summary>
        /// Write-only, so the tree can attach itself to a row without the row exposing it.
        /// </summary>
        MultiColumnTree Container { set; }

        ObservableCollection<ITreeRowItem> ChildRows { get; }
        ITreeRowItem ParentRowItem { get; set; }

        bool IsOpened { get; set; }

        long AssociatedContentCount { get; }

        bool EmptyRow { get; set; }
    }
}
