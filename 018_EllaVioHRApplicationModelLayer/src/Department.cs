/*
 * Holds one department record as plain settable properties and supplies IComparer objects that
 * order an ArrayList or array of departments by one text field. Callers build a Department through
 * one of three constructors, each filling a different subset of fields: a short list-row form, a
 * form with the related names, or a form with the related IDs. To sort, a caller passes a
 * DeptIComparerType to GetIComparer, and each comparer it returns casts both arguments to
 * Department and compares one string with string.Compare. No state is shared between instances or
 * comparers.
 */
using System.Collections;

namespace EllaVio.HRApplication.ModelLayer
{
	/// <summary>
	/// Each alias below has the same underlying value as the member it names, so it compares equal
	/// to that member and GetIComparer treats both alike; for example ByCity yields the same
	/// comparer as City. Enum.ToString on such a value may return either name.
	/// </summary>
	public enum DeptIComparerType
	{
		NoSorting,
		DeptName,
		CostCenter,
		Description,
		City,
		State,
		Country,
		// The names the pages use for the same orders.
		Default = NoSorting,
		ByDeptName = DeptName,
		CompareDepartmentName = DeptName,
		ByCostCenter = CostCenter,
		ByDescription = Description,
		ByCity = City,
		ByState = State,
		ByCountry = Country
	}

	public class Department
	{
		#region properties 
		private string parentDeptName;
		public string ParentDeptName
		{
			get { return parentDeptName; }
			set { parentDeptName = value; }
		}

		private string deptHeadName;
		public string DeptHeadName
		{
			get { return deptHeadName; }
			set { deptHeadName = value; }
		}

		private string deptContactName;
		public string DeptContactName
		{
			get { return deptContactName; }
			set { deptContactName = value; }
		}

		private int deptID;
		public int DeptID
		{
			get { return deptID; }
			set { deptID = value; }
		}

		private int parentDeptID;
		public int ParentDeptID
		{
			get { return parentDeptID; }
			set { parentDeptID = value; }
		}

		private int deptHeadID;
		public int DeptHeadID
		{
			get { return deptHeadID; }
			set { deptHeadID = value; }
		}

		private int deptContactID;
		public int DeptContactID
		{
			get { return deptContactID; }
			set { deptContactID = value; }
		}

		private string deptName;
		public string DeptName
		{
			get { return deptName; }
			set { deptName = value; }
		}

		private string costCenter;
		public string CostCenter
		{
			get { return costCenter; }
			set { costCenter = value; }
		}

		private string description;
		public string Description
		{
			get { return description; }
			set { description = value; }
		}

		private string streetAddress1;
		public string StreetAddress1
		{
			get { return streetAddress1; }
			set { streetAddress1 = value; }
		}

		private string streetAddress2;
		public string StreetAddress2
		{
			get { return streetAddress2; }
			set { streetAddress2 = value; }
		}

		private string city;
		public string City
		{
			get { return city; }
			set { city = value; }
		}

		private string state;
		public string State
		{
			get { return state; }
			set { state = value; }
		}

		private string zip;
		public string Zip
		{
			get { return zip; }
			set { zip = value; }
		}

		private string country;
		public string Country
		{
			get { return country; }
			set { country = value; }
		}

		#endregion //  properties 

		#region ctors
		/// <summary>
		/// Leaves every string null and every ID at the int default 0; callers fill the properties
		/// afterwards.
		/// </summary>
		public Department()
		{
		}

		/// <summary>
		/// Short form for list rows. Parent, head and contact IDs are set to -1, and both street
		/// lines and Zip stay null; the last argument is the country, as the callers pass it.
		/// </summary>
		public Department(int deptID, string deptName, string costCenter, string description, string city, string state, string country)
		{
			this.DeptID = deptID;
			this.ParentDeptID = -1;
			this.DeptHeadID = -1;
			this.DeptContactID = -1;
			this.DeptName = deptName;
			this.CostCenter = costCenter;
			this.Description = description;
			this.StreetAddress1 = null;
			this.StreetAddress2 = null;
			this.City = city;
			this.State = state;
			this.Zip = null;
			this.Country = country;
		}

		/// <summary>
		/// Name form: the parent, head and contact names are filled, but their IDs are never set,
		/// so they keep the int default 0 rather than the -1 the short form uses.
		/// </summary>
		public Department(int deptID, string deptName, string costCenter, string parentDeptName, string deptHeadName, string deptContactName, string description, string streetAddress1, string streetAddress2, string city, string state, string zip, string country)
		{
			this.DeptID = deptID;
			this.DeptName = deptName;
			this.CostCenter = costCenter;
			this.ParentDeptName = parentDeptName;
			this.DeptHeadName = deptHeadName;
			this.DeptContactName = deptContactName;
			this.Description = description;
			this.StreetAddress1 = streetAddress1;
			this.StreetAddress2 = streetAddress2;
			this.City = city;
			this.State = state;
			this.Zip = zip;
			this.Country = country;
		}

		/// <summary>
		/// ID form: the parent, head and contact IDs are filled, while ParentDeptName, DeptHeadName
		/// and DeptContactName stay null.
		/// </summary>
		public Department(int deptID, int parentDeptID, int deptHeadID, int deptContactID, string deptName, string costCenter, string description, string streetAddress1, string streetAddress2, string city, string state, string zip, string country)
		{
			this.DeptID = deptID;
			this.ParentDeptID = parentDeptID;
			this.DeptHeadID = deptHeadID;
			this.DeptContactID = deptContactID;
			this.DeptName = deptName;
			this.CostCenter = costCenter;
			this.Description = description;
			this.StreetAddress1 = streetAddress1;
			this.StreetAddress2 = streetAddress2;
			this.City = city;
			this.State = state;
			this.Zip = zip;
			this.Country = country;
		}
		#endregion



		/// <summary>
		/// Orders by DeptName with string.Compare, which uses the current culture; a null name
		/// sorts before any string and two nulls compare equal. Both arguments must be Department
		/// objects: any other type throws InvalidCastException, and a null item throws
		/// NullReferenceException when its field is read.
		/// </summary>
		private class SortByDeptName : System.Collections.IComparer
		{
			int System.Collections.IComparer.Compare(object a, object b)
			{
				Department dept1 = (Department)a;
				Department dept2 = (Department)b;

				return string.Compare(dept1.DeptName, dept2.DeptName);
			}
		}

		/// <summary>
		/// Same pattern as SortByDeptName, keyed on CostCenter. Cost centers compare as text, not
		/// as numbers, so "100" sorts before "20".
		/// </summary>
		private class SortByCostCenter : System.Collections.IComparer
		{
			int System.Collections.IComparer.Compare(object a, object b)
			{
				Department dept1 = (Department)a;
				Department dept2 = (Department)b;

				return string.Compare(dept1.CostCenter, dept2.CostCenter);
			}
		}

		private class SortByDescription : System.Collections.IComparer
		{
			int System.Collections.IComparer.Compare(object a, object b)
			{
				Department dept1 = (Department)a;
				Department dept2 = (Department)b;

				return string.Compare(dept1.Description, dept2.Description);
			}
		}

		/// <summary>
		/// Every constructor assigns City, so it holds whatever text the caller passed, including
		/// null, which sorts first.
		/// </summary>
		private class SortByCity : System.Collections.IComparer
		{
			int System.Collections.IComparer.Compare(object a, object b)
			{
				Department dept1 = (Department)a;
				Department dept2 = (Department)b;

				return string.Compare(dept1.City, dept2.City);
			}
		}

		private class SortByState : System.Collections.IComparer
		{
			int System.Collections.IComparer.Compare(object a, object b)
			{
				Department dept1 = (Department)a;
				Department dept2 = (Department)b;

				return string.Compare(dept1.State, dept2.State);
			}
		}

		private class SortByCountry : System.Collections.IComparer
		{
			int System.Collections.IComparer.Compare(object a, object b)
			{
				Department dept1 = (Department)a;
				Department dept2 = (Department)b;

				return string.Compare(dept1.Country, dept2.Country);
			}
		}

		/// <summary>
		/// Maps a sort choice to a new comparer instance on each call. NoSorting, its alias
		/// Default, and any value outside the declared members all reach the default branch and get
		/// null instead of a comparer.
		/// </summary>
		public static IComparer GetIComparer(DeptIComparerType iComparerType)
		{
			switch (iComparerType)
			{
				case DeptIComparerType.DeptName:
					return new SortByDeptName();
				case DeptIComparerType.City:
					return new SortByCity();
				case DeptIComparerType.CostCenter:
					return new SortByCostCenter();
				case DeptIComparerType.Country:
					return new SortByCountry();
				case DeptIComparerType.Description:
					return new SortByDescription();
				case DeptIComparerType.State:
					return new SortByState();
				default:
					return null;
			}
		}
	}
}
