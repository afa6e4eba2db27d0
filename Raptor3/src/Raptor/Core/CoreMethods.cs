using System.Drawing;
using System.Windows.Forms;

using Raptor.Shared;

namespace Raptor.Core {
    /// <summary>
    /// Helpers of the later version's forms: menu images and translation of controls.
    /// </summary>
    static class CoreMethods {
        private const int MenuImageSize = 16;

        /// <summary>
        /// The image at that index of the strip of 16 x 16 menu images.
        /// </summary>
        public static Image GetContextMenuImage(int index) {
            Bitmap strip = (Bitmap)Raptor3.Properties.Resources.ResourceManager.GetObject("menuimages");
            return strip.Clone(new Rectangle(index * MenuImageSize, 0, MenuImageSize, MenuImageSize), strip.PixelFormat);
        }

        /// <summary>
        /// Translates every control inside the panel that carries a key.
        /// </summary>
        public static void LocalizePanel(Control panel, LanguageBlock block) {
            foreach (Control control in panel.Controls) {
                LocalizeControl(control, block);
                LocalizePanel(control, block);
            }
        }

        public static void LocalizeControl(Control control, LanguageBlock block) {
            ILocalizable localizable = control as ILocalizable;
            if (localizable != null && localizable.LocalizeKey != null)
                control.Text = RaptorCore.LanguageManager.CurrentItem.Translate(block, localizable.LocalizeKey);
        }
    }
}
