/*
 * Checks two model-layer rules on plain objects with no site: a Title without bonus loses its
 * bonus bounds, and Department sorting comes from GetIComparer.
 */
using System.Collections;
using EllaVio.HRApplication.ModelLayer;
using Xunit;

namespace EllaVio.Tests
{
	public class HRApplicationModelTests
	{
		[Fact]
		public void TitleWithoutBonusDropsTheBonusBoundsAndShowsNotApplicable()
		{
			// The false bonus flag overrides the 500 and 900 passed in.
			Title title = new Title(1, "Clerk", "Files papers", 40000, 60000, false, 500, 900);

			Assert.Equal(0, title.MinBonus);
			Assert.Equal(0, title.MaxBonus);
			Assert.Equal("n/a", title.BonusRange);
			Assert.Equal("40000-60000", title.SalaryRange);
		}

		[Fact]
		public void DepartmentsSortByTheChosenColumnAndNoSortingHasNoComparer()
		{
			ArrayList departments = new ArrayList();
			departments.Add(new Department(2, "Sales", "C2", "", "Boston", "MA", "02101"));
			departments.Add(new Department(1, "Accounting", "C1", "", "Austin", "TX", "73301"));

			departments.Sort(Department.GetIComparer(DeptIComparerType.DeptName));

			Assert.Equal("Accounting", ((Department)departments[0]).DeptName);
			// NoSorting yields no comparer at all.
			Assert.Null(Department.GetIComparer(DeptIComparerType.NoSorting));
		}
	}
}
