using System;
using C1.Win.C1List;

namespace FA.Form.Control
{
    /// <summary>One entry of a combo: the text shown and the value it stands for.</summary>
    public class FAList
    {
        public FAList() { }
        public FAList(string display, string value) { Display = display; Value = value; }
        public string Display { get; set; }
        public string Value { get; set; }
        public override string ToString() { return Display; }
    }

    /// <summary>The framework's combo: List holds its entries, SelectedValue the chosen entry's value.</summary>
    public class FACombo : C1Combo
    {
        private FAList[] list = new FAList[0];

        public string ItemsString { get; set; }
        public object OldValue { get; set; }

        public FAList[] List
        {
            get { return list; }
            set
            {
                list = value ?? new FAList[0];
                DataSource = null;
                DisplayMember = "Display";
                ValueMember = "Value";
                DataSource = list;
            }
        }

        /// <summary>The chosen entry; setting it chooses the entry of the same value.</summary>
        public FAList select
        {
            get { return SelectedItem as FAList; }
            set { if (value != null) SelectedValue = value.Value; }
        }

        protected override void OnEnter(EventArgs e)
        {
            OldValue = SelectedValue;
            base.OnEnter(e);
        }
    }
}
