using System;
using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Security.Tokens;
using Xunit;
using GetReview = EllaVio.EmployeePortal.BusinessLayer.GetReviewService;
using GetReviews = EllaVio.EmployeePortal.BusinessLayer.GetReviewsService;
using GetTasks = EllaVio.EmployeePortal.BusinessLayer.GetTasksService;
using SaveReview = EllaVio.EmployeePortal.BusinessLayer.SaveReviewService;
using SubmitReview = EllaVio.EmployeePortal.BusinessLayer.SubmitReviewService;

namespace EllaVio.Tests
{
	/// <summary>
	/// The employee-review orchestrations through their published web services (the running
	/// EmployeeReviews_Proxy site and the orchestration engine stand-in), with the Employee Portal's
	/// proxies and a token from the Security System, over the seeded reviews of the HR catalog.
	/// </summary>
	public class EmployeeReviewsTests
	{
		private readonly string token = SecuritySystemTests.Token("Earl12");

		[Fact]
		public void GetReviewReturnsASeededReviewWithItsItemsAndRatings()
		{
			GetReview.singleReview review = Review(2);
			Assert.Equal(12, review.Employee.EmployeeID);
			Assert.Equal("RatingsConfirmed", review.Status.StatusText);
			Assert.True(review.BonusReview);
			Assert.True(review.OverallRatingSpecified);
			Assert.Equal(4.20m, review.OverallRating);
			Assert.Equal(new int[] { 5, 4, 3 }, Array.ConvertAll(review.Items, delegate(GetReview.Item item) { return item.Rating; }));
			Assert.Equal("Migrate the payroll interface", review.Items[0].Description);
		}

		[Fact]
		public void GetReviewOfAnUnknownIdGivesAnEmptyReview()
		{
			GetReview.singleReview review = Review(99);
			Assert.Equal(0, review.ReviewID);
			Assert.Null(review.Items);
		}

		[Fact]
		public void GetReviewsListsWhatEachKindOfUserSees()
		{
			// The seeded reviews; reviews that other tests add come after them.
			Assert.Equal(new int[] { 1, 2, 3 }, Array.FindAll(Reviews(12, GetReviews.EmployeeTypeEnum.Employee), delegate(int id) { return id <= 5; }));
			Assert.Equal(new int[] { 1, 2, 3, 4, 5 }, Array.FindAll(Reviews(11, GetReviews.EmployeeTypeEnum.Manager), delegate(int id) { return id <= 5; }));
			Assert.Equal(new int[] { 1, 2, 4 }, Array.FindAll(Reviews(10, GetReviews.EmployeeTypeEnum.HR), delegate(int id) { return id <= 5; }));
		}

		[Fact]
		public void AManagerSavesADraftThenSubmitsItAndTheEmployeeHasATask()
		{
			string managerToken = SecuritySystemTests.Token("Michelson11");
			SaveReview.saveReview draft = new SaveReview.saveReview();
			draft.Employee = new SaveReview.Employee();
			draft.Employee.EmployeeID = 12;
			draft.ManagerID = 11;
			draft.Dates = new DateTime(2006, 7, 1);
			SaveReview.ShortItem goal = new SaveReview.ShortItem();
			goal.Description = "Automate the builds";
			goal.Goals = "Every part builds from one command";
			goal.Weighting = 100;
			draft.Items = new SaveReview.ShortItem[] { goal };
			SaveReview.EmployeeReviews_SaveReview_SaveReviewPortWse save = new SaveReview.EmployeeReviews_SaveReview_SaveReviewPortWse();
			save.RequestSoapContext.Security.Tokens.Add(new UsernameToken("11", managerToken, PasswordOption.SendPlainText));
			int id = save.SaveReview(draft).ReviewID;
			Assert.Equal("Saved", Review(id).Status.StatusText);
			Assert.Equal("Every part builds from one command", Review(id).Items[0].Goals);

			SubmitReview.submitReview submitted = new SubmitReview.submitReview();
			submitted.ReviewID = id;
			submitted.ReviewIDSpecified = true;
			submitted.Employee = new SubmitReview.Employee();
			submitted.Employee.EmployeeID = 12;
			submitted.ManagerID = 11;
			submitted.Dates = new SubmitReview.Dates();
			submitted.Dates.StartDate = new DateTime(2006, 7, 1);
			SubmitReview.submitReviewItem item = new SubmitReview.submitReviewItem();
			item.ItemID = Review(id).Items[0].ItemID;
			item.Description = "Automate the builds";
			item.Goals = "Every part builds from one command";
			item.Weighting = 100;
			submitted.Items = new SubmitReview.submitReviewItem[] { item };
			SubmitReview.EmployeeReviews_SubmitReview_SubmitReviewPortWse submit = new SubmitReview.EmployeeReviews_SubmitReview_SubmitReviewPortWse();
			submit.RequestSoapContext.Security.Tokens.Add(new UsernameToken("11", managerToken, PasswordOption.SendPlainText));
			Assert.Equal(id, submit.SubmitReview(submitted).ReviewID);
			Assert.Equal("ConfirmCriteria", Review(id).Status.StatusText);

			GetTasks.GetTasksRequest tasks = new GetTasks.GetTasksRequest();
			tasks.Employee = new GetTasks.GetTasksRequestEmployee();
			tasks.Employee.Id = 12;
			tasks.Employee.Type = "EmployeeReview";
			tasks.Employee.Status = new string[] { "NotStarted" };
			GetTasks.GetTasksResponseTask[] open = Signed(new GetTasks.GetTasksServiceWse()).GetTasks(tasks).Tasks;
			Assert.Contains(open, delegate(GetTasks.GetTasksResponseTask task) { return task.Subject == "Confirm the criteria of your review"; });
		}

		private T Signed<T>(T service) where T : WebServicesClientProtocol
		{
			service.RequestSoapContext.Security.Tokens.Add(new UsernameToken("12", token, PasswordOption.SendPlainText));
			return service;
		}

		private GetReview.singleReview Review(int id)
		{
			GetReview.getReview request = new GetReview.getReview();
			request.ReviewID = id;
			return Signed(new GetReview.EmployeeReviews_GetReview_GetReviewPortWse()).GetReview(request);
		}

		private int[] Reviews(int userID, GetReviews.EmployeeTypeEnum type)
		{
			GetReviews.getReviews request = new GetReviews.getReviews();
			request.UserID = userID;
			request.UserIDType = type;
			GetReviews.getReviewsItem[] reviews = Signed(new GetReviews.EmployeeReviews_GetReviews_WSGetReviewsPortWse()).GetReviews(request).Reviews;
			return Array.ConvertAll(reviews, delegate(GetReviews.getReviewsItem review) { return review.ID; });
		}
	}
}
