/*
 * Shows a tree of row items as one flat, depth-first list in a single stack panel, and reports
 * which folders are selected. Changes to the top-level collection give each added row and its
 * whole subtree this tree as Container, clear it on removed rows, and mark the view for rebuild.
 * Update then re-adds every row in pre-order, numbers its Index and works out EmptyRow from the
 * leaves upward. HideEmptyFolder toggles the visibility of rows flagged empty and raises
 * SelectionDirty. SelectedItems rebuilds first if needed, then collects the folders of selected
 * rows in panel order.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Collections.ObjectModel;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;

using CalviNix;


namespace RenvaZo
{

  public partial class MultiColumnTree : UserControl
  {
    /// <summary>
    /// Buffer reused by SelectedItems, which clears and refills it on each read, so callers always
    /// get this same list instance.
    /// </summary>
    private List<IAssetFolderRef> _selectedItems = new List<IAssetFolderRef>();
    /// <summary>
    /// Backing delegate for SelectionDirty; the accessors below replace it without locking.
    /// </summary>
    private event SelectionDirtyEventHandler _selectionDirtyHandler;
    public event SelectionDirtyEventHandler SelectionDirty
    {
      add
      {
        SelectionDirtyEventHandler old;
        SelectionDirtyEventHandler combined;

        // Compare-and-swap loop: combine with a snapshot and publish only if no other thread
        // replaced the field in the meantime, otherwise retry with the newer value.
        do
        {
          old = _selectionDirtyHandler;
          combined = (SelectionDirtyEventHandler)Delegate.Combine(old, value);
        } while (System.Threading.Interlocked.CompareExchange<SelectionDirtyEventHandler>(ref _selectionDirtyHandler, combined, old) != old);

      }
      remove
      {
        SelectionDirtyEventHandler old;
        SelectionDirtyEventHandler removed;

        do
        {
          old = _selectionDirtyHandler;
          removed = (SelectionDirtyEventHandler)Delegate.Remove(old, value);
        } while (System.Threading.Interlocked.CompareExchange<SelectionDirtyEventHandler>(ref _selectionDirtyHandler, removed, old) != old);
      }
    }
    /// <summary>
    /// Raises SelectionDirty with the given sender; does nothing when no handler is subscribed.
    /// </summary>
    public void SetSelectionDirty(object sender)
    {

      if (_selectionDirtyHandler != null)
        _selectionDirtyHandler(sender);//invoke passing the sender
    }

    private ObservableCollection<ITreeRowItem> _childRowCollection = new ObservableCollection<ITreeRowItem>();
    /// <summary>
    /// Running pre-order index handed to rows during Update; reset to zero at its start.
    /// </summary>
    private int _indxCounter = 0;
    private bool _hideEmptyFolders = false;
    public bool HideEmptyFolder
    {
      get { return _hideEmptyFolders; }
      set
      {
        // Only a real change does work, so assigning the current value raises no event.
        if (_hideEmptyFolders != value)
        {
          _hideEmptyFolders = value;
          if (value)
            HideEmptyRows();
          else
            ShowEmptyRows();

          // Hiding or showing rows changes which rows SelectedItems reports, so listeners are told
          // the selection is stale.
          SetSelectionDirty(this);
        }
      }
    }

    /// <summary>
    /// Set by every collection change and cleared by Update; SelectedItems checks it to rebuild
    /// lazily.
    /// </summary>
    public bool NeedUpdate
    {
      get;
      set;
    }
    public bool RecursiveSelection
    {
      get;
      set;
    }

    public MultiColumnTree()
    {
      InitializeComponent();
      RecursiveSelection = true;

      // Subscribing here means rows added at any later time are claimed by this tree.
      _childRowCollection.CollectionChanged += this._childRowCollection_CollectionChanged;
    }
    /// <summary>
    /// Adding rows claims them and their whole subtree for this tree; removing rows releases them;
    /// a Reset (both lists null) releases every row still in the collection.
    /// </summary>
    void _childRowCollection_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
      if (e.OldItems != null)
        foreach (ITreeRowItem itm in e.OldItems)
        {
          ClearMyOwnerShip(itm);
        }

      if (e.NewItems != null)
        foreach (ITreeRowItem itm in e.NewItems)
        {
          SetMyOwnerShip(itm);
        }

      if (e.OldItems == null && e.NewItems == null)
      {
        foreach (ITreeRowItem itm in _childRowCollection)
        {
          ClearMyOwnerShip(itm);
        }
      }

      // Nothing is redrawn here; the panel is rebuilt on the next Update or SelectedItems read.
      NeedUpdate = true;
    }
    /// <summary>
    /// Recursive, so every descendant ends up with the same Container as the row passed in.
    /// </summary>
    private void SetMyOwnerShip(ITreeRowItem itm)
    {
      itm.Container = this;
      foreach (ITreeRowItem citm in itm.ChildRows)
      {
        SetMyOwnerShip(citm);
      }
    }
    private void ClearMyOwnerShip(ITreeRowItem itm)
    {
      itm.Container = null;
      foreach (ITreeRowItem citm in itm.ChildRows)
      {
        ClearMyOwnerShip(citm);
      }
    }

    #region Public Methods


    public ObservableCollection<ITreeRowItem> ChildRows
    {
      get { return _childRowCollection; }
    }

    public void Update()
    {
      // The counter is reset even when no rebuild follows.
      _indxCounter = 0;
      if (NeedUpdate)
      {
        // The panel holds the whole tree flattened, so it is emptied and refilled from the
        // top-level rows.
        _rootContainer.Children.Clear();

        foreach (ITreeRowItem itm in _childRowCollection)
        {
          AddChildToView(itm);

        }
      }
      NeedUpdate = false;
    }

    /// <summary>
    /// Returns true when the row and its entire subtree have no associated content. Example: a row
    /// with count 0 and two children with count 0 and no children gives true; if one child has
    /// count 3, that child returns false and so does the parent.
    /// </summary>
    private bool AddChildToView(ITreeRowItem itm)
    {

      bool empty = true;
      itm.Index = _indxCounter;
      _indxCounter++;
      _rootContainer.Children.Add(itm as UIElement);

      foreach (ITreeRowItem child in itm.ChildRows)
      {
        // The recursive call comes first so every child is still added and indexed after empty
        // turns false; writing empty && AddChildToView(child) would short-circuit and skip the
        // remaining subtrees.
        empty = AddChildToView(child) && empty;
      }
      itm.EmptyRow = empty && itm.AssociatedContentCount == 0;

      // Hidden empty rows are also deselected so they add nothing to the selection.
      if (itm.EmptyRow && _hideEmptyFolders)
      {

        itm.IsSelected = false;
        (itm as UIElement).Visibility = Visibility.Collapsed;
      }

      return itm.EmptyRow;

    }
    /// <summary>
    /// Uses the EmptyRow flags computed by the last Update on the flattened panel list.
    /// </summary>
    private void HideEmptyRows()
    {
      foreach (ITreeRowItem itm in _rootContainer.Children)
      {
        if (itm.EmptyRow)
          (itm as UIElement).Visibility = Visibility.Collapsed;
      }

    }
    private void ShowEmptyRows()
    {
      foreach (ITreeRowItem itm in _rootContainer.Children)
      {
        if (itm.EmptyRow)
          (itm as UIElement).Visibility = Visibility.Visible;
      }
    }
    #endregion

    public StackPanel RootPanel
    {
      get { return _rootContainer; }
    }


    #region IMIMEFolderTreeNode Members



    public ICollection<CalviNix.IAssetFolderRef> SelectedItems
    {
      get
      {
        // Rebuilding first ensures the panel matches the current collection.
        if (NeedUpdate)
          Update();
        _selectedItems.Clear();
        for (int i = 0; i < _rootContainer.Children.Count; i++)
        {
          // While hiding, this tests the row's own AssociatedContentCount rather than EmptyRow.
          if (_hideEmptyFolders && (_rootContainer.Children[i] as ITreeRowItem).AssociatedContentCount <= 0)
            continue;

          if ((_rootContainer.Children[i] as ITreeRowItem).IsSelected)
            _selectedItems.Add((_rootContainer.Children[i] as MultiColumnTreeRowItem).AssetFolder);
        }
        return _selectedItems;
      }

    }

    #endregion
  }
}
