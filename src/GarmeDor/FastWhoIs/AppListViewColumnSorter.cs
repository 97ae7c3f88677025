using GarmeDor.FastWhoIs;
using System.Collections;
using System.Windows.Forms;

namespace GarmeDor.FastWhoIs
{
    /// <summary>
    /// Compares list view rows by the text of one column, for use as the ListView's sorter.
    /// </summary>
    public class AppListViewColumnSorter : System.Collections.IComparer
    {
        #region PRIVATE MEMBERS
        // COLUMN NUMBER TO SORT
        private int ColumnToSort;
        // ASCENDING OR DESCENDING
        private SortOrder OrderOfSort;
        // USED FOR COMPARISON
        private CaseInsensitiveComparer ObjectCompare;
        #endregion
        #region INITIALIZATION
        // CONSTRUCTOR METHOD AND FIRST INITIALIZATION OF THE MEMBERS
        public AppListViewColumnSorter()
        {   // DEFAULT FOR COLUMN
            ColumnToSort = 0;
            // DEFAULT FOR ORDER OF SORT
            OrderOfSort = SortOrder.None;
            // INITIALIZE THE CaseInsensitiveComparer OBJECT
            ObjectCompare = new CaseInsensitiveComparer();
        }
        #endregion
        #region PUBLIC FUNCTIONS AND METHODS
        // INTERFACE FUNCTION - x and y are the rows in list view
        public int Compare(object x, object y)
        {
            // With SortOrder.None every pair compares equal, so setting Order is what enables
            // sorting.
            int compareResult;
            ListViewItem listviewX, listviewY;
            // CAST THE OBJECTS TO BE COMPARED TO TYPE ListViewItem
            listviewX = (ListViewItem)x;
            // Both items must have a sub-item at SortColumn, or the indexer throws. Text is
            // compared without case, so "10" sorts before "9".
            listviewY = (ListViewItem)y;
            // COMPARE THE TWO ITEMS
            compareResult = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text,
                                                  listviewY.SubItems[ColumnToSort].Text);
            // CALCULATE CORRECT RETURN VALUE BASED ON THE VALUE OF COMPARE RESULT
            // <0 FIRST LESS THAN SECOND
            // =0 FIRST EQUALS SECOND
            // >0 FIRST GREATER THAN SECOND
            if (OrderOfSort == SortOrder.Ascending) { return compareResult; }
            else if (OrderOfSort == SortOrder.Descending) { return (-compareResult); }
            else { return 0; }
        }
        #endregion
        #region PROPERTIES
        // SORT COLUMN CAN BE READ OR WRITTEN
        public int SortColumn
        {
            set { ColumnToSort = value; }
            get { return ColumnToSort; }
        }
        // GETS OR SETS THE ORDER OF SORTING
        public SortOrder Order
        {
            set { OrderOfSort = value; }
            get { return OrderOfSort; }
        }
        #endregion
    }
}
