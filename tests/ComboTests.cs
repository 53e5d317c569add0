using ItemComboControls;
using Xunit;

namespace DMR.Tests
{
    public class ComboTests
    {
        [Fact]
        public void SelectsByKeyWithItsFallbacks()
        {
            ItemComboBox combo = new ItemComboBox();
            combo.SelectItemByValue(5);
            Assert.Equal(-1, combo.SelectedIndex);
            Assert.Equal(0, combo.GetSelectedValue());

            combo.AddItem("Low", 1);
            combo.AddItem("High", 5);
            combo.AddItem("High again", 5);
            Assert.Equal("High", combo.GetItemText(combo.Items[1]));

            combo.SelectItemByValue(5);
            Assert.Equal(1, combo.SelectedIndex);
            Assert.Equal(5, combo.GetSelectedValue());
            combo.SelectItemByValue(9);
            Assert.Equal(0, combo.SelectedIndex);
            Assert.Equal(1, combo.GetSelectedValue());

            combo.ClearItems();
            combo.AddItem("Top", 5);
            combo.AddItem("Mid", 3);
            combo.SelectItemByValue(5);
            Assert.Equal(0, combo.SelectedIndex);
            Assert.Equal(5, combo.GetSelectedValue());
        }
    }
}
