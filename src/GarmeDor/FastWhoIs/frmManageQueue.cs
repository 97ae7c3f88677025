/*
 * Shows and edits the lookup queue held by the main form. A ListBox mirrors _frmMain.Queue, an
 * ArrayList of AppGenericObject entries whose Object1 is the text to look up and whose Object2 is
 * its running number from _frmMain.QueueCounter. After construction, InitializeForm must be called
 * with the main form and the current items, because the button handlers dereference _frmMain and
 * would fail while it is still null. The add, remove, move, reset and import handlers lock
 * _frmMain.Queue and change the queue and the list together, so index pos in the list stays index
 * pos in the queue; the move handlers rely on this. RemoveElementFromList and AddElementToList
 * update only the displayed list, and btnRefreshQueue_Click rebuilds that list from the queue.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO;

namespace GarmeDor.FastWhoIs
{
    /// <summary>
    /// This class defines the form which handles the handling of the queue list such 
    /// as moving up, down the items, importing/exporting items, adding/removing etc.
    /// </summary>
    public class frmManageQueue : AppGeneralForm
    {
		#region CLASS-WIDE DECLARATIONS

        // Main Form
        private frmMain _frmMain;

        // The mutex used for the queue
        private Mutex _mutQueue;
        #endregion

		#region DESIGNER-EDITED VARIABLES

        /// <summary>
        /// Container owned by the designer code; Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;     
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.GroupBox grpManageQueue;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.PrintDialog printDialog1;
        /// <summary>
        /// Display copy of the queue. Its order must match _frmMain.Queue index for index, because
        /// the move handlers apply the selected index to both collections.
        /// </summary>
        private System.Windows.Forms.ListBox lstQueueItems;
        private System.Windows.Forms.Label lblManageQueue;
        /// <summary>
        /// Text field for typing new entries. Its dropdown gathers each distinct text that is added
        /// or left in it.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbAddToList;
        private System.Windows.Forms.Panel pnlAlpha;
        /// <summary>
        /// Opacity slider. The designer limits it to 30..100 and starts it at 100, so the form
        /// opens fully opaque.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Panel pnlFirstCommand;
        private System.Windows.Forms.Button btnExportItems;
        private System.Windows.Forms.Button btnImportItems;
        private System.Windows.Forms.Button btnMoveDownItem;
        private System.Windows.Forms.Button btnMoveUpItem;
        private System.Windows.Forms.Button btnRemoveItem;
        private System.Windows.Forms.Button btnAddItem;
        private System.Windows.Forms.Button btnResetAll;
        private System.Windows.Forms.Panel pblFifthCommand;        
        private System.Windows.Forms.Button btnQueueListInformation;
        private System.Windows.Forms.Button btnRefreshQueue;
        /// <summary>
        /// Shows lstQueueItems.Items.Count. Every handler that changes the list rewrites it from
        /// that count, so it is never kept as a separate number.
        /// </summary>
        private System.Windows.Forms.Label lblItemsCount;
        private System.Windows.Forms.Label lblItemsText;
        /// <summary>
        /// Top-left image panel that toggles tooltips when clicked; SetUpPanel resets its images on
        /// each toggle.
        /// </summary>
        private ucPanel ucToolTip;
        /// <summary>
        /// Top-right image panel whose click closes the form.
        /// </summary>
        private ucPanel ucExit;


        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Empty Constructor
        /// </summary>
        public frmManageQueue()
        {           
			// Only builds the controls; the form is not usable until InitializeForm has stored the
			// main form reference.
			InitializeComponent();         
        }
        #endregion

        #region INTERNAL METHODS

        /// <summary>
        /// This method initialize the form with the queue items.
        /// </summary>
        /// <param name="mainForm">Reference to the main form of application.</param>
        /// <param name="queueMutexParam">The mutex used for the queue.</param>
        /// <param name="queueItems">The queue items parameter.</param>
        /// <returns>True - if the operation completed with success; 
        /// False - if the operation failed.</returns>
        public bool InitializeForm(frmMain mainForm, Mutex queueMutexParam, 
			ArrayList queueItems)
        {
            // Any exception below makes the method return false, with the details stored in
            // this.error but not handled here, so the caller must check the result and deal with
            // error itself.
            try
            {
                // Set up the panel
                this.ucToolTip.SetUpPanel(12, 13, 14, "Switch Tooltips On/Off");

                // Activate tooltips ON
                this.ucToolTip_ClickedUp(null, null, null);

                // Save references
                this._frmMain = mainForm;

                // Copy queue items
                lock (queueItems)
                {                   
                    // Clearing first makes a repeated call replace the displayed items rather than
                    // append to them, while locking the passed list keeps other code that locks it
                    // from changing it during the copy.
                    lstQueueItems.Items.Clear();
                    // Entries whose Object1 is null are left out of the display. Each remaining
                    // entry is added as the same object, so later removals by reference find it.
                    if (queueItems != null)
                        foreach (AppGenericObject item in queueItems)
                            if (item.Object1 != null)
                                lstQueueItems.Items.Add(item);                       
                    // The label shows how many entries were displayed, which can be fewer than
                    // queueItems.Count when some Object1 values are null.
                    lblItemsCount.Text = lstQueueItems.Items.Count.ToString();                    
                }

                // Set back color from current context
                this.ChangeAppBackgroundColor(
                    AppCurrentContext.GetInstance().QueueWindowBackgroundColor);
            }
            catch (Exception ex)
            {
                // The stack trace and message are joined into the details so that whoever handles
                // error can show both.
                this.error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_QUEUE_MANAGEMENT_WINDOW,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_QUEUE_MANAGEMENT_WINDOW_DETAILS,
                                ex.StackTrace + AppDefs.SPACE + ex.Message,
                                AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_QUEUE_MANAGEMENT_WINDOW_TEXT);
                return false;
            }

            return true;
        }

        /// <summary>
        /// It removes an element from the queue list when the queue message processor gets it.
        /// </summary>
        /// <param name="str">The string to remove.</param>
        public void RemoveElementFromList(AppGenericObject str)
        {
            // Only the displayed list changes here; _frmMain.Queue is untouched, so removing the
            // entry from the queue is left to the caller. The ListBox removes the first item equal
            // to str and leaves the list unchanged when none matches, and the count label is
            // refreshed either way.
            try
            {
                // Remove element
                if (str != null)
                    this.lstQueueItems.Items.Remove(str);

                // Refresh count
                lblItemsCount.Text = lstQueueItems.Items.Count.ToString();
            }
            catch (Exception ex)
            {
                this.error = new AppError(
                            AppDefs.ERROR_GUI_COULD_NOT_REMOVE_ITEM_FROM_QUEUE_LIST_AS_WELL,
                            AppDefs.ERROR_GUI_COULD_NOT_REMOVE_ITEM_FROM_QUEUE_LIST_AS_WELL_DETAILS,
                            ex.StackTrace + AppDefs.SPACE + ex.Message,
                            AppDefs.ERROR_GUI_COULD_NOT_REMOVE_ITEM_FROM_QUEUE_LIST_AS_WELL_TEXT);
                // Unlike InitializeForm, failures here are shown at once through HandleError
                // instead of being returned.
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// It adds an element from the queue list when the queue message processor gets it.
        /// </summary>
        /// <param name="str">The string to be added.</param>
        public void AddElementToList(AppGenericObject str)
        {
            // Appends to the end of the displayed list only. The entry keeps whatever Object2
            // number it already has, since QueueCounter is not touched here.
            try
            {
                // Add element
                if (str != null)
                    this.lstQueueItems.Items.Add(str);

                // Refresh count
                lblItemsCount.Text = lstQueueItems.Items.Count.ToString();
            }
            catch (Exception ex)
            {
                this.error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_ADD_ITEM_TO_QUEUE_LIST_AS_WELL,
                    AppDefs.ERROR_GUI_COULD_NOT_ADD_ITEM_TO_QUEUE_LIST_AS_WELL_DETAILS,
                    ex.StackTrace + AppDefs.SPACE + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_ADD_ITEM_TO_QUEUE_LIST_AS_WELL_TEXT);
                error.HandleError(true, false);
            }
        }

        #endregion

        #region EVENTS

        /// <summary>
        /// It handles the value changed event of the tracker bar which selects the 
        /// opacity of the form at the top.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Arguments for the associate event.</param>
        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {            
            try
            {
                // Values outside 30..100 are ignored. Inside that range the value maps linearly to
                // Form.Opacity: 75 gives 0.75 and 30 gives 0.3, so the form never becomes fully
                // transparent.
                int value = trackBar1.Value;
                if (value >= 30 && value <= 100)
                    this.Opacity = (double)(value * 0.01);
            }
            catch
            {
                // Do nothing if something goes wrong 
            }
        }

        /// <summary>
        /// It handles the user press the close button.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Associated event arguments.</param>
        private void ucExit_ClickedUp(object sender, System.EventArgs e, object extra)
        {
            // Closing the window leaves the queue itself unchanged.
            this.Close();
        }
        
        /// <summary>
        /// It handles the user press the Add Item button which simply add the item from
        /// the combo to the list and adds a new item to the order queue.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Arguments for the associate event.</param>
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Holding the queue's lock for the whole add keeps the counter increment, the
                // queue append and the list append together, so the new entry lands at the same
                // index in both collections.
                lock (_frmMain.Queue)
                {                    
                    // When the combo text equals string.Empty nothing is added; returning here
                    // releases the lock and skips the counter increment.
                    if (cmbAddToList.Text.Equals(string.Empty))
                        return;

                    // The typed text is kept in the dropdown so it can be picked again, and
                    // Contains keeps only one copy of each distinct text.
                    string item = cmbAddToList.Text;
                    
                    // Add to combobox
                    if (!cmbAddToList.Items.Contains(item))
                        cmbAddToList.Items.Add(item);
                    
                    // Create generic object
                    AppGenericObject o = new AppGenericObject();
                    // Object1 holds the text to look up and Object2 holds its running number.
                    o.Object1 = item;
                    // The increment happens before the read, so each new entry gets a number one
                    // higher than the last one handed out. For example, with QueueCounter at 4 the
                    // new entry's Object2 is 5 and the counter stays at 5.
                    _frmMain.QueueCounter++; // Increment counter
                    o.Object2 = _frmMain.QueueCounter;
                    
                    // Add items to queue                    
                    _frmMain.Queue.Add(o);

                    // Add item to queue list
                    lstQueueItems.Items.Add(o);

                    // Refresh count
                    lblItemsCount.Text = lstQueueItems.Items.Count.ToString();

                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_ADD_ITEM_TO_QUEUE_LIST_FROM_QUEUE_WINDOW,
                    AppDefs.ERROR_GUI_COULD_NOT_ADD_ITEM_TO_QUEUE_LIST_FROM_QUEUE_WINDOW_DETAILS,
                    ex.StackTrace + AppDefs.SPACE + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_ADD_ITEM_TO_QUEUE_LIST_FROM_QUEUE_WINDOW_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Handles the double click on the items from the queue list. 
        /// Adds the double clicked item to the combo editbox.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Arguments for the associate event.</param>
        private void lstQueueItems_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Double click adds the double clicked item into the combo edit box
                if (lstQueueItems.SelectedItem != null)
                {
                    // The cast expects every list entry to be an AppGenericObject, which holds for
                    // each path in this class that fills the list.
                    AppGenericObject go = (AppGenericObject)lstQueueItems.SelectedItem;
                    // Copying Object1 into the combo lets the user edit it and add it again as a
                    // new entry with a new number; the original entry stays in the queue.
                    cmbAddToList.Text = go.Object1.ToString();
                }
            }
            catch
            {
                // Do nothing if something goes wrong
            }
        }

        /// <summary>
        /// It handles the user press the Remove Item button which simply removes the 
        /// selected item from the queue list and adjusts the order queue accordingly.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Arguments for the associate event.</param>
        private void btnRemoveItem_Click(object sender, EventArgs e)
        {
            try
            {
                lock (_frmMain.Queue)
                {                   
                    // Without a selection a warning is shown and nothing changes.
                    if (lstQueueItems.SelectedItem != null)
                    {
                        // Remove in the list
                        int pos = lstQueueItems.SelectedIndex;
                        // The entry is removed from the queue and the list by object, not by
                        // index. The selection then moves to a neighbour: with 3 items, removing
                        // pos 1 leaves 2 and index 1 is selected again; removing pos 2 also
                        // selects index 1; removing the only item selects nothing. Object2 numbers
                        // of the remaining entries are not renumbered, so gaps can appear.
                        AppGenericObject o = (AppGenericObject)
                                            lstQueueItems.SelectedItem;
                        
                        // Remove from queue and the associated list
                        _frmMain.Queue.Remove(o);
                        lstQueueItems.Items.Remove(o);

                        // Refresh count
                        lblItemsCount.Text = lstQueueItems.Items.Count.ToString();

                        // Adjust position                        
                        if (lstQueueItems.Items.Count - 1 >= pos)
                            lstQueueItems.SelectedIndex = pos;
                        else if (lstQueueItems.Items.Count >= 1)
                            lstQueueItems.SelectedIndex = pos - 1;
                    }
                    else
                    {                        
                        // Create new error and handle it
                        error = new AppError(
                            AppDefs.ERROR_GUI_QUEUE_MANAGEMENT_PLEASE_SELECT_AN_ITEM_FIRST,
                            AppDefs.ERROR_TYPE_WARNING,
                            AppDefs.ERROR_GUI_QUEUE_MANAGEMENT_PLEASE_SELECT_AN_ITEM_FIRST_DETAILS,
                            AppDefs.ERROR_GUI_QUEUE_MANAGEMENT_PLEASE_SELECT_AN_ITEM_FIRST_DETAILS,
                            AppDefs.ERROR_GUI_QUEUE_MANAGEMENT_PLEASE_SELECT_AN_ITEM_FIRST_TEXT);
                        error.HandleError(true, false);
                        return;
                    }                    
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_REMOVE_ITEM_IN_QUEUE_LIST_FROM_QUEUE_WINDOW,
                    AppDefs.ERROR_GUI_COULD_NOT_REMOVE_ITEM_IN_QUEUE_LIST_FROM_QUEUE_WINDOW_DETAILS,
                    ex.StackTrace + AppDefs.SPACE + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_REMOVE_ITEM_IN_QUEUE_LIST_FROM_QUEUE_WINDOW_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// It handles the user press the Move Up button.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Arguments for the associate event.</param>
        private void btnMoveUpItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Do it thread safe
                lock (_frmMain.Queue)
                {                    
                    if (lstQueueItems.SelectedItem != null)
                    {
                        // Move up in the list
                        int pos = lstQueueItems.SelectedIndex;

                        // The first item (pos 0) cannot move up, so the click then does nothing
                        // and no message is shown.
                        if (pos - 1 >= 0)
                        {
                            // Swap items in the list
                            object p = lstQueueItems.Items[pos - 1];
                            // The swap through p exchanges the two list slots. Selecting pos - 1
                            // afterwards keeps the moved item highlighted, so repeated clicks keep
                            // moving it upward.
                            lstQueueItems.Items[pos - 1] = lstQueueItems.Items[pos];
                            lstQueueItems.Items[pos] = p;

                            // Select moved item
                            lstQueueItems.SelectedIndex = pos - 1;

                            // Swap items in the queue
                            object o = _frmMain.Queue[pos - 1];
                            // The same swap is done on the queue at the same indexes, which is
                            // correct only while list and queue share their order. For example,
                            // queue [A#1, B#2] with B selected at pos 1 becomes [B, A], and the
                            // counter swap below turns it into [B#1, A#2], so numbers still rise
                            // from top to bottom.
                            _frmMain.Queue[pos - 1] = _frmMain.Queue[pos];                            
                            _frmMain.Queue[pos] = o;

                            // Swap counters in the queue also (the queue items are AppGenericObjects 
                            // containing the item to be searched in field Object1 and the 
                            // item number in the queue in field Object2. The counter 
                            // in Object2 must also be swapped because if we don't swap them, 
                            // when seeing an item in the Results list box you cannot see 
                            // its counter label correctly.
                            object counter = ((AppGenericObject)_frmMain.Queue[pos - 1]).Object2;
                            ((AppGenericObject)_frmMain.Queue[pos - 1]).Object2 =
                                ((AppGenericObject)_frmMain.Queue[pos]).Object2;
                            ((AppGenericObject)_frmMain.Queue[pos]).Object2 = counter;
                        }
                    }
                    else
                    {
                        // Create new error and handle it
                        error = new AppError(
                            AppDefs.ERROR_GUI_QUEUE_MANAGEMENT_PLEASE_SELECT_AN_ITEM_FIRST,
                            AppDefs.ERROR_TYPE_WARNING,
                            AppDefs.ERROR_GUI_QUEUE_MANAGEMENT_PLEASE_SELECT_AN_ITEM_FIRST_DETAILS,
                            AppDefs.ERROR_GUI_QUEUE_MANAGEMENT_PLEASE_SELECT_AN_ITEM_FIRST_DETAILS,
                            AppDefs.ERROR_GUI_QUEUE_MANAGEMENT_PLEASE_SELECT_AN_ITEM_FIRST_TEXT);
                        error.HandleError(true, false);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(
                    AppDefs.ERROR_GUI_QUEUE_MANANGEMENT_COULD_NOT_MOVE_ITEM_UP,
                    AppDefs.ERROR_GUI_QUEUE_MANANGEMENT_COULD_NOT_MOVE_ITEM_UP_DETAILS,
                    ex.StackTrace + AppDefs.SPACE + ex.Message,
                    AppDefs.ERROR_GUI_QUEUE_MANANGEMENT_COULD_NOT_MOVE_ITEM_UP_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// It handles the user press the Reset All button which clears entities in 
        /// queue list and the queue itself.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Arguments for the associate event.</param>
        private void btnResetAll_Click(object sender, EventArgs e)
        {
            // Any exception in this handler, including one thrown while showing the question, is
            // swallowed without a message.
            try
            {
                // HandleError runs inside the lock, so any other code locking the queue waits
                // until it returns.
                lock (_frmMain.Queue)
                {                    
                    // Create new info and handle it
                    AppError error = new AppError(
                        AppDefs.ERROR_GUI_QUEUE_MANAGEMENT_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_ITEMS_FROM_THE_QUEUE,
                        AppDefs.ERROR_TYPE_QUESTION,
                        AppDefs.ERROR_GUI_QUEUE_MANAGEMENT_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_ITEMS_FROM_THE_QUEUE_DETAILS,
                        AppDefs.ERROR_GUI_QUEUE_MANAGEMENT_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_ITEMS_FROM_THE_QUEUE_DETAILS,
                        AppDefs.ERROR_GUI_QUEUE_MANAGEMENT_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_ITEMS_FROM_THE_QUEUE_TEXT);
                    // The question is built in a local that hides the inherited error field. After
                    // HandleError returns, IsOkOrCancel on that local decides whether anything is
                    // cleared.
                    error.HandleError(true, false);

                    if (error.IsOkOrCancel)
                    {
                        // Clear both list and queue                    
                        lstQueueItems.Items.Clear();
                        // Both collections are emptied but QueueCounter is not reset, so entries
                        // added later continue the numbering. If the counter stood at 7 before the
                        // reset, the next entry gets 8.
                        lblItemsCount.Text = lstQueueItems.Items.Count.ToString();
                        _frmMain.Queue.Clear();
                    }
                }
            }
            catch
            {
                // Do nothing if something goes wrong
            }
        }

        /// <summary>
        /// It handles the user press the Move Down button.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Arguments for the associate event.</param>
        private void btnMoveDownItem_Click(object sender, EventArgs e)
        {
            try
            {
                lock (_frmMain.Queue)
                {                    
                    if (lstQueueItems.SelectedItem != null)
                    {
                        // Move down in the list
                        int pos = lstQueueItems.SelectedIndex;

                        // The last item cannot move down because pos + 1 must be a valid index;
                        // with 4 items only positions 0 to 2 move.
                        if (pos + 1 < lstQueueItems.Items.Count)
                        {
                            // Swap items in the list
                            object p = lstQueueItems.Items[pos + 1];
                            // Mirrors Move Up: swaps with the next slot and selects pos + 1 so the
                            // highlight follows the item.
                            lstQueueItems.Items[pos + 1] = lstQueueItems.Items[pos];
                            lstQueueItems.Items[pos] = p;

                            // Select moved item
                            lstQueueItems.SelectedIndex = pos + 1;

                            // Swap items in the queue
                            AppGenericObject o = (AppGenericObject)_frmMain.Queue[pos + 1];
                            // Queue slots pos and pos + 1 are swapped, then their Object2 numbers,
                            // so [A#1, B#2] with A selected becomes [B#1, A#2].
                            _frmMain.Queue[pos + 1] = _frmMain.Queue[pos];
                            _frmMain.Queue[pos] = o;

                            // Swap counters in the queue also (the queue items are AppGenericObjects 
                            // containing the item to be searched in field Object1 and the 
                            // item number in the queue in field Object2. The counter 
                            // in Object2 must also be swapped because if we don't swap them, 
                            // when seeing an item in the Results list box you cannot see 
                            // its counter label correctly.
                            object counter = ((AppGenericObject)_frmMain.Queue[pos + 1]).Object2;
                            ((AppGenericObject)_frmMain.Queue[pos + 1]).Object2 =
                                ((AppGenericObject)_frmMain.Queue[pos]).Object2;
                            ((AppGenericObject)_frmMain.Queue[pos]).Object2 = counter;
                        }
                    }
                    else
                    {
                        // Create new error and handle it
                        error = new AppError(
                            AppDefs.ERROR_GUI_QUEUE_MANAGEMENT_PLEASE_SELECT_AN_ITEM_FIRST,
                            AppDefs.ERROR_TYPE_WARNING,
                            AppDefs.ERROR_GUI_QUEUE_MANAGEMENT_PLEASE_SELECT_AN_ITEM_FIRST_DETAILS,
                            AppDefs.ERROR_GUI_QUEUE_MANAGEMENT_PLEASE_SELECT_AN_ITEM_FIRST_DETAILS,
                            AppDefs.ERROR_GUI_QUEUE_MANAGEMENT_PLEASE_SELECT_AN_ITEM_FIRST_TEXT);
                        error.HandleError(true, false);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(
                    AppDefs.ERROR_GUI_QUEUE_MANANGEMENT_COULD_NOT_MOVE_ITEM_DOWN,
                    AppDefs.ERROR_GUI_QUEUE_MANANGEMENT_COULD_NOT_MOVE_ITEM_DOWN_DETAILS,
                    ex.StackTrace + AppDefs.SPACE + ex.Message,
                    AppDefs.ERROR_GUI_QUEUE_MANANGEMENT_COULD_NOT_MOVE_ITEM_DOWN_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// It handles the user press of the Switch Tooltips on/off button.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Associated event arguments.</param>
        private void ucToolTip_ClickedUp(object sender, System.EventArgs e, object extra)
        {
            // Each call flips toolTip1.Active whatever its current state, then sets up the panel
            // with the image set that matches the new state. The arguments are never read, which
            // is why InitializeForm can pass nulls.
            try
            {
                // Switch tooltips on/off
                toolTip1.Active = !toolTip1.Active;

                // Change panel
                if (toolTip1.Active)
                    this.ucToolTip.SetUpPanel(12, 13, 14, "Switch Tooltips On/Off");
                else
                    this.ucToolTip.SetUpPanel(15, 16, 17, "Switch Tooltips On/Off");
            }
            catch
            {
                // Do nothing if something goes wrong
            }
        }

        /// <summary>
        /// It handles the user press of the Import Items button.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Associated event arguments.</param>
        private void btnImportItems_Click(object sender, EventArgs e)
        {
            try
            {
                // The whole import, including the file dialog, runs under the queue lock, so the
                // imported lines are appended to the queue and the list in one block.
                lock (_frmMain.Queue)
                {
                    // Starting values; fileName changes only if the dialog is confirmed.
                    string fileName = AppDefs.EMPTY_STRING;
                    string line = AppDefs.EMPTY_STRING;
                    StreamReader sr;
                    string pathName = AppDefs.EMPTY_STRING;
				    
                    // Get the file from which to import items in queue
				    OpenFileDialog dialog = new OpenFileDialog();

				    // Set up directory
				    String currentDir = AppCurrentContext.GetInstance().WorkingFolder;

                    // The dialog opens in the configured working folder when it is set and exists;
                    // otherwise it opens in the process's current directory.
                    if (String.IsNullOrEmpty(currentDir))
                        dialog.InitialDirectory = Directory.GetCurrentDirectory();
                    else
                    {
                        // Verify working folder exists
                        if (Directory.Exists(currentDir))
                            dialog.InitialDirectory = currentDir;
                        else
                            dialog.InitialDirectory = Directory.GetCurrentDirectory();
                    }

				    dialog.Title = "Select the file from which to import items in the queue list!";
				    dialog.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
				    dialog.FilterIndex = 0;
				    // With RestoreDirectory false, the process's current directory may be left at
				    // the chosen folder, and the GetCurrentDirectory fallback above would then use
				    // it next time.
				    dialog.RestoreDirectory = false;				   				    
				    if (dialog.ShowDialog() == DialogResult.OK)
				    {
					    fileName = dialog.FileName;
				    }
				    // The dialog is disposed as soon as the name is taken; only fileName is used
				    // after this.
				    dialog.Dispose();
				    dialog = null;
                    				    
                    // Nothing is read unless fileName names an existing file.
                    if (File.Exists(fileName))
                    {                        
						pathName = fileName;
                        // Each accepted line of the file becomes one queue entry, appended in file
                        // order after the entries already present.
                        sr = new StreamReader(pathName);
						while ((line = sr.ReadLine()) != null)                   
						{
                            // Lines equal to AppDefs.EMPTY_STRING are skipped and take no number.
                            // Other lines are used as they are, without trimming.
                            if (!line.Equals(AppDefs.EMPTY_STRING))
                            {
                                AppGenericObject o = new AppGenericObject();
                                o.Object1 = line;
                                // Numbering follows btnAddItem. Three accepted lines read with
                                // QueueCounter at 10 give entries numbered 11, 12 and 13 and leave
                                // the counter at 13.
                                _frmMain.QueueCounter++; // Increment counter
                                o.Object2 = _frmMain.QueueCounter;
                                _frmMain.Queue.Add(o);
                                lstQueueItems.Items.Add(o);

                                // Refresh count
                                lblItemsCount.Text = lstQueueItems.Items.Count.ToString();
                            }                                                        
						}
						sr.Close();
					}
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_IMPORT_ITEMS_TO_QUEUE_LIST_FROM_QUEUE_WINDOW,
                    AppDefs.ERROR_GUI_COULD_NOT_IMPORT_ITEMS_TO_QUEUE_LIST_FROM_QUEUE_WINDOW_DETAILS,
                    ex.StackTrace + AppDefs.SPACE + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_IMPORT_ITEMS_TO_QUEUE_LIST_FROM_QUEUE_WINDOW_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// It handles the Refresh Queue button click.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Associated event arguments.</param>
        private void btnRefreshQueue_Click(object sender, EventArgs e)
        {
            // The list is cleared before the lock is taken, then refilled from the queue in queue
            // order. Unlike InitializeForm, entries with a null Object1 are shown too.
            try
            {
                // Reload the list from the queue
                lstQueueItems.Items.Clear();
                lock (_frmMain.Queue)
                {
                    foreach (AppGenericObject item in _frmMain.Queue)
                    {
                        lstQueueItems.Items.Add(item);
                        lblItemsCount.Text = lstQueueItems.Items.Count.ToString();
                    }
                }
                // This final assignment also covers an empty queue, where the loop body never runs
                // and the label would otherwise keep its old text.
                lblItemsCount.Text = lstQueueItems.Items.Count.ToString();
            }
            catch
            {
                // Do nothing if something goes wrong
            }
        }

        /// <summary>
        /// It handles the Export Items button click.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Associated event arguments.</param>
        private void btnExportItems_Click(object sender, EventArgs e)
        {
            try
            {
                // Export also runs under the queue lock, but the text comes from lstQueueItems,
                // not _frmMain.Queue, so it writes what the window shows.
                lock (_frmMain.Queue)
                {
                    string fileName = AppDefs.EMPTY_STRING;
                    String pathName;
                    StringBuilder line = new StringBuilder(AppDefs.EMPTY_STRING);

                    // Get the file in which to export items in queue
                    SaveFileDialog dialog = new SaveFileDialog();

                    // Set up directory
                    String currentDir = AppCurrentContext.GetInstance().WorkingFolder;

                    // The starting folder is chosen the same way as for import.
                    if (String.IsNullOrEmpty(currentDir))
                        dialog.InitialDirectory = Directory.GetCurrentDirectory();
                    else
                    {
                        // Verify working folder exists
                        if (Directory.Exists(currentDir))
                            dialog.InitialDirectory = currentDir;
                        else
                            dialog.InitialDirectory = Directory.GetCurrentDirectory();
                    }

                    dialog.Title = "Select the file in which to export items from the queue list!";
                    dialog.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                    dialog.FilterIndex = 0;
                    dialog.RestoreDirectory = false;

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        fileName = dialog.FileName;
                    }
                    dialog.Dispose();
                    dialog = null;

                    pathName = fileName;

                    // Nothing to do if no file was chosen
                    if (String.IsNullOrEmpty(pathName))
                        return;

                    // Build list
                    if (lstQueueItems.Items.Count > AppDefs.ZERO)
                    {
                        // Items are joined with AppDefs.NEWLINE between them and none after the
                        // last: items a, b and c give a, NEWLINE, b, NEWLINE, c. Each item is
                        // written through its ToString().
                        foreach (object item in lstQueueItems.Items)
                        {
                            // An item counts as the last one when IndexOf finds it at position
                            // Count - 1.
                            if (lstQueueItems.Items.IndexOf(item) + 1 == lstQueueItems.Items.Count)
                                line.Append(item.ToString());
                            else
                                line.Append(item.ToString() + AppDefs.NEWLINE);
                        }
                    }

                    // Write the file
                    StreamWriter writer = new StreamWriter(pathName);
                    // StreamWriter on a path creates the file or overwrites an existing one rather
                    // than appending.
                    writer.Write(line.ToString());
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_EXPORT_ITEMS_FROM_QUEUE_LIST_FROM_QUEUE_WINDOW,
                    AppDefs.ERROR_GUI_COULD_NOT_EXPORT_ITEMS_FROM_QUEUE_LIST_FROM_QUEUE_WINDOW_DETAILS,
                    ex.StackTrace + AppDefs.SPACE + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_EXPORT_ITEMS_FROM_QUEUE_LIST_FROM_QUEUE_WINDOW_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// It handles the leave of the combo box.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Associated event arguments.</param>
        private void cmbAddToList_Leave(object sender, EventArgs e)
        {
            // Leaving the combo stores its current text once in the dropdown, the same history
            // btnAddItem keeps, even when that text was never added to the queue.
            try
            {
                                
                // Add to combobox
                if (!cmbAddToList.Items.Contains(cmbAddToList.Text))
                    cmbAddToList.Items.Add(cmbAddToList.Text);
            }
            catch
            {
                // Do nothing if something goes wrong
            }
        }

        /// <summary>
        /// It handles press on Queue Information button.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Associated event arguments.</param>
        private void btnQueueListInformation_Click(object sender, EventArgs e)
        {
            try
            {
                // Queue Management informative text
                string text = "This is the Queue Management window. In the nearby list you can see in real time the items from the queue. The buttons near this list are handling the queue items: adding, removing, importing, exporting, moving up or down etc. The tracker bar at the top is used to set the Opacity of the Queue Management window. Setting the Opacity is usefull to make the Queue less visible if you need to see the WhoIs Process results in the main window.";
                // The help text is shown through the shared context helper, attached to the
                // information button and using this form's toolTip1.
                AppCurrentContext.GetInstance().ShowToolTipForControl(toolTip1, text,
                    btnQueueListInformation);
            }
            catch
            {
                // Do nothing if something goes wrong
            }
        }

        /// <summary>
        /// Handles keyboard keys.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void lstQueueItems_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete item
            if (e.KeyCode == Keys.Delete)
                btnRemoveItem_Click(null, null);
        }
        #endregion

        #region MODIFY APPLICATION APPEARANCE CENTRALIZED IN ONE PLACE
                
        /// <summary>
        /// Change app appearance in one place (code reuse + maintenance).
        /// </summary>
        /// <param name="newBkColor">New background color.</param>
        public void ChangeAppBackgroundColor(Color newBkColor)
        {
            // Change back colors
            this.grpManageQueue.BackColor = newBkColor;
            // Only the group box and the opacity panel take the new color; pnlMain and pnlTop keep
            // their designer color.
            this.pnlAlpha.BackColor = newBkColor;
        }
        #endregion

        #region DISPOSITION
		
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on explicit disposal, while base.Dispose runs in both
            // cases.
            if (disposing && (components != null))
                components.Dispose();

            // The base form releases its own resources last, after this form's components.
            base.Dispose(disposing);
        }
        #endregion

        #region WINDOWS FORM DESIGNER CODE
        /// <summary>
        /// Creates every control, lays it out and wires each event handler. toolTip1 and
        /// imgListGeneral2020 are configured here but not declared in this class, so they come from
        /// AppGeneralForm. Layout stays suspended until the end so the controls are arranged once,
        /// and TopMost keeps the window above other windows.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(frmManageQueue));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.grpManageQueue = new System.Windows.Forms.GroupBox();
			this.lblItemsText = new System.Windows.Forms.Label();
			this.lblItemsCount = new System.Windows.Forms.Label();
			this.btnRefreshQueue = new System.Windows.Forms.Button();
			this.btnQueueListInformation = new System.Windows.Forms.Button();
			this.btnResetAll = new System.Windows.Forms.Button();
			this.btnExportItems = new System.Windows.Forms.Button();
			this.btnImportItems = new System.Windows.Forms.Button();
			this.btnMoveDownItem = new System.Windows.Forms.Button();
			this.btnMoveUpItem = new System.Windows.Forms.Button();
			this.btnRemoveItem = new System.Windows.Forms.Button();
			this.btnAddItem = new System.Windows.Forms.Button();
			this.pnlAlpha = new System.Windows.Forms.Panel();
			this.trackBar1 = new System.Windows.Forms.TrackBar();
			this.cmbAddToList = new System.Windows.Forms.ComboBox();
			this.lstQueueItems = new System.Windows.Forms.ListBox();
			this.lblManageQueue = new System.Windows.Forms.Label();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pblFifthCommand = new System.Windows.Forms.Panel();
			this.ucToolTip = new GarmeDor.FastWhoIs.ucPanel();
			this.pnlFirstCommand = new System.Windows.Forms.Panel();
			this.ucExit = new GarmeDor.FastWhoIs.ucPanel();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.pnlMain.SuspendLayout();
			this.grpManageQueue.SuspendLayout();
			this.pnlAlpha.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
			this.pnlTop.SuspendLayout();
			this.pblFifthCommand.SuspendLayout();
			this.pnlFirstCommand.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolTip1
			// 
			this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.None;
			this.toolTip1.ToolTipTitle = "";
			// 
			// imgListGeneral2020
			// 
			this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListGeneral2020.ImageStream")));
			this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
			this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
			this.imgListGeneral2020.Images.SetKeyName(2, "add.gif");
			this.imgListGeneral2020.Images.SetKeyName(3, "remove.gif");
			this.imgListGeneral2020.Images.SetKeyName(4, "goUp.gif");
			this.imgListGeneral2020.Images.SetKeyName(5, "goDown.gif");
			this.imgListGeneral2020.Images.SetKeyName(6, "import.gif");
			this.imgListGeneral2020.Images.SetKeyName(7, "export.gif");
			this.imgListGeneral2020.Images.SetKeyName(8, "reset.gif");
			this.imgListGeneral2020.Images.SetKeyName(9, "refresh.gif");
			// 
			// pnlMain
			// 
			this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.pnlMain.Controls.Add(this.grpManageQueue);
			this.pnlMain.Controls.Add(this.pnlTop);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(554, 343);
			this.pnlMain.TabIndex = 0;
			// 
			// grpManageQueue
			// 
			this.grpManageQueue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.grpManageQueue.Controls.Add(this.lblItemsText);
			this.grpManageQueue.Controls.Add(this.lblItemsCount);
			this.grpManageQueue.Controls.Add(this.btnRefreshQueue);
			this.grpManageQueue.Controls.Add(this.btnQueueListInformation);
			this.grpManageQueue.Controls.Add(this.btnResetAll);
			this.grpManageQueue.Controls.Add(this.btnExportItems);
			this.grpManageQueue.Controls.Add(this.btnImportItems);
			this.grpManageQueue.Controls.Add(this.btnMoveDownItem);
			this.grpManageQueue.Controls.Add(this.btnMoveUpItem);
			this.grpManageQueue.Controls.Add(this.btnRemoveItem);
			this.grpManageQueue.Controls.Add(this.btnAddItem);
			this.grpManageQueue.Controls.Add(this.pnlAlpha);
			this.grpManageQueue.Controls.Add(this.cmbAddToList);
			this.grpManageQueue.Controls.Add(this.lstQueueItems);
			this.grpManageQueue.Controls.Add(this.lblManageQueue);
			this.grpManageQueue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpManageQueue.Location = new System.Drawing.Point(0, 54);
			this.grpManageQueue.Name = "grpManageQueue";
			this.grpManageQueue.Size = new System.Drawing.Size(554, 289);
			this.grpManageQueue.TabIndex = 0;
			this.grpManageQueue.TabStop = false;
			this.grpManageQueue.Text = "Manage Queue";
			// 
			// lblItemsText
			// 
			this.lblItemsText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblItemsText.Location = new System.Drawing.Point(255, 50);
			this.lblItemsText.Name = "lblItemsText";
			this.lblItemsText.Size = new System.Drawing.Size(37, 13);
			this.lblItemsText.TabIndex = 2;
			this.lblItemsText.Text = "items";
			this.lblItemsText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblItemsCount
			// 
			this.lblItemsCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblItemsCount.Location = new System.Drawing.Point(186, 50);
			this.lblItemsCount.Name = "lblItemsCount";
			this.lblItemsCount.Size = new System.Drawing.Size(69, 13);
			this.lblItemsCount.TabIndex = 1;
			this.lblItemsCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnRefreshQueue
			// 
			this.btnRefreshQueue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnRefreshQueue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnRefreshQueue.ImageIndex = 9;
			this.btnRefreshQueue.ImageList = this.imgListGeneral2020;
			this.btnRefreshQueue.Location = new System.Drawing.Point(296, 156);
			this.btnRefreshQueue.Name = "btnRefreshQueue";
			this.btnRefreshQueue.Size = new System.Drawing.Size(125, 28);
			this.btnRefreshQueue.TabIndex = 11;
			this.btnRefreshQueue.Text = "    Refresh Queue";
			this.toolTip1.SetToolTip(this.btnRefreshQueue, "Refresh Items In Queue List From Queue");
			this.btnRefreshQueue.UseVisualStyleBackColor = true;
			this.btnRefreshQueue.Click += new System.EventHandler(this.btnRefreshQueue_Click);
			// 
			// btnQueueListInformation
			// 
			this.btnQueueListInformation.ImageIndex = 0;
			this.btnQueueListInformation.ImageList = this.imgListGeneral2020;
			this.btnQueueListInformation.Location = new System.Drawing.Point(296, 258);
			this.btnQueueListInformation.Name = "btnQueueListInformation";
			this.btnQueueListInformation.Size = new System.Drawing.Size(28, 28);
			this.btnQueueListInformation.TabIndex = 13;
			this.btnQueueListInformation.UseVisualStyleBackColor = true;
			this.btnQueueListInformation.Click += new System.EventHandler(this.btnQueueListInformation_Click);
			// 
			// btnResetAll
			// 
			this.btnResetAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnResetAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnResetAll.ImageIndex = 8;
			this.btnResetAll.ImageList = this.imgListGeneral2020;
			this.btnResetAll.Location = new System.Drawing.Point(427, 157);
			this.btnResetAll.Name = "btnResetAll";
			this.btnResetAll.Size = new System.Drawing.Size(125, 28);
			this.btnResetAll.TabIndex = 12;
			this.btnResetAll.Text = "  Empty Queue";
			this.toolTip1.SetToolTip(this.btnResetAll, "Remove Items From The Queue");
			this.btnResetAll.UseVisualStyleBackColor = true;
			this.btnResetAll.Click += new System.EventHandler(this.btnResetAll_Click);
			// 
			// btnExportItems
			// 
			this.btnExportItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnExportItems.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExportItems.ImageIndex = 7;
			this.btnExportItems.ImageList = this.imgListGeneral2020;
			this.btnExportItems.Location = new System.Drawing.Point(427, 127);
			this.btnExportItems.Name = "btnExportItems";
			this.btnExportItems.Size = new System.Drawing.Size(125, 28);
			this.btnExportItems.TabIndex = 10;
			this.btnExportItems.Text = "Export Items";
			this.toolTip1.SetToolTip(this.btnExportItems, "Export Items From The Queue");
			this.btnExportItems.UseVisualStyleBackColor = true;
			this.btnExportItems.Click += new System.EventHandler(this.btnExportItems_Click);
			// 
			// btnImportItems
			// 
			this.btnImportItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnImportItems.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnImportItems.ImageIndex = 6;
			this.btnImportItems.ImageList = this.imgListGeneral2020;
			this.btnImportItems.Location = new System.Drawing.Point(296, 126);
			this.btnImportItems.Name = "btnImportItems";
			this.btnImportItems.Size = new System.Drawing.Size(125, 28);
			this.btnImportItems.TabIndex = 9;
			this.btnImportItems.Text = "Import Items";
			this.toolTip1.SetToolTip(this.btnImportItems, "Import Items Into The Queue");
			this.btnImportItems.UseVisualStyleBackColor = true;
			this.btnImportItems.Click += new System.EventHandler(this.btnImportItems_Click);
			// 
			// btnMoveDownItem
			// 
			this.btnMoveDownItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnMoveDownItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnMoveDownItem.ImageIndex = 5;
			this.btnMoveDownItem.ImageList = this.imgListGeneral2020;
			this.btnMoveDownItem.Location = new System.Drawing.Point(427, 97);
			this.btnMoveDownItem.Name = "btnMoveDownItem";
			this.btnMoveDownItem.Size = new System.Drawing.Size(125, 28);
			this.btnMoveDownItem.TabIndex = 8;
			this.btnMoveDownItem.Text = " Move Down";
			this.toolTip1.SetToolTip(this.btnMoveDownItem, "Move Selected Item To The Bottom Of The Queue (Will Be Queried With A Lower Priori" +
					"ty)");
			this.btnMoveDownItem.UseVisualStyleBackColor = true;
			this.btnMoveDownItem.Click += new System.EventHandler(this.btnMoveDownItem_Click);
			// 
			// btnMoveUpItem
			// 
			this.btnMoveUpItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnMoveUpItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnMoveUpItem.ImageIndex = 4;
			this.btnMoveUpItem.ImageList = this.imgListGeneral2020;
			this.btnMoveUpItem.Location = new System.Drawing.Point(296, 96);
			this.btnMoveUpItem.Name = "btnMoveUpItem";
			this.btnMoveUpItem.Size = new System.Drawing.Size(125, 28);
			this.btnMoveUpItem.TabIndex = 7;
			this.btnMoveUpItem.Text = "Move Up";
			this.toolTip1.SetToolTip(this.btnMoveUpItem, "Move Selected Item To The Top Of The Queue (Will Be Queried With A Higher Priority" +
					")");
			this.btnMoveUpItem.UseVisualStyleBackColor = true;
			this.btnMoveUpItem.Click += new System.EventHandler(this.btnMoveUpItem_Click);
			// 
			// btnRemoveItem
			// 
			this.btnRemoveItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnRemoveItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnRemoveItem.ImageIndex = 3;
			this.btnRemoveItem.ImageList = this.imgListGeneral2020;
			this.btnRemoveItem.Location = new System.Drawing.Point(427, 67);
			this.btnRemoveItem.Name = "btnRemoveItem";
			this.btnRemoveItem.Size = new System.Drawing.Size(125, 28);
			this.btnRemoveItem.TabIndex = 6;
			this.btnRemoveItem.Text = "   Remove Item";
			this.toolTip1.SetToolTip(this.btnRemoveItem, "Remove Selected Item From List");
			this.btnRemoveItem.UseVisualStyleBackColor = true;
			this.btnRemoveItem.Click += new System.EventHandler(this.btnRemoveItem_Click);
			// 
			// btnAddItem
			// 
			this.btnAddItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAddItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAddItem.ImageIndex = 2;
			this.btnAddItem.ImageList = this.imgListGeneral2020;
			this.btnAddItem.Location = new System.Drawing.Point(296, 66);
			this.btnAddItem.Name = "btnAddItem";
			this.btnAddItem.Size = new System.Drawing.Size(125, 28);
			this.btnAddItem.TabIndex = 5;
			this.btnAddItem.Text = "Add Item";
			this.toolTip1.SetToolTip(this.btnAddItem, "Add Item To List");
			this.btnAddItem.UseVisualStyleBackColor = true;
			this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
			// 
			// pnlAlpha
			// 
			this.pnlAlpha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.pnlAlpha.Controls.Add(this.trackBar1);
			this.pnlAlpha.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlAlpha.Location = new System.Drawing.Point(3, 16);
			this.pnlAlpha.Name = "pnlAlpha";
			this.pnlAlpha.Size = new System.Drawing.Size(548, 34);
			this.pnlAlpha.TabIndex = 3;
			// 
			// trackBar1
			// 
			this.trackBar1.Dock = System.Windows.Forms.DockStyle.Top;
			this.trackBar1.Location = new System.Drawing.Point(0, 0);
			this.trackBar1.Maximum = 100;
			this.trackBar1.Minimum = 30;
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.Size = new System.Drawing.Size(548, 45);
			this.trackBar1.TabIndex = 0;
			this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.toolTip1.SetToolTip(this.trackBar1, "Use The Tracker Bar To Adjust Window Opacity!");
			this.trackBar1.Value = 100;
			this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
			// 
			// cmbAddToList
			// 
			this.cmbAddToList.FormattingEnabled = true;
			this.cmbAddToList.Location = new System.Drawing.Point(12, 66);
			this.cmbAddToList.Name = "cmbAddToList";
			this.cmbAddToList.Size = new System.Drawing.Size(280, 21);
			this.cmbAddToList.TabIndex = 3;
			this.toolTip1.SetToolTip(this.cmbAddToList, "Use This List To Add New Queue Items");
			this.cmbAddToList.Leave += new System.EventHandler(this.cmbAddToList_Leave);
			// 
			// lstQueueItems
			// 
			this.lstQueueItems.FormattingEnabled = true;
			this.lstQueueItems.Location = new System.Drawing.Point(12, 90);
			this.lstQueueItems.Name = "lstQueueItems";
			this.lstQueueItems.Size = new System.Drawing.Size(280, 199);
			this.lstQueueItems.TabIndex = 4;
			this.toolTip1.SetToolTip(this.lstQueueItems, "These Are The Queue Items Which Will Be Queried Against The WhoIs Server(s)");
			this.lstQueueItems.DoubleClick += new System.EventHandler(this.lstQueueItems_DoubleClick);
			this.lstQueueItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstQueueItems_KeyDown);
			// 
			// lblManageQueue
			// 
			this.lblManageQueue.AutoSize = true;
			this.lblManageQueue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblManageQueue.Location = new System.Drawing.Point(3, 50);
			this.lblManageQueue.Name = "lblManageQueue";
			this.lblManageQueue.Size = new System.Drawing.Size(78, 13);
			this.lblManageQueue.TabIndex = 0;
			this.lblManageQueue.Text = "Queue Items";
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.pnlTop.Controls.Add(this.pblFifthCommand);
			this.pnlTop.Controls.Add(this.pnlFirstCommand);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(554, 54);
			this.pnlTop.TabIndex = 0;
			// 
			// pblFifthCommand
			// 
			this.pblFifthCommand.Controls.Add(this.ucToolTip);
			this.pblFifthCommand.Dock = System.Windows.Forms.DockStyle.Left;
			this.pblFifthCommand.Location = new System.Drawing.Point(0, 0);
			this.pblFifthCommand.Name = "pblFifthCommand";
			this.pblFifthCommand.Size = new System.Drawing.Size(61, 54);
			this.pblFifthCommand.TabIndex = 5;
			// 
			// ucToolTip
			// 
			this.ucToolTip.BackColor = System.Drawing.Color.Transparent;
			this.ucToolTip.ButtonCaption = "ToolTips";
			this.ucToolTip.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucToolTip.ForeColor = System.Drawing.Color.Gray;
			this.ucToolTip.ImageIndexActive = 0;
			this.ucToolTip.ImageIndexInactive = 1;
			this.ucToolTip.Location = new System.Drawing.Point(0, 0);
			this.ucToolTip.Name = "ucToolTip";
			this.ucToolTip.Size = new System.Drawing.Size(60, 53);
			this.ucToolTip.SizeX = 60;
			this.ucToolTip.SizeY = 53;
			this.ucToolTip.TabIndex = 6;
			this.ucToolTip.ToolTip = "Close";
			this.ucToolTip.ClickedUp += new GarmeDor.FastWhoIs.ucPanel.FunctionToHandle(this.ucToolTip_ClickedUp);
			// 
			// pnlFirstCommand
			// 
			this.pnlFirstCommand.Controls.Add(this.ucExit);
			this.pnlFirstCommand.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlFirstCommand.Location = new System.Drawing.Point(493, 0);
			this.pnlFirstCommand.Name = "pnlFirstCommand";
			this.pnlFirstCommand.Size = new System.Drawing.Size(61, 54);
			this.pnlFirstCommand.TabIndex = 1;
			this.pnlFirstCommand.Tag = "";
			// 
			// ucExit
			// 
			this.ucExit.BackColor = System.Drawing.Color.Transparent;
			this.ucExit.ButtonCaption = "Quit";
			this.ucExit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucExit.ForeColor = System.Drawing.Color.Gray;
			this.ucExit.ImageIndexActive = 0;
			this.ucExit.ImageIndexInactive = 1;
			this.ucExit.Location = new System.Drawing.Point(0, 0);
			this.ucExit.Name = "ucExit";
			this.ucExit.Size = new System.Drawing.Size(60, 53);
			this.ucExit.SizeX = 60;
			this.ucExit.SizeY = 53;
			this.ucExit.TabIndex = 0;
			this.ucExit.ToolTip = "Close";
			this.toolTip1.SetToolTip(this.ucExit, "Close");
			this.ucExit.ClickedUp += new GarmeDor.FastWhoIs.ucPanel.FunctionToHandle(this.ucExit_ClickedUp);
			// 
			// printDialog1
			// 
			this.printDialog1.UseEXDialog = true;
			// 
			// frmManageQueue
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(554, 343);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmManageQueue";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Fast WhoIs - Manage Queue";
			this.TopMost = true;
			this.pnlMain.ResumeLayout(false);
			this.grpManageQueue.ResumeLayout(false);
			this.grpManageQueue.PerformLayout();
			this.pnlAlpha.ResumeLayout(false);
			this.pnlAlpha.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
			this.pnlTop.ResumeLayout(false);
			this.pblFifthCommand.ResumeLayout(false);
			this.pnlFirstCommand.ResumeLayout(false);
			this.ResumeLayout(false);
        }
		#endregion
    }
}
