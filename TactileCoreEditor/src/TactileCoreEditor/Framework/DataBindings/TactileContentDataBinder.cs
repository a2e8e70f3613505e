using System;
using System.Linq.Expressions;
using TactileCoreEditor.Data_Binders;

namespace TactileCoreEditor.Framework.DataBindings
{
    /// <summary>
    /// A binder over one content object. Its properties read and write ContentData's fields, and
    /// every stored change raises ValueChanged as well as PropertyChanged.
    /// </summary>
    public abstract class TactileContentDataBinder<T> : TactileDataBinder where T : class
    {
        public event EventHandler ValueChanged;

        public T ContentData { get; set; }

        public bool DataExists { get { return ContentData != null; } }

        protected void update_bound_value<V>(ref V field, V value, Expression<Func<V>> selectorExpression)
        {
            if (SetField(ref field, value, selectorExpression))
            {
                EventHandler handler = ValueChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

        public abstract void RefreshBindingValues();
    }
}
