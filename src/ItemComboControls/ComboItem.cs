namespace ItemComboControls
{
    /// <summary>
    /// One entry of an ItemComboBox: the list shows Text, Value is the key.
    /// </summary>
    class ComboItem
    {
        private string strText;
        private int iValue;

        public ComboItem(string strText, int iValue)
        {
            this.strText = strText;
            this.iValue = iValue;
        }

        public int Value
        {
            get { return iValue; }
        }

        public override string ToString()
        {
            return strText;
        }
    }
}
