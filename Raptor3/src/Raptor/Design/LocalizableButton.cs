using System.Windows.Forms;

using Raptor.Shared;

namespace Raptor.Design {
    /// <summary>
    /// A button carrying the key used to translate it.
    /// </summary>
    class LocalizableButton : Button, ILocalizable {
        private string _lkey;
        public string LocalizeKey {
            get { return _lkey; }
            set { _lkey = value; }
        }
    }
}
