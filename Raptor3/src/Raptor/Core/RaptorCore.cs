using System;

using Raptor.Shared;
using Raptor3;

namespace Raptor.Core {
    /// <summary>
    /// The parts of this version's main window that the later version's forms use: its table, its
    /// language file and its download module.
    /// </summary>
    static class RaptorCore {
        private static MainForm Main {
            get { return (MainForm)Raptor3.Raptor.frm; }
        }

        public static Download MainTable {
            get { return Main.RapidDown; }
        }

        public static class LanguageManager {
            /// <summary>
            /// The language file the main window uses now.
            /// </summary>
            public static LanguageItem CurrentItem {
                get { return new LanguageItem(Main.LanguageFile); }
            }
        }

        /// <summary>
        /// This version has one download module, RapidShare, built into Raptor3.exe.
        /// </summary>
        public static class DLPluginManager {
            public static readonly string[] Names = { RapidShare.PluginName };
            public static readonly string[] FileNames = { "Raptor3.exe" };
            public static readonly string[] Descriptions = { RapidShare.PluginDescription };

            public static int Count {
                get { return Names.Length; }
            }

            public static string GetFileName(string name) {
                int index = Array.IndexOf(Names, name);
                return index < 0 ? null : FileNames[index];
            }

            public static IDLPlugin Load(string fileName) {
                return fileName == FileNames[0] ? Main.RapidMod : null;
            }

            /// <summary>
            /// The file of the module that takes the link, or null. RapidShare takes the site's
            /// links, http://host/files/id/name.html, from any host.
            /// </summary>
            public static string GetFileNameByLink(string link, bool load) {
                Uri uri;
                if (!Uri.TryCreate(link, UriKind.Absolute, out uri) || uri.Scheme != Uri.UriSchemeHttp) return null;

                string[] segments = uri.Segments;
                if (segments.Length == 4 && segments[1] == "files/" && segments[3].EndsWith(".html", StringComparison.Ordinal))
                    return FileNames[0];
                return null;
            }
        }
    }

    /// <summary>
    /// One language file. This version's files are flat, so the block selects nothing.
    /// </summary>
    class LanguageItem {
        private Ini _file;

        public LanguageItem(string fileName) {
            _file = new Ini(fileName);
        }

        public string Translate(LanguageBlock block, string key) {
            return _file.Translate(key);
        }
    }
}
