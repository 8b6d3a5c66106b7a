/*
 * Translates portal review operations into calls on per-operation SOAP proxies and maps the
 * replies back into plain data objects. Each public ReviewLogic method uses
 * SecurityLogic.CheckAuthorization with the caller's token and employee id to pick a role or
 * reject the call. It then builds that service's request type from its arguments or a ReviewData,
 * attaches a UsernameToken carrying the id and token, calls the proxy, and returns the confirmed
 * review id or the mapped data. ReviewData, EmployeeData, StatusData and ItemData hold the mapped
 * results: internal constructors copy fields in from service reply types, and the write methods
 * copy them back out into request types. SecurityFault and SoapException from a call are rethrown
 * as ApplicationException with the original as inner exception.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Security;
using System.Web.Services.Protocols;

using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Security;
using Microsoft.Web.Services2.Security.Tokens;

namespace EllaVio.EmployeePortal.BusinessLayer
{
	public sealed class ReviewLogic
	{
		#region Constants
		public const string ReviewsPortletUrl = "/pages/eHR.aspx";
		#endregion

		#region Member Methods

		/// <summary>
		/// Private so no instance can be created; every member is static, and each call builds its
		/// own request, token and proxy, so calls share no state.
		/// </summary>
		private ReviewLogic()
		{
		}

		/// <summary>
		/// Returns the reviews visible to empId in the order the service sends them; an empty
		/// array, not null, comes back when the reply has no Reviews.
		/// </summary>
		public static ReviewData[] GetReviews(string authToken, int empId)
		{
			GetReviewsService.getReviews reviewsRequest = new GetReviewsService.getReviews();

			reviewsRequest.UserID = empId;

			// Role is chosen by first match: a caller passing the Employee check is sent as
			// Employee even if also HR, and one passing neither is sent as Manager without a
			// Manager check of its own. These checks run outside the try, so anything they throw
			// reaches the caller unwrapped.
			if (SecurityLogic.CheckAuthorization(authToken, empId, RoleEnum.Employee) == true)
			{
				reviewsRequest.UserIDType = GetReviewsService.EmployeeTypeEnum.Employee;
			}
			else if (SecurityLogic.CheckAuthorization(authToken, empId, RoleEnum.HR) == true)
			{
				reviewsRequest.UserIDType = GetReviewsService.EmployeeTypeEnum.HR;
			}
			else
			{
				reviewsRequest.UserIDType = GetReviewsService.EmployeeTypeEnum.Manager;
			}

			try
			{
				// The user name is empId formatted with the invariant culture, so its text does
				// not depend on the thread's culture; authToken becomes the token's password, sent
				// with PasswordOption.SendPlainText.
				UsernameToken userToken = new UsernameToken(empId.ToString(CultureInfo.InvariantCulture), authToken, PasswordOption.SendPlainText);
				GetReviewsService.EmployeeReviews_GetReviews_WSGetReviewsPortWse proxy = new GetReviewsService.EmployeeReviews_GetReviews_WSGetReviewsPortWse();

				// The token must be in the proxy's request context before the call is made, since
				// that context supplies the WS-Security header of the outgoing request.
				proxy.RequestSoapContext.Security.Tokens.Add(userToken);
				GetReviewsService.listOfReviews reviews = proxy.GetReviews(reviewsRequest);

				ArrayList data = new ArrayList();

				// A null Reviews array means no entries; skipping it avoids a
				// NullReferenceException from foreach and leaves the result empty.
				if (reviews.Reviews != null)
				{
					foreach (GetReviewsService.getReviewsItem reviewItem in reviews.Reviews)
					{
						data.Add(new ReviewData(reviewItem));
					}
				}

				// ToArray(typeof(ReviewData)) builds a typed array, so the cast succeeds; each
				// element came from the list-entry constructor, so only summary fields are filled.
				return (ReviewData[])data.ToArray(typeof(ReviewData));
			}
			catch (SecurityFault se)
			{
				// SecurityFault is caught ahead of the general SoapException so an authorization
				// failure gets its own message; any other exception type, such as a transport
				// error, passes through unwrapped.
				throw new System.ApplicationException("Not authorized to get reviews.", se);
			}
			catch (SoapException se)
			{
				throw new System.ApplicationException("Get Reviews Failed.", se);
			}

		}

		/// <summary>
		/// Fetches one full review with items and comments. Unlike GetReviews, the role check comes
		/// after the fetch, because it needs the review's employee id.
		/// </summary>
		public static ReviewData GetReview(string authToken, int empId, int reviewId)
		{
			GetReviewService.getReview reviewRequest = new GetReviewService.getReview();

			reviewRequest.ReviewID = reviewId;

			try
			{
				UsernameToken userToken = new UsernameToken(empId.ToString(CultureInfo.InvariantCulture), authToken, PasswordOption.SendPlainText);
				GetReviewService.EmployeeReviews_GetReview_GetReviewPortWse proxy = new GetReviewService.EmployeeReviews_GetReview_GetReviewPortWse();

				proxy.RequestSoapContext.Security.Tokens.Add(userToken);
				GetReviewService.singleReview review = proxy.GetReview(reviewRequest);

				// Mapping dereferences the reply's Employee, Status, Dates and Comments and each
				// item's Comments, so a reply missing any of them throws NullReferenceException,
				// which is caught below.
				ReviewData data = new ReviewData(review);

				// if an employee, make sure that the review is for THEM
				if ((SecurityLogic.CheckAuthorization(authToken, empId, RoleEnum.Employee)) && (data.Employee.ID != empId))
				{
					// E.g. empId 7 passing the Employee check but fetching a review whose employee
					// id is 9 lands here; this is not a SoapException, so the catches below let it
					// through unwrapped. Callers failing the Employee check get the review with no
					// ownership test.
					throw new System.ApplicationException("An employee can only retrieve own reviews.");
				}

				return data;
			}
			catch (NullReferenceException)
			{
				// Any NullReferenceException in the try, from a null reply or a missing nested
				// part, becomes a null result rather than an error, so callers must test for null.
				return null;
			}
			catch (SecurityFault se)
			{
				throw new System.ApplicationException("Not authorized to get review.", se);
			}
			catch (SoapException se)
			{
				throw new System.ApplicationException("Get Review Failed.", se);
			}
		}

		/// <summary>
		/// Only a caller passing the Manager check gets past the first step; its SecurityException
		/// is thrown before any request is built and is not wrapped. Returns the review id from the
		/// service's confirmation.
		/// </summary>
		public static int SaveReview(string authToken, int empId, ReviewData review)
		{
			// only the manager can save a review
			if (!SecurityLogic.CheckAuthorization(authToken, empId, RoleEnum.Manager))
			{
				throw new SecurityException("Only Managers can save reviews.");
			}

			// Built outside the try, so a null review or null review.Employee surfaces as a raw
			// NullReferenceException rather than an ApplicationException.
			SaveReviewService.saveReview saveReviewRequest = CreateSaveReviewRequest(empId, review);

			try
			{
				UsernameToken userToken = new UsernameToken(empId.ToString(CultureInfo.InvariantCulture), authToken, PasswordOption.SendPlainText);
				SaveReviewService.EmployeeReviews_SaveReview_SaveReviewPortWse proxy = new SaveReviewService.EmployeeReviews_SaveReview_SaveReviewPortWse();

				proxy.RequestSoapContext.Security.Tokens.Add(userToken);
				SaveReviewService.reviewConfirmation reviewConf = proxy.SaveReview(saveReviewRequest);

				// For a review sent with ID -1, and so without a ReviewID, this returned id is the
				// only id the caller gets back for it.
				return reviewConf.ReviewID;
			}
			catch (SecurityFault se)
			{
				throw new System.ApplicationException("Not authorized to save review.", se);
			}
			catch (SoapException se)
			{
				throw new System.ApplicationException("Save Review Failed.", se);
			}
		}

		/// <summary>
		/// Same flow as SaveReview but uses CreateSubmitReviewRequest and the submit proxy; the two
		/// requests differ only in how the date is carried.
		/// </summary>
		public static int SubmitReview(string authToken, int empId, ReviewData review)
		{
			// only the manager can submit a review
			if (!SecurityLogic.CheckAuthorization(authToken, empId, RoleEnum.Manager))
			{
				throw new SecurityException("Only Managers can submit reviews.");
			}

			SubmitReviewService.submitReview submitReviewRequest = CreateSubmitReviewRequest(empId, review);

			try
			{
				UsernameToken userToken = new UsernameToken(empId.ToString(CultureInfo.InvariantCulture), authToken, PasswordOption.SendPlainText);
				SubmitReviewService.EmployeeReviews_SubmitReview_SubmitReviewPortWse proxy = new SubmitReviewService.EmployeeReviews_SubmitReview_SubmitReviewPortWse();

				proxy.RequestSoapContext.Security.Tokens.Add(userToken);
				SubmitReviewService.reviewConfirmation reviewConf = proxy.SubmitReview(submitReviewRequest);

				return reviewConf.ReviewID;
			}
			catch (SecurityFault se)
			{
				throw new System.ApplicationException("Not authorized to submit review.", se);
			}
			catch (SoapException se)
			{
				throw new System.ApplicationException("Submit Review Failed.", se);
			}
		}

		/// <summary>
		/// Records an Employee's or HR rep's accept or dispute of a review's criteria and returns
		/// the confirmed id; a caller passing neither check gets a SecurityException before
		/// anything is sent.
		/// </summary>
		public static int VerifyCriteria(string authToken, int empId, int reviewId, bool accept, string disputeReason)
		{
			VerifyCriteriaService.verifyCriteria request = new VerifyCriteriaService.verifyCriteria();

			// Employee is tried first, so a caller passing both checks is recorded as the
			// employee. Exactly one Specified flag ends up true, which makes the XML serializer
			// send only that id, e.g. HR rep 42 yields HRRepID 42 and no EmployeeID.
			if (SecurityLogic.CheckAuthorization(authToken, empId, RoleEnum.Employee))
			{
				request.EmployeeID = empId;
				request.EmployeeIDSpecified = true;
				request.HRRepIDSpecified = false;
			}
			else if (SecurityLogic.CheckAuthorization(authToken, empId, RoleEnum.HR))
			{
				request.HRRepID = empId;
				request.HRRepIDSpecified = true;
				request.EmployeeIDSpecified = false;
			}
			else
			{
				throw new SecurityException("Only Employees and HR Reps can verify reviews.");
			}

			request.ReviewID = reviewId;
			// true maps to Accepted and false to Disputed; disputeReason is copied in either case
			// without any check.
			request.CriteriaReview = (accept ? VerifyCriteriaService.ReviewActionEnum.Accepted : VerifyCriteriaService.ReviewActionEnum.Disputed);
			request.DisputeReason = disputeReason;

			try
			{
				UsernameToken userToken = new UsernameToken(empId.ToString(CultureInfo.InvariantCulture), authToken, PasswordOption.SendPlainText);
				VerifyCriteriaService.EmployeeReviews_VerifyCriteria_VerifyCriteriaPortWse proxy = new VerifyCriteriaService.EmployeeReviews_VerifyCriteria_VerifyCriteriaPortWse();

				proxy.RequestSoapContext.Security.Tokens.Add(userToken);
				VerifyCriteriaService.reviewConfirmation reviewConf = proxy.VerifyCriteria(request);

				return reviewConf.ReviewID;
			}
			catch (SecurityFault se)
			{
				throw new System.ApplicationException("Not authorized to verify criteria.", se);
			}
			catch (SoapException se)
			{
				throw new System.ApplicationException("Verify Criteria Failed.", se);
			}
		}

		/// <summary>
		/// Sends a manager's per-item ratings and comments for an existing review; needs review.ID,
		/// review.Employee and, for item data, review.Items, as GetReview fills them.
		/// </summary>
		public static int RateReview(string authToken, int empId, ReviewData review)
		{
			// only the manager can rate a review
			if (!SecurityLogic.CheckAuthorization(authToken, empId, RoleEnum.Manager))
			{
				throw new SecurityException("Only Managers can rate reviews.");
			}

			RateReviewService.rateReview rateReviewRequest = new RateReviewService.rateReview();

			rateReviewRequest.ReviewID = review.ID;
			rateReviewRequest.EmployeeID = review.Employee.ID;

			rateReviewRequest.Manager = new RateReviewService.Manager();
			// The manager id comes from the caller's empId, not review.ManagerID, so the id sent
			// is the one that passed the Manager check.
			rateReviewRequest.Manager.ManagerID = empId;
			rateReviewRequest.Manager.Comments = review.ManagerComments;

			// A null or empty Items array leaves the request's Items null; otherwise request item
			// i copies review item i, keeping order, with only ID, Rating and ManagerComments
			// sent.
			if (review.Items != null && review.Items.Length > 0)
			{
				rateReviewRequest.Items = new RateReviewService.rateReviewItem[review.Items.Length];

				for (int current = 0; current < review.Items.Length; current++)
				{
					ItemData requestItem = review.Items[current];
					RateReviewService.rateReviewItem currentItem = new RateReviewService.rateReviewItem();

					currentItem.ID = requestItem.ID;
					currentItem.Rating = requestItem.Rating;
					currentItem.ManagerComments = requestItem.ManagerComments;

					rateReviewRequest.Items[current] = currentItem;
				}
			}

			try
			{
				UsernameToken userToken = new UsernameToken(empId.ToString(CultureInfo.InvariantCulture), authToken, PasswordOption.SendPlainText);
				RateReviewService.EmployeeReviews_RateReview_RateReviewPortWse proxy = new RateReviewService.EmployeeReviews_RateReview_RateReviewPortWse();

				proxy.RequestSoapContext.Security.Tokens.Add(userToken);

				RateReviewService.reviewConfirmation reviewConf = proxy.RateReview(rateReviewRequest);

				return reviewConf.ReviewID;
			}
			catch (SecurityFault se)
			{
				throw new System.ApplicationException("Not authorized to rate review.", se);
			}
			catch (SoapException se)
			{
				throw new System.ApplicationException("Rate Review Failed.", se);
			}
		}

		/// <summary>
		/// Sends an employee's accept or dispute of the manager's ratings with their overall and
		/// per-item comments; the Employee check runs first and its SecurityException is not
		/// wrapped.
		/// </summary>
		public static int VerifyRating(string authToken, int empId, ReviewData review, bool accept, string disputeReason)
		{
			// only the employee can rate a review
			if (!SecurityLogic.CheckAuthorization(authToken, empId, RoleEnum.Employee))
			{
				throw new SecurityException("Only Employees can rate reviews.");
			}

			VerifyRatingService.verifyRating verifyRatingRequest = new VerifyRatingService.verifyRating();

			verifyRatingRequest.ReviewID = review.ID;
			verifyRatingRequest.Employee = new VerifyRatingService.Employee();
			// The employee id sent is the caller's empId rather than review.Employee.ID, so it is
			// the id that passed the Employee check.
			verifyRatingRequest.Employee.ID = empId;
			verifyRatingRequest.Employee.Comments = review.EmployeeComments;

			verifyRatingRequest.RatingReview = (accept ? VerifyRatingService.RatingReviewEnum.Accepted : VerifyRatingService.RatingReviewEnum.Disputed);
			verifyRatingRequest.DisputeReason = disputeReason;

			// Each item carries ID, Rating and EmployeeComments only; a null or empty Items array
			// leaves the request's Items null.
			if (review.Items != null && review.Items.Length > 0)
			{
				verifyRatingRequest.Items = new VerifyRatingService.verifyRatingItem[review.Items.Length];

				for (int current = 0; current < review.Items.Length; current++)
				{
					ItemData requestItem = review.Items[current];
					VerifyRatingService.verifyRatingItem currentItem = new VerifyRatingService.verifyRatingItem();

					currentItem.ID = requestItem.ID;
					currentItem.Rating = requestItem.Rating;
					currentItem.EmployeeComments = requestItem.EmployeeComments;

					verifyRatingRequest.Items[current] = currentItem;
				}
			}

			try
			{
				UsernameToken userToken = new UsernameToken(empId.ToString(CultureInfo.InvariantCulture), authToken, PasswordOption.SendPlainText);
				VerifyRatingService.EmployeeReviews_VerifyRating_VerifyRatingPortWse proxy = new VerifyRatingService.EmployeeReviews_VerifyRating_VerifyRatingPortWse();

				proxy.RequestSoapContext.Security.Tokens.Add(userToken);

				VerifyRatingService.reviewConfirmation reviewConf = proxy.VerifyRating(verifyRatingRequest);

				return reviewConf.ReviewID;
			}
			catch (SecurityFault se)
			{
				throw new System.ApplicationException("Not authorized to verify rating.", se);
			}
			catch (SoapException se)
			{
				throw new System.ApplicationException("Verify Rating Failed.", se);
			}
		}


		/// <summary>
		/// Lets an HR rep finalise a review with a salary change and bonus payment; takes only ids
		/// and amounts, not a ReviewData, and returns the confirmed id.
		/// </summary>
		public static int ProcessReview(string authToken, int empId, int reviewId, decimal salaryChange, decimal bonusPayment)
		{
			// only the hr rep can process a review
			if (!SecurityLogic.CheckAuthorization(authToken, empId, RoleEnum.HR))
			{
				throw new SecurityException("Only HR Reps can rate reviews.");
			}

			ProcessReviewService.processReview processReviewRequest = new ProcessReviewService.processReview();

			processReviewRequest.ID = reviewId;
			processReviewRequest.HRRepID = empId;
			processReviewRequest.SalaryChange = salaryChange;
			// Both Specified flags are set unconditionally, so zero amounts are still serialized:
			// salaryChange 0 and bonusPayment 500 send both 0 and 500 rather than dropping the
			// first.
			processReviewRequest.SalaryChangeSpecified = true;
			processReviewRequest.BonusPayment = bonusPayment;
			processReviewRequest.BonusPaymentSpecified = true;

			try
			{
				UsernameToken userToken = new UsernameToken(empId.ToString(CultureInfo.InvariantCulture), authToken, PasswordOption.SendPlainText);
				ProcessReviewService.EmployeeReviews_ProcessReview_ProcessReviewPortWse proxy = new ProcessReviewService.EmployeeReviews_ProcessReview_ProcessReviewPortWse();

				proxy.RequestSoapContext.Security.Tokens.Add(userToken);
				ProcessReviewService.reviewConfirmation reviewConf = proxy.ProcessReview(processReviewRequest);

				return reviewConf.ReviewID;
			}
			catch (SecurityFault se)
			{
				throw new System.ApplicationException("Not authorized to process review.", se);
			}
			catch (SoapException se)
			{
				throw new System.ApplicationException("Process Review Failed.", se);
			}
		}

		/// <summary>
		/// review.ID -1 marks a review without an id: ReviewIDSpecified false keeps ReviewID out of
		/// the serialized request, while any other value, including 0, is sent as is.
		/// </summary>
		private static SaveReviewService.saveReview CreateSaveReviewRequest(int empId, ReviewData review)
		{
			SaveReviewService.saveReview saveReviewRequest = new SaveReviewService.saveReview();

			if (review.ID != -1)
			{
				saveReviewRequest.ReviewID = review.ID;
				saveReviewRequest.ReviewIDSpecified = true;
			}
			else
			{
				saveReviewRequest.ReviewIDSpecified = false;
			}

			saveReviewRequest.Employee = new SaveReviewService.Employee();
			// Only the employee's id and names are copied; status, comments and ratings are not
			// part of a save.
			saveReviewRequest.Employee.EmployeeID = review.Employee.ID;
			saveReviewRequest.Employee.FirstName = review.Employee.FirstName;
			saveReviewRequest.Employee.LastName = review.Employee.LastName;

			saveReviewRequest.ManagerID = empId;
			// Dates is the local time of this call, not review.StartDate, so each save carries the
			// moment it was sent.
			saveReviewRequest.Dates = System.DateTime.Now;
			saveReviewRequest.BonusReview = review.BonusReview;

			if (review.Items != null && review.Items.Length > 0)
			{
				// Items map one to one in order and carry the setup fields, description,
				// weighting, bonus flag and goals, but no ratings or comments.
				saveReviewRequest.Items = new SaveReviewService.ShortItem[review.Items.Length];

				for (int current = 0; current < review.Items.Length; current++)
				{
					ItemData requestItem = review.Items[current];
					SaveReviewService.ShortItem currentItem = new SaveReviewService.ShortItem();

					currentItem.ItemID = requestItem.ID;
					currentItem.Description = requestItem.Description;
					currentItem.Weighting = requestItem.Weighting;
					currentItem.BonusItem = requestItem.BonusItem;
					currentItem.Goals = requestItem.Goals;

					saveReviewRequest.Items[current] = currentItem;
				}
			}

			return saveReviewRequest;
		}

		/// <summary>
		/// Mirrors CreateSaveReviewRequest field for field with the same -1 rule; the only
		/// difference is that the current local time goes into a Dates object's StartDate.
		/// </summary>
		private static SubmitReviewService.submitReview CreateSubmitReviewRequest(int empId, ReviewData review)
		{
			SubmitReviewService.submitReview submitReviewRequest = new SubmitReviewService.submitReview();

			if (review.ID != -1)
			{
				submitReviewRequest.ReviewID = review.ID;
				submitReviewRequest.ReviewIDSpecified = true;
			}
			else
			{
				submitReviewRequest.ReviewIDSpecified = false;
			}

			submitReviewRequest.Employee = new SubmitReviewService.Employee();
			submitReviewRequest.Employee.EmployeeID = review.Employee.ID;
			submitReviewRequest.Employee.FirstName = review.Employee.FirstName;
			submitReviewRequest.Employee.LastName = review.Employee.LastName;

			submitReviewRequest.ManagerID = empId;
			// Dates must exist before StartDate is assigned, or the next line throws
			// NullReferenceException.
			submitReviewRequest.Dates = new SubmitReviewService.Dates();
			submitReviewRequest.Dates.StartDate = System.DateTime.Now;
			submitReviewRequest.BonusReview = review.BonusReview;

			if (review.Items != null && review.Items.Length > 0)
			{
				submitReviewRequest.Items = new SubmitReviewService.submitReviewItem[review.Items.Length];

				for (int current = 0; current < review.Items.Length; current++)
				{
					ItemData requestItem = review.Items[current];
					SubmitReviewService.submitReviewItem currentItem = new SubmitReviewService.submitReviewItem();

					currentItem.ItemID = requestItem.ID;
					currentItem.Description = requestItem.Description;
					currentItem.Weighting = requestItem.Weighting;
					currentItem.BonusItem = requestItem.BonusItem;
					currentItem.Goals = requestItem.Goals;

					submitReviewRequest.Items[current] = currentItem;
				}
			}

			return submitReviewRequest;
		}

		#endregion
	}

	/// <summary>
	/// this class defines the total review data
	/// </summary>
	public class ReviewData
	{
		#region Members

		private int id;

		private int managerID;

		/// <summary>
		/// Each constructor creates an EmployeeData here, so it starts non-null; the public setter
		/// can still replace it with null.
		/// </summary>
		private EmployeeData employee;

		/// <summary>
		/// Null after the default constructor; the list-entry constructor fills only StatusText and
		/// leaves ID at 0.
		/// </summary>
		private StatusData status;

		private bool bonusReview;

		/// <summary>
		/// DateTime.MinValue, also the field's default, means no start date, e.g. a list entry
		/// whose StartDateSpecified is false.
		/// </summary>
		private DateTime startDate;

		private DateTime completedDate;

		private string managerComments;

		private string employeeComments;

		private decimal overallRating;

		/// <summary>
		/// Null unless set by the full-review constructor or SetNewItems, so readers of Items must
		/// allow for null.
		/// </summary>
		private ItemData[] items;

		#endregion

		#region Properties

		/// <summary>
		/// The id of the employeereview.
		/// </summary>
		public int ID
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		/// <summary>
		/// The id of the manager that wrote the review.
		/// </summary>
		public int ManagerID
		{
			get
			{
				return this.managerID;
			}
			set
			{
				this.managerID = value;
			}
		}

		/// <summary>
		/// The employee for this review
		/// </summary>
		public EmployeeData Employee
		{
			get
			{
				return this.employee;
			}
			set
			{
				this.employee = value;
			}
		}

		/// <summary>
		/// The current state of the review.
		/// </summary>
		public StatusData Status
		{
			get
			{
				return this.status;
			}
			set
			{
				this.status = value;
			}
		}

		/// <summary>
		/// True if the review is for a bonus, false for a salary change.
		/// </summary>
		public bool BonusReview
		{
			get
			{
				return this.bonusReview;
			}
			set
			{
				this.bonusReview = value;
			}
		}

		/// <summary>
		/// The date the review was started.
		/// </summary>
		public DateTime StartDate
		{
			get
			{
				return this.startDate;
			}
			set
			{
				this.startDate = value;
			}
		}

		/// <summary>
		/// The date the review was completed.
		/// </summary>
		public DateTime CompletedDate
		{
			get
			{
				return this.completedDate;
			}
			set
			{
				this.completedDate = value;
			}
		}

		/// <summary>
		/// The manager's review text.
		/// </summary>
		public string ManagerComments
		{
			get
			{
				return this.managerComments;
			}
			set
			{
				this.managerComments = value;
			}
		}

		/// <summary>
		/// The employee's review text.
		/// </summary>
		public string EmployeeComments
		{
			get
			{
				return this.employeeComments;
			}
			set
			{
				this.employeeComments = value;
			}
		}

		/// <summary>
		/// The employee's overall rating.
		/// </summary>
		public decimal OverallRating
		{
			get
			{
				return this.overallRating;
			}
			set
			{
				this.overallRating = value;
			}
		}

		/// <summary>
		/// The items to be rated.
		/// </summary>
		public ItemData[] Items
		{
			// Returns the stored array itself, so editing its elements edits this review;
			// replacing the array goes through SetNewItems.
			get
			{
				return items;
			}
		}

		#endregion

		#region Member Methods

		/// <summary>
		/// Creates Employee up front so callers can set its id and names directly; Status and Items
		/// stay null.
		/// </summary>
		public ReviewData()
		{
			this.Employee = new EmployeeData();
		}

		/// <summary>
		/// This class is constructed from data returned from the web service.
		/// </summary>
		internal ReviewData(GetReviewService.singleReview review)
		{
			// Maps a full review reply; every nested part read here must be present or this throws
			// NullReferenceException, which GetReview turns into a null result.
			this.ID = review.ReviewID;

			this.Employee = new EmployeeData();
			this.Employee.FirstName = review.Employee.FirstName;
			this.Employee.LastName = review.Employee.LastName;
			this.Employee.ID = review.Employee.EmployeeID;

			this.Status = new StatusData();
			this.Status.ID = review.Status.StatusID;
			this.Status.StatusText = review.Status.StatusText;

			this.StartDate = review.Dates.StartDate;
			this.CompletedDate = review.Dates.CompletedDate;

			this.BonusReview = review.BonusReview;

			this.ManagerComments = review.Comments.ManagerComments;
			this.EmployeeComments = review.Comments.EmployeeComments;
			this.OverallRating = review.OverallRating;

			// Items stay null when the reply has none rather than becoming an empty array; each
			// item is mapped in reply order by ItemData's service constructor.
			if (review.Items != null)
			{
				ArrayList list = new ArrayList();
				foreach (GetReviewService.Item item in review.Items)
				{
					list.Add(new ItemData(item));
				}

				this.items = (ItemData[])list.ToArray(typeof(ItemData));
			}
		}

		/// <summary>
		/// This class is constructed from data returned from the web service.
		/// </summary>
		internal ReviewData(GetReviewsService.getReviewsItem review)
		{
			// Maps a summary list entry: only id, employee, status text, bonus flag and start date
			// are filled; comments, ratings, manager id, completed date and items keep their
			// defaults.
			this.ID = review.ID;

			this.Employee = new EmployeeData();
			this.Employee.FirstName = review.Employee.FirstName;
			this.Employee.LastName = review.Employee.LastName;
			this.Employee.ID = review.Employee.ID;

			this.Status = new StatusData();
			// Only the text is copied; Status.ID stays 0 for list entries.
			this.Status.StatusText = review.SatusText;

			this.BonusReview = review.BonusReview;

			if (review.StartDateSpecified)
			{
				this.StartDate = review.StartDate;
			}
			else
			{
				this.StartDate = DateTime.MinValue;
			}
		}

		/// <summary>
		/// Update the items.
		/// </summary>
		/// <param name="newItems"></param>
		public void SetNewItems(ItemData[] newItems)
		{
			// Stores the caller's array reference with no copy and no null check, so null clears
			// the items and later edits to that array show through Items.
			items = newItems;
		}

		#endregion
	}

	/// <summary>
	/// This class defines the employee
	/// </summary>
	public class EmployeeData
	{
		#region Members

		private int id;

		private string firstName;

		private string lastName;

		#endregion

		#region Properties

		/// <summary>
		/// The employee id.
		/// </summary>
		public int ID
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		/// <summary>
		/// The employee first name
		/// </summary>
		public string FirstName
		{
			get
			{
				return this.firstName;
			}
			set
			{
				this.firstName = value;
			}
		}

		/// <summary>
		/// The employee last name
		/// </summary>
		public string LastName
		{
			get
			{
				return this.lastName;
			}
			set
			{
				this.lastName = value;
			}
		}
		#endregion
	}

	/// <summary>
	/// This class defines the review status
	/// </summary>
	public class StatusData
	{
		#region Members

		private int id;

		private string statusText;

		#endregion

		#region Properties

		/// <summary>
		/// The status id.
		/// </summary>
		public int ID
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		/// <summary>
		/// The status text.
		/// </summary>
		public string StatusText
		{
			get
			{
				return this.statusText;
			}
			set
			{
				this.statusText = value;
			}
		}

		#endregion

		#region Member Methods

		public StatusData()
		{
		}

		/// <summary>
		/// Sets both fields in one step for code that already holds an id and text.
		/// </summary>
		internal StatusData(int id, string text)
		{
			this.ID = id;
			this.StatusText = text;
		}

		#endregion
	}

	/// <summary>
	/// This class defines a review item
	/// </summary>
	[Serializable()]
	public class ItemData
	{
		#region Members

		private int id;

		private string description;

		/// <summary>
		/// Weighting and BonusItem go out only in save and submit requests.
		/// </summary>
		private int weighting;

		private bool bonusItem;

		/// <summary>
		/// Rating goes out in RateReview and VerifyRating but not in save or submit requests.
		/// </summary>
		private int rating;

		private string goals;

		private string managerComments;

		private string employeeComments;

		#endregion

		#region Properties

		/// <summary>
		/// The item id.
		/// </summary>
		public int ID
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		/// <summary>
		/// The item description.
		/// </summary>
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}

		/// <summary>
		/// The item weighting.
		/// </summary>
		public int Weighting
		{
			get
			{
				return this.weighting;
			}
			set
			{
				this.weighting = value;
			}
		}

		/// <summary>
		/// True if this is a bonus item, false if it is a raise item.
		/// </summary>
		public bool BonusItem
		{
			get
			{
				return this.bonusItem;
			}
			set
			{
				this.bonusItem = value;
			}
		}

		/// <summary>
		/// The rating for the item.
		/// </summary>
		public int Rating
		{
			get
			{
				return this.rating;
			}
			set
			{
				this.rating = value;
			}
		}

		/// <summary>
		/// The goals for the item.
		/// </summary>
		public string Goals
		{
			get
			{
				return this.goals;
			}
			set
			{
				this.goals = value;
			}
		}

		/// <summary>
		/// The manager comments for the item.
		/// </summary>
		public string ManagerComments
		{
			get
			{
				return this.managerComments;
			}
			set
			{
				this.managerComments = value;
			}
		}

		/// <summary>
		/// The employee comments for the item.
		/// </summary>
		public string EmployeeComments
		{
			get
			{
				return this.employeeComments;
			}
			set
			{
				this.employeeComments = value;
			}
		}

		#endregion

		#region Member Methods

		public ItemData()
		{
		}

		/// <summary>
		/// This class is constructed from data returned from the web service.
		/// </summary>
		internal ItemData(GetReviewService.Item item)
		{
			// Reads item.Comments for both comment fields, so an item with no Comments part throws
			// NullReferenceException here.
			this.ID = item.ItemID;

			this.Description = item.Description;
			this.Weighting = item.Weighting;
			this.BonusItem = item.BonusItem;
			this.Rating = item.Rating;
			this.Goals = item.Goals;
			this.ManagerComments = item.Comments.ManagerComments;
			this.EmployeeComments = item.Comments.EmployeeComments;
		}

		#endregion
	}
}
