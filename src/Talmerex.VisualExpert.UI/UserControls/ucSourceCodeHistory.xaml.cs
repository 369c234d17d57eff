/*
 * Keeps a navigation history of viewed source-code items and shows it in a combo box with back and
 * forward buttons. HistoryItems holds up to twenty entries, with a "Clear History" sentinel kept
 * as its last entry. PushSelectedItemInHistory inserts each newly viewed item, and
 * CreateHistoryItemsListFromHistoryStack rebuilds the combo's items from a window around the
 * current entry, marks each entry as before, at or after it, and sets the button states. Button
 * clicks, the Navigate methods and user picks in the combo change the current entry and raise
 * HistoryItemSelectionChanged. The selection handler is detached whenever the code sets the
 * combo's selection itself, so the handler does not react to those changes.
 */
using Talmerex.VisualExpert.UI.SourceCodeView;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;


namespace Talmerex.VisualExpert.UI.UserControls
{
	public partial class ucSourceCodeHistory : UserControl
	{
		#region Public Event
		/// <summary>
		/// Raised with the newly current entry after a move by button, Navigate call or combo pick;
		/// PushSelectedItemInHistory does not raise it.
		/// </summary>
		public event EventHandler<SourceCodeHistoryItemEventArgs> HistoryItemSelectionChanged;
		#endregion

		#region Properties
		/// <summary>
		/// The capacity of 20 is also the history's size limit: PushSelectedItemInHistory compares
		/// Count with Capacity, so a list assigned through the setter brings its own limit.
		/// </summary>
		private List<SourceCodeHistoryItem> _historyitems = new List<SourceCodeHistoryItem>(20);
		public List<SourceCodeHistoryItem> HistoryItems
		{
			get { return _historyitems; }
			set { _historyitems = value; }
		}


		/// <summary>
		/// Half-width of the window of entries, on each side of the current one, that the combo
		/// shows.
		/// </summary>
		public int MaxNoOfItemsAboveAndBelow
		{
			get
			{
				return 20;
			}
		}
		/// <summary>
		/// Last combo index seen by the selection handler; -1 when nothing is selected.
		/// </summary>
		public int SelectedHistoryIndex { get; set; }

		public SourceCodeHistoryItem CurrentHistoryItem { get; set; }
		#endregion

		#region Constructor
		public ucSourceCodeHistory()
		{
			InitializeComponent();
			cboHistoryItems.SelectionChanged += CboHistoryItems_SelectionChanged;
            AddClearHistoryItem();    
		}
        #endregion

        #region Methods
        /// <summary>
        /// Adds the sentinel, an item of type Unknown named CLEARHISTORY with no image, only when
        /// the list is empty. It is then the first entry, and later insertions, which go in at an
        /// index below Count, keep it last.
        /// </summary>
        private void AddClearHistoryItem()
        {
            if (HistoryItems != null)
            {
                if (HistoryItems.Count == 0)
                {
                    Engine.API.Common.VEItemUI clearHistoryitem = new Engine.API.Common.VEItemUI();
                    clearHistoryitem.Description = string.Empty;
                    clearHistoryitem.Name = CLEARHISTORY;
                    clearHistoryitem.Type = Common.Model.VEItemType.Unknown;
                    clearHistoryitem.Img = null;
                    SourceCodeHistoryItem clearhistoryitem = new SourceCodeHistoryItem(clearHistoryitem,null);
                    HistoryItems.Add(clearhistoryitem);                                
                }
            }            
        }

        /// <summary>
        /// Empties the list, sentinel included; the next push adds the sentinel again.
        /// </summary>
        public void ClearHistoryItems()
        {
            HistoryItems.Clear();            
        }
       
        /// <summary>
        /// Makes the item current and adds it unless an entry with the same HierarchyId and
        /// NameDisplay is already present; in that case the existing instance becomes current
        /// instead, so the rebuild finds it in the list. A null item changes nothing in the list
        /// and leaves the combo with no selection.
        /// </summary>
        public void PushSelectedItemInHistory(SourceCodeHistoryItem currentHistoryItem)
        {
            AddClearHistoryItem();
            CurrentHistoryItem = currentHistoryItem;
            if (currentHistoryItem != null)
            {
                SourceCodeHistoryItem existItem = HistoryItems.FirstOrDefault(x => x.VeItem.HierarchyId == currentHistoryItem.VeItem.HierarchyId && x.VeItem.NameDisplay == currentHistoryItem.VeItem.NameDisplay);
                if (existItem == null)
                {
                    // At the limit, the entry just before the sentinel is dropped. Example: with
                    // Capacity 20 and 20 entries (19 items plus the sentinel at index 19), index
                    // 18 is removed and the sentinel stays last.
                    if (HistoryItems.Count >= HistoryItems.Capacity)
                    {
                        HistoryItems.RemoveAt(HistoryItems.Count - 2);
                    }
                    // The new entry goes in at the combo's selected position, moving the selected
                    // entry and those after it one place down; with no selection or an index past
                    // the end it goes to the top.
                    int index = cboHistoryItems.SelectedIndex;
                    if (index == -1 || index >= HistoryItems.Count)
                        index = 0;

                    HistoryItems.Insert(index, currentHistoryItem);
                }
                else
                {
                    currentHistoryItem = existItem;
                    CurrentHistoryItem = existItem;
                }
            }
            // The sentinel added above keeps the count at one or more here, so a push leaves the
            // combo enabled.
            if (HistoryItems.Count > 0)
                cboHistoryItems.IsEnabled = true;
            else
                cboHistoryItems.IsEnabled = false;

            CreateHistoryItemsListFromHistoryStack(currentHistoryItem);
        }

        /// <summary>
        /// Next moves to the previous combo index. This is true when the selected index is at least
        /// 1; it is false at index 0 or with no selection (-1).
        /// </summary>
        public bool CanGoNext()
        {
            int index = cboHistoryItems.SelectedIndex - 1;
            if (index <= cboHistoryItems.Items.Count - 1 && index > -1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Prev moves to the next combo index, but never onto the last item, which is the sentinel.
        /// Example: with items A, B and the sentinel, from index 0 the target 1 is below 2, so
        /// true; from index 1 the target 2 is not, so false.
        /// </summary>
        public bool CanGoPrev()
        {
            int index = cboHistoryItems.SelectedIndex + 1;
            if (index < cboHistoryItems.Items.Count - 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Both Navigate methods reuse the click handlers; the handlers do not read their
        /// arguments.
        /// </summary>
        public void NavigateBack()
        {
            btnPrev_Click(this, null);
        }
        public void NavigateNext()
        {
            btnNext_Click(this, null);
        }

        /// <summary>
        /// Uses the same bound as CanGoPrev. The selection handler is detached while the index is
        /// set so it does not rebuild or raise the event as well; the rebuild and the event then
        /// happen here. The event, and re-enabling Next, happen only when a handler is subscribed.
        /// </summary>
        private void btnPrev_Click(object sender, RoutedEventArgs e)
        {
            int index = cboHistoryItems.SelectedIndex + 1;
            if (index < cboHistoryItems.Items.Count - 1)
            {
                cboHistoryItems.SelectionChanged -= CboHistoryItems_SelectionChanged;
                cboHistoryItems.SelectedIndex = index;
                cboHistoryItems.SelectionChanged += CboHistoryItems_SelectionChanged;

                SourceCodeHistoryItem item = cboHistoryItems.SelectedItem as SourceCodeHistoryItem;
                CurrentHistoryItem = item;
                CreateHistoryItemsListFromHistoryStack(item);
                if (HistoryItemSelectionChanged != null)
                {
                    this.HistoryItemSelectionChanged(this, new SourceCodeHistoryItemEventArgs(item));
                    btnNext.IsEnabled = true;
                }
            }
        }

        /// <summary>
        /// Uses the same bound as CanGoNext and otherwise mirrors btnPrev_Click, moving one index
        /// up the combo.
        /// </summary>
        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            int index = cboHistoryItems.SelectedIndex - 1;
            if (index <= cboHistoryItems.Items.Count - 1 && index > -1)
            {
                cboHistoryItems.SelectionChanged -= CboHistoryItems_SelectionChanged;
                cboHistoryItems.SelectedIndex = index;
                cboHistoryItems.SelectionChanged += CboHistoryItems_SelectionChanged;

                SourceCodeHistoryItem item = cboHistoryItems.SelectedItem as SourceCodeHistoryItem;
                CurrentHistoryItem = item;
                CreateHistoryItemsListFromHistoryStack(item);
                if (HistoryItemSelectionChanged != null)
                {
                    this.HistoryItemSelectionChanged(this, new SourceCodeHistoryItemEventArgs(item));

                }

            }
        }
        #endregion

        /// <summary>
        /// Name that identifies the sentinel; comparisons with it ignore case.
        /// </summary>
        const string CLEARHISTORY = "Clear History";
        /// <summary>
        /// Set when the sentinel is picked, so the re-entrant SelectionChanged raised when the
        /// handler then selects index 0 only resets the flag and returns.
        /// </summary>
        public bool IsClearHistorySelected { get; set; }
        private void CboHistoryItems_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                SelectedHistoryIndex = cboHistoryItems.SelectedIndex;
                if (IsClearHistorySelected)
                {
                    IsClearHistorySelected = false;
                    return;
                }
                // Nothing happens unless an entry is selected and HistoryItemSelectionChanged has
                // a subscriber; without a subscriber, picking the sentinel does not clear the
                // history either.
                if (SelectedHistoryIndex > -1)

                    if (HistoryItemSelectionChanged != null)
                    {

                        SourceCodeHistoryItem item = cboHistoryItems.SelectedItem as SourceCodeHistoryItem;
                        if (item != null)
                        {
                            // The sentinel is recognised only at the last combo position, by its
                            // name in any case and by type Unknown.
                            if (SelectedHistoryIndex == cboHistoryItems.Items.Count - 1)
                            {
                                if (item.VeItem.Name.ToLowerInvariant() == CLEARHISTORY.ToLowerInvariant() &&
                                    item.VeItem.Type == Common.Model.VEItemType.Unknown)
                                {
                                    IsClearHistorySelected = true;

                                    // Clearing keeps the sentinel and the entry flagged IsSelected
                                    // and removes every other HistoryItems entry from the combo's
                                    // list, which then becomes the new HistoryItems. Example: if
                                    // the combo shows C, B, A and the sentinel with B current, the
                                    // history afterwards is B and the sentinel, with B selected at
                                    // index 0.
                                    foreach (var history in HistoryItems)
                                    {
                                        if (history.VeItem.Name.ToLowerInvariant() == CLEARHISTORY.ToLowerInvariant() || history.IsSelected)
                                            continue;
                                        else
                                            DynamicHistoryList.Remove(history);
                                    }

                                    HistoryItems = DynamicHistoryList.ToList();
                                    // Restores the size limit of 20, since the copied list's
                                    // capacity may be just its count.
                                    HistoryItems.Capacity = 20;
                                    // Selecting the kept entry re-enters this handler with
                                    // IsClearHistorySelected set, so no event is raised and no
                                    // rebuild happens; both buttons are disabled directly.
                                    cboHistoryItems.SelectedIndex = 0;
                                    btnNext.IsEnabled = false;
                                    btnPrev.IsEnabled = false;
                                    return;
                                }
                            }

                            // Any other pick becomes current, the window is rebuilt around it and
                            // subscribers are told.
                            CurrentHistoryItem = item;
                            CreateHistoryItemsListFromHistoryStack(item);
                            this.HistoryItemSelectionChanged(this, new SourceCodeHistoryItemEventArgs(item));
                        }
                        else
                        {
                            // A selection that is not a SourceCodeHistoryItem clears the tooltip.
                            cboHistoryItems.ToolTip = string.Empty;
                        }
                    }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Items shown by the combo, replaced on every rebuild; the clear branch of the selection
        /// handler also removes entries from it.
        /// </summary>
        public ObservableCollection<SourceCodeHistoryItem> DynamicHistoryList { get; set; }

        /// <summary>
        /// Rebuilds the combo's items from HistoryItems around currentItem and refreshes the
        /// selection, tooltip and button states.
        /// </summary>
        private void CreateHistoryItemsListFromHistoryStack(SourceCodeHistoryItem currentItem)
        {
            DynamicHistoryList = new ObservableCollection<SourceCodeHistoryItem>();
            int selectedindex = HistoryItems.IndexOf(currentItem);
            SourceCodeHistoryItem historyTogetIndex = HistoryItems.ToList().Find(x => x == CurrentHistoryItem);

            int start = 0;
            // The window runs from up to MaxNoOfItemsAboveAndBelow entries before the current
            // index to as many after it, clamped to the list. Example: current at 3 in 10 entries
            // gives start 0 (3-20 is below 0), end 9 (3+20 is above 9) and count 10. A null or
            // absent currentItem gives index -1 and a window from 0; an empty list gives count 0
            // and an empty combo.
            if (selectedindex - MaxNoOfItemsAboveAndBelow < 0)
                 start = 0;
            else
                 start = selectedindex - MaxNoOfItemsAboveAndBelow;

            int end = 0;
            if (selectedindex + MaxNoOfItemsAboveAndBelow > HistoryItems.Count - 1)
                end = HistoryItems.Count - 1;
            else
                end = selectedindex + MaxNoOfItemsAboveAndBelow;

            int count = end - start + 1;


            if (count > 0)
            {
                if ((start + count) > HistoryItems.Count)
                    count = HistoryItems.Count - start;

                DynamicHistoryList = new ObservableCollection<SourceCodeHistoryItem>(HistoryItems.GetRange(start, count));
                var clearhistory = DynamicHistoryList.FirstOrDefault(x => x.VeItem.Name.ToLowerInvariant() == CLEARHISTORY.ToLowerInvariant() && x.VeItem.Type == Common.Model.VEItemType.Unknown);
                // If the window stops before the end, the last entry of HistoryItems, where the
                // sentinel is kept, is appended so that Clear History stays in the drop-down.
                if (clearhistory == null)
                    DynamicHistoryList.Add(HistoryItems.LastOrDefault());

                // Entries before currentItem in the combo are marked backward, entries after it
                // forward, and currentItem alone is marked selected. When currentItem is not in
                // the list the index is -1, so every entry is marked forward.
                int index = DynamicHistoryList.IndexOf(currentItem);
                int forwardcounter = 0;
                foreach (SourceCodeHistoryItem item in DynamicHistoryList)
                {
                    if (forwardcounter > index)
                    {
                        item.IsForwardHistoryItem = true;
                        item.IsBackwordHistoryItem = false;
                        item.IsSelected = false;
                    }
                    else if (forwardcounter < index)
                    {
                        item.IsForwardHistoryItem = false;
                        item.IsBackwordHistoryItem = true;
                        item.IsSelected = false;

                    }
                    else
                    {
                        item.IsForwardHistoryItem = false;
                        item.IsBackwordHistoryItem = false;
                        item.IsSelected = true;

                    }
                    forwardcounter += 1;

                }
            }


            // The selection handler is detached while the items and selection are replaced, so the
            // rebuild does not trigger itself or raise the event.
            cboHistoryItems.SelectionChanged -= CboHistoryItems_SelectionChanged;
            cboHistoryItems.ItemsSource = DynamicHistoryList;
            cboHistoryItems.SelectedItem = currentItem;
            cboHistoryItems.SelectionChanged += CboHistoryItems_SelectionChanged;
            // The tooltip is empty when currentItem is null.
            cboHistoryItems.ToolTip = currentItem != null ? currentItem.ToString() : string.Empty;
            // Next needs an entry before the current one and Prev needs one after it; the sentinel
            // at the end counts as an entry after it.
            btnNext.IsEnabled = DynamicHistoryList.Any(i => i.IsBackwordHistoryItem);
            btnPrev.IsEnabled = DynamicHistoryList.Any(i => i.IsForwardHistoryItem);
            // Prev is turned off when the only entry after the current one is the sentinel: with
            // two items, or when the current index plus two equals the item count. Example: with
            // A, B and the sentinel and B at index 1, 1 + 2 = 3 items, so Prev is disabled.
            if ((cboHistoryItems.Items.Count == 2) || (cboHistoryItems.Items.Count == (selectedindex + 2)))
                btnPrev.IsEnabled = false;

        }

        private void cboHistoryItems_DropDownOpened(object sender, EventArgs e)
        {

        }
    }
}
