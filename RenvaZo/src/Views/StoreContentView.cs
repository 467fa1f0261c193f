/*
 * Opens the chosen source store file on a background thread, shows its folders as a selectable
 * tree, and passes the selection and a chosen target file to the wizard. PostloadView reads the
 * source from the wizard's state data and calls AddStore, which starts LoadStores on a new thread.
 * LoadStores opens each queued store that is not yet loaded, then walks the store's folders on
 * that thread while every tree row is created on the UI thread through synchronous
 * Dispatcher.Invoke calls. The volatile _cancelLogon flag is shared by both threads: Close, a
 * failed open or a cancelled open sets it, and it stops both the store loop and the folder
 * recursion. Close waits for the thread and releases all rows and stores, and it runs before every
 * reload. Picking another text encoding reopens the first store as a clone with the new code page
 * and rebuilds the tree.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Imaging;
using CalviNix;
using System.IO;
using RenvaZo.Wizard;
using RenvaZo.Resources;
using System.Threading;
using System.Windows.Threading;
using System.Windows.Interop;
using FolderSelectionUtility;

namespace RenvaZo.Views
{
    /// <summary>
    /// A pending load request; LoadStores reads only StoreDiskPath from it.
    /// </summary>
    internal class StoreInfo
    {
        public string StoreDiskPath { get; set; }
        public StoreTypeEnum StoreType { get; set; }
        
    }

    /// <summary>
    /// Interaction logic for StoreContentView.xaml
    /// </summary>
    public partial class StoreContentView : UserControl, IWizardSubviewController
    {
        /// <summary>
        /// Typed delegates for Dispatcher.Invoke, so the row created on the UI thread is returned
        /// to the loading thread.
        /// </summary>
        delegate MultiColumnTreeRowItem CreateAddMAPIFolderTreeItemDelegate(ITreeRowItem parentItem, IAssetFolderRef folder);
        delegate StoreHeaderRowItem CreateAddStoreHeaderItemDelegate(IAssetStoreRef assetStore); 

        /// <summary>
        /// The encoding currently chosen: its code page is used to open new stores, and the
        /// selection handler compares against it to detect a real change.
        /// </summary>
        private TextEncodingInfoRef _defaultTextEncoding = null;

        /// <summary>
        /// Set by AddStore and cleared in LoadStores' finally block; Close uses it to wait for
        /// loading to end.
        /// </summary>
        private Thread _logOnThread = null;

        /// <summary>
        /// Entries stay in the list after loading; later runs skip them by the path check against
        /// _storeList, and only Close empties the list.
        /// </summary>
        private List<StoreInfo> _storesToLoad = new List<StoreInfo>();

        /// <summary>
        /// True from the start of LoadStores until its finally block runs.
        /// </summary>
        public bool LoadingStore { get; private set; }

        /// <summary>
        /// Volatile because the UI thread (Close) and the loading thread both write it, and the
        /// loading loops read it.
        /// </summary>
        volatile bool _cancelLogon;

        /// <summary>
        /// Stores that opened successfully; each is disposed by Close or when its header row is
        /// removed.
        /// </summary>
        private List<IAssetStoreRef> _storeList = new List<IAssetStoreRef>();

        public StoreContentView()
        {
            InitializeComponent();
            // Starts the tree with the checkbox's initial state; later clicks go through
            // _emptyCheckbox_Clicked.
            this._folderTreeView.HideEmptyFolder = this._ignoreEmptyCheckbox.IsChecked.GetValueOrDefault(false);

            List<TextEncodingInfoRef> encodingArray = TextEncodingHelperRef.GetTextEncodingArray();
            this._encodingCombo.ItemsSource = encodingArray;
            // Selects the list entry whose Windows code page is 1252 as the default encoding.
            this._encodingCombo.SelectedItem = encodingArray.Find((TextEncodingInfoRef arg) => arg._windowsCodePage == 1252) ;

            _defaultTextEncoding = this._encodingCombo.SelectedItem as TextEncodingInfoRef;
        }

        public ICollection<IAssetFolderRef> SelectedItems
        {
            get { return this._folderTreeView.SelectedItems; }
        }


        /// <summary>
        /// Runs on _logOnThread, so every UI change goes through the dispatcher. The inner try
        /// reports ApplicationException to the user, and the outer finally runs on every exit to
        /// clear the thread reference, reset LoadingStore and hide the wait display.
        /// </summary>
        private void LoadStores()
        {
            try
            {
                try
                {
                    _cancelLogon = false;

                    this.LoadingStore = true;
                    _waitProgress.Reset();

                    // ShowInit dims the tree, shows the progress display and hides the encoding
                    // picker until a store has opened.
                    this.Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                                                (NoArgDelegate)this.ShowInit);

                    foreach (StoreInfo storeInfo in _storesToLoad)
                    {
                        if (this._cancelLogon)
                        {
                            break;
                        }
                        
                        // Paths are compared by exact string equality, so loading the same path
                        // again is skipped, but the same file spelled with different letter case
                        // counts as new.
                        bool alreadyExist = false;
                        foreach (IAssetStoreRef existingStore in _storeList)
                        {
                            if (existingStore.GetStoreDiskPath() == storeInfo.StoreDiskPath)
                            {
                                alreadyExist = true;
                                break;
                            }
                        }

                        if (!alreadyExist)
                        {
                            LoadingProgressProxy loadingProgressProxy = new LoadingProgressProxy(_waitProgress);

                            // The extension test ignores case, so "Mail.OST" is opened as an OST
                            // file.
                            bool isOSTFile = Path.GetExtension(storeInfo.StoreDiskPath).Equals(".ost", StringComparison.InvariantCultureIgnoreCase);

                            uint encoding = _defaultTextEncoding._windowsCodePage;
                            IAssetStoreRef aNewStore = PSTAssetStoreFactory.CreatePSTStore(storeInfo.StoreDiskPath, 0L, isOSTFile, encoding);

                            OperationLogger logger = new OperationLogger(null);
                            OperationResultCodeEnum openingResult = aNewStore.OpenStore(loadingProgressProxy, _waitProgress, logger, false, true);
                            // When opening fails (e.g. the store is logged off), the logger's text is
                            // shown to the user. Setting _cancelLogon stops the remaining stores,
                            // and the method finishes by going back to the previous wizard state.
                            if (openingResult == OperationResultCodeEnum.kOperationResultFailed)
                            {
                                this.Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                                                   (StringArgDelegate)this.ShowMessage, logger.Log);

                                _cancelLogon = true;
                                aNewStore.Dispose();
                                continue;
                            }
                            else if (openingResult == OperationResultCodeEnum.kOperationResultCanceled)
                            {

                                // The store is disposed here, and the !_cancelLogon test below
                                // keeps it out of _storeList.
                                _cancelLogon = true;
                                if (aNewStore != null)
                                {
                                    aNewStore.Dispose();
                                }
                                
                            }
                            
                            try
                            {
                                // Only a store that opened without failure or cancellation is
                                // added and shown.
                                if (aNewStore != null && !_cancelLogon)
                                {
                                    // Queued to the UI thread: the encoding picker appears only
                                    // when IsUnicodePSTStore reports the store as not Unicode.
                                    this.Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                                               (NoArgDelegate)delegate()
                                               {
                                                   if (PSTAssetStoreFactory.IsUnicodePSTStore(aNewStore))
                                                   {
                                                       _encodingUI.Visibility = Visibility.Collapsed;
                                                       _encodingCombo.IsEnabled = false;
                                                   }
                                                   else
                                                   {
                                                       _encodingUI.Visibility = Visibility.Visible;
                                                       _encodingCombo.IsEnabled = true;
                                                   }
                                                   
                                                   
                                               });


                                    // The store is added before its folders are read, so the catch
                                    // below can remove and dispose it if reading throws an
                                    // ApplicationException.
                                    _storeList.Add(aNewStore);
                                    this.PopulateAssetStore(aNewStore);
                                }
                            }
                            catch (ApplicationException ex)
                            {
                                Application.Current.MainWindow.Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                                               (StringArgDelegate)this.ShowMessage,
                                               "Could not load following file :\r\n" + storeInfo.StoreDiskPath + "\r\nDue to following error :" + ex.Message);
                                

                                _storeList.Remove(aNewStore);
                                aNewStore.Dispose();

                            }
                        }
                    }

                    // A failed or cancelled open sends the wizard back to the welcome view;
                    // otherwise the tree is refreshed and the top-level rows are selected.
                    if (_cancelLogon)
                    {
                        this.Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                                          (NoArgDelegate)this.GoBackToPreviousState);
                    }
                    else
                    {
                        // Update and SelectAll are queued at the same priority, so the tree is
                        // refreshed before rows are selected.
                        this.Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                                               (NoArgDelegate)this._folderTreeView.Update);

                        this.Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                                               (NoArgDelegate)this.SelectAll);
                    }


                }
                catch (ApplicationException ex)
                {
                    this.Dispatcher.Invoke(DispatcherPriority.Normal,
                                           (StringArgDelegate)this._folderTreeView.SetSelectionDirty, "");

                    Application.Current.MainWindow.Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                                               (StringArgDelegate)this.ShowMessage, ex.Message);
                }
            }
            finally
            {
                _logOnThread = null;

                // Because this runs in finally, LoadingStore returns to false and the wait display
                // is hidden even when an exception of another type escapes.
                this.LoadingStore = false;

                this.Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                                                (NoArgDelegate)this.HideInit);
                
            }


        }

        void ShowMessage(string msg)
        {
            MessageBox.Show(Application.Current.MainWindow, msg);
        }

        private void PopulateAssetStore(IAssetStoreRef aStore)
        {
            // Only the children of the generic root folder become rows; the store header row
            // stands in for the root itself.
            ICollection<IAssetFolderRef> rootFolders = aStore.GetStoreRootFolder(AssetFolderTypeEnum.kAssetFolderTypeGeneric).GetSubFolders();

            // The synchronous Invoke returns the header row, so the root folders below can be
            // added under it.
            ITreeRowItem storeHeaderItem = this.Dispatcher.Invoke(DispatcherPriority.Normal,
                                                            (CreateAddStoreHeaderItemDelegate)this.CreateAddAssetStoreHeaderItem, aStore) as ITreeRowItem;

            foreach (IAssetFolderRef rootFolder in rootFolders)
            {
                // Each root folder has its own try, so an error in one subtree shows a message
                // naming the store and loading goes on with the next root folder.
                try
                {
                    if (this._cancelLogon)
                    {
                        break;
                    }

                    MultiColumnTreeRowItem item = this.Dispatcher.Invoke(DispatcherPriority.Normal,
                                                            (CreateAddMAPIFolderTreeItemDelegate)this.CreateAddAssetFolderTreeItem, storeHeaderItem, rootFolder) as MultiColumnTreeRowItem;

                    this.PopulateAssetFolderTree(item);
                }
                catch (Exception)
                {
                    Application.Current.MainWindow.Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                                               (StringArgDelegate)this.ShowMessage, "Could not load " + aStore.GetStoreName());
                }
                
            }
        }

        /// <summary>
        /// Queues a store for loading and starts the loading thread.
        /// </summary>
        /// <param name="storeDiskPath">Disk path of the store file.</param>
        /// <param name="storeType">Type of the store.</param>
        /// <remarks>
        /// This method initiates opening a PST file. So, 
        /// the caller needs to check to ensure that he calls this method
        /// only if a store is not loaded.
        /// This function adds only one store.</remarks>
        private void AddStore(string storeDiskPath, StoreTypeEnum storeType)
        {
            // Because earlier entries remain in _storesToLoad, the new thread walks the whole list
            // and skips the paths already in _storeList.
            this._storesToLoad.Add(new StoreInfo()
                                            {
                                                StoreType = storeType,
                                                StoreDiskPath = storeDiskPath
                                            });
            _logOnThread = new Thread(this.LoadStores);
            _logOnThread.SetApartmentState(ApartmentState.STA);
            _logOnThread.Start();


        }




        private StoreHeaderRowItem CreateAddAssetStoreHeaderItem(IAssetStoreRef assetStore)
        {
            StoreHeaderRowItem headerItem = new StoreHeaderRowItem();
            // The header's RemoveEvent lets the user drop a whole store from the tree;
            // headerItem_RemoveEvent handles it.
            headerItem.RemoveEvent += new StoreHeaderRowItem.RemoveEventHandler(headerItem_RemoveEvent);
            headerItem.OwnerStore = assetStore;

            
            _folderTreeView.ChildRows.Add(headerItem);

            return headerItem;
        }

        /// <summary>
        /// Detaches the row, disposes its subtree, removes and disposes its store, then refreshes
        /// the tree; removing the last store disables the whole view.
        /// </summary>
        void headerItem_RemoveEvent(object sender)
        {
            StoreHeaderRowItem headerItem = sender as StoreHeaderRowItem;
            this._folderTreeView.ChildRows.Remove(headerItem);

            //Try to dispose it
            DisposeTree(headerItem);
            this._storeList.Remove(headerItem.OwnerStore);
            headerItem.OwnerStore.Dispose();

            this._folderTreeView.Update();
            this._folderTreeView.SetSelectionDirty("");

            if (this._storeList.Count == 0)
            {
                this.IsEnabled = false;
            }

        }

        /// <summary>
        /// Runs on the UI thread through Dispatcher.Invoke; a null parent places the row at the top
        /// level of the tree.
        /// </summary>
        private MultiColumnTreeRowItem CreateAddAssetFolderTreeItem(ITreeRowItem parentItem, IAssetFolderRef folder)
        {
            MultiColumnTreeRowItem item = new MultiColumnTreeRowItem();
            item.AssetFolder = folder;

            item._nodeIcon.Source = new BitmapImage(GetFolderIconUri(folder));

            if (parentItem != null)
            {
                parentItem.ChildRows.Add(item);

            }
            else
            {
                this._folderTreeView.ChildRows.Add(item);
            }

            return item;
        }


        /// <summary>
        /// Known folder types get their own icon; mail folders use AssetFolder.png and every other
        /// type falls back to Folder.png.
        /// </summary>
        private Uri GetFolderIconUri(IAssetFolderRef folder)
        {
            Uri iconUri = null;
            switch (folder.GetFolderType())
            {
                case AssetFolderTypeEnum.kAssetFolderTypeCalendar:
                    iconUri = new Uri("/Resources/AssetImages/Calendar.ico", UriKind.Relative);
                    break;
                case AssetFolderTypeEnum.kAssetFolderTypeContact:
                    iconUri = new Uri("/Resources/AssetImages/Contact.ico", UriKind.Relative);
                    break;
                case AssetFolderTypeEnum.kAssetFolderTypeJournal:
                    iconUri = new Uri("/Resources/AssetImages/Journal.ico", UriKind.Relative);
                    break;
                case AssetFolderTypeEnum.kAssetFolderTypeStore:
                    iconUri = new Uri("/Resources/AssetImages/DefaultStore.ico", UriKind.Relative);
                    break;
                case AssetFolderTypeEnum.kAssetFolderTypeTask:
                    iconUri = new Uri("/Resources/AssetImages/Task.ico", UriKind.Relative);
                    break;
                case AssetFolderTypeEnum.kAssetFolderTypeMail:
                    iconUri = new Uri("/Resources/AssetImages/AssetFolder.png", UriKind.Relative);
                    break;

                default:
                    iconUri = new Uri("/Resources/AssetImages/Folder.png", UriKind.Relative);

                    break;

            }

            return iconUri;

        }

        /// <summary>
        /// Depth-first walk on the loading thread: each subfolder's row is created synchronously on
        /// the UI thread, then that subfolder is walked. The cancel check runs at every level, so a
        /// set flag stops the recursion as it unwinds.
        /// </summary>
        private void PopulateAssetFolderTree(MultiColumnTreeRowItem parentItem)
        {
            ICollection<IAssetFolderRef> subFolders = parentItem.AssetFolder.GetSubFolders();

            foreach (IAssetFolderRef subFolder in subFolders)
            {

                if (this._cancelLogon)
                {
                    break;
                }

                MultiColumnTreeRowItem item = this.Dispatcher.Invoke(DispatcherPriority.Normal,
                                                    (CreateAddMAPIFolderTreeItemDelegate)this.CreateAddAssetFolderTreeItem, parentItem, subFolder) as MultiColumnTreeRowItem;
                this.PopulateAssetFolderTree(item);
            }
        }

        

        private void ShowInit()
        {
            this._folderTreeView.Opacity = 0.3;
            this._waitProgress.Visibility = Visibility.Visible;
            this._additionalItems.IsEnabled = false;

            this._encodingCombo.IsEnabled = false;
            this._encodingUI.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Does not touch the encoding controls; the per-store callback in LoadStores sets their
        /// state.
        /// </summary>
        private void HideInit()
        {
            this._folderTreeView.Opacity = 1;
            this._waitProgress.Visibility = Visibility.Hidden;
            this._additionalItems.IsEnabled = true;
        }

        private void SelectAll()
        {
            // Only top-level rows are touched, and rows flagged EmptyRow are skipped; DeselectAll
            // mirrors this.
            foreach (ITreeRowItem item in this._folderTreeView.ChildRows)
            {
                if (item.EmptyRow == false)
                {
                    item.IsSelected = true;
                }
            }
        }

        private void DeselectAll()
        {
            foreach (ITreeRowItem item in this._folderTreeView.ChildRows)
            {
                if (item.EmptyRow == false)
                {
                    item.IsSelected = false;
                }
            }
        }

        /// <summary>
        /// Post-order: children are disposed before their parent.
        /// </summary>
        private void DisposeTree(ITreeRowItem parentItem)
        {
            foreach (ITreeRowItem child in parentItem.ChildRows)
            {
                DisposeTree(child);
            }

            parentItem.Dispose();
        }

        private void _emptyCheckbox_Clicked(object sender, RoutedEventArgs e)
        {
            this._folderTreeView.HideEmptyFolder = (sender as CheckBox).IsChecked.GetValueOrDefault(false); 
        }

        #region IWizardSubviewController Members

        /// <summary>
        /// Sets the cancel flag first, so a running loading thread stops at its next check, and
        /// waits for that thread to end, running the dispatcher meanwhile for the rows it creates.
        /// Rows are disposed before the stores are closed, and both lists are then cleared.
        /// </summary>
        public void Close()
        {
            this._cancelLogon = true;

            Thread loadingThread = _logOnThread;
            // The thread reference is copied first because LoadStores' finally sets the field to
            // null. The loading thread may be blocked in a synchronous Dispatcher.Invoke, so the
            // empty Background-priority invoke between 20 ms joins lets those calls run on the UI
            // thread; a plain Join would leave both threads waiting on each other.
            while (loadingThread != null && !loadingThread.Join(20))
            {
                this.Dispatcher.Invoke(DispatcherPriority.Background, (NoArgDelegate)delegate() { });
            }

            // Rows are disposed before the stores under them are closed.
            foreach (ITreeRowItem item in this._folderTreeView.ChildRows)
            {
                DisposeTree(item);
            }

            this._folderTreeView.ChildRows.Clear();
            foreach (IAssetStoreRef store in this._storeList)
            {
                store.CloseStore(null, null);
                store.Dispose();
            }

            // Clearing the queue means the next AddStore loads only its own entry.
            this._storesToLoad.Clear();
            this._storeList.Clear();

            this._folderTreeView.Update();
        }

        public UserControl View
        {
            get { return this; }
        }

        public void PreloadView(WizardDirection dir)
        {
            // Releasing the earlier stores and rows means the view always shows only the store
            // requested in PostloadView.
            this.Close();
            
        }

        public void PostloadView(WizardDirection dir)
        {
            Dictionary<string, object> stateData = TallerexOST2PSTApp._wizardController.StateData;

            
            // The unboxing cast needs the key to be present and to hold a StoreTypeEnum; otherwise
            // the indexer or the cast throws.
            StoreTypeEnum sourceStoreType = (StoreTypeEnum)stateData[CTPWizardDataKeys.VELSALORSourceStoreTypeKey];           
            string sourceStoreDiskPath = stateData[CTPWizardDataKeys.VELSALORSourceStoreDiskPathKey] as string;

            // The hide-empty checkbox is offered only for PST, OST and MAPI Outlook store types.
            switch (sourceStoreType)
            {
                case StoreTypeEnum.kStoreTypePST:
                case StoreTypeEnum.kStoreTypeOST:
                case StoreTypeEnum.kMAPIOutlookStore:
                    this._ignoreEmptyCheckbox.Visibility = Visibility.Visible;
                    break;

                default:
                    this._ignoreEmptyCheckbox.Visibility = Visibility.Collapsed;
                    break;
            }

            this.AddStore(sourceStoreDiskPath, sourceStoreType);
        }

        private void Next_Button_Click(object sender, RoutedEventArgs e)
        {
            // When _debugMode is set, the trial message is shown first; navigation still goes
            // ahead.
            if (TallerexOST2PSTApp._debugMode)
            {
                ShowMessage(ProductResources.TrialMessage);
            }

            Dictionary<string, object> stateData = TallerexOST2PSTApp._wizardController.StateData;

            ICollection<IAssetFolderRef> selectedFolders = this.SelectedItems;

            // With no folder selected, clicking Next does nothing.
            if (selectedFolders.Count > 0)
            {
                FolderSelectionUtility.FolderSelectionDialog fsDlg = new FolderSelectionUtility.FolderSelectionDialog();

                // The main window's handle makes the native dialog modal to it.
                WindowInteropHelper helper =
                    new WindowInteropHelper(Application.Current.MainWindow);


                if (fsDlg.ShowDialog(helper.Handle))
                {
                    // The target is always recorded as a PST store at the path picked in the
                    // dialog, and the wizard then moves to the progress view.
                    stateData[CTPWizardDataKeys.VELSALORTargetStoreTypeKey] = StoreTypeEnum.kStoreTypePST;
                    stateData[CTPWizardDataKeys.VELSALORTargetStoreDiskPath] = fsDlg.FileName;
                    

                    stateData[CTPWizardDataKeys.VELSALORSelectedItemsKey] = selectedFolders;
                    stateData[WizardStateKeys.VELSALORNextStateKey] = CTPWizardSubViews.VELSALORProgressView;
                    TallerexOST2PSTApp._wizardController.SetNextState(WizardDirection.kWizardDirectionForward);
                }

            }

        }

        private void Previous_Button_Click(object sender, RoutedEventArgs e)
        {
            this.GoBackToPreviousState();
        }

        /// <summary>
        /// This method will load the 
        /// welcome page
        /// </summary>
        private void GoBackToPreviousState()
        {
            

            // Close runs first, so loading stops and the stores are released before the wizard
            // leaves this view.
            this.Close();

            Dictionary<string, object> stateData = TallerexOST2PSTApp._wizardController.StateData;
            stateData[WizardStateKeys.VELSALORPreviousStateKey] = CTPWizardSubViews.VELSALORWelcomeViewName;
            TallerexOST2PSTApp._wizardController.SetNextState(WizardDirection.kWizardDirectionBackward);
        }
        #endregion

        private void _encodingCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Acts only when a store is loaded and a different entry was picked; re-selecting the
            // current encoding does nothing.
            if (this._storeList.Count > 0)
            {
                if (e.AddedItems.Count > 0)
                {
                    TextEncodingInfoRef encodingItem = e.AddedItems[0] as TextEncodingInfoRef;

                    if (encodingItem != this._defaultTextEncoding)
                    {
                        _defaultTextEncoding = encodingItem;

                        // The clone is made before Close, because Close closes and disposes
                        // _storeList[0].
                        IAssetStoreRef clonePSTStore = PSTAssetStoreFactory.ClonePSTStore(_storeList[0], encodingItem._windowsCodePage);

                        this.Close();

                        // Close set the flag; it is cleared so PopulateAssetStore does not stop at
                        // once. Here PopulateAssetStore runs on the UI thread, where its
                        // Dispatcher.Invoke calls execute directly.
                        _cancelLogon = false;
                        _storeList.Add(clonePSTStore);
                        this.PopulateAssetStore(clonePSTStore);

                        this.Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                                               (NoArgDelegate)this._folderTreeView.Update);

                        this.Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                                               (NoArgDelegate)this.SelectAll);
                    }


                }
            }

        }

        private void OptionsButtonClick(object sender, RoutedEventArgs e)
        {

            OptionsWindow window = new OptionsWindow();

            // Owned by the main window, so ShowDialog blocks it until the options window closes.
            window.Owner = Application.Current.MainWindow;

            window.ShowDialog();
        }

        
    }


}
