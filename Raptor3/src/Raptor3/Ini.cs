using System;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace Raptor3
{
    /// <summary>
    /// Key file made of "key=value;\r\n" entries; the whole file is reread on every call.
    /// </summary>
    public class Ini
    {
        private string FileName;
        private string LocalCopy;

        private FileStream fs;
        private StreamReader sr;
        private StreamWriter sw;

        private bool crypted;
        private string Crypt;

        /// <summary>
        /// Работа с файлом конфигурации
        /// </summary>
        /// <param name="filename">Путь и название файла</param>
        public Ini(string filename)
        {
            FileName = filename;
            crypted = false;
        }

        /// <summary>
        /// Работа с файлом конфигурации.
        /// </summary>
        /// <param name="filename">Путь и название файла</param>
        /// <param name="crypt">Ключ по которому будет производится шифрование файла</param>
        public Ini(string filename, string crypt)
        {
            FileName = filename;
            crypted = true;
            Crypt = crypt;
        }

        /// <summary>
        /// Взять значение по ключу из файла
        /// </summary>
        /// <param name="key">Название ключа</param>
        /// <returns>Если всё хорошо, то значение. Если нет, то пустота</returns>
        public string GetKey(string key)
        {
            try
            {
                LoadLocalCopy();
                // A missing key, or a missing file, gives an empty string; callers treat "" as
                // "not set". A key counts only at the start of a line, so the tail of a longer key
                // or a value is not taken for it.
                string val = Raptor.FilterS("\n" + LocalCopy, "\n" + key + "=", ";\r\n");
                return val;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Задать значения в файле
        /// </summary>
        /// <param name="key">Название ключа</param>
        /// <param name="value">Значения ключа</param>
        public void SetKey(string key, string value)
        {
            try
            {
                LoadLocalCopy();

                // The key is matched at the start of a line, as RemoveKey cuts it.
                if (("\n" + LocalCopy).Contains("\n" + key + "=")) { RemoveKey(key); }
                // A changed key is removed and appended at the end, so entry order shifts after
                // every set.
                LocalCopy += key + "=" + value + ";\r\n";

                SaveLocalCopy();
            }
            catch
            {
                MessageBox.Show("Can't Set Key", "Configuration File Error");
            }
        }

        /// <summary>
        /// Удаление ключа
        /// </summary>
        /// <param name="key">Название ключа</param>
        public void RemoveKey(string key)
        {
            try
            {
                LoadLocalCopy();

                // The entry's place: "\n" + key + "=" found in "\n" + LocalCopy starts where the key
                // starts in LocalCopy.
                int place1 = ("\n" + LocalCopy).IndexOf("\n" + key + "=");
                string s1 = LocalCopy.Substring(0, place1);
                LocalCopy = LocalCopy.Substring(place1);
                int place2 = LocalCopy.IndexOf(";\r\n");
                // place2 + 3 skips the ";\r\n" terminator: in "a=1;\r\nb=2;\r\n", removing "a"
                // leaves "b=2;\r\n".
                LocalCopy = s1 + LocalCopy.Substring(place2 + 3);

                SaveLocalCopy();
            }
            catch
            {
                MessageBox.Show("Can't Remove Key", "Configuration File Error");
            }
        }

        /// <summary>
        /// Очистка всех ключей
        /// </summary>
        public void Clear()
        {
            LocalCopy = "";
            SaveLocalCopy();
        }

        /// <summary>
        /// Используется для перевода программы, так как если его нет в локализации, оставляем оригинал
        /// </summary>
        /// <param name="Text">Ключ (и исходный текст) для перевода</param>
        /// <returns>Перевод или исходный текст</returns>
        public string Translate(string Text)
        {
            try
            {
                string TransText = GetKey(Text);
                // With no translation the key itself is shown, so keys double as the default text.
                if (TransText == "") TransText = Text;
                return TransText;
            }
            catch
            {
                return Text;
            }
        }

        // LoadLocalCopy()
        // Считывает файл конфигурации в LocalCopy
        private void LoadLocalCopy()
        {
            try
            {
                // OpenOrCreate makes an empty file when none exists, so reading a new file returns
                // no keys instead of failing.
                fs = new FileStream(FileName, FileMode.OpenOrCreate, FileAccess.Read);
                sr = new StreamReader(fs, Encoding.Default);

                LocalCopy = sr.ReadToEnd();

                if (crypted) LocalCopy = DecryptLC();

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

        // SaveLocalCopy()
        // Сохраняет LocalCopy в файл конфигурации
        private void SaveLocalCopy()
        {
            try
            {
                // Create empties the file, or makes it when there is none yet (Clear on a new file).
                fs = new FileStream(FileName, FileMode.Create, FileAccess.Write);
                sw = new StreamWriter(fs, Encoding.Default);

                if (crypted) LocalCopy = CryptLC();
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
