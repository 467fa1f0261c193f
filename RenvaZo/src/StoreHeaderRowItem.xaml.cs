/*
 * Top-level row for an asset store in the multi-column tree, showing the store's disk path and a
 * remove button. It keeps no selection or open state of its own: it always reports open and
 * unselected, and setting its selection forwards the value to every child row. Adding children
 * links them to this row and to the container and flags the container for update. The remove
 * button raises RemoveEvent with this row as sender.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

using System.Windows;
using System.Windows.Controls;

using CalviNix;

namespace RenvaZo
{
    /// <summary>
    /// Interaction logic for StoreHeaderRowItem.xaml
    /// </summary>
    public partial class StoreHeaderRowItem : UserControl , ITreeRowItem, IDisposable
    {
        public StoreHeaderRowItem()
        {
            InitializeComponent();
            this.ItemAssetFolderType = AssetFolderTypeEnum.kAssetFolderTypeNone;
            _childRows.CollectionChanged += new NotifyCollectionChangedEventHandler(_childRows_CollectionChanged);
        }
        
        private ObservableCollection<ITreeRowItem> _childRows = new ObservableCollection<ITreeRowItem>();
        
        /// <summary>
        /// New items must be MultiColumnTreeRowItem rows. Unlike folder rows, no depth is assigned
        /// here, so direct children keep depth 0 and no padding. The container is copied only at
        /// add time, so set Container before adding children.
        /// </summary>
        void _childRows_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null && e.NewItems.Count > 0)
            {
                for (int i = 0; i < e.NewItems.Count; i++)
                {
                    ITreeRowItem item = e.NewItems[i] as MultiColumnTreeRowItem;
                    item.ParentRowItem = this;
                    item.Container = _container;
                }
            }
            if (_container != null)
            {
                _container.NeedUpdate = true;
            }
        }
        
        public bool IsOpened
        {
            get
            {
                return true;
            }
            set
            {
                // ignore
            }
        }


        AssetFolderTypeEnum _ItemAssetFolderType;
        public AssetFolderTypeEnum ItemAssetFolderType
        {
            get
            {
                return _ItemAssetFolderType;
            }
            private set
            {
                _ItemAssetFolderType = value;
            }
        }

        public ITreeRowItem ParentRowItem
        { get; set; }
        
        /// <summary>
        /// Reading always returns false. Setting pushes the value to each direct child, whose own
        /// check handlers may cascade it further.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return false;
            }
            set
            {
                foreach (ITreeRowItem row in _childRows)
                {
                    row.IsSelected = value;
                }
            }
        }

        public long AssociatedContentCount
        {
            get
            {
                // Returns -1 instead of a count, since this row has no folder of its own to count.
                return -1; // ignore. 
            }
        }

        IAssetStoreRef _ownerStore;
        public IAssetStoreRef OwnerStore
        {
            get
            {
                return _ownerStore;
            }
            set
            {
                _ownerStore = value;
                _headerText.Text = _ownerStore.GetStoreDiskPath();
            }
        }

        public bool EmptyRow { get; set; }

        public int Index
        { get; set; }

        MultiColumnTree _container;
        public MultiColumnTree Container
        {
            set
            {
                _container = value;
            }
        }

        public ObservableCollection<ITreeRowItem> ChildRows
        {
            get
            {
                return _childRows;
            }
        }

        public void Dispose()
        {
            // none.
        }
        
        public event RemoveEventHandler RemoveEvent;
        public delegate void RemoveEventHandler(Object sender);

        private void _removeButton_Click(object sender, RoutedEventArgs e)
        {
            if (RemoveEvent != null)
            {
                RemoveEvent(this);
            }
        }
    }
}
