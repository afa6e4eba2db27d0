/*
 * Keeps settings for ten list-view columns: width, header text, display position, visibility and a
 * fixed text alignment, each in an array indexed by a column slot. The constructor reads these
 * from State.ini, or fills defaults and saves them when that file is absent. TypeIndex and
 * IndexType convert between TCHType values and slots. Position and TCHPosition relate display
 * order to column types.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Raptor3
{
	public class TCH
	{
		/// <summary>
		/// Number of real column slots. TCHType.Error (10) has no slot and is only what IndexType
		/// returns for an unknown index.
		/// </summary>
		public const int Count = 10;
		public int[] _width;
		public string[] _text;
		/// <summary>
		/// Entry i holds the slot number of the column shown at display position i.
		/// </summary>
		public int[] _position;
		public bool[] _visible;
		/// <summary>
		/// Set once per slot and never saved or loaded: name and status left, size, received,
		/// percentage and speed right, times centered, URL and folder left.
		/// </summary>
		private HorizontalAlignment[] _textalign;
		public enum TCHType {FileName=0,Status=1,FileSize=2,Received=3,PercentageCompleted=4,Speed=5,Elapsed=6,Remaining=7,URL=8,Folder=9,Error=10}
		public TCH()
		{
			_width = new int[Count];
			_text = new string[Count];
			_position = new int[Count];
			_visible = new bool[Count];
			_textalign = new HorizontalAlignment[] {HorizontalAlignment.Left,HorizontalAlignment.Left,HorizontalAlignment.Right,HorizontalAlignment.Right,HorizontalAlignment.Right,HorizontalAlignment.Right,HorizontalAlignment.Center,HorizontalAlignment.Center,HorizontalAlignment.Left,HorizontalAlignment.Left};
			LoadFromFile();
		}

		/// <summary>
		/// For the ten real columns the slot equals the enum's value. Error and any other value
		/// give -1.
		/// </summary>
		public int TypeIndex(TCHType column)
		{
			if (column==TCHType.FileName) {return 0;}
			if (column==TCHType.Status) {return 1;}
			if (column==TCHType.FileSize) {return 2;}
			if (column==TCHType.Received) {return 3;}
			if (column==TCHType.PercentageCompleted) {return 4;}
			if (column==TCHType.Speed) {return 5;}
			if (column==TCHType.Elapsed) {return 6;}
			if (column==TCHType.Remaining) {return 7;}
			if (column==TCHType.URL) {return 8;}
			if (column==TCHType.Folder) {return 9;}
			return -1;
		}
		
		/// <summary>
		/// Inverse of TypeIndex; any index outside 0 to 9 yields TCHType.Error.
		/// </summary>
		public TCHType IndexType(int index)
		{
			if (index==0) {return TCHType.FileName;}
			if (index==1) {return TCHType.Status;}			
			if (index==2) {return TCHType.FileSize;}
			if (index==3) {return TCHType.Received;}
			if (index==4) {return TCHType.PercentageCompleted;}
			if (index==5) {return TCHType.Speed;}
			if (index==6) {return TCHType.Elapsed;}
			if (index==7) {return TCHType.Remaining;}
			if (index==8) {return TCHType.URL;}
			if (index==9) {return TCHType.Folder;}
			return TCHType.Error;
		}

		public int Width(TCHType column)
		{
			return _width[TypeIndex(column)];
		}

		public string Text(TCHType column)
		{
			return _text[TypeIndex(column)];
		}
		
		/// <summary>
		/// Returns the column type shown at the given display position; with _position {2,0,...},
		/// Position(0) is FileSize.
		/// </summary>
		public TCHType Position(int column)
		{
			return IndexType(_position[column]);
		}

		/// <summary>
		/// Searches positions 0 to 9 for the given type and returns the first match, or -1 when no
		/// position holds it.
		/// </summary>
		public int TCHPosition(TCHType column)
		{
			for (int i=0;i<Count;i++)
				if (Position(i)==column)
					return i;
			return -1;
		}

		public bool Visible(TCHType column)
		{
			return _visible[TypeIndex(column)];
		}

		public HorizontalAlignment TextAlign(TCHType column)
		{
			return _textalign[TypeIndex(column)];
		}

		/// <summary>
		/// Slot i is stored under width i, text i, pos i and visible i. Booleans are written as
		/// True or False, which Convert.ToBoolean reads back on load.
		/// </summary>
		public void SaveToFile()
		{
			Ini ini = new Ini("State.ini");
			for (int i=0;i<Count;i++)
			{
				ini.SetKey("width"+Convert.ToString(i),Convert.ToString(_width[i]));				
				ini.SetKey("text"+Convert.ToString(i),_text[i]);				
				ini.SetKey("pos"+Convert.ToString(i),Convert.ToString(_position[i]));				
				ini.SetKey("visible"+Convert.ToString(i),Convert.ToString(_visible[i]));				
			}
		}

		public void LoadFromFile()
		{
			// Only the file's existence picks the path. When it exists, every value is parsed from
			// its keys with no per-key default.
			if (File.Exists("State.ini") == true)
			{
				Ini ini = new Ini("State.ini");
				for (int i=0;i<Count;i++)
				{
					_width[i] = Convert.ToInt32(ini.GetKey("width"+Convert.ToString(i)));
					_text[i] = Convert.ToString(ini.GetKey("text"+Convert.ToString(i)));
					_position[i] = Convert.ToInt32(ini.GetKey("pos"+Convert.ToString(i)));
					_visible[i] = Convert.ToBoolean(ini.GetKey("visible"+Convert.ToString(i)));
				}
			}
			else
			{
				// Saving the defaults right away means later runs take the file-reading branch.
				LoadDefaultValues();
				SaveToFile();
			}
		}

		/// <summary>
		/// Visible columns are kept at least 45 wide and the result is stored under the column's type,
		/// so 30 becomes 45 and 120 stays 120. Hidden columns report 0 and keep their stored width.
		/// </summary>
		public int NormalizeWidth(TCHType column,int width)
		{
			int ret = 0;
			if (Visible(column))
			{
				if (width < 45)
					{ret = 45;_width[TypeIndex(column)]=45;}
				else
					{ret = width;_width[TypeIndex(column)]=width;}
			}
			else
				{ret = 0;}
			return ret;
		}


		public void LoadDefaultValues()
		{
			// These replace the arrays outright: identity column order, English headers, all
			// columns visible, and widths from 70 up to 200 for the file name.
			_position = new int[] {0,1,2,3,4,5,6,7,8,9};
			_text = new string[] {"File Name","Status","File Size","Received","Percentage","Speed","Elapsed","Remaining","URL","Folder"};
			_visible = new bool[] {true,true,true,true,true,true,true,true,true,true};
			_width =  new int[] {200,100,70,70,70,70,100,100,130,100};
		}
	}
}
