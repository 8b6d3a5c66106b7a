using System;
using Xunit;
using GetReview = EllaVio.EmployeePortal.BusinessLayer.GetReviewService;
using GetReviews = EllaVio.EmployeePortal.BusinessLayer.GetReviewsService;
using GetTasks = EllaVio.EmployeePortal.BusinessLayer.GetTasksService;
using ProcessReview = EllaVio.EmployeePortal.BusinessLayer.ProcessReviewService;
using RateReview = EllaVio.EmployeePortal.BusinessLayer.RateReviewService;
using SaveReview = EllaVio.EmployeePortal.BusinessLayer.SaveReviewService;
using SubmitReview = EllaVio.EmployeePortal.BusinessLayer.SubmitReviewService;
using VerifyCriteria = EllaVio.EmployeePortal.BusinessLayer.VerifyCriteriaService;
using VerifyRating = EllaVio.EmployeePortal.BusinessLayer.VerifyRatingService;
using Microsoft.Web.Services2.Security.Tokens;
using SoapException = System.Web.Services.Protocols.SoapException;

namespace EllaVio.Tests
{
	/// <summary>
	/// The employee-review orchestrations through their published web services (the running
	/// EmployeeReviews_Proxy site and the orchestration engine stand-in), with the Employee Portal's
	/// proxies and a token from the Security System, over the seeded reviews of the HR catalog.
	/// </summary>
	public class EmployeeReviewsTests
	{
		/// <summary>
		/// The token is issued for "Earl12". It is paired only with the username "11", so the name
		/// and the token belong to different users.
		/// </summary>
		private readonly string token = SecuritySystemTests.Token("Earl12");

		[Fact]
		public void GetReviewReturnsASeededReviewWithItsItemsAndRatings()
		{
			// Review 2 and every value asserted here come from the seeded catalog, so changing the
			// seed changes these expectations.
			GetReview.singleReview review = Review(2);
			Assert.Equal(12, review.Employee.EmployeeID);
			Assert.Equal("RatingsConfirmed", review.Status.StatusText);
			Assert.True(review.BonusReview);
			Assert.True(review.OverallRatingSpecified);
			Assert.Equal(4.20m, review.OverallRating);
			// Ratings are compared in item order, so this relies on GetReview returning the items
			// in their seeded order.
			Assert.Equal(new int[] { 5, 4, 3 }, Array.ConvertAll(review.Items, delegate(GetReview.Item item) { return item.Rating; }));
			Assert.Equal("Migrate the payroll interface", review.Items[0].Description);
		}

		[Fact]
		public void GetReviewOfAnUnknownIdGivesAnEmptyReview()
		{
			// An unknown id raises no fault. The service answers with a review whose ReviewID is 0
			// and whose Items are null.
			GetReview.singleReview review = Review(99);
			Assert.Equal(0, review.ReviewID);
			Assert.Null(review.Items);
		}

		[Fact]
		public void GetReviewsListsWhatEachKindOfUserSees()
		{
			// The seeded reviews; reviews that other tests add come after them.
			Assert.Equal(new int[] { 1, 2, 3 }, Array.FindAll(Reviews(12, GetReviews.EmployeeTypeEnum.Employee), delegate(int id) { return id <= 5; }));
			// The manager sees all five seeded reviews. HR sees 1, 2 and 4, but not 3 or 5.
			Assert.Equal(new int[] { 1, 2, 3, 4, 5 }, Array.FindAll(Reviews(11, GetReviews.EmployeeTypeEnum.Manager), delegate(int id) { return id <= 5; }));
			Assert.Equal(new int[] { 1, 2, 4 }, Array.FindAll(Reviews(10, GetReviews.EmployeeTypeEnum.HR), delegate(int id) { return id <= 5; }));
		}

		[Fact]
		public void AManagerSavesADraftThenSubmitsItAndTheEmployeeHasATask()
		{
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
			// The draft is saved through a proxy signed as user 11, the same user as its
			// ManagerID.
			int id = SecuritySystemTests.Signed(new SaveReview.EmployeeReviews_SaveReview_SaveReviewPortWse(), 11).SaveReview(draft).ReviewID;
			Assert.Equal("Saved", Review(id).Status.StatusText);
			Assert.Equal("Every part builds from one command", Review(id).Items[0].Goals);

			SubmitReview.submitReview submitted = new SubmitReview.submitReview();
			submitted.ReviewID = id;
			// Without this flag the serializer leaves ReviewID out of the request. The assertion
			// below expects the draft's own id back.
			submitted.ReviewIDSpecified = true;
			submitted.Employee = new SubmitReview.Employee();
			submitted.Employee.EmployeeID = 12;
			submitted.ManagerID = 11;
			submitted.Dates = new SubmitReview.Dates();
			submitted.Dates.StartDate = new DateTime(2006, 7, 1);
			SubmitReview.submitReviewItem item = new SubmitReview.submitReviewItem();
			// The item carries the ItemID that the draft's item received on save, as read back
			// through GetReview.
			item.ItemID = Review(id).Items[0].ItemID;
			item.Description = "Automate the builds";
			item.Goals = "Every part builds from one command";
			item.Weighting = 100;
			submitted.Items = new SubmitReview.submitReviewItem[] { item };
			Assert.Equal(id, SecuritySystemTests.Signed(new SubmitReview.EmployeeReviews_SubmitReview_SubmitReviewPortWse(), 11).SubmitReview(submitted).ReviewID);
			Assert.Equal("ConfirmCriteria", Review(id).Status.StatusText);

			// The task subject embeds the review id, so each test finds only the task of its own
			// review.
			Assert.Contains("Confirm the criteria of review " + id, Tasks(12, "NotStarted"));
		}

		[Fact]
		public void TheEmployeeConfirmsTheCriteriaThenHRAgreesAndTheManagerIsToRate()
		{
			int id = Submitted();
			Assert.Equal(id, Verify(id, 12, true, "Accepted"));
			Assert.Equal("CriteriaConfirmed", Review(id).Status.StatusText);
			Assert.Contains("Confirm the criteria of review " + id, Tasks(12, "Completed"));
			// Once the employee accepts the criteria, the review enters the HR representative's
			// list.
			Assert.Contains(id, Reviews(10, GetReviews.EmployeeTypeEnum.HR));

			// Passing false marks HRRepID as the specified id, so the decision is the HR
			// representative's.
			Verify(id, 10, false, "Accepted");
			Assert.Equal("CriteriaAgreed", Review(id).Status.StatusText);
			Assert.Contains("Rate review " + id, Tasks(11, "NotStarted"));
		}

		[Fact]
		public void DisputedCriteriaGoBackToTheManager()
		{
			int id = Submitted();
			Verify(id, 12, true, "Disputed");
			Assert.Equal("CriteriaDisputed", Review(id).Status.StatusText);
			Assert.Contains("Revise the criteria of review " + id, Tasks(11, "NotStarted"));
		}

		[Fact]
		public void TheManagerRatesEachItemAndTheEmployeeIsToVerifyTheRatings()
		{
			// Rated gives the two items the ratings 4 and 2.
			int id = Rated();
			GetReview.singleReview review = Review(id);
			Assert.Equal("Rated", review.Status.StatusText);
			Assert.Equal(new int[] { 4, 2 }, Array.ConvertAll(review.Items, delegate(GetReview.Item item) { return item.Rating; }));
			Assert.Equal("Done for every nightly build", review.Items[0].Comments.ManagerComments);
			Assert.Contains("Rate review " + id, Tasks(11, "Completed"));
			Assert.Contains("Verify the ratings of review " + id, Tasks(12, "NotStarted"));
		}

		[Fact]
		public void TheEmployeeAcceptsOrDisputesTheRatingsWithComments()
		{
			int accepted = Rated();
			VerifyRating(accepted, "Accepted", "Agreed");
			Assert.Equal("RatingsConfirmed", Review(accepted).Status.StatusText);
			Assert.Contains("Verify the ratings of review " + accepted, Tasks(12, "Completed"));

			int disputed = Rated();
			VerifyRating(disputed, "Disputed", "The reviews were late");
			GetReview.singleReview review = Review(disputed);
			Assert.Equal("RatingsDisputed", review.Status.StatusText);
			Assert.Equal("The reviews were late", review.Comments.EmployeeComments);
			// The employee's comment reaches only the second item, because VerifyRating sends only
			// Items[1].
			Assert.Equal("The reviews were late", review.Items[1].Comments.EmployeeComments);
		}

		[Fact]
		public void HRProcessesTheReviewAndThePayrollCallbacksCompleteIt()
		{
			int id = Rated();
			VerifyRating(id, "Accepted", "Agreed");
			ProcessReview.processReview request = new ProcessReview.processReview();
			request.ID = id;
			request.HRRepID = 10;
			request.SalaryChange = 250;
			request.SalaryChangeSpecified = true;
			request.BonusPayment = 1000;
			request.BonusPaymentSpecified = true;
			Assert.Equal(id, SecuritySystemTests.Signed(new ProcessReview.EmployeeReviews_ProcessReview_ProcessReviewPortWse(), 10).ProcessReview(request).ReviewID);
			// The payroll callbacks complete the review after ProcessReview has returned, so the
			// status is polled instead of read once.
			Assert.True(SecuritySystemTests.Eventually(delegate { return Review(id).Status.StatusText == "Completed"; }));
		}

		[Fact]
		public void ASubmittedReviewWithoutItemsIsRefusedAndNotStored()
		{
			// The count comes from the manager's list, which a stored submission would grow.
			int before = Reviews(11, GetReviews.EmployeeTypeEnum.Manager).Length;
			// The portal sends no Items element for a review without items.
			Assert.Throws<SoapException>(delegate { Submit(null); });
			Assert.Equal(before, Reviews(11, GetReviews.EmployeeTypeEnum.Manager).Length);
		}

		[Fact]
		public void VerifyingWithAnotherUsersTokenIsRefused()
		{
			int id = Submitted();
			VerifyCriteria.EmployeeReviews_VerifyCriteria_VerifyCriteriaPortWse service = new VerifyCriteria.EmployeeReviews_VerifyCriteria_VerifyCriteriaPortWse();
			// The username "11" is sent with a token issued for another user. The fault text below
			// is what the service returns for that mismatch.
			service.RequestSoapContext.Security.Tokens.Add(new UsernameToken("11", token, PasswordOption.SendPlainText));
			SoapException fault = Assert.ThrowsAny<SoapException>(delegate { service.VerifyCriteria(Criteria(id, 12, true, "Accepted")); });
			Assert.Contains("The security token could not be authenticated or authorized", fault.Message);
			// The status is still ConfirmCriteria, so the refused call changed nothing.
			Assert.Equal("ConfirmCriteria", Review(id).Status.StatusText);
		}

		private static VerifyCriteria.verifyCriteria Criteria(int id, int userID, bool employee, string decision)
		{
			VerifyCriteria.verifyCriteria request = new VerifyCriteria.verifyCriteria();
			request.ReviewID = id;
			// Both ids get the user's id. Only the one whose Specified flag is true is serialized,
			// so the flag alone decides whether the employee or HR is deciding.
			request.EmployeeID = request.HRRepID = userID;
			request.EmployeeIDSpecified = employee;
			request.HRRepIDSpecified = !employee;
			// The decision must be the exact, case-sensitive name of a ReviewActionEnum member,
			// such as "Accepted" or "Disputed". Enum.Parse throws ArgumentException on any other
			// text.
			request.CriteriaReview = (VerifyCriteria.ReviewActionEnum) Enum.Parse(typeof(VerifyCriteria.ReviewActionEnum), decision);
			return request;
		}

		/// <summary>The published VerifyCriteria, as the employee or HR calls it through the portal's proxy.</summary>
		private static int Verify(int id, int userID, bool employee, string decision)
		{
			return SecuritySystemTests.Signed(new VerifyCriteria.EmployeeReviews_VerifyCriteria_VerifyCriteriaPortWse(), userID)
				.VerifyCriteria(Criteria(id, userID, employee, decision)).ReviewID;
		}

		/// <summary>The employee's verification of the ratings, with the same comments on the review and its second item.</summary>
		private void VerifyRating(int id, string decision, string comments)
		{
			VerifyRating.verifyRating request = new VerifyRating.verifyRating();
			request.ReviewID = id;
			request.Employee = new VerifyRating.Employee();
			request.Employee.ID = 12;
			request.Employee.Comments = comments;
			request.RatingReview = (VerifyRating.RatingReviewEnum) Enum.Parse(typeof(VerifyRating.RatingReviewEnum), decision);
			VerifyRating.verifyRatingItem item = new VerifyRating.verifyRatingItem();
			// This needs at least two items. Reviews made by Submitted have exactly two.
			item.ID = Review(id).Items[1].ItemID;
			// Rating 2 is the same rating that Rated gives the second item (4 - 2 * 1).
			item.Rating = 2;
			item.EmployeeComments = comments;
			request.Items = new VerifyRating.verifyRatingItem[] { item };
			Assert.Equal(id, SecuritySystemTests.Signed(new VerifyRating.EmployeeReviews_VerifyRating_VerifyRatingPortWse(), 12).VerifyRating(request).ReviewID);
		}

		/// <summary>A review of Earl12 with two items that Michelson11 has submitted.</summary>
		private int Submitted()
		{
			SubmitReview.submitReviewItem build = new SubmitReview.submitReviewItem();
			build.Description = "Nightly build";
			build.Goals = "The build runs every night";
			build.Weighting = 50;
			SubmitReview.submitReviewItem reviews = new SubmitReview.submitReviewItem();
			reviews.Description = "Code reviews";
			reviews.Goals = "Every change is reviewed";
			reviews.Weighting = 50;
			// The weightings add up to 100, like the single item of the draft test.
			return Submit(new SubmitReview.submitReviewItem[] { build, reviews });
		}

		private int Submit(SubmitReview.submitReviewItem[] items)
		{
			SubmitReview.submitReview review = new SubmitReview.submitReview();
			review.Employee = new SubmitReview.Employee();
			review.Employee.EmployeeID = 12;
			review.ManagerID = 11;
			review.Dates = new SubmitReview.Dates();
			review.Dates.StartDate = new DateTime(2006, 7, 1);
			review.Items = items;
			return SecuritySystemTests.Signed(new SubmitReview.EmployeeReviews_SubmitReview_SubmitReviewPortWse(), 11).SubmitReview(review).ReviewID;
		}

		/// <summary>A submitted review whose criteria Earl12 and HR agreed to, rated by Michelson11.</summary>
		private int Rated()
		{
			int id = Submitted();
			Verify(id, 12, true, "Accepted");
			Verify(id, 10, false, "Accepted");
			RateReview.rateReview rating = new RateReview.rateReview();
			rating.ReviewID = id;
			rating.EmployeeID = 12;
			rating.Manager = new RateReview.Manager();
			rating.Manager.ManagerID = 11;
			rating.Manager.Comments = "A good half year";
			GetReview.Item[] items = Review(id).Items;
			rating.Items = new RateReview.rateReviewItem[items.Length];
			for (int i = 0; i < items.Length; i++)
			{
				rating.Items[i] = new RateReview.rateReviewItem();
				rating.Items[i].ID = items[i].ItemID;
				// Ratings of 4 - 2 * i give 4 for the first item and 2 for the second. A third
				// item would get 0, and a fourth would get -2.
				rating.Items[i].Rating = 4 - 2 * i;
				rating.Items[i].ManagerComments = i == 0 ? "Done for every nightly build" : "Often late";
			}
			Assert.Equal(id, SecuritySystemTests.Signed(new RateReview.EmployeeReviews_RateReview_RateReviewPortWse(), 11).RateReview(rating).ReviewID);
			return id;
		}

		/// <summary>The subjects of the employee's review tasks in that status.</summary>
		private string[] Tasks(int employeeID, string status)
		{
			GetTasks.GetTasksRequest request = new GetTasks.GetTasksRequest();
			request.Employee = new GetTasks.GetTasksRequestEmployee();
			request.Employee.Id = employeeID;
			request.Employee.Type = "EmployeeReview";
			request.Employee.Status = new string[] { status };
			// Tasks are always read through a proxy signed as user 12, whatever employeeID is. A
			// null Tasks becomes an empty array, so Contains checks still work.
			GetTasks.GetTasksResponseTask[] tasks = SecuritySystemTests.Signed(new GetTasks.GetTasksServiceWse(), 12).GetTasks(request).Tasks ?? new GetTasks.GetTasksResponseTask[0];
			return Array.ConvertAll(tasks, delegate(GetTasks.GetTasksResponseTask task) { return task.Subject; });
		}


		private GetReview.singleReview Review(int id)
		{
			GetReview.getReview request = new GetReview.getReview();
			request.ReviewID = id;
			// Reviews are always read signed as user 12, even those of other users.
			return SecuritySystemTests.Signed(new GetReview.EmployeeReviews_GetReview_GetReviewPortWse(), 12).GetReview(request);
		}

		private int[] Reviews(int userID, GetReviews.EmployeeTypeEnum type)
		{
			GetReviews.getReviews request = new GetReviews.getReviews();
			request.UserID = userID;
			request.UserIDType = type;
			GetReviews.getReviewsItem[] reviews = SecuritySystemTests.Signed(new GetReviews.EmployeeReviews_GetReviews_WSGetReviewsPortWse(), 12).GetReviews(request).Reviews;
			return Array.ConvertAll(reviews, delegate(GetReviews.getReviewsItem review) { return review.ID; });
		}
	}
}
