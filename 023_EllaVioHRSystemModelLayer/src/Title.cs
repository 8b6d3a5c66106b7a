/*
 * Holds a job title's name, description and base salary and bonus ranges as plain get/set
 * properties. Values are stored as given, so a minimum above its maximum or a bonus range with
 * BonusAllowed false is kept unchanged. The two constructors differ only in the id: the update
 * form takes TitleID from the caller, while the add form sets it to -1.
 */
namespace EllaVio.HRSystem.ModelLayer
{
	public class Title
	{
		private int titleID;
		private string name;
		private string description;
		/// <summary>
		/// Lower end of the base salary range; paired with maxBaseSalary, and nothing here compares
		/// the two.
		/// </summary>
		private int minBaseSalary;
		private int maxBaseSalary;
		/// <summary>
		/// Nothing in this class ties MinBonus and MaxBonus to this flag; they keep their values
		/// whether it is true or false.
		/// </summary>
		private bool bonusAllowed;
		private int minBonus;
		private int maxBonus;

		#region properties
		public int TitleID {
			get { return titleID; }
			set { titleID = value; }
		}

		public string Name {
			get { return name; }
			set { name = value; }
		}

		public string Description {
			get { return description; }
			set { description = value; }
		}

		public int MinBaseSalary {
			get { return minBaseSalary; }
			set { minBaseSalary = value; }
		}

		public int MaxBaseSalary {
			get { return maxBaseSalary; }
			set { maxBaseSalary = value; }
		}

		public bool BonusAllowed {
			get { return bonusAllowed; }
			set { bonusAllowed = value; }
		}

		public int MinBonus {
			get { return minBonus; }
			set { minBonus = value; }
		}

		public int MaxBonus {
			get { return maxBonus; }
			set { maxBonus = value; }
		}

		#endregion

		// overloaded constructor 1 - for update
		public Title(int titleID, string name, string description, 
			int minBaseSalary, int maxBaseSalary, 
			bool bonusAllowed, int minBonus, int maxBonus)
		{
			// Every value, including the id, comes from the caller.
			this.TitleID = titleID;
			this.Name = name;
			this.Description = description;
			this.MinBaseSalary = minBaseSalary;
			this.MaxBaseSalary = maxBaseSalary;
			this.BonusAllowed = bonusAllowed;
			this.MinBonus = minBonus;
			this.MaxBonus = maxBonus;
		}

		// overloaded constructor 2 - for add
		public Title(string name, string description, 
			int minBaseSalary, int maxBaseSalary, 
			bool bonusAllowed, int minBonus, int maxBonus)
		{
			// The add form takes no id, so TitleID is fixed at -1; the remaining fields are
			// assigned exactly as in the update form.
			this.TitleID = -1;
			this.Name = name;
			this.Description = description;
			this.MinBaseSalary = minBaseSalary;
			this.MaxBaseSalary = maxBaseSalary;
			this.BonusAllowed = bonusAllowed;
			this.MinBonus = minBonus;
			this.MaxBonus = maxBonus;
		}
	}
}
