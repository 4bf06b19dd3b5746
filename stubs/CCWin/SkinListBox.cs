// Stand-in for the CCWin (CSkin) skinned list box: a ListBox whose items are SkinListBoxItem,
// each drawn as its text, holding the skin properties that the project's designer code sets.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    public class SkinListBox : ListBox
    {
        public SkinListBox()
        {
            Items = new SkinListBoxItemCollection(base.Items);
        }

        public new SkinListBoxItemCollection Items { get; private set; }
        /// <summary>
        /// These values are only stored. This stub draws each item as plain text on the default
        /// background and reads none of them, whereas the skinned CCWin list paints with them.
        /// </summary>
        public Image Back { get; set; }
        public Color BorderColor { get; set; }
        public Color MouseColor { get; set; }
        public Color RowBackColor2 { get; set; }
        public Color SelectedColor { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
                TextRenderer.DrawText(e.Graphics, Items[e.Index].Text, e.Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
        }
    }

    public class SkinListBoxItem
    {
        public string Text { get; set; }
        public object Tag { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    public class SkinListBoxItemCollection : IEnumerable<SkinListBoxItem>
    {
        private readonly ListBox.ObjectCollection items;

        public SkinListBoxItemCollection(ListBox.ObjectCollection items)
        {
            this.items = items;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public SkinListBoxItem this[int index]
        {
            get { return (SkinListBoxItem)items[index]; }
        }

        public void Add(SkinListBoxItem item)
        {
            items.Add(item);
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public IEnumerator<SkinListBoxItem> GetEnumerator()
        {
            foreach (object item in items)
                yield return (SkinListBoxItem)item;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
