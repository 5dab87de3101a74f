/*
 * Holds an object Value and shows it as text through Get_String, so null and DBNull show blank;
 * ValueChanged is raised only when the new value differs by Equals.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FA.Form.Control
{
    /// <summary>A label that shows its Value; bound labels show looked-up names.</summary>
    public class FALabel : Label, ISupportInitialize
    {
        private object value;
        public event EventHandler ValueChanged;

        [Bindable(true)]
        public object Value
        {
            get { return value; }
            set
            {
                // Compared before the field is overwritten; Text is still refreshed on every set.
                bool changed = !Equals(value, this.value);
                this.value = value;
                Text = FA.Global.Public.Get_String(value);
                if (changed && ValueChanged != null) ValueChanged(this, EventArgs.Empty);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
