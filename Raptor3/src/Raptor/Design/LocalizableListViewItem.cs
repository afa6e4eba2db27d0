using System.Windows.Forms;

using Raptor.Shared;

namespace Raptor.Design {
    /// <summary>
    /// A list row carrying the key used to translate it.
    /// </summary>
    class LocalizableListViewItem : ListViewItem, ILocalizable {
        private string _lkey;
        public string LocalizeKey {
            get { return _lkey; }
            set { _lkey = value; }
        }

        public LocalizableListViewItem(string[] items, int imageIndex) : base(items, imageIndex) {
        }
    }
}
