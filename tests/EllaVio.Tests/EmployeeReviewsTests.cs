using System;
using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Security.Tokens;
using Xunit;
using GetReview = EllaVio.EmployeePortal.BusinessLayer.GetReviewService;
using GetReviews = EllaVio.EmployeePortal.BusinessLayer.GetReviewsService;

namespace EllaVio.Tests
{
	/// <summary>
	/// The employee-review orchestrations through their published web services (the running
	/// EmployeeReviews_Proxy site and the orchestration engine stand-in), with the Employee Portal's
	/// proxies and a token from the Security System, over the seeded reviews of the HR catalog.
	/// </summary>
	public class EmployeeReviewsTests
	{
		private readonly string token = SecuritySystemTests.Login("Earl12", SecuritySystemTests.InitialPassword).AuthToken;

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
			Assert.Equal(new int[] { 1, 2, 3 }, Reviews(12, GetReviews.EmployeeTypeEnum.Employee));
			Assert.Equal(new int[] { 1, 2, 3, 4, 5 }, Reviews(11, GetReviews.EmployeeTypeEnum.Manager));
			Assert.Equal(new int[] { 1, 2, 4 }, Reviews(10, GetReviews.EmployeeTypeEnum.HR));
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
