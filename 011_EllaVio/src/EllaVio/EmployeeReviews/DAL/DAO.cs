/*
 * Moves employee-review data between SQL Server stored procedures and XML documents. Read methods
 * run a procedure, fill schema-typed objects from reader columns by position, serialize them
 * through a helper's OutputXml, and load the text into an XmlDocument. Write entry points that
 * take an XLANGMessage pull the first part out as an XmlDocument, read it into a schema object
 * through a matching helper's ReadFromXml, send its fields as procedure parameters, and answer
 * with a confirmation document. Each call opens and closes its own connection built from one
 * shared connection string. SaveReviewToDB and VerifyCriteriaDB also record a manager id on the
 * instance, which ManagerId exposes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Collections;
using System.Xml;
using System.IO;

using Microsoft.XLANGs.BaseTypes;

namespace EllaVio.EmployeeReviews.DAL
{
	/// <summary>
	/// Marked serializable so an instance, including the managerId it carries between calls, can be
	/// persisted by runtime serialization.
	/// </summary>
	[Serializable]
	public class DAO
	{
		/// <summary>
		/// Read once from appSettings when the type initializes and shared by every instance; each
		/// method builds a fresh SqlConnection from it rather than keeping one open.
		/// </summary>
		private static string _connString = ConfigurationSettings.AppSettings["HRConnectionString"];
	
		#region constants

		// review status constants
		private const int STATUS_SAVED = 2;
		private const int STATUS_CRITERIA_CONFIRMED = 5;
		private const int STATUS_CONFIRM_CRITERIA = 3;
		private const int STATUS_CRITERIA_DISPUTED = 4;
		private const int STATUS_CRITERIA_AGREED = 6;	
		private const int STATUS_RATED = 7;
		private const int STATUS_RATING_DISPUTED = 8;
		private const int STATUS_RATING_CONFIRMED = 9;
		private const int STATUS_PROCESSING = 10;
		private const int STATUS_COMPLETED = 11;

		#endregion

		#region Trackable properties
		/// <summary>
		/// Holds 0 until SaveReviewToDB (second column of its first result row) or VerifyCriteriaDB
		/// (scalar result of UpdateReviewStatus) runs on this instance; after that it holds
		/// whatever the most recent of those calls returned.
		/// </summary>
		private int managerId;
		public int ManagerId
		{
			get { return managerId; }
		}
		#endregion

		/// <summary>
		/// Returns every review row the chosen procedure yields for the id, wrapped in a
		/// listOfReviews document. The type string must match "Employee", "Manager" or "HR"
		/// exactly, because the switch compares case-sensitively.
		/// </summary>
		public XmlDocument GetReviews(int employeeID, string type)
		{
			string operationName = "GetSingleReviewFromDB";
			
			string method_name = "";

			switch (type)
			{
				case "Employee":
					method_name = "GetReviewsForEmployee";
					break;
				case "Manager":
					method_name = "GetReviewsForManager";
					break;
				case "HR":
					method_name = "GetReviewsForHR";
					break;
			}
			
			SqlConnection connection = new SqlConnection(_connString);
			SqlCommand comm = new SqlCommand(method_name, connection);

			comm.CommandType = CommandType.StoredProcedure;
			// The same @ID parameter is sent whichever of the three procedures was picked.
			comm.Parameters.Add("@ID", SqlDbType.Int).Value = employeeID;

			connection.Open();

			ArrayList list = new ArrayList();
			listOfReviews reviews = new listOfReviews();

			// Columns are read by position: 0 is the review id, 1 to 3 the employee id and names,
			// 7 the status text, 8 the start date and 9 the bonus flag; columns 4 to 6 are not
			// read.
			using (IDataReader r = comm.ExecuteReader())
			{
			
				while (r.Read())
				{
					getReviewsItem item = new getReviewsItem();

					item.ID = DataReaderHelper.GetInt32(r, 0);
					item.Employee = new GetReviewsEmployee();
					item.Employee.ID = DataReaderHelper.GetInt32(r, 1);
					item.Employee.FirstName = DataReaderHelper.GetString(r, 2);
					item.Employee.LastName = DataReaderHelper.GetString(r, 3);
					item.SatusText = DataReaderHelper.GetString(r, 7);
					item.StartDate = DataReaderHelper.GetDateTime(r, 8);
					// Flagged as present on every row regardless of the column's value, unlike the
					// rating flags elsewhere, which follow the column's null state.
					item.StartDateSpecified = true;
					item.BonusReview = DataReaderHelper.GetBool(r, 9);

					list.Add(item);
				}
				
			}//using

			connection.Close();

			// With no rows, Reviews keeps its default and an empty list is still serialized and
			// returned.
			if (list.Count > 0) 
			{
				// ToArray(Type) builds an array of the element type, so the cast to
				// getReviewsItem[] succeeds; the untyped ToArray() would return object[] and the
				// cast would fail.
				reviews.Reviews = (getReviewsItem[])list.ToArray(typeof(getReviewsItem));
			}

			ListOfReviewsHelper helper = new ListOfReviewsHelper();
			helper.Reviews = reviews;

			StringWriter sw = new StringWriter();
			// OutputXml is given the StringWriter and returns the XML text, which is parsed again
			// below so callers receive a DOM.
			string xml_representation = helper.OutputXml(sw);

			//load it into an XmlDocument
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml_representation);

			return doc;
		}
		
		/// <summary>
		/// Loads one review and its items by review id. If the procedure yields several rows, each
		/// row overwrites the same object, so the last row wins; with no rows the empty default
		/// review is still serialized and returned.
		/// </summary>
		public XmlDocument GetSingleReviewFromDB(int param1)
		{
			string operationName = "GetSingleReviewFromDB";
			string methodName = "GetReviewForEmployee";
		
			SqlConnection connection = new SqlConnection(_connString);
			SqlCommand comm = new SqlCommand(methodName, connection);

			comm.CommandType = CommandType.StoredProcedure;

			comm.Parameters.Add("@ReviewID", SqlDbType.Int).Value = param1.ToString();

			connection.Open();
			SingleReviewSchema.singleReview review = new SingleReviewSchema.singleReview();

			using (IDataReader dr = comm.ExecuteReader())
			{
				while (dr.Read()) 
				{					
					// Positions used: 0 review id, 1 to 3 employee, 6 start date, 8 and 9 manager
					// and employee comments, 10 overall rating, 11 and 12 status id and text, 13
					// bonus flag.
					review.ReviewID = DataReaderHelper.GetInt32(dr, 0);
					
					review.Employee = new EllaVio.EmployeeReviews.DAL.SingleReviewSchema.Employee();
					review.Employee.EmployeeID = DataReaderHelper.GetInt32(dr, 1);
					review.Employee.FirstName = DataReaderHelper.GetString(dr, 2);					
					review.Employee.LastName = DataReaderHelper.GetString(dr, 3);

					review.Dates = new EllaVio.EmployeeReviews.DAL.SingleReviewSchema.Dates();

					review.Dates.StartDate = DataReaderHelper.GetDateTime(dr, 6);

					review.Comments = new EllaVio.EmployeeReviews.DAL.SingleReviewSchema.Comments();

					review.Comments.ManagerComments = DataReaderHelper.GetString(dr, 8);
					review.Comments.EmployeeComments = DataReaderHelper.GetString(dr, 9);

					review.OverallRating = DataReaderHelper.GetDecimal(dr, 10);
					// The rating is marked present only when column 10 is not null, so a review
					// that has not been rated is not reported as having a value.
					review.OverallRatingSpecified = !dr.IsDBNull(10);

					review.Status = new EllaVio.EmployeeReviews.DAL.SingleReviewSchema.Status();
					review.Status.StatusID = DataReaderHelper.GetInt32(dr, 11);
					review.Status.StatusText = DataReaderHelper.GetString(dr, 12);

					review.BonusReview = DataReaderHelper.GetBool(dr, 13);

					//get the employee items for this review
					ArrayList itemList = GetEmployeeReviewItems(review.ReviewID);

					// Items come from GetEmployeeReviewItems, which opens its own connection. This
					// connection still has dr open, and running a second command on it would need
					// MARS. An empty item list becomes an empty array.
					review.Items = (SingleReviewSchema.Item[])itemList.ToArray(typeof(SingleReviewSchema.Item));

				}
			}

			connection.Close();

			//now construct an XmlDocument from the Review schema
			SingleReviewHelper saveReviewHelper = new SingleReviewHelper();
			saveReviewHelper.Review = review;

			StringWriter sw = new StringWriter();
			string xml_representation = saveReviewHelper.OutputXml(sw);

			//load it into an XmlDocument
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml_representation);
			return doc;
		}//GetSingleReviewFromDB(int)
		
		/// <summary>
		/// Builds one SingleReviewSchema.Item per row of GetReviewItems and returns them in row
		/// order. Column 0 is skipped; 1 is the item id, 2 and 3 description and goals, 4 and 5
		/// manager and employee comments, 6 rating, 7 weighting and 8 bonus flag. It returns an
		/// empty list when there are no rows.
		/// </summary>
		private static ArrayList GetEmployeeReviewItems(int reviewID)
		{
			string operationName = "GetEmployeeReviewItems";

			ArrayList list = new ArrayList();

			string methodName = "GetReviewItems";
			SqlConnection connection = new SqlConnection(_connString);
			SqlCommand comm = new SqlCommand(methodName, connection);

			comm.CommandType = CommandType.StoredProcedure;

			comm.Parameters.Add("@ReviewID", SqlDbType.Int).Value = reviewID.ToString();
			
			connection.Open();
			using (IDataReader dr = comm.ExecuteReader())
			{
				while (dr.Read()) 
				{

					//Retrieve review item
					EllaVio.EmployeeReviews.DAL.SingleReviewSchema.Item item = new SingleReviewSchema.Item();

					item.ItemID = DataReaderHelper.GetInt32(dr, 1);

					item.Description = DataReaderHelper.GetString(dr, 2);

					item.Goals = DataReaderHelper.GetString(dr, 3);

					item.Comments = new EllaVio.EmployeeReviews.DAL.SingleReviewSchema.Comments();

					item.Comments.ManagerComments = DataReaderHelper.GetString(dr, 4);

					item.Comments.EmployeeComments = DataReaderHelper.GetString(dr, 5);
				
					item.Rating = DataReaderHelper.GetInt32(dr, 6);
					// RatingSpecified follows column 6's null state, so an unrated item keeps its
					// rating element absent instead of showing a number.
					item.RatingSpecified = !dr.IsDBNull(6);

					item.Weighting = DataReaderHelper.GetInt32(dr, 7);

					item.BonusItem = DataReaderHelper.GetBool(dr, 8);
				
					//add item to list
					list.Add(item);

				}//while(dr.Read())
				
			}
			connection.Close();

			return list;
		}//GetEmployeeReviewItems
		
		/// <summary>
		/// Returns null when the message has no parts; otherwise only the first part is used,
		/// retrieved as an XmlDocument, and passed to SaveReviewToDB.
		/// </summary>
		public XmlDocument SaveReview(XLANGMessage inputMsg) 
		{
			string operationName = "SaveReview";

			XmlDocument saveReviewConfirmationDoc = null;

			if (inputMsg.Count > 0) {

				foreach(XLANGPart part in inputMsg) {}

				XLANGPart part1 = inputMsg[0];
				XmlDocument saveReview = (XmlDocument)part1.RetrieveAs(typeof(XmlDocument));

				//save the review to the database
				saveReviewConfirmationDoc = SaveReviewToDB(saveReview);

			}
			return saveReviewConfirmationDoc;
		}
		
		private XmlDocument SaveReviewToDB(XmlDocument inputMsg) 
		{
			string operationName = "SaveReviewToDB";
			
			string methodName = "SaveEmployeeReview";
			bool updateOperation = false;

			SqlConnection connection = new SqlConnection(_connString);
			SqlCommand comm = new SqlCommand(methodName, connection);
			
			SaveReviewHelper saveReviewHelper = new SaveReviewHelper();
			// Create the StringReader for the XmlDocument
			StringReader reader = new StringReader(inputMsg.OuterXml);

			// Read the Xml into the schema and get the results
			saveReviewHelper.ReadFromXml(reader);
			SaveReviewSchema.saveReview review = saveReviewHelper.Review;

			comm.CommandType = CommandType.StoredProcedure;

			if (review.ReviewIDSpecified)
			{
				comm.Parameters.Add("@ReviewID", SqlDbType.Int).Value = review.ReviewID;				
				updateOperation = true;
			}

			//review employee ID			
			comm.Parameters.Add("@EmployeeID", SqlDbType.Int).Value = review.Employee.EmployeeID; 

			//manager ID
			comm.Parameters.Add("@ManagerID", SqlDbType.Int).Value = review.ManagerID;

			//review start date
			comm.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = review.Dates;

			//is this a bonus review
			comm.Parameters.Add("@BonusReview", SqlDbType.Bit).Value = review.BonusReview;

			// The status is fixed here and is not read from the input document.
			comm.Parameters.Add("@StatusID", SqlDbType.Int).Value = STATUS_SAVED;

			connection.Open();

			//create the SaveReviewConfirmationXML
			reviewConfirmation conf = new reviewConfirmation();

			// The transaction spans the review row and every item. If any step throws, for example
			// the second of three items, the rollback also undoes the review row and the first
			// item, and `throw;` rethrows the original exception with its stack trace. The finally
			// block closes the connection on both paths.
			SqlTransaction tx = connection.BeginTransaction();

			try 
			{
				comm.Transaction = tx;

				using (SqlDataReader dr = comm.ExecuteReader())
				{

					// Only the first result row is read. Column 0 becomes the confirmation's
					// review id and column 1 becomes managerId. If there is no row, conf.ReviewID
					// stays 0 and managerId keeps its earlier value.
					if (dr.Read()) 
					{
						conf.ReviewID = Convert.ToInt32(dr[0]);
						managerId = Convert.ToInt32(dr[1]);
					}

				}//using (SqlDataReader...

				// The using block above has already closed the reader. The item commands below run
				// on this same connection, which cannot execute another command while a reader is
				// open on it.
				foreach(SaveReviewSchema.ShortItem item in review.Items) 
				{
					// On update, items are tied to the id from the input; on insert, they are tied
					// to the id the procedure just returned.
					if (updateOperation)
					{
						SaveEmployeeReviewItem(item, review.ReviewID, updateOperation, tx);
					}
					else
					{
						SaveEmployeeReviewItem(item, conf.ReviewID, updateOperation, tx);
					}
				}

				// Commits only after every item has saved.
				tx.Commit();
			}
			catch(Exception e) 
			{
				if (tx != null)
				{
					tx.Rollback();
				}

				throw;
			}
			finally 
			{
				connection.Close();
			}
			
			//now construct an XmlDocument from the SaveReviewConfirmation schema
			ReviewConfirmationHelper saveReviewConfHelper = new ReviewConfirmationHelper();
			saveReviewConfHelper.Message = conf;

			StringWriter sw = new StringWriter();
			string xml_representation = saveReviewConfHelper.OutputXml(sw);

			//load it into an XmlDocument
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml_representation);

			return doc;
		}//SaveReviewToDB
		
	
		private int SaveEmployeeReviewItem(SaveReviewSchema.ShortItem item, int reviewID, bool updateOperation, SqlTransaction tx)
		{
			string operationName = "SaveEmployeeReviewItem";

			int instanceID;

			string methodName = "SaveReviewItem";

			using(SqlCommand comm = new SqlCommand(methodName, tx.Connection, tx))
			{
				comm.CommandType = CommandType.StoredProcedure;

				if (updateOperation)
				{
					comm.Parameters.Add("@UpdateOperation", SqlDbType.Bit).Value = updateOperation;
					
					comm.Parameters.Add("@ItemID", SqlDbType.Int).Value = item.ItemID;
				}
				comm.Parameters.Add("@ReviewID", SqlDbType.Int).Value = reviewID;

				comm.Parameters.Add("@Description", SqlDbType.NVarChar).Value = item.Description;

				comm.Parameters.Add("@Weighting", SqlDbType.Int).Value = item.Weighting;

				comm.Parameters.Add("@BonusItem", SqlDbType.Bit).Value = item.BonusItem;

				comm.Parameters.Add("@Goals", SqlDbType.NVarChar).Value = item.Goals;

				instanceID = Convert.ToInt32(comm.ExecuteScalar());

			}//using 

			return instanceID;

		}//SaveEmployeeReviewItem
		
		

		/// <summary>
		/// Returns -1 when the procedure yields no rows. With several rows, the value from the last
		/// row wins because the loop keeps overwriting repID.
		/// </summary>
		public int GetReviewHRRepID(int reviewID)
		{
			string operationName = "GetReviewHRRepID";
			int repID = -1;

			string methodName = "GetReviewHRRepID";

			SqlConnection connection = new SqlConnection(_connString);

			SqlCommand comm = new SqlCommand(methodName, connection);

			comm.CommandType = CommandType.StoredProcedure;

			comm.Parameters.Add("@ReviewID", SqlDbType.Int).Value = reviewID;
			
			connection.Open();

			using (IDataReader dr = comm.ExecuteReader())
			{
				//create the reviewConfirmationXML
				reviewConfirmation conf = new reviewConfirmation();
				
				while (dr.Read()) 
				{
					repID = Convert.ToInt32(DataReaderHelper.GetObject(dr, 0));
				}//while(dr.Read())
			}//using

			connection.Close();

			return repID;
		}//GetReviewHRRepID


		/// <summary>
		/// Returns the first column of the last row GetReviewTask yields, or -1 when there are no
		/// rows. The reader and connection are closed explicitly after the loop.
		/// </summary>
		public int GetReviewTask(int reviewID)
		{
			string operationName = "GetReviewTask";
			int instanceID = -1;

			string methodName = "GetReviewTask";

			SqlConnection connection = new SqlConnection(_connString);

			SqlCommand comm = new SqlCommand(methodName, connection);

			comm.CommandType = CommandType.StoredProcedure;

			comm.Parameters.Add("@ReviewID", SqlDbType.Int).Value = reviewID;
			
			connection.Open();

			SqlDataReader dr = comm.ExecuteReader();

			//create the SaveReviewConfirmationXML
			reviewConfirmation conf = new reviewConfirmation();
				
			while (dr.Read()) 
			{
				instanceID = Convert.ToInt32(DataReaderHelper.GetObject(dr, 0));
			}//while(dr.Read())

			dr.Close();
				
			connection.Close();

			return instanceID;

		}//GetReviewTask

		/// <summary>
		/// Sends the review and task ids to UpdateReviewTask. The reader is closed without any rows
		/// being read, so the procedure's result set does not reach the caller.
		/// </summary>
		public XmlDocument UpdateReviewTask(int reviewID, int taskID)
		{
			string operationName = "UpdateReviewTask";

			XmlDocument reviewTaskDoc = null;

			string methodName = "UpdateReviewTask";

			SqlConnection connection = new SqlConnection(_connString);

			SqlCommand comm = new SqlCommand(methodName, connection);

			comm.CommandType = CommandType.StoredProcedure;

			comm.Parameters.Add("@ReviewID", SqlDbType.Int).Value = reviewID;
			
			comm.Parameters.Add("@TaskID", SqlDbType.Int).Value = taskID;

			connection.Open();

			SqlDataReader dr = comm.ExecuteReader();

			//create the ReviewConfirmation XML
			reviewConfirmation conf = new reviewConfirmation();
				
			dr.Close();
		
			connection.Close();

			return reviewTaskDoc;
		}

		/// <summary>
		/// Uses ConvertXLANGMessage, so an empty message gives null; otherwise the first part goes
		/// to SubmitReviewToDB.
		/// </summary>
		public XmlDocument SubmitReview(XLANGMessage inputMsg) 
		{
			string operationName = "SubmitReview";

			XmlDocument reviewSubmissionConfirmationDoc = null;

			XmlDocument inputDoc = this.ConvertXLANGMessage(inputMsg);

			if (inputDoc != null) 
			{
				//save the review to the database
				reviewSubmissionConfirmationDoc = SubmitReviewToDB(inputDoc);
			}

			return reviewSubmissionConfirmationDoc;
		}
		
		/// <summary>
		/// Follows the same pattern as SaveReviewToDB, with these differences: the status becomes
		/// STATUS_CONFIRM_CRITERIA, the start date comes from Dates.StartDate, the review id comes
		/// back through ExecuteScalar, and managerId is left untouched.
		/// </summary>
		private XmlDocument SubmitReviewToDB(XmlDocument inputMsg) 
		{
			string operationName = "SubmitReviewToDB";
			
			string methodName = "SaveEmployeeReview";
			bool updateOperation = false;

			SqlConnection connection = new SqlConnection(_connString);
			SqlCommand comm = new SqlCommand(methodName, connection);
			
			SubmitReviewHelper saveReviewHelper = new SubmitReviewHelper();
			// Create the StringReader for the XmlDocument
			StringReader reader = new StringReader(inputMsg.OuterXml);

			// Read the Xml into the schema and get the results
			saveReviewHelper.ReadFromXml(reader);
			SubmitReviewSchema.submitReview review = saveReviewHelper.Review;

			comm.CommandType = CommandType.StoredProcedure;

			if (review.ReviewIDSpecified)
			{
				updateOperation = true;
				comm.Parameters.Add("@ReviewID", SqlDbType.Int).Value = review.ReviewID;
			}	

			//review employee ID			
			comm.Parameters.Add("@EmployeeID", SqlDbType.Int).Value = review.Employee.EmployeeID; 

			//manager ID
			comm.Parameters.Add("@ManagerID", SqlDbType.Int).Value = review.ManagerID;

			//review start date
			comm.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = review.Dates.StartDate;

			//is this a bonus review
			comm.Parameters.Add("@BonusReview", SqlDbType.Bit).Value = review.BonusReview;

			comm.Parameters.Add("@StatusID", SqlDbType.Int).Value = STATUS_CONFIRM_CRITERIA;

			connection.Open();

			//create the SaveReviewConfirmationXML
			reviewConfirmation conf = new reviewConfirmation();

			SqlTransaction tx = connection.BeginTransaction();

			try 
			{
				comm.Transaction = tx;

				// In both the insert and the update case, items are tied to this returned id. The
				// procedure's first result column must therefore be the review id even when
				// @ReviewID was supplied. A null scalar converts to 0.
				conf.ReviewID = Convert.ToInt32(comm.ExecuteScalar());

				foreach(SubmitReviewSchema.submitReviewItem item in review.Items) 
				{
					SubmitEmployeeReviewItem(item, conf.ReviewID, updateOperation, tx);
				}
				
				tx.Commit();
			}
			catch(Exception e) 
			{
				if (tx != null)
				{
					tx.Rollback();
				}

				throw;
			}
			finally 
			{
				connection.Close();
			}
			
			//now construct an XmlDocument from the SaveReviewConfirmation schema
			ReviewConfirmationHelper saveReviewConfHelper = new ReviewConfirmationHelper();
			saveReviewConfHelper.Message = conf;

			StringWriter sw = new StringWriter();
			string xml_representation = saveReviewConfHelper.OutputXml(sw);

			//load it into an XmlDocument
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml_representation);

			return doc;
		}//SubmitReviewToDB
		
	
		/// <summary>
		/// Mirrors SaveEmployeeReviewItem for submitReviewItem input, using the same procedure, the
		/// same parameters and the same rule that the update flag and item id are sent only on
		/// update.
		/// </summary>
		private int SubmitEmployeeReviewItem(SubmitReviewSchema.submitReviewItem item, int reviewID, bool updateOperation, SqlTransaction tx)
		{
			string operationName = "SubmitEmployeeReviewItem";

			int instanceID = 0;

			string methodName = "SaveReviewItem";

			using(SqlCommand comm = new SqlCommand(methodName, tx.Connection, tx))
			{
				comm.CommandType = CommandType.StoredProcedure;

				if (updateOperation)
				{
					comm.Parameters.Add("@UpdateOperation", SqlDbType.Bit).Value = updateOperation;
					
					comm.Parameters.Add("@ItemID", SqlDbType.Int).Value = item.ItemID;
				}
				comm.Parameters.Add("@ReviewID", SqlDbType.Int).Value = reviewID;

				comm.Parameters.Add("@Description", SqlDbType.NVarChar).Value = item.Description;

				comm.Parameters.Add("@Weighting", SqlDbType.Int).Value = item.Weighting;

				comm.Parameters.Add("@BonusItem", SqlDbType.Bit).Value = item.BonusItem;

				comm.Parameters.Add("@Goals", SqlDbType.NVarChar).Value = item.Goals;

				instanceID = Convert.ToInt32(comm.ExecuteScalar());

			}//using 

			return instanceID;

		}//SubmitEmployeeReviewItem
		
		

		public XmlDocument VerifyCriteria(XLANGMessage inputMsg) 
		{
			string operationName = "VerifyCriteria";

			XmlDocument verifyCriteriaDecisionDoc = null;

			XmlDocument inputDoc = this.ConvertXLANGMessage(inputMsg);

			if (inputDoc != null) 
			{
				//save the review to the database
				verifyCriteriaDecisionDoc = VerifyCriteriaDB(inputDoc);
			}

			return verifyCriteriaDecisionDoc;
		}
			
		/// <summary>
		/// Picks the new status from the input in a fixed order. Disputed wins first and notifies
		/// the manager. Otherwise a present EmployeeID gives CRITERIA_CONFIRMED with NotifyHR, and
		/// otherwise a present HRRepID gives CRITERIA_AGREED with StartTimer. If none applies,
		/// statusID stays 0, nothing is written and null is returned.
		/// </summary>
		private XmlDocument VerifyCriteriaDB(XmlDocument inputMsg) 
		{
			string operationName = "VerifyCriteriaDB";
		
			VerifyCriteriaHelper verifyCriteriaHelper = new VerifyCriteriaHelper();
			
			// Create the StringReader for the XmlDocument
			StringReader reader = new StringReader(inputMsg.OuterXml);

			// Read the Xml into the schema and get the results
			verifyCriteriaHelper.ReadFromXml(reader);
			VerifyCriteriaSchema.verifyCriteria review = verifyCriteriaHelper.Review;

			verifyCriteriaDecision conf = new verifyCriteriaDecision();
			
			int statusID = 0;

			//if the criteria review is not satisfactory, then the change goes back to the manager
			if (review.CriteriaReview == VerifyCriteriaSchema.ReviewActionEnum.Disputed)
			{
				statusID = STATUS_CRITERIA_DISPUTED;

				conf.Type= VerifyCriteriaDecisionEnum.NotifyManager;
			}
			else if(review.EmployeeIDSpecified)
			{
				statusID = STATUS_CRITERIA_CONFIRMED;
				conf.Type = VerifyCriteriaDecisionEnum.NotifyHR;
			}
			else if(review.HRRepIDSpecified)
			{
				statusID = STATUS_CRITERIA_AGREED;
				conf.Type = VerifyCriteriaDecisionEnum.StartTimer;
			}
			
			string methodName = "UpdateReviewStatus";
			
			SqlConnection connection = new SqlConnection(_connString);
			SqlCommand comm = new SqlCommand(methodName, connection);
			XmlDocument doc = null;

			// Zero means no branch matched, so the database is not touched and doc stays null.
			if(statusID > 0)
			{
				comm.CommandType = CommandType.StoredProcedure;

				comm.Parameters.Add("@ReviewID", SqlDbType.Int).Value = review.ReviewID;

				comm.Parameters.Add("@StatusID", SqlDbType.Int).Value = statusID;

				connection.Open();

				try
				{
					// The scalar result of UpdateReviewStatus becomes the instance's managerId; a
					// null result converts to 0.
					this.managerId = Convert.ToInt32(comm.ExecuteScalar());

					conf.ReviewID = review.ReviewID;

					//now construct an XmlDocument from the VerifyCriteriaDecision schema
					VerifyCriteriaDecisionHelper criteriaConfHelper = new VerifyCriteriaDecisionHelper();
					criteriaConfHelper.Message = conf;

					StringWriter sw = new StringWriter();
					string xml_representation = criteriaConfHelper.OutputXml(sw);

					//load it into an XmlDocument
					doc = new XmlDocument();
					doc.LoadXml(xml_representation);
				}
				finally
				{
					// Closes the connection even if the update or the serialization throws.
					connection.Close();
				}

			}//if
		
			return doc;
		}//VerifyCriteriaDB

		//Rate Review item
		public XmlDocument RateReview(XLANGMessage inputMsg) 
		{
			string operationName = "RateReview";

			XmlDocument rateReviewConfirmationDoc = null;

			XmlDocument inputDoc = this.ConvertXLANGMessage(inputMsg);

			if (inputDoc != null) 
			{
				//save the review to the database
				rateReviewConfirmationDoc = RateReviewDB(inputDoc);
			}

			return rateReviewConfirmationDoc;
		}
			
		/// <summary>
		/// Each item's rating and manager comment is written first, each on its own connection and
		/// with no shared transaction, so a failure partway leaves the earlier items already
		/// updated. After that, the review gets STATUS_RATED and the overall manager comment, and a
		/// confirmation carrying the review id is returned.
		/// </summary>
		private XmlDocument RateReviewDB(XmlDocument inputMsg) 
		{
			string operationName = "RateReviewDB";
		
			RateReviewHelper rateReviewHelper = new RateReviewHelper();
			
			// Create the StringReader for the XmlDocument
			StringReader reader = new StringReader(inputMsg.OuterXml);

			// Read the Xml into the schema and get the results
			rateReviewHelper.ReadFromXml(reader);

			RateReviewSchema.rateReview review = rateReviewHelper.Review;

			foreach (RateReviewSchema.rateReviewItem item in review.Items)
			{
				this.RateReviewItemDB(item, review.ReviewID);
			}

			string methodName = "UpdateManagerComment";
			
			SqlConnection connection = new SqlConnection(_connString);
			SqlCommand comm = new SqlCommand(methodName, connection);
			
			comm.CommandType = CommandType.StoredProcedure;

			comm.Parameters.Add("@ReviewID", SqlDbType.Int).Value = review.ReviewID;

			comm.Parameters.Add("@StatusID", SqlDbType.Int).Value = STATUS_RATED;

			comm.Parameters.Add("@ManagerComments", SqlDbType.NVarChar).Value = review.Manager.Comments;

			connection.Open();

			// UpdateManagerComment is run through a reader that is closed at once, so no result is
			// used.
			SqlDataReader dr = comm.ExecuteReader();
				
			dr.Close();

			connection.Close();

			reviewConfirmation confirmacion = new reviewConfirmation();

			confirmacion.ReviewID = review.ReviewID;

			//now construct an XmlDocument from the SaveReviewConfirmation schema
			ReviewConfirmationHelper reviewConfHelper = new ReviewConfirmationHelper();
			reviewConfHelper.Message = confirmacion;

			StringWriter sw = new StringWriter();
			string xml_representation = reviewConfHelper.OutputXml(sw);

			//load it into an XmlDocument
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml_representation);

			return doc;
		}//RateReviewDB

		private int RateReviewItemDB(RateReviewSchema.rateReviewItem item, int reviewID)
		{
			string operationName = "RateReviewItemDB";
			int GoalReviewCommentID = 0;

			string methodName = "UpdateReviewItemRatingComments";
		
			SqlConnection connection = new SqlConnection(_connString);
			SqlCommand comm = new SqlCommand(methodName, connection);

			comm.CommandType = CommandType.StoredProcedure;

			comm.Parameters.Add("@ItemID", SqlDbType.Int).Value = item.ID;

			comm.Parameters.Add("@Rating", SqlDbType.Decimal).Value = Convert.ToDecimal(item.Rating);

			comm.Parameters.Add("@Comments", SqlDbType.NVarChar).Value = item.ManagerComments;

			comm.Parameters.Add("@CommentType", SqlDbType.Bit).Value = 1;

			connection.Open();
		
			SqlDataReader dr = comm.ExecuteReader();

			if (dr.Read()) 
			{
				GoalReviewCommentID = Convert.ToInt32(DataReaderHelper.GetObject(dr, 0));
			}

			dr.Close();
				
			connection.Close();

			return GoalReviewCommentID;
		}//ReviewItemDB

		/// <summary>
		/// Uses ConvertXLANGMessage; an empty message gives null, otherwise the first part goes to
		/// VerifyRatingDB.
		/// </summary>
		public XmlDocument VerifyRating(XLANGMessage inputMsg) 
		{
			string operationName = "VerifyRating";

			XmlDocument verifyRatingsDoc = null;

			XmlDocument inputDoc = this.ConvertXLANGMessage(inputMsg);

			if (inputDoc != null) 
			{
				//save the review to the database
				verifyRatingsDoc = VerifyRatingDB(inputDoc);
			}

			return verifyRatingsDoc;
		}
			
		/// <summary>
		/// Accepted maps to STATUS_RATING_CONFIRMED and Disputed to STATUS_RATING_DISPUTED. Any
		/// other value keeps -1 and throws before any database write. Items are then updated one by
		/// one on separate connections, followed by the review status and the employee's overall
		/// comment.
		/// </summary>
		private XmlDocument VerifyRatingDB(XmlDocument inputMsg) 
		{
			string operationName = "VerifyRatingDB";
		
			VerifyRatingHelper verifyRatingHelper = new VerifyRatingHelper();
			
			// Create the StringReader for the XmlDocument
			StringReader reader = new StringReader(inputMsg.OuterXml);

			// Read the Xml into the schema and get the results
			verifyRatingHelper.ReadFromXml(reader);

			VerifyRatingSchema.verifyRating review = verifyRatingHelper.Review;

			int statusID = -1; //negative number indicates error

			if (review.RatingReview == VerifyRatingSchema.RatingReviewEnum.Accepted)
			{
				statusID = STATUS_RATING_CONFIRMED;
			}
			else if (review.RatingReview == VerifyRatingSchema.RatingReviewEnum.Disputed)
			{
				statusID = STATUS_RATING_DISPUTED;
			}

			if (statusID < 0)
			{
				// Throwing here stops the item and status updates entirely, so an unrecognized
				// decision changes nothing in the database.
				throw new ApplicationException(String.Format("Invalid statusID {0}", statusID));
			}

			foreach (VerifyRatingSchema.verifyRatingItem item in review.Items)
			{
				this.VerifyRatingItemDB(item, review.ReviewID);
			}

			string methodName = "UpdateReviewStatus";
			
			SqlConnection connection = new SqlConnection(_connString);
			SqlCommand comm = new SqlCommand(methodName, connection);
			
			comm.CommandType = CommandType.StoredProcedure;

			comm.Parameters.Add("@ReviewID", SqlDbType.Int).Value = review.ReviewID;

			comm.Parameters.Add("@StatusID", SqlDbType.NVarChar).Value = statusID;

			comm.Parameters.Add("@EmployeeComments", SqlDbType.NVarChar).Value = review.Employee.Comments;

			connection.Open();

			SqlDataReader dr = comm.ExecuteReader();
				
			dr.Close();

			connection.Close();

			reviewConfirmation confirmacion = new reviewConfirmation();

			confirmacion.ReviewID = review.ReviewID;

			//now construct an XmlDocument from the SaveReviewConfirmation schema
			ReviewConfirmationHelper reviewConfHelper = new ReviewConfirmationHelper();
			reviewConfHelper.Message = confirmacion;

			StringWriter sw = new StringWriter();
			string xml_representation = reviewConfHelper.OutputXml(sw);

			//load it into an XmlDocument
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml_representation);

			return doc;
		}//VerifyRatingDB

		private int VerifyRatingItemDB(VerifyRatingSchema.verifyRatingItem item, int reviewID)
		{
			string operationName = "VerifyRatingItemDB";
			int commentID = 0;

			string methodName = "UpdateReviewItemRatingComments";
		
			SqlConnection connection = new SqlConnection(_connString);
			SqlCommand comm = new SqlCommand(methodName, connection);

			comm.CommandType = CommandType.StoredProcedure;

			comm.Parameters.Add("@ItemID", SqlDbType.Int).Value = item.ID;

			comm.Parameters.Add("@Rating", SqlDbType.NVarChar).Value = item.Rating;

			comm.Parameters.Add("@Comments", SqlDbType.NVarChar).Value = item.EmployeeComments;

			comm.Parameters.Add("@CommentType", SqlDbType.Bit).Value = 0;
			
			connection.Open();

			SqlDataReader dr = comm.ExecuteReader();

			if (dr.Read()) 
			{
				commentID = Convert.ToInt32(DataReaderHelper.GetObject(dr, 0));
			}

			dr.Close();
				
			connection.Close();

			return commentID;

		}//VerifyRatingItemDB

		/// <summary>
		/// Returns null for an empty message; otherwise the first part goes to ProcessReviewToDB.
		/// </summary>
		public XmlDocument ProcessReview(XLANGMessage inputMsg)	
		{
			string operationName = "ProcessReview";

			XmlDocument processReviewConfirmationDoc = null;

			XmlDocument inputDoc = this.ConvertXLANGMessage(inputMsg);

			if (inputDoc != null) 
			{
				//save the review to the database
				processReviewConfirmationDoc = ProcessReviewToDB(inputDoc);
			}

			return processReviewConfirmationDoc;
		}

		/// <summary>
		/// Public, unlike the other *DB methods, so it can be called with an XmlDocument directly.
		/// It sets the review named by ID to STATUS_PROCESSING and returns a confirmation carrying
		/// that id.
		/// </summary>
		public XmlDocument ProcessReviewToDB(XmlDocument inputMsg)
		{
			string operationName = "ProcessReviewToDB";

			ProcessReviewHelper processReviewHelper = new ProcessReviewHelper();

			// Create the StringReader for the XmlDocument
			StringReader reader = new StringReader(inputMsg.OuterXml);

			// Read the Xml into the schema and get the results
			processReviewHelper.ReadFromXml(reader);

			ProcessReviewSchema.processReview review = processReviewHelper.Review;

			string methodName = "UpdateReviewStatus";
			
			SqlConnection connection = new SqlConnection(_connString);
			SqlCommand comm = new SqlCommand(methodName, connection);
			
			comm.CommandType = CommandType.StoredProcedure;

			comm.Parameters.Add("@ReviewID", SqlDbType.Int).Value = review.ID;

			comm.Parameters.Add("@StatusID", SqlDbType.NVarChar).Value = STATUS_PROCESSING;

			connection.Open();

			SqlDataReader dr = comm.ExecuteReader();
				
			dr.Close();

			connection.Close();

			reviewConfirmation confirmacion = new reviewConfirmation();

			confirmacion.ReviewID = review.ID;

			//now construct an XmlDocument from the SaveReviewConfirmation schema
			ReviewConfirmationHelper reviewConfHelper = new ReviewConfirmationHelper();
			reviewConfHelper.Message = confirmacion;

			StringWriter sw = new StringWriter();
			string xml_representation = reviewConfHelper.OutputXml(sw);

			//load it into an XmlDocument
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml_representation);

			return doc;
		}//ProcessReviewToDB

		/// <summary>
		/// Moves the review to STATUS_COMPLETED once Payroll has made the change HR asked for.
		/// </summary>
		public void CompleteReview(int reviewID)
		{
			string methodName = "UpdateReviewStatus";

			SqlConnection connection = new SqlConnection(_connString);
			SqlCommand comm = new SqlCommand(methodName, connection);

			comm.CommandType = CommandType.StoredProcedure;

			comm.Parameters.Add("@ReviewID", SqlDbType.Int).Value = reviewID;

			comm.Parameters.Add("@StatusID", SqlDbType.Int).Value = STATUS_COMPLETED;

			connection.Open();

			try
			{
				// ExecuteNonQuery is used because no result from UpdateReviewStatus is needed; the
				// finally block closes the connection even if it throws.
				comm.ExecuteNonQuery();
			}
			finally
			{
				connection.Close();
			}
		}//CompleteReview

		/// <summary>
		/// Shared by the Submit, Verify, Rate and Process entry points. It returns null when the
		/// message has no parts, which callers check before doing any database work; otherwise it
		/// returns the first part read as an XmlDocument, and any further parts are ignored.
		/// </summary>
		private XmlDocument ConvertXLANGMessage(XLANGMessage message)
		{
			XmlDocument messageDoc = null;

			if (message.Count > 0) 
			{

				foreach(XLANGPart part1 in message) {}

				XLANGPart part = message[0];

				XmlDocument doc = (XmlDocument)part.RetrieveAs(typeof(XmlDocument));

				messageDoc = doc;
			}

			return messageDoc;
		}//ConvertXlangMessage

	}//class
}//nameSpace
