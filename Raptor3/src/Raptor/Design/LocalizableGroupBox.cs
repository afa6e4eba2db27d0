using System.Windows.Forms;

using Raptor.Shared;

namespace Raptor.Design {
    /// <summary>
    /// A group box carrying the key used to translate it.
    /// </summary>
    class LocalizableGroupBox : GroupBox, ILocalizable {
        private string _lkey;
        public string LocalizeKey {
            get { return _lkey; }
            set { _lkey = value; }
        }
    }
}
