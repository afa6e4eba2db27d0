/*
 * Windows Forms base form that meets ILocalizable by storing a plain, settable localization key.
 */
using System.Windows.Forms;

using Raptor.Core;
using Raptor.Shared;

namespace Raptor.Design {
    class LocalizableForm : Form, ILocalizable {
        private string _lkey;
        /// <summary>
        /// Reads back null until a key is assigned.
        /// </summary>
        public string LocalizeKey {
            get { return _lkey; }
            set { _lkey = value; }
        }
    }
}
