/*
 * Keeps a whole settings file in memory as one string and reads, writes and deletes entries in it,
 * each stored as CRLF, key, "=", value, ";" and CRLF. OpenFile loads the text, and undoes the XOR
 * pass when the object was built with a password. The key methods change only that copy, through
 * GetKeyA, SetKeyA and two search helpers, and SaveFile writes it back. Every lookup includes the
 * CRLF before the key, so an entry is found only when a line break comes before it, which
 * SetKeyA's appending keeps true.
 */
using System;
using System.IO;
using System.Text;

namespace Raptor3
{
	public class Ini2
	{
		private const string EqualSeparator = "=";
		private const string NewLineSeparator = "\r\n";
		private const string EndValueSeparator = ";";

		#region Vars

		private bool _useCrypt;
		private bool _useBlock;
		
		private string _block;
		/// <summary>
		/// The full file text that every key method reads and rewrites while _useBlock is false; it
		/// is null until OpenFile or Clear runs.
		/// </summary>
		private string _fileCopy;
		private string _cryptPass;

		FileStream fs;
		StreamReader sr;
		StreamWriter sw;

		#endregion
		#region Constructors
		public Ini2()
		{
			_useCrypt = false;
			_useBlock = false;
		}
		public Ini2(string Pass)
		{
			_useCrypt = true;
			_useBlock = false;
			_cryptPass = Pass;
		}
		#endregion
		#region Methods
		#region Key

		/// <summary>
		/// Returns the converted value boxed, or a boxed false for a TypeCode with no branch here
		/// and for any failed conversion, so a caller that casts straight to string or DateTime
		/// gets an InvalidCastException. A missing key yields "" from GetKeyA, which every
		/// conversion except String rejects. Conversions use the current culture, as SetKey's
		/// Convert.ToString does.
		/// </summary>
		public object GetKey(string key, TypeCode type)
		{
			try
			{
				string data = GetKeyA(key);
				if (type == TypeCode.Boolean)
				{
					return Convert.ToBoolean(data);
				}
				if (type == TypeCode.Byte)
				{
					return Convert.ToByte(data);
				}
				if (type == TypeCode.Char)
				{
					return Convert.ToChar(data);
				}
				if (type == TypeCode.String)
				{
					return data;
				}
				if (type == TypeCode.Int16)
				{
					return Convert.ToInt16(data);
				}
				if (type == TypeCode.Int32)
				{
					return Convert.ToInt32(data);
				}
				if (type == TypeCode.Int64)
				{
					return Convert.ToInt64(data);
				}
				if (type == TypeCode.Double)
				{
					return Convert.ToDouble(data);
				}
				if (type == TypeCode.DateTime)
				{
					return Convert.ToDateTime(data);
				}
				return false;
			}
			catch
			{
				return false;
			}
		}
		public object GetKey(string key, TypeCode type, string block)
		{
			try
			{
				OpenBlock(block);
				return GetKey(key, type);
			}
			catch
			{
				return false;
			}
		}
		
		public bool SetKey(string key, object value)
		{
			try
			{
				if (SetKeyA(key, Convert.ToString(value))) return true;
				else return false;
			}
			catch
			{
				return false;
			}
		}
		public bool SetKey(string key, object value, string block)
		{
			try
			{
				OpenBlock(block);
				if (SetKeyA(key, Convert.ToString(value))) return true;
				else return false;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Rebuilds the exact entry from the key's current value and replaces it with one CRLF,
		/// which keeps the break before the next key: "\r\na=1;\r\nb=2;\r\n" becomes
		/// "\r\nb=2;\r\n". Returns true even when nothing matched.
		/// </summary>
		public bool RemoveKey(string key)
		{
			try
			{
				string data;
				if (_useBlock) data = _block;
				else data = _fileCopy;
				data = data.Replace(NewLineSeparator + key + EqualSeparator + GetKeyA(key) + EndValueSeparator + NewLineSeparator, NewLineSeparator);
				if (_useBlock) _block = data;
				else _fileCopy = data;
				return true;
			}
			catch
			{
				return false;
			}
		}
		public bool RemoveKey(string key, string block)
		{
			try
			{
				OpenBlock(block);
				if (RemoveKey(key)) return true;
				else return false;
			}
			catch
			{
				return false;
			}
		}

		#endregion
		#region "File <--> Variable"

		public bool OpenFile(string FileName)
		{
			try
			{
				fs = new FileStream(FileName, FileMode.OpenOrCreate, FileAccess.Read);
				sr = new StreamReader(fs, Encoding.Default);
				_fileCopy = sr.ReadToEnd();
				if (_useCrypt) _fileCopy = Decrypt();
				sr.Close();
				fs.Close();
				return true;
			}
			catch
			{
				_fileCopy = "";
				return false;
			}
		}
		public void Clear()
		{
			_fileCopy = "";
		}
		public bool SaveFile(string FileName)
		{
			try
			{
				// Truncate throws when the file does not exist, so this returns false for a new
				// path unless OpenFile has created the file first.
				fs = new FileStream(FileName, FileMode.Truncate, FileAccess.Write);
				sw = new StreamWriter(fs, Encoding.Default);
				// The file gets the scrambled text; the copy in memory stays readable.
				sw.Write(_useCrypt ? Crypt() : _fileCopy);
				sw.Close();
				fs.Close();
				return true;
			}
			catch
			{
				return false;
			}
		}

		#endregion
		#region Блоки
		
		public void OpenBlock(string block) { }
		
		public void RemoveBlock(string block) { }
		
		public void SaveBlock(string block) { }
		#endregion

		#region "Private functions"

		#region "String 1"

		/// <summary>
		/// Returns the text between the first start and the next finish at or after it. An empty
		/// argument, a missing marker or an exception gives "". A value that itself contains
		/// ";\r\n" is cut at that point.
		/// </summary>
		private string FilterS(string data, string start, string finish)
		{
			try
			{
				if (data == "" || start == "" || finish == "") return "";
				int startIndex = data.IndexOf(start);
				if (startIndex == -1) return "";
				int finishIndex = data.IndexOf(finish, startIndex);
				if (finishIndex == -1) return "";
				int valueIndex = startIndex + start.Length;
				return data.Substring(valueIndex, finishIndex - valueIndex);
			}
			catch
			{
				return "";
			}
		}
		private string GetKeyA(string key)
		{
			string data;
			if (_useBlock) data = _block;
			else data = _fileCopy;
			return (FilterS(data, NewLineSeparator + key + EqualSeparator, EndValueSeparator + NewLineSeparator));
		}
		private bool SetKeyA(string key, string value)
		{
			try
			{
				string data;
				if (_useBlock) data = _block;
				else data = _fileCopy;
				// If the marker is present but no ";\r\n" follows it, FilterI fails and the method
				// returns false without changing the text.
				if (data.Contains(NewLineSeparator + key + EqualSeparator))
				{
					int startpos, length;
					if (FilterI(data, NewLineSeparator + key + EqualSeparator, EndValueSeparator + NewLineSeparator, out startpos, out length))
					{
						data = data.Remove(startpos, length);
						data = data.Insert(startpos, value);
					}
					else return false;
				}
				else
				{
					// Gives the new entry its leading CRLF, so empty text becomes "\r\nk=v;\r\n".
					// Later appends reuse the previous entry's trailing CRLF.
					if (!data.EndsWith(NewLineSeparator)) data += NewLineSeparator;
					data = data + key + EqualSeparator + value + EndValueSeparator + NewLineSeparator;
				}
				if (_useBlock) _block = data;
				else _fileCopy = data;
				return true;
			}
			catch
			{
				return false;
			}
		}

		#endregion
		#region "String 2"

		/// <summary>
		/// Uses the same search as FilterS, but reports where the value lies so SetKeyA can splice
		/// it. For "\r\na=12;\r\n" and start "\r\na=", StartPos is 4 and Length is 2, and an empty
		/// value gives Length 0.
		/// </summary>
		private bool FilterI(string data, string start, string finish, out int StartPos, out int Length)
		{
			try
			{
				StartPos = 0;
				Length = 0;
				if (data == "" || start == "" || finish == "") return false;
				int startIndex = data.IndexOf(start);
				if (startIndex == -1) return false;
				int finishIndex = data.IndexOf(finish, startIndex);
				if (finishIndex == -1) return false;
				StartPos = startIndex + start.Length;
				Length = finishIndex - StartPos;
				return true;
			}
			catch
			{
				StartPos = 0;
				Length = 0;
				return false;
			}
		}

		#endregion

		#region "Others"

		/// <summary>
		/// XORs each character with the password characters in turn, wrapping back to the first.
		/// XOR undoes itself, so Decrypt runs the same loop: 97 with 107 gives 10, and 10 with 107
		/// gives 97. An empty password makes the index throw, and the catch returns the text
		/// unchanged.
		/// </summary>
		private string Crypt()
		{
			try
			{
				string output = "";
				int PassPos = 0;
				for (int i = 0; i < _fileCopy.Length; i++)
				{
					if (PassPos == _cryptPass.Length) PassPos = 0;
					output = output + (char)(_fileCopy[i] ^ _cryptPass[PassPos++]);
				}
				return output;
			}
			catch
			{
				return _fileCopy;
			}
		}
		/// <summary>
		/// Runs on the raw file text that OpenFile has just put in _fileCopy.
		/// </summary>
		private string Decrypt()
		{
			try
			{
				string output = "";
				int PassPos = 0;
				for (int i = 0; i < _fileCopy.Length; i++)
				{
					if (PassPos == _cryptPass.Length) PassPos = 0;
					output = output + (char)(_fileCopy[i] ^ _cryptPass[PassPos++]);
				}
				return output;
			}
			catch
			{
				return _fileCopy;
			}
		}

		#endregion
		#endregion
		#endregion
	}
}
