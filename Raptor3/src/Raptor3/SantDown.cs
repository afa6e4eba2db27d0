/*
 * Tracks per-account links, status strings and completion times as keys in an Ini2 store, which is
 * loaded from raptor.dat on construction and written back only by Dispose. A key prefix such as
 * (0x4C + c) adds the char code to the constant as integers, and ToString writes that sum as
 * decimal digits, not as a character. A tab separates account, block and index in link keys.
 * GetFreeLink must run before SetStatusResult, because it leaves the chosen index in num and the
 * status string in Status.
 */
using System;

namespace Raptor3
{
	public class SantDown
	{
		private const char Separator = (char)0x9;
		Ini2 links;
		public int num;
		string Status;

		public SantDown()
		{
			links = new Ini2();
			links.OpenFile("raptor.dat");
		}
		public void Dispose()
		{
			links.SaveFile("raptor.dat");
		}

		private string GetLink(char c, int account, int block, int num)
		{
			return (string)links.GetKey((0x4C + c).ToString() + Convert.ToString(account) + Separator + Convert.ToString(block) + Separator + Convert.ToString(num), TypeCode.String);
		}
		private bool SetLink(char c, int account, int block, int num, string link)
		{
			return (links.SetKey((0x4C + c).ToString() + Convert.ToString(account) + Separator + Convert.ToString(block) + Separator + Convert.ToString(num), link));
		}

		private DateTime GetTime(char c, int account)
		{
			return (DateTime)links.GetKey((0x54 + c).ToString() + Convert.ToString(account), TypeCode.DateTime);
		}
		private bool SetTime(char c, int account, DateTime time)
		{
			return (links.SetKey((0x54 + c).ToString() + Convert.ToString(account), time));
		}

		private string GetStatus(char c, int account)
		{
			return (string)links.GetKey((0x53 + c).ToString() + Convert.ToString(account), TypeCode.String);
		}
		private bool SetStatus(char c, int account, string StatusString)
		{
			return (links.SetKey((0x53 + c).ToString() + Convert.ToString(account), StatusString));
		}

		public bool DayPast(char c, int account)
		{
			try
			{
				DateTime time = GetTime(c, account);
				DateTime t = DateTime.Now;
				// Days counts whole days, so this is true only once 24 hours have passed. A
				// missing time makes GetKey return false, the cast throws, and the catch returns
				// false.
				if ((t - time).Days > 0) return true;
				else return false;
			}
			catch
			{
				return false;
			}
		}
		public string GetFreeLink(char c, int account)
		{
			try
			{
				Random rand = new Random();
				Status = GetStatus(c, account);
				int len = Status.Length;
				// The random loop ends only because Contains has proved at least one 't' exists;
				// the link is then read from block 1 at that index.
				if (Status.Contains("t") == true)
				{
					char stat;
					do
					{
						num = rand.Next(0, len);
						stat = Status[num];
					}
					while (stat != 't');
					return GetLink(c, account, 1, num);
				}
				return "";
			}
			catch
			{
				return "";
			}
		}
		/// <summary>
		/// Rebuilds Status with stat at position num; if GetFreeLink has not run, Status is null
		/// and this throws.
		/// </summary>
		public void SetStatusResult(char c, int account, char stat)
		{
			string c2 = "";
			for (int i = 0; i < Status.Length; i++)
			{
				if (i != num)
					c2 = c2 + Status[i];
				else
					c2 = c2 + stat;
			}
			SetStatus(c, account, c2);
		}
		public void SetCompleteDT(char c, int account)
		{
			SetTime(c, account, DateTime.Now);
		}
	}
}
