/*
 * Pairs one id with an EmployeeSystemOperation; Employee.AddEmployeeSystem builds these and
 * appends them to an employee's list.
 */
namespace EllaVio.HRSystem.ModelLayer
{
	public class EmployeeSystem
	{
		private int id;
		private EmployeeSystemOperation op;

		#region properties
		public int ID {
			get { return id; }
			set { id = value; }
		}

		public EmployeeSystemOperation OP {
			get { return op; }
			set { op = value; }
		}
		#endregion

	
		public EmployeeSystem(int id, EmployeeSystemOperation op) {
			this.ID = id;
			this.OP = op;
		}
	}
}
