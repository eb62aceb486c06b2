/*
 * Binding source that raises list-change notifications on the thread of an assigned parent
 * control. Bound controls are then updated on their UI thread even when the list changes on
 * another thread.
 */
using System;
using System.Windows.Forms;

namespace quaviVia.DevExpressEx
{
    public class BindingSourceExt : BindingSource
    {
        private Control parent = null;
        public Control Parent
        {
            set
            {
                parent = value;
            }
        }

        public BindingSourceExt()
            : base()
        {
        }

        public BindingSourceExt(System.ComponentModel.IContainer container)
            : base(container)
        {
        }

        public BindingSourceExt(object dataSource, string dataMember)
            : base(dataSource, dataMember)
        {
        }

        protected override void OnListChanged(System.ComponentModel.ListChangedEventArgs e)
        {
            if ((parent != null) && (parent.InvokeRequired))
            {
                if (parent.IsDisposed)
                    return;

                try
                {
                    // Re-enters this method on the parent's thread, where InvokeRequired is false
                    // and the base handler runs. Any exception from Invoke is swallowed, and that
                    // notification is lost.
                    parent.Invoke(new Action<System.ComponentModel.ListChangedEventArgs>(this.OnListChanged), new object[] { e });
                }
                catch { }
            }
            else
            {
                base.OnListChanged(e);
            }
        }
    }
}
