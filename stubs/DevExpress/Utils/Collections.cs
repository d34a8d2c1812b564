// Stand-in for DevExpress WinForms (DevExpress.Utils): the list base that the suite's typed collections share.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.Utils
{
    /// <summary>
    /// A list with AddRange that tells its owner (through Changed) whenever its content changes.
    /// </summary>
    public class DxCollection<T> : Collection<T>
    {
        internal event EventHandler Changed;

        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }

        protected virtual void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
