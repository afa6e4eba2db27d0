/*
 * Holds the display style for download rows by status: background color, text color, font and
 * label text, each in a five-slot array. The constructor allocates the arrays, loads the labels,
 * then fills colors and fonts with fixed values. Labels come from State.ini, or from translations
 * when none are stored there. Each accessor maps a Status to its slot through StatusIndex.
 */
using System;
using System.Drawing;

namespace Raptor3
{
	public class RowStyle
	{
		/// <summary>
		/// Size of every per-status array, one slot for each of the five Status values.
		/// </summary>
		public const int Count = 5;
		private Color[] _backcolor;
		private Color[] _forecolor;
		private Font[] _textfont;
		public string[] _statustext;
		public enum Status { Downloading, Completed, Waiting, Stoped,Error}

		public RowStyle()
		{
			_backcolor = new Color[Count];
			_forecolor = new Color[Count];
			_textfont = new Font[Count];
			_statustext = new string[Count];
			LoadFromFile();
			LoadValues();
		}

		/// <summary>
		/// Maps Downloading through Error to slots 0 to 4. It returns -1 only for a value outside
		/// the enum, and the accessors below would then index the array at -1.
		/// </summary>
		private int StatusIndex(Status row)
		{
			if (row == Status.Downloading) {return 0;}
			if (row == Status.Completed) {return 1;}
			if (row == Status.Waiting) {return 2;}
			if (row == Status.Stoped) {return 3;}
			if (row == Status.Error) {return 4;}
			return -1;
		}

		public Color BackColor(Status row)
		{
			return _backcolor[StatusIndex(row)];
		}
	
		public Color ForeColor(Status row)
		{
			return _forecolor[StatusIndex(row)];
		}

		public Font TextFont(Status row)
		{			
			return _textfont[StatusIndex(row)];
		}

		public string StatusText(Status row)
		{			
			return _statustext[StatusIndex(row)];
		}

		/// <summary>
		/// Colors and fonts are overwritten with fixed values on each call, so only the labels come
		/// from files. All rows use Tahoma 8 and the same dark gray text, with slot 0 bold, slot 4
		/// italic and the rest regular.
		/// </summary>
		public void LoadValues()
		{
			_backcolor[0] = Color.FromArgb(204,255,204);
			_backcolor[1] = Color.FromArgb(204,232,255);
			_backcolor[2] = Color.FromArgb(255,236,204);
			_backcolor[3] = Color.FromArgb(242,226,255);
			_backcolor[4] = Color.FromArgb(255,204,204);
			for (int i=0;i<Count;i++)
				_forecolor[i] = Color.FromArgb(44,44,44);
			_textfont[0] = new Font("Tahoma",8,FontStyle.Bold);
			_textfont[1] = new Font("Tahoma",8,FontStyle.Regular);
			_textfont[2] = new Font("Tahoma",8,FontStyle.Regular);
			_textfont[3] = new Font("Tahoma",8,FontStyle.Regular);
			_textfont[4] = new Font("Tahoma",8,FontStyle.Italic);
		}

		/// <summary>
		/// Labels are written to State.ini under the keys sttext0 to sttext4, matching the keys
		/// LoadFromFile reads.
		/// </summary>
		public void SaveToFile()
		{
			Ini ini = new Ini("State.ini");
			for (int i=0;i<Count;i++)
				ini.SetKey("sttext"+Convert.ToString(i),_statustext[i]);				
		}

		public void LoadFromFile()
		{			
			Ini ini = new Ini("State.ini");
			for (int i=0;i<Count;i++)
				_statustext[i] = ini.GetKey("sttext"+Convert.ToString(i));
			// An empty first label is taken to mean no labels are stored. All five are then
			// rebuilt through the language file named by config.ini's LanguageFile key and saved,
			// so later loads read them straight from State.ini.
			if (_statustext[0] == "")
			{
				Ini ini2 = new Ini("config.ini");
				Ini lang = new Ini(ini2.GetKey("LanguageFile"));
				_statustext = new string[Count];
				_statustext[0] = lang.Translate("Downloading");
				_statustext[1] = lang.Translate("Completed");
				_statustext[2] = lang.Translate("Waiting");
				_statustext[3] = lang.Translate("Stoped");
				_statustext[4] = lang.Translate("Error");
				SaveToFile();
			}
		}
	}
}
