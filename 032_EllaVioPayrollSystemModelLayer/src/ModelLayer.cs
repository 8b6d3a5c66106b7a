/*
 * Four plain payroll data holders: bonus records, check details, salary updates and dated
 * transactions. Each class keeps its values in private fields behind public get/set properties,
 * and its constructor assigns every argument through those properties rather than to the fields
 * directly. As a result, a setter's check also runs at construction. Only CheckDetails.CheckAmount
 * and Transaction.Amount validate anything: both reject negative values. The classes share no
 * state and need no particular call order.
 */
using System;
namespace EllaVio.PayrollSystem.ModelLayer
{


	/// <summary>
	/// Pairs an employee's identifiers, birth date and postal address with a bonus amount and an
	/// access-point string. No setter here validates its input, so nulls, empty strings and
	/// negative BonusAmount values are stored as given.
	/// </summary>
	public class BonusInfo
	{
		public int UniqueID
		{
			get
			{
				return uniqueID;
			}

			set
			{
				uniqueID = value;
			}
		}

		public int EmployeeID
		{
			get
			{
				return employeeID;
			}

			set
			{
				employeeID = value;
			}
		}

		public DateTime DateOfBirth
		{
			get
			{
				return dateOfBirth;
			}

			set
			{
				dateOfBirth = value;
			}
		}

		public string EmployeeSSN
		{
			get
			{
				return employeeSSN;
			}

			set
			{
				employeeSSN = value;
			}
		}

		public string Street
		{
			get
			{
				return street;
			}

			set
			{
				street = value;
			}
		}

		public string City
		{
			get
			{
				return city;
			}

			set
			{
				city = value;
			}
		}

		public string State
		{
			get
			{
				return state;
			}

			set
			{
				state = value;
			}
		}

		public string Zip
		{
			get
			{
				return zip;
			}

			set
			{
				zip = value;
			}
		}

		public decimal BonusAmount
		{
			get
			{
				return bonusAmount;
			}

			set
			{
				bonusAmount = value;
			}
		}

		public string BonusPaidServiceAccessPoint
		{
			get
			{
				return bonusPaidServiceAccessPoint;
			}

			set
			{
				bonusPaidServiceAccessPoint = value;
			}
		}


		private int uniqueID;		
		private int employeeID;
		private string employeeSSN;
		private DateTime dateOfBirth;
		private string street;
		private string city;
		private string state;
		private string zip;
		private decimal bonusAmount;
		private string bonusPaidServiceAccessPoint;

		/// <summary>
		/// Assigns through the public properties, so any check later added to a setter also guards
		/// construction.
		/// </summary>
		public BonusInfo (
			int uniqueID,
			int employeeID,
			string employeeSSN,
			DateTime dateOfBirth,
			string street,
			string city,
			string state,
			string zip,
			decimal bonusAmount,
			string bonusPaidServiceAccessPoint
		)
		{
			UniqueID = uniqueID;
			EmployeeID = employeeID;
			EmployeeSSN = employeeSSN;
			DateOfBirth = dateOfBirth;
			Street = street;
			City = city;
			State = state;
			Zip = zip;
			BonusAmount = bonusAmount;
			BonusPaidServiceAccessPoint = bonusPaidServiceAccessPoint;
		}
		
	}




	/// <summary>
	/// Carries what is needed to issue a check: payee identity, mailing address, amount and an
	/// access-point string, keyed by a report ID.
	/// </summary>
	public class CheckDetails
	{
		public int ReportID
		{
			get
			{
				return reportID;
			}

			set
			{
				reportID = value;
			}
		}

		public int PayeeID
		{
			get
			{
				return payeeID;
			}

			set
			{
				payeeID = value;
			}
		}

		public string PayeeName
		{
			get
			{
				return payeeName;
			}

			set
			{
				payeeName = value;
			}
		}

		public string Street
		{
			get
			{
				return street;
			}

			set
			{
				street = value;
			}
		}

		public string City
		{
			get
			{
				return city;
			}

			set
			{
				city = value;
			}
		}

		public string State
		{
			get
			{
				return state;
			}

			set
			{
				state = value;
			}
		}

		public string Zip
		{
			get
			{
				return zip;
			}

			set
			{
				zip = value;
			}
		}


		public decimal CheckAmount
		{
			get
			{
				return checkAmount;
			}

			set
			{
				// Negative amounts are rejected and zero is allowed. For example, -0.01m throws
				// and 0m is stored. The exception names "checkAmount" as the parameter.
				if ( value < 0 )
				{
					throw new ArgumentOutOfRangeException ("checkAmount");
				}

				checkAmount = value;
			}
		}

		public string CheckCutServiceAccessPoint
		{
			get
			{
				return checkCutServiceAccessPoint;
			}

			set
			{
				checkCutServiceAccessPoint = value;
			}
		}


		private int reportID;
		private int payeeID;
		private string payeeName;
		private string street;
		private string city;
		private string state;
		private string zip;
		private decimal checkAmount;
		private string checkCutServiceAccessPoint;

		public CheckDetails (
			int reportID,
			int payeeID,
			string payeeName,
			string street,
			string city,
			string state,
			string zip,
			decimal checkAmount,
			string checkCutServiceAccessPoint
		)
		{
			ReportID = reportID;
			PayeeID = payeeID;
			PayeeName = payeeName;
			Street = street;
			City = city;
			State = state;
			Zip = zip;
			// Because this goes through the validating setter, constructing CheckDetails with a
			// negative amount throws and no object is returned. The earlier assignments are simply
			// lost with it.
			CheckAmount = checkAmount;
			CheckCutServiceAccessPoint = checkCutServiceAccessPoint;
		}


	}




	/// <summary>
	/// Has the same shape as BonusInfo, with SalaryChange in place of BonusAmount. SalaryChange has
	/// no range check, so both positive and negative values are kept unchanged.
	/// </summary>
	public class SalaryUpdateInfo
	{
		public int UniqueID
		{
			get
			{
				return uniqueID;
			}

			set
			{
				uniqueID = value;
			}

		}

		public int EmployeeID
		{
			get
			{
				return employeeID;
			}

			set
			{
				employeeID = value;
			}
		}

		public DateTime DateOfBirth
		{
			get
			{
				return dateOfBirth;
			}

			set
			{
				dateOfBirth = value;
			}
		}

		public string EmployeeSSN
		{
			get
			{
				return employeeSSN;
			}

			set
			{
				employeeSSN = value;
			}
		}

		public string Street
		{
			get
			{
				return street;
			}

			set
			{
				street = value;
			}
		}

		public string City
		{
			get
			{
				return city;
			}

			set
			{
				city = value;
			}
		}

		public string State
		{
			get
			{
				return state;
			}

			set
			{
				state = value;
			}
		}

		public string Zip
		{
			get
			{
				return zip;
			}

			set
			{
				zip = value;
			}
		}

		public decimal SalaryChange
		{
			get
			{
				return salaryChange;
			}

			set
			{
				salaryChange = value;
			}
		}

		public string SalaryUpdatedServiceAccessPoint
		{
			get
			{
				return salaryUpdatedServiceAccessPoint;
			}

			set
			{
				salaryUpdatedServiceAccessPoint = value;
			}
		}


		private int uniqueID;
		private int employeeID;
		private string employeeSSN;
		private DateTime dateOfBirth;
		private string street;
		private string city;
		private string state;
		private string zip;
		private decimal salaryChange;
		private string salaryUpdatedServiceAccessPoint;

		public SalaryUpdateInfo (
			int uniqueID,
			int employeeID,
			string employeeSSN,
			DateTime dateOfBirth,
			string street,
			string city,
			string state,
			string zip,
			decimal salaryChange,
			string salaryUpdatedServiceAccessPoint
		)
		{
			UniqueID = uniqueID;
			EmployeeID = employeeID;
			EmployeeSSN = employeeSSN;
			DateOfBirth = dateOfBirth;
			Street = street;
			City = city;
			State = state;
			Zip = zip;
			SalaryChange = salaryChange;
			SalaryUpdatedServiceAccessPoint = salaryUpdatedServiceAccessPoint;
		}

	}




	/// <summary>
	/// Records one dated entry: a non-negative amount and free-text description.
	/// </summary>
	public class Transaction
	{
		public decimal Amount
		{
			get
			{
				return amount;
			}

			set
			{
				// Zero passes and anything below it throws. Amount can therefore never be
				// negative, whether it was set directly or through the constructor.
				if ( value < 0 )
				{
					throw new ArgumentOutOfRangeException ("amount");
				}

				amount = value;
			}
		}

		public string Description
		{
			get
			{
				return description;
			}

			set
			{
				description = value;
			}
		}

		public DateTime Date
		{
			get
			{
				return date;
			}

			set
			{
				date = value;
			}
		}


		private DateTime date;
		private decimal amount;
		private string description;

		public Transaction (
			DateTime date,
			string description,
			decimal amount
		)
		{
			Date = date;
			Description = description;
			// Amount is assigned last, so Date and Description are already set when a negative
			// amount throws. Since the constructor fails, no caller ever sees that partly built
			// object. For example, new Transaction(d, "fee", -5m) throws
			// ArgumentOutOfRangeException.
			Amount = amount;
		}


	}
}
