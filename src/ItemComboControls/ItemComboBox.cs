/*
 * A ComboBox whose entries carry an integer key, with a Hashtable that maps each key to the index
 * where it was first added, so an item can be selected by key. Callers fill it with AddItem,
 * select with SelectItemByValue and read the selected key with GetSelectedValue. ClearItems
 * empties both lists together so the stored indexes stay in step with Items.
 */
using System.Collections;
using System.Windows.Forms;

namespace ItemComboControls
{
    class ItemComboBox : ComboBox
    {
        /// <summary>
        /// Maps a boxed int key to the list index of its first item.
        /// </summary>
        Hashtable ItemList;
        public ItemComboBox()
            : base()
        {
            ItemList = new Hashtable();
        }

        /// <summary>
        /// Clear Items and Item Map.
        /// </summary>
        public void ClearItems()
        {
            this.Items.Clear();
            ItemList.Clear();
        }

        /// <summary>
        /// Add Items
        /// </summary>
        public void AddItem(string strText, int iKey)
        {
            int iIndex = this.Items.Add(new ComboItem(strText, iKey));
            // A duplicate key still adds a visible item, but the map keeps the first index.
            if (!ItemList.Contains(iKey))
            {
                ItemList.Add(iKey, iIndex);
            }
        }

        public void SelectItemByValue(int iKey)
        {
            bool bExit = false;
            int iIndex = 0;

            // Falls back if the key is unknown or its stored index is at or past the current item
            // count, e.g. after Items was changed directly.
            if ((ItemList.ContainsKey(iKey))
                && (int.TryParse(ItemList[iKey].ToString(), out iIndex))
                && (iIndex < this.Items.Count))
            {
                bExit = true;
            }

            if (bExit)
            {
                this.SelectedIndex = iIndex;
            }
            else
            {
                // The fallback selects the first item, or clears the selection when the list is
                // empty.
                if (this.Items.Count > 0)
                    this.SelectedIndex = 0;
                else
                    this.SelectedIndex = -1;
            }
        }

        public int GetSelectedValue()
        {
            ComboItem item = this.SelectedItem as ComboItem;
            if (item != null)
                return item.Value;
            // Also returned when nothing is selected or the selection is not a ComboItem.
            return 0;
        }
    }
}
