/*
 * Flat, serializable row model for an expense line-item grid. The constructor copies an
 * ExpenseItem into simple properties, and ToExpenseItem builds a new ExpenseItem back from them.
 * The three receipt flags travel as one text code, ReceiptsRPV, with one letter each for required,
 * available and verified. This lets a grid show them in one column and still lets the round trip
 * restore them.
 */
using System;
using EllaVio.EmployeePortal.BusinessLayer;

namespace EllaVio.EmployeePortal.PresentationLayer
{
	/// <summary>
	/// Marked serializable so instances can be persisted with standard .NET serialization; every
	/// field is a simple value or a string.
	/// </summary>
	[Serializable]
	class ExpenseLineItemGridItem
	{
		private int _ID;
		public int ID
		{
            get { return _ID; }
            set { _ID = value; }
		}

		private string _Type;
		public string Type
		{
            get { return _Type; }
            set { _Type = value; }
		}

		private DateTime _From;
		public DateTime From
		{
            get { return _From; }
            set { _From = value; }
		}

		private DateTime _To;
		public DateTime To
		{
            get { return _To; }
            set { _To = value; }
		}

		private string _Description;
		public string Description
		{
            get { return _Description; }
            set { _Description = value; }
		}

		private int _Days;
		public int Days
		{
            get { return _Days; }
            set { _Days = value; }
		}

		private decimal _DailyRate;
		public decimal DailyRate
		{
            get { return _DailyRate; }
            set { _DailyRate = value; }
		}

		private decimal _Total;
		public decimal Total
		{
            get { return _Total; }
            set { _Total = value; }
		}

		private string _ReceiptsRPV;
		public string ReceiptsRPV
		{
            get { return _ReceiptsRPV; }
            set { _ReceiptsRPV = value; }
		}

		private string _Group;
		public string Group
		{
			get { return _Group; }
			set { _Group = value; }
		}

		private decimal _AdjustedAmount;
		public decimal AdjustedAmount
		{
			get { return _AdjustedAmount; }
			set { _AdjustedAmount = value; }
		}

		public ExpenseLineItemGridItem()
		{}

		public ExpenseLineItemGridItem(ExpenseItem item)
		{
			ID = item.ID;
			Type = item.Type.TypeText;
			From = item.Dates.From;
			To = item.Dates.To;
			Description = item.Description;
			Days = item.Dates.Days;
			DailyRate = item.DailyRate;
			Total = item.Total;
			// ReceiptsRPV starts null, and string concatenation treats null as empty, so each set
			// flag adds only its letter: required and verified give "R V", available alone gives
			// "P ", and no flags leave the property null.
			if (item.Receipts.Required)
			{
				ReceiptsRPV = "R ";
			}
			if (item.Receipts.Available)
			{
				ReceiptsRPV += "P ";
			}
			if (item.Receipts.Verified)
			{
				ReceiptsRPV += "V";
			}
			Group = item.Group;
			AdjustedAmount = item.Adjustment;
		}

		public ExpenseItem ToExpenseItem()
		{
			ExpenseItem item = new ExpenseItem();
			item.ID = ID;
			item.Type.TypeText = Type;
			item.Dates.From = From;
			item.Dates.To = To;
			item.Description = Description;
			item.Dates.Days = Days;
			item.DailyRate = DailyRate;
			item.Total = Total;
			// A flag is restored when its letter appears anywhere in the code, so order and
			// spacing don't matter; a null code sets none of the three flags.
			if (ReceiptsRPV != null && ReceiptsRPV.IndexOf("R", 0) >= 0)
			{
				item.Receipts.Required = true;
			}
			if (ReceiptsRPV != null && ReceiptsRPV.IndexOf("P", 0) >= 0)
			{
				item.Receipts.Available = true;
			}
			if (ReceiptsRPV != null && ReceiptsRPV.IndexOf("V", 0) >= 0)
			{
				item.Receipts.Verified = true;
			}
			item.Group = Group;
			item.Adjustment = AdjustedAmount;
			return item;
		}
	}
}
