using System.Windows.Forms;

using Raptor.Shared;

namespace Raptor.Design {
    /// <summary>
    /// A label carrying the key used to translate it.
    /// </summary>
    class LocalizableLabel : Label, ILocalizable {
        private string _lkey;
        public string LocalizeKey {
            get { return _lkey; }
            set { _lkey = value; }
        }
    }
}
