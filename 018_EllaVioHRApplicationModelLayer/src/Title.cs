/*
 * Holds one job title with its salary and bonus limits, the display strings SalaryRange and
 * BonusRange, and comparers for sorting titles. One constructor takes the range strings
 * ready-made, and the other takes numeric limits and builds the strings, so which fields are
 * filled depends on the constructor used. GetIComparer maps a TitleIComparerType to a comparer
 * that casts both arguments to Title and compares one field.
 */
using System;

using System.Collections;

namespace EllaVio.HRApplication.ModelLayer
{
	/// <summary>
	/// NoSort, TitleName, CompareTitle and TitleDescription share the values of their targets, so
	/// they select the same comparers; NoSort, like NoSorting, gets null.
	/// </summary>
	public enum TitleIComparerType
	{
		NoSorting,
		Name,
		Description,
		SalaryRange,
		BonusAllowed,
		BonusRange,
		// The names the pages use for the same orders.
		NoSort = NoSorting,
		TitleName = Name,
		CompareTitle = Name,
		TitleDescription = Description
	}

	public class Title
	{
		private class SortByName: System.Collections.IComparer
		{
			int System.Collections.IComparer.Compare(Object a, Object b)
			{
				Title title1 = (Title) a;
				Title title2 = (Title) b;

				return string.Compare(title1.Name, title2.Name);
			}
		}

		private class SortByDescription : System.Collections.IComparer
		{
			int System.Collections.IComparer.Compare(Object a, Object b)
			{
				Title title1 = (Title)a;
				Title title2 = (Title)b;

				return string.Compare(title1.Description, title2.Description);
			}
		}

		/// <summary>
		/// Compares the SalaryRange strings as text, not as numbers: "10000-20000" sorts before
		/// "9000-12000" because '1' comes before '9'.
		/// </summary>
		private class SortBySalaryRange : System.Collections.IComparer
		{
			int System.Collections.IComparer.Compare(Object a, Object b)
			{
				Title title1 = (Title)a;
				Title title2 = (Title)b;

				return string.Compare(title1.SalaryRange, title2.SalaryRange);
			}
		}

		/// <summary>
		/// Puts titles without a bonus before titles with one, and treats equal flags as equal.
		/// </summary>
		private class SortByBonusAllowed : System.Collections.IComparer
		{
			int System.Collections.IComparer.Compare(Object a, Object b)
			{
				Title title1 = (Title)a;
				Title title2 = (Title)b;

				if (title1.BonusAllowed == title2.BonusAllowed) return 0;
				if(title1.BonusAllowed)
					return 1;
				if (title2.BonusAllowed)
					return -1;
				return 0;
			}
		}

		private class SortByBonusRange : System.Collections.IComparer
		{
			int System.Collections.IComparer.Compare(Object a, Object b)
			{
				Title title1 = (Title)a;
				Title title2 = (Title)b;

				return string.Compare(title1.BonusRange, title2.BonusRange);
			}
		}

		#region Properties
		private string salaryRange;
		public string SalaryRange
		{
			get
			{
				return salaryRange;
			}
			set
			{
				salaryRange = value;
			}
		}
		private string bonusRange;
		public string BonusRange
		{
			get
			{
				return bonusRange;
			}
			set
			{
				bonusRange = value;
			}
		}

		private int titleID;
		public int TitleID
		{
			get { return titleID; }
			set { titleID = value; }
		}

		private string name;
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		private string description;
		public string Description
		{
			get { return description; }
			set { description = value; }
		}

		private int minBaseSalary;
		public int MinBaseSalary
		{
			get { return minBaseSalary; }
			set { minBaseSalary = value; }
		}

		private int maxBaseSalary;
		public int MaxBaseSalary
		{
			get { return maxBaseSalary; }
			set { maxBaseSalary = value; }
		}

		private bool bonusAllowed;
		public bool BonusAllowed
		{
			get { return bonusAllowed; }
			set { bonusAllowed = value; }
		}

		private int minBonus;
		public int MinBonus
		{
			get { return minBonus; }
			set { minBonus = value; }
		}

		private int maxBonus;
		public int MaxBonus
		{
			get { return maxBonus; }
			set { maxBonus = value; }
		}
		#endregion //properties 

		#region ctors

		/// <summary>
		/// Display form: the numeric salary and bonus limits are not set, so they stay 0. When
		/// bonusAllowed is false, the given bonusRange is discarded and BonusRange becomes "n/a".
		/// </summary>
		public Title(int titleID, string name, string description, string salaryRange, bool bonusAllowed, string bonusRange)
		{
			this.TitleID = titleID;
			this.Name = name;
			this.Description = description;
			this.BonusAllowed = bonusAllowed;
			this.SalaryRange = salaryRange;
			if (this.BonusAllowed)
				this.BonusRange = bonusRange;
			else
				this.BonusRange = "n/a";
		}

		/// <summary>
		/// Numeric form: for minBaseSalary 30000 and maxBaseSalary 50000, SalaryRange is
		/// "30000-50000". With bonusAllowed true and bonuses of 1000 and 5000, BonusRange is
		/// "1000-5000". With bonusAllowed false, MinBonus and MaxBonus are forced to 0 and
		/// BonusRange is "n/a". The limits are stored as given, with no check that the minimum is
		/// below the maximum.
		/// </summary>
		public Title(int titleID, string name, string description, int minBaseSalary, int maxBaseSalary, bool bonusAllowed, int minBonus, int maxBonus)
		{
			this.TitleID = titleID;
			this.Name = name;
			this.Description = description;
			this.MinBaseSalary = minBaseSalary;
			this.MaxBaseSalary = maxBaseSalary;
			this.BonusAllowed = bonusAllowed;
			if (this.BonusAllowed)
			{
				this.MinBonus = minBonus;
				this.MaxBonus = maxBonus;
			}
			else
			{
				this.MinBonus = 0;
				this.MaxBonus = 0;
			}
			this.SalaryRange = string.Format("{0}-{1}", minBaseSalary, maxBaseSalary);
			if (bonusAllowed)
				this.BonusRange = string.Format("{0}-{1}", minBonus, maxBonus);
			else
				this.BonusRange = "n/a";
		}
		#endregion //ctors 

		/// <summary>
		/// Returns a new comparer on every call; NoSorting and any value outside the enum get null.
		/// </summary>
		public static IComparer GetIComparer(TitleIComparerType iComparerType)
		{
			switch (iComparerType)
			{
				case TitleIComparerType.Name:
					return new SortByName();
				case TitleIComparerType.Description:
					return new SortByDescription();
				case TitleIComparerType.SalaryRange:
					return new SortBySalaryRange();
				case TitleIComparerType.BonusAllowed:
					return new SortByBonusAllowed();
				case TitleIComparerType.BonusRange:
					return new SortByBonusRange();
				default:
					return null;
			}
		}


	}
}
