/*
 * Represents one folder row in a multi-column tree: a check box, a toggle button, a header with
 * the folder name and content count, and a padding canvas sized by depth. Child rows live in an
 * observable collection. Its change handler links each new child to this row, to the shared tree
 * container and to the next depth, and flags the container for update. Opening and closing walk
 * the descendants recursively, and checking a row can cascade the selection downward. Set the
 * container before adding children, because it is copied to them only at that moment.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using CalviNix;

namespace RenvaZo
{
    /// <summary>
    /// Interaction logic for MultiColumnTreeRowItem.xaml
    /// </summary>
    public partial class MultiColumnTreeRowItem : UserControl, ITreeRowItem, IDisposable
    {
        public int Index
        { get; set; }
        
        private IAssetFolderRef _folder;
        private ObservableCollection<ITreeRowItem> _childRowCollection = new ObservableCollection<ITreeRowItem>();
        public MultiColumnTreeRowItem()
        {
            InitializeComponent();
            this.Focusable = true;
            _childRowCollection.CollectionChanged += new NotifyCollectionChangedEventHandler(_childRowCollection_CollectionChanged);
        }
        
        /// <summary>
        /// Only added items are processed, and each must be a MultiColumnTreeRowItem. A child added
        /// under a row at depth 1 gets depth 2. Adding a child also shows the toggle button and the
        /// Shift hint. Any change, removal included, marks the container for update.
        /// </summary>
        private void _childRowCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null && e.NewItems.Count > 0)
            {
                _toggleBtn.Visibility = System.Windows.Visibility.Visible;
                _checkBox.ToolTip = "Shift + Click to exclude children.";
                for (int i = 0; i < e.NewItems.Count; i++)
                {
                    MultiColumnTreeRowItem item = e.NewItems[i] as MultiColumnTreeRowItem;
                    item.ParentRowItem = this;
                    item.Container = _container;
                    item.Depth = Depth + 1;
                }
            }
            if (_container != null)
            {
                _container.NeedUpdate = true;
            }
        }

        public IAssetFolderRef AssetFolder
        {
            get
            {
                return _folder;
            }
            set
            {
                _folder = value;
                _header.Text = _folder.GetFolderName();
                this.ItemAssetFolderType = value.GetFolderType();
                
                // A count of -1 leaves the count label untouched; a folder holding 12 items shows
                // " [12] " after its name.
                if (_folder.GetContentCount() > -1)
                {
                    _headerCount.Text = " [" + _folder.GetContentCount().ToString() + "] ";
                }
            }
        }

        public AssetFolderTypeEnum ItemAssetFolderType
        { get; private set; }

        public bool IsSelected
        {
            get
            {
                return _checkBox.IsChecked == true;
            }
            set
            {
                _checkBox.IsChecked = value;
            }
        }

        MultiColumnTree _container;
        public MultiColumnTree Container
        {
            set
            {
                _container = value;                
            }
        }

        public ITreeRowItem ParentRowItem
        { get; set; }

        public ObservableCollection<ITreeRowItem> ChildRows
        {
            get
            {
                return _childRowCollection;
            }
        }

        bool _isOpened = true;
        public bool IsOpened
        {
            get { return _isOpened; }
            set
            {
                if (_isOpened == value)
                {
                    return;
                }

                // Opening sets the flag first because ShowChildren only descends into open rows.
                // Closing hides first for the same reason, since HideChildren returns at once for
                // a row already marked closed.
                if (value) // open
                {
                    _isOpened = value;
                    this.ShowChildren(this);
                }
                else // close
                {
                    HideChildren(this);
                    _isOpened = value;
                }
            }
        }

        /// <summary>
        /// Collapses and disables every descendant of an open row. A closed row's descendants were
        /// already hidden when it closed, so the walk stops there.
        /// </summary>
        private void HideChildren(MultiColumnTreeRowItem parentRow)
        {
            if (!parentRow.IsOpened)
            {
                return;
            }

            foreach (MultiColumnTreeRowItem childRow in parentRow._childRowCollection)
            {
                childRow.Visibility = System.Windows.Visibility.Collapsed;
                childRow._checkBox.IsEnabled = false;
                childRow._toggleBtn.IsEnabled = false;
                HideChildren(childRow);
            }
        }

        /// <summary>
        /// Re-enables children and decides each row's visibility bottom-up, returning whether the
        /// row ended visible. With HideEmptyFolder set, a folder with zero content and no visible
        /// descendant collapses. For example, a 0-item folder whose child holds 3 items stays
        /// visible because the child's call returns true. Children of a closed row are not visited,
        /// so such a row counts as having no visible descendant.
        /// </summary>
        private bool ShowChildren(MultiColumnTreeRowItem parentRow)
        {
            bool hasVisibleDescendant = false;
            if (parentRow.IsOpened)
            {
                foreach (MultiColumnTreeRowItem childRow in parentRow._childRowCollection)
                {
                    childRow._checkBox.IsEnabled = true;
                    childRow._toggleBtn.IsEnabled = true;
                    // The recursive call sits before the OR so that every child is still visited
                    // after a visible one has been found.
                    hasVisibleDescendant = ShowChildren(childRow) || hasVisibleDescendant;
                }
            }
            
            if (_container.HideEmptyFolder && parentRow.AssetFolder.GetContentCount() == 0 && hasVisibleDescendant == false)
            {
                parentRow.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                parentRow.Visibility = System.Windows.Visibility.Visible;
            }
            return parentRow.Visibility == System.Windows.Visibility.Visible;
        }

        private void ToggleBtn_Click(object sender, RoutedEventArgs e)
        {
            IsOpened = !_isOpened;
        }

        /// <summary>
        /// Setting each child's IsSelected fires that child's own handler, so the selection
        /// cascades down the whole subtree. Holding Shift, or a container without
        /// RecursiveSelection, checks only this row.
        /// </summary>
        private void _checkBox_Checked(object sender, RoutedEventArgs e)
        {
            if (Keyboard.Modifiers != ModifierKeys.Shift && _container.RecursiveSelection)
            {
                foreach (ITreeRowItem row in this.ChildRows)
                {
                    row.IsSelected = _checkBox.IsChecked == true;
                }
            }
            _container.SetSelectionDirty("");
        }

        public int Depth
        {
            get
            { return _depth; }
            set
            {
                // Depth 0 or below is ignored and keeps the previous padding; depth 2 gives a
                // padder 48 units wide.
                if (value > 0)
                { // reserve first one for toggle btn.
                    _depth = value;
                    _padderCanvas.Width = _depth * 24;
                }
            }
        }
        int _depth;


        public void BringIntoView()
        {
            // Treats every row as 24 units high, so the row with Index 10 scrolls to offset 240.
            _container._scrollViewer.ScrollToVerticalOffset(24 * this.Index);
        }

        public long AssociatedContentCount
        {
            get
            {
                return _folder.GetContentCount();
            }
        }

        public bool EmptyRow { get; set; }

        public string Header
        {
            get
            {
                return _header.Text;
            }
            set
            {
                _header.Text = value;
            }
        }

        private void _header_GotFocus(object sender, RoutedEventArgs e)
        {
            _header.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.SkyBlue);
        }

        /// <summary>
        /// Clicking the header focuses it, which highlights it through the GotFocus handler, and
        /// flips the check box as a click on the box would.
        /// </summary>
        private void _header_MouseDown(object sender, MouseButtonEventArgs e)
        {
            _header.Focus();
            _checkBox.IsChecked = !_checkBox.IsChecked;            
        }

        private void _header_LostFocus(object sender, RoutedEventArgs e)
        {
            _header.Background = null;
        }

        private void _header_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Space:
                    _checkBox.IsChecked = !_checkBox.IsChecked;
                    break;
            }
        }

        /// <summary>
        /// Disposes the folder reference this row holds and drops the container link.
        /// </summary>
        public void Dispose()
        {
            this._folder.Dispose();
            _container = null;
        }
    }
}
