/*
 * Keeps settings in a text file of "key=value;\r\n" entries, read and written whole in the
 * system's default encoding. Each public call first rereads the file into LocalCopy through
 * LoadLocalCopy, edits that string, and writes it back through SaveLocalCopy, so nothing is cached
 * between calls. LocalCopy is shared by every method: SetKey relies on RemoveKey leaving its
 * edited text there before appending. Translate builds on GetKey and falls back to the key itself.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace Update
{
    public class Ini
    {
        private string FileName;
        private string LocalCopy;

        private FileStream fs;
        private StreamReader sr;
        private StreamWriter sw;

        private bool crypted;
        private string Crypt;

        public Ini(string filename)
        {
            FileName = filename;
            crypted = false;
        }

        public Ini(string filename, string crypt)
        {
            FileName = filename;
            crypted = true;
            Crypt = crypt;
        }

        public string GetKey(string key)
        {
            try
            {
                LoadLocalCopy();

                // A key counts only at the start of a line, not as the tail of another key or value.
                string Value = Raptor.FilterS("\n" + LocalCopy, "\n" + key + "=", ";\r\n");

                return Value;
            }
            catch
            {
                return "";
            }
        }

        public void SetKey(string key, string value)
        {
            try
            {
                LoadLocalCopy();

                if (("\n" + LocalCopy).Contains("\n" + key + "="))
                {
                    // RemoveKey rereads and saves the file and leaves LocalCopy without the old
                    // entry; the new entry is then appended at the end, so a changed key moves
                    // last. The check matters: for an absent key Start is -1, Substring throws and
                    // a message box appears.
                    RemoveKey(key);
                }

                LocalCopy = LocalCopy + key + "=" + value + ";\r\n";

                SaveLocalCopy();
            }
            catch
            {
                MessageBox.Show("Can't Set Key", "Configuration File Error");
            }
        }

        public void RemoveKey(string key)
        {
            try
            {
                LoadLocalCopy();

                // "\n" + key + "=" in "\n" + LocalCopy starts where the key's line starts in LocalCopy.
                int Start = ("\n" + LocalCopy).IndexOf("\n" + key + "=");

                string Part_1 = LocalCopy.Substring(0, Start);
                LocalCopy = LocalCopy.Substring(Start);

                int FLocation = LocalCopy.IndexOf(";\r\n");

                // The + 3 skips the terminator: removing b from "a=1;\r\nb=2;\r\n" gives Start 6,
                // Part_1 "a=1;\r\n", and an empty rest after b's ";\r\n".
                LocalCopy = Part_1 + LocalCopy.Substring(FLocation + 3);

                SaveLocalCopy();
            }
            catch
            {
                MessageBox.Show("Can't Remove Key", "Configuration File Error");
            }
        }

        public void Clear()
        {
            LocalCopy = "";
            // Clear does not load first, so SaveLocalCopy's Truncate needs the file to exist
            // already; otherwise its catch shows the save error.
            SaveLocalCopy();
        }

        public string Translate(string Text)
        {
            try
            {
                string Otvet = GetKey(Text);

                // An empty answer shows the key text itself, so untranslated keys stay readable.
                if (Otvet == "")
                    Otvet = Text;

                return Otvet;
            }
            catch
            {
                return Text;
            }
        }

        private void LoadLocalCopy()
        {
            try
            {
                fs = new FileStream(FileName, FileMode.OpenOrCreate, FileAccess.Read);
                sr = new StreamReader(fs, Encoding.Default);

                LocalCopy = sr.ReadToEnd();

                if (crypted)
                {
                    LocalCopy = DecryptLC();
                }

                sr.Close();
                fs.Close();
            }
            catch
            {
                MessageBox.Show("Can't Load Configuration File", "Configuration File Error");
                // The caller stops too, so no older copy is saved over the file.
                throw;
            }
        }

        private void SaveLocalCopy()
        {
            try
            {
                // Truncate empties an existing file; in SetKey and RemoveKey the OpenOrCreate of
                // LoadLocalCopy runs first and makes sure the file is there.
                fs = new FileStream(FileName, FileMode.Truncate, FileAccess.Write);
                sw = new StreamWriter(fs, Encoding.Default);

                if (crypted)
                {
                    LocalCopy = CryptLC();
                }

                sw.Write(LocalCopy);

                sw.Close();
                fs.Close();
            }
            catch
            {
                MessageBox.Show("Can't Save Configuration File", "Configuration File Error");
            }
        }

        private string CryptLC()
        {
            return LocalCopy;
        }

        private string DecryptLC()
        {
            return LocalCopy;
        }
    }
}
