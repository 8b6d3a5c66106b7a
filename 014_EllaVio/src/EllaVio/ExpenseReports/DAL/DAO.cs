/*
 * Reads and writes expense reports through stored procedures and returns each result as an
 * XmlDocument. The XLANGMessage entry points take the first message part as an XmlDocument and
 * hand it to a DB method. That method deserializes the request through a helper class, runs one or
 * more procedures, and serializes a schema object through another helper into a new XmlDocument.
 * Saves and submissions share SaveReportToDB and differ only in the status ID they write;
 * authorizations and payment write through the same status procedure. The only instance state is
 * the manager ID captured by the last save, so ManagerId is meaningful only after SaveReport or
 * SubmitReport on the same instance.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.XLANGs.BaseTypes;

namespace EllaVio.ExpenseReports.DAL
{
	/// <summary>
	/// 'Data Access Object' is a facade to the underlying physical data storage system.
	/// </summary>
	[Serializable]
	public class DAO
	{
		public DAO()
		{
		}

        /// <summary>
        /// Read once, when the type is first used, from the HRConnectionString app setting; every
        /// connection created in this class uses it.
        /// </summary>
        private static string _connString = ConfigurationSettings.AppSettings["HRConnectionString"];
        private const int STATUS_SAVED = 2;
        private const int STATUS_SUBMITTED = 3;
        private const int MANAGER_APPROVED = 4;
        private const int ACCOUNTANT_APPROVED = 5;
        private const int DECLINED = 6;
        private const int PAID = 7;
        /// <summary>
        /// Set by SaveReportToDB from column 1 of the row SaveExpenseReport returns; it keeps its
        /// previous value (0 on a new instance) when no row comes back.
        /// </summary>
        private int managerId;

        public int ManagerId
        {
            get { return managerId; }
        }

        #region GetListOfReports

        public XmlDocument GetReports(int employeeID, string type)
        {
            const string methodName = "GetReports";
            string getReportsString = "";

            // Matching is exact and case-sensitive; any other type leaves the command text empty
            // and ExecuteReader fails.
            switch (type)
            {
                case "Employee":
                    getReportsString = "GetReportsForEmployee";
                    break;
                case "Manager":
                    getReportsString = "GetReportsForManager";
                    break;
                case "Accountant":
                    getReportsString = "GetReportsForAccountant";
                    break;
            }

            SqlConnection sqlConn = new SqlConnection(_connString);
            SqlCommand sqlComm = new SqlCommand(getReportsString, sqlConn);
            sqlComm.CommandType = CommandType.StoredProcedure;
            sqlComm.Parameters.Add("@ID", SqlDbType.Int).Value = employeeID;

            sqlConn.Open();

            ArrayList reportList = new ArrayList();
            listOfReports reportsObj = new listOfReports();
            IDataReader reader = sqlComm.ExecuteReader();

            // The reader is disposed in finally even when a column read throws, which frees the
            // connection for the Close below.
            try
            {
                while (reader.Read())
                {
                    Report report = new Report();
                    report.ID = DataReaderHelper.GetInt32(reader, 0);
                    report.Title = DataReaderHelper.GetString(reader, 1);
                    report.SubmittedDate = DataReaderHelper.GetDateTime(reader, 2);
                    report.Status = DataReaderHelper.GetString(reader, 3);

                    reportList.Add(report);
                }
            }
            finally
            {
                if (reader != null)
                    reader.Dispose();
            }
            sqlConn.Close();

            // With no rows, Reports stays null rather than an empty array, so the output has no
            // report entries.
            if (reportList.Count > 0)
                reportsObj.Reports = (Report[])reportList.ToArray(typeof(Report));

            ListOfReportsHelper helper = new ListOfReportsHelper();
            helper.Reports = reportsObj;

            StringWriter writer = new StringWriter();
            string result = helper.OutputXml(writer);

            // Reloading the serializer's text gives the caller an XmlDocument that does not depend
            // on the helper.
            XmlDocument serializedReports = new XmlDocument();
            serializedReports.LoadXml(result);
            return serializedReports;    
        }

        #endregion

        # region GetReport

        /// <summary>
        /// Treats the first part of the orchestration message as the getReport request; a message
        /// with no parts returns null and does not touch the database.
        /// </summary>
        public XmlDocument GetReport(XLANGMessage inputMsg)
        {
			const string methodName = "GetReport";
            XmlDocument outMsg = null;

            int count = inputMsg.Count;

            if (count > 0)
            {
                foreach (XLANGPart part in inputMsg)
                {
                }

                // Cast the message part from an XmlDocument
                XLANGPart part_1 = inputMsg[0];
                XmlDocument doc = (XmlDocument)(part_1.RetrieveAs(typeof(XmlDocument)));

                outMsg = GetReportFromDB(doc);
            }
            return outMsg;
        }

        /// <summary>
        /// Loads one report with its items. The request's ID goes to GetReportForEmployee, and
        /// columns 0-11 fill the header, employee, status, dates and payment, while GetReportItems
        /// adds the item list. If no row comes back, a report holding only default values is
        /// serialized.
        /// </summary>
        public XmlDocument GetReportFromDB(XmlDocument inputMsg)
        {
            const string methodName = "GetReportFromDB";
            string getReportString = "GetReportForEmployee";

            SqlConnection sqlConn = new SqlConnection(_connString);
            SqlCommand sqlComm = new SqlCommand(getReportString, sqlConn);
            GetReportHelper getReportHelper = new GetReportHelper();
            StringReader getReportReader = new StringReader(inputMsg.OuterXml);
            getReportHelper.ReadFromXml(getReportReader);
            GetReportSchema.getReport getReportRequest = getReportHelper.Report;

            sqlComm.CommandType = CommandType.StoredProcedure;
            sqlComm.Parameters.Add("@ReportID", SqlDbType.Int).Value = getReportRequest.ID;

            sqlConn.Open();
            SqlDataReader dataReader = sqlComm.ExecuteReader();

            GetReportSchema.singleReport reportObj = new GetReportSchema.singleReport();

            // Each row overwrites the same object, so if several rows come back the last one wins,
            // and the items are read again for every row.
            while (dataReader.Read())
            {
                reportObj.ID = DataReaderHelper.GetInt32(dataReader, 0);
                reportObj.Title = DataReaderHelper.GetString(dataReader, 1);

                reportObj.Employee = new GetReportSchema.Employee();
                reportObj.Employee.ID = DataReaderHelper.GetInt32(dataReader, 2);
                reportObj.Employee.Name = DataReaderHelper.GetString(dataReader, 3);

                reportObj.Status = new GetReportSchema.Status();
                reportObj.Status.ID = DataReaderHelper.GetInt32(dataReader, 4);
                reportObj.Status.StatusText = DataReaderHelper.GetString(dataReader, 5);

                reportObj.ReportDates = new GetReportSchema.ReportDates();
                reportObj.ReportDates.Submitted = DataReaderHelper.GetDateTime(dataReader, 6);
                // The bool result becomes the Specified flag that XmlSerializer checks before
                // writing the date, and the date itself arrives through ref; a report not yet
                // approved or paid therefore has no such element.
                reportObj.ReportDates.ManagerApprovedSpecified = DataReaderHelper.GetDateTimeOptional(dataReader, 7, ref reportObj.ReportDates.ManagerApproved);
                reportObj.ReportDates.AccountingApprovedSpecified = DataReaderHelper.GetDateTimeOptional(dataReader, 8, ref reportObj.ReportDates.AccountingApproved);
                reportObj.ReportDates.PaidSpecified = DataReaderHelper.GetDateTimeOptional(dataReader, 9, ref reportObj.ReportDates.Paid);

                reportObj.Payment = new GetReportSchema.Payment();
                reportObj.Payment.ReferenceNumber = DataReaderHelper.GetString(dataReader, 10);
                reportObj.Payment.Amount = DataReaderHelper.GetDecimal(dataReader, 11);

                // Opens a second connection while this reader is still open; the item query does
                // not share this connection.
                ArrayList reportItems = GetReportItems(getReportRequest.ID);

                // ToArray gives an empty array, not null, when the report has no items.
                reportObj.Items = (GetReportSchema.SingleReportItem[])reportItems.ToArray(typeof(GetReportSchema.SingleReportItem));
            }

            dataReader.Close();
            sqlConn.Close();

            SingleReportHelper helper = new SingleReportHelper();
            helper.Report = reportObj;

            StringWriter writer = new StringWriter();
            string result = helper.OutputXml(writer);

            XmlDocument serializedReports = new XmlDocument();
            serializedReports.LoadXml(result);
            return serializedReports;
        }

        /// <summary>
        /// Reads every item row of a report into SingleReportItem objects. Columns 0-17 are taken
        /// in a fixed order that must match the GetReportItems result set.
        /// </summary>
        private static ArrayList GetReportItems(int reportID)
        {
            const string methodName = "GetEmployeeReviewItems";
            ArrayList reportItemsList = new ArrayList();

            string getReportAttrsString = "GetReportItems";

            SqlConnection sqlConn = new SqlConnection(_connString);
            SqlCommand sqlComm = new SqlCommand(getReportAttrsString, sqlConn);
            sqlComm.CommandType = CommandType.StoredProcedure;
            sqlComm.Parameters.Add("@ReportID", SqlDbType.Int).Value = reportID.ToString();

            sqlConn.Open();
            SqlDataReader dataReader = sqlComm.ExecuteReader();

            while (dataReader.Read())
            {
                GetReportSchema.SingleReportItem item = new GetReportSchema.SingleReportItem();

                item.ID = DataReaderHelper.GetInt32(dataReader, 0);

                item.Type = new GetReportSchema.Type();
                item.Type.ID = DataReaderHelper.GetInt32(dataReader, 1);
                item.Type.TypeText = DataReaderHelper.GetString(dataReader, 2);

                item.Description = DataReaderHelper.GetString(dataReader, 3);

                item.Dates = new GetReportSchema.Dates();
                item.Dates.From = DataReaderHelper.GetDateTime(dataReader, 4);
                // To, DailyRate, Adjustment and Prepaid follow the same Specified pattern, so each
                // appears in the XML only when its flag is true.
                item.Dates.ToSpecified = DataReaderHelper.GetDateTimeOptional(dataReader, 5, ref item.Dates.To);
                item.Dates.Days = DataReaderHelper.GetInt32(dataReader, 6);

                item.DailyRateSpecified = DataReaderHelper.GetDecimalOptional(dataReader, 7, ref item.DailyRate);
                item.Total = DataReaderHelper.GetDecimal(dataReader, 8);
                item.Justification = DataReaderHelper.GetString(dataReader, 9);

                item.AdjustmentSpecified = DataReaderHelper.GetDecimalOptional(dataReader, 10, ref item.Adjustment);
                item.AdjustmentReason = DataReaderHelper.GetString(dataReader, 11);

                item.Receipts = new GetReportSchema.Receipts();
                item.Receipts.Required = DataReaderHelper.GetBool(dataReader, 12);
                item.Receipts.Available = DataReaderHelper.GetBool(dataReader, 13);
                // verified
                string verifiedString = DataReaderHelper.GetString(dataReader, 14);
                if (verifiedString == "1")
                {
                    item.Receipts.Verified = true;
                    item.Receipts.VerifiedSpecified = true;
                }
                else
                {
                    item.Receipts.VerifiedSpecified = false;
                }

                item.Mileage = new GetReportSchema.Mileage();
                item.Mileage.Miles = DataReaderHelper.GetInt32(dataReader, 15);
                item.Mileage.Rate = DataReaderHelper.GetDecimal(dataReader, 16);

                item.PrepaidSpecified = DataReaderHelper.GetDecimalOptional(dataReader, 17, ref item.Prepaid);

                reportItemsList.Add(item);
            }

            dataReader.Close();
            sqlConn.Close();

            return reportItemsList;
        }

        /// <summary>
        /// Returns column 0 as the report's employee ID, or -1 when no row comes back; with several
        /// rows the last one wins.
        /// </summary>
        public int GetReportEmployeeID(int reportID)
        {
            const string methodName = "GetReportEmployeeID";
            string storedProcedure = "GetReportEmployeeID";

            SqlConnection sqlConn = new SqlConnection(_connString);
            SqlCommand sqlComm = new SqlCommand(storedProcedure, sqlConn);
            sqlComm.CommandType = CommandType.StoredProcedure;
            sqlComm.Parameters.Add("@ReportID", SqlDbType.Int).Value = reportID;

            sqlConn.Open();
            SqlDataReader reader = sqlComm.ExecuteReader();

            int employeeID = -1;
            while (reader.Read())
            {
                employeeID = DataReaderHelper.GetInt32(reader, 0);
            }

            reader.Close();
            sqlConn.Close();

            return employeeID;
        }

        #endregion

        #region GetItemTypes

        /// <summary>
        /// Returns null for a message with no parts; otherwise returns the item-type list from
        /// GetItemTypesFromDB.
        /// </summary>
        public XmlDocument GetItemTypes(XLANGMessage inputMsg)
        {
			const string methodName = "GetItemTypes";
            XmlDocument outMsg = null;

            XmlDocument inputXmlDoc = ConvertXLANGMessage(inputMsg);
            if (inputXmlDoc!=null)
            {
                outMsg = GetItemTypesFromDB(inputXmlDoc);
            }

            return outMsg;
        }

        /// <summary>
        /// Runs GetReportItemTypes with no parameters and maps each row's ID and Name into an
        /// ItemType. With no rows, ItemTypes stays null.
        /// </summary>
        public XmlDocument GetItemTypesFromDB(XmlDocument inputMsg)
        {
            const string methodName = "GetItemTypesFromDB";
            string getItemTypesString = "GetReportItemTypes";

            SqlConnection sqlConn = new SqlConnection(_connString);
            SqlCommand sqlComm = new SqlCommand(getItemTypesString, sqlConn);

            sqlComm.CommandType = CommandType.StoredProcedure;

            sqlConn.Open();
            SqlDataReader dataReader = sqlComm.ExecuteReader();

            GetItemTypesSchema.listOfItemTypes list = new GetItemTypesSchema.listOfItemTypes();
            ArrayList items = new ArrayList();
            GetItemTypesSchema.ItemType item;
            
            while (dataReader.Read())
            {
                item = new GetItemTypesSchema.ItemType();
                item.ID = DataReaderHelper.GetInt32(dataReader, 0);
                item.Name = DataReaderHelper.GetString(dataReader, 1);
                items.Add(item);
            }

            // Like GetReports, an empty result leaves the array unset instead of empty.
            if (items.Count > 0)
                list.ItemTypes = (GetItemTypesSchema.ItemType[])items.ToArray(typeof(GetItemTypesSchema.ItemType));
            
            dataReader.Close();
            sqlConn.Close();

            ListOfItemTypesHelper helper = new ListOfItemTypesHelper();
            helper.ItemTypes = list;

            StringWriter writer = new StringWriter();
            string result = helper.OutputXml(writer);

            XmlDocument serializedItemTypes = new XmlDocument();
            serializedItemTypes.LoadXml(result);
            return serializedItemTypes;
        }

        #endregion

        #region SaveReport

        /// <summary>
        /// Stores the report with STATUS_SAVED; SubmitReport runs the same code with
        /// STATUS_SUBMITTED.
        /// </summary>
        public XmlDocument SaveReport(XLANGMessage inputMsg)
        {
			const string methodName = "SaveReport";
            XmlDocument outMsg = null;

            XmlDocument inputXmlDoc = ConvertXLANGMessage(inputMsg);
            if (inputXmlDoc!=null)
            {
                outMsg = SaveReportToDB(inputXmlDoc, STATUS_SAVED);
            }

            return outMsg;
        }

        /// <summary>
        /// Writes the report header and all its items in one transaction and returns a confirmation
        /// with the report ID and title. The header call returns the report ID and the manager ID,
        /// and the items are then saved against that ID, so a failing item also rolls back the
        /// header.
        /// </summary>
        public XmlDocument SaveReportToDB(XmlDocument inputMsg, int statusID)
        {
            const string methodName = "SaveReportToDB";
            string saveReportString = "SaveExpenseReport";
            bool addSavedReportInstead = false;

            SqlConnection sqlConn = new SqlConnection(_connString);
            SqlCommand sqlComm = new SqlCommand(saveReportString, sqlConn);
            SaveReportHelper saveReportHelper = new SaveReportHelper();
            StringReader saveReportReader = new StringReader(inputMsg.OuterXml);
            saveReportHelper.ReadFromXml(saveReportReader);
            SaveReportSchema.saveReport saveReportRequest = saveReportHelper.Report;
            sqlComm.CommandType = CommandType.StoredProcedure;

            // Only a request with an ID sends @ExpenseReportID. The same flag makes every item
            // call send @UpdateOperation and @ItemID; without an ID, neither is sent.
            if (saveReportRequest.IDSpecified)
            {
                sqlComm.Parameters.Add("@ExpenseReportID", SqlDbType.Int).Value = saveReportRequest.ID;
                addSavedReportInstead = true;
            }

            sqlComm.Parameters.Add("@EmployeeID", SqlDbType.Int).Value = saveReportRequest.EmployeeID;
            sqlComm.Parameters.Add("@Title", SqlDbType.VarChar).Value = saveReportRequest.Title;
            // SmallDateTime stores values to the minute and has a narrower range than DateTime; a
            // date outside that range fails when the command runs.
            sqlComm.Parameters.Add("@SubmittedDate", SqlDbType.SmallDateTime).Value = saveReportRequest.SubmittedDate;
            sqlComm.Parameters.Add("@StatusID", SqlDbType.Int).Value = statusID;

            sqlConn.Open();

            ReportConfirmationSchema.reportConfirmation confirmationResponse = new ReportConfirmationSchema.reportConfirmation();

            // The transaction starts after the connection opens and covers the header call and
            // every item call made with tx.
            SqlTransaction tx = sqlConn.BeginTransaction();
            try
            {
                sqlComm.Transaction = tx;
                // The reader must be closed before the item commands run, because by default a
                // SqlConnection allows only one open reader at a time.
                using (SqlDataReader reader = sqlComm.ExecuteReader())
                {
                    // Only the first row is read: column 0 is the report ID used for every item,
                    // and column 1 is the manager ID kept for ManagerId. With no row, ID stays 0
                    // and the items are saved against report 0.
                    if (reader.Read())
                    {
                        confirmationResponse.ID = Convert.ToInt32(reader[0]);
                        managerId = Convert.ToInt32(reader[1]);
                    }
                }

                confirmationResponse.Title = saveReportRequest.Title;

                // Items must not be null; a null array throws here, inside the try, and the header
                // is rolled back.
                foreach (SaveReportSchema.SaveReportItem item in saveReportRequest.Items)
                {
                    SaveExpenseReportItem(item, confirmationResponse.ID, addSavedReportInstead, tx);
                }

                tx.Commit();
            }
            catch (Exception ex)
            {
                if (tx != null)
                {
                    tx.Rollback();
                }
                // throw; rethrows after the rollback with the original stack trace.
                throw;
            }
            finally
            {
                sqlConn.Close();

            }

            ReportConfirmationHelper helper = new ReportConfirmationHelper();
            helper.Confirmation = confirmationResponse;

            StringWriter writer = new StringWriter();
            string result = helper.OutputXml(writer);

            XmlDocument serializedReports = new XmlDocument();
            serializedReports.LoadXml(result);
            return serializedReports;
        }

        private int SaveExpenseReportItem(SaveReportSchema.SaveReportItem item, int reportID, bool updateOperation, SqlTransaction tx)
        {
            const string methodName = "SaveExpenseReportItem";
            int recordIDRetValue = 0;

            String storedProcedure = "SaveExpenseReportItem";

            SqlCommand sqlComm = new SqlCommand(storedProcedure, tx.Connection, tx);
            sqlComm.CommandType = CommandType.StoredProcedure;

            if (updateOperation)
            {
                sqlComm.Parameters.Add("@UpdateOperation", SqlDbType.Bit).Value = updateOperation;
                sqlComm.Parameters.Add("@ItemID", SqlDbType.Int).Value = item.ID;
            }

            sqlComm.Parameters.Add("@ExpenseReportID", SqlDbType.Int).Value = reportID;

            sqlComm.Parameters.Add("@TypeID", SqlDbType.Int).Value = item.TypeID;
            sqlComm.Parameters.Add("@ItemDescription", SqlDbType.VarChar).Value = item.Description;

            sqlComm.Parameters.Add("@FromDate", SqlDbType.SmallDateTime).Value = item.Dates.From;
            if (item.Dates.ToSpecified)
                sqlComm.Parameters.Add("@ToDate", SqlDbType.SmallDateTime).Value = item.Dates.To;
            sqlComm.Parameters.Add("@NumberOfDays", SqlDbType.Int).Value = item.Dates.Days;
            
            if (item.DailyRateSpecified)
                sqlComm.Parameters.Add("@DailyRate", SqlDbType.Money).Value = item.DailyRate;

            sqlComm.Parameters.Add("@Total", SqlDbType.Money).Value = item.Total;
            sqlComm.Parameters.Add("@Justification", SqlDbType.VarChar).Value = item.Justification;

            sqlComm.Parameters.Add("@ReceiptRequired", SqlDbType.Bit).Value = item.Receipts.Required;
            sqlComm.Parameters.Add("@NoReceipt", SqlDbType.Bit).Value = item.Receipts.Available;

            sqlComm.Parameters.Add("@Miles", SqlDbType.Int).Value = item.Mileage.Miles;
            sqlComm.Parameters.Add("@RatePerMile", SqlDbType.Money).Value = item.Mileage.Rate;

            if (item.PrepaidSpecified)
                sqlComm.Parameters.Add("@PrepaidAmount", SqlDbType.Money).Value = item.Prepaid;

            recordIDRetValue = Convert.ToInt32(sqlComm.ExecuteScalar());

            return recordIDRetValue;
        }

        #endregion

        #region SubmitReport

        /// <summary>
        /// Runs the SaveReport path with STATUS_SUBMITTED, so a submission also creates or updates
        /// the header and every item.
        /// </summary>
        public XmlDocument SubmitReport(XLANGMessage inputMsg)
        {
			const string methodName = "SubmitReport";
            XmlDocument outMsg = null;

            XmlDocument inputXmlDoc = ConvertXLANGMessage(inputMsg);
            if (inputXmlDoc != null)
            {
                outMsg = SaveReportToDB(inputXmlDoc, STATUS_SUBMITTED);
            }
            return outMsg;
        }
        #endregion

        #region AuthorizeReport

        public XmlDocument AuthorizeReport(XLANGMessage inputMsg)
        {
			const string methodName = "AuthorizeReport";
            XmlDocument outMsg = null;

            XmlDocument inputXmlDoc = ConvertXLANGMessage(inputMsg);
            if (inputXmlDoc != null)
            {
                outMsg = AuthorizeReportDB(inputXmlDoc);
            }

            return outMsg;
        }

        /// <summary>
        /// Applies a manager's or accountant's decision in one transaction: first the status
        /// update, then each item's receipt flag when the authorizer is an accountant. The
        /// confirmation echoes the request's ID and title.
        /// </summary>
        public XmlDocument AuthorizeReportDB(XmlDocument inputMsg)
        {
            const string methodName = "AuthorizeReportDB";
            string updateStatusString = "UpdateExpenseReportStatus";

            SqlConnection sqlConn = new SqlConnection(_connString);
            SqlCommand sqlComm = new SqlCommand(updateStatusString, sqlConn);

            AuthorizeReportHelper authorizeReportHelper = new AuthorizeReportHelper();
            StringReader authorizeReportReader = new StringReader(inputMsg.OuterXml);

            authorizeReportHelper.ReadFromXml(authorizeReportReader);

            AuthorizeReportSchema.authorizeReport authorizeReportRequest = authorizeReportHelper.Report;

            sqlComm.CommandType = CommandType.StoredProcedure;

            sqlComm.Parameters.Add("@ExpenseReportID", SqlDbType.Int).Value = authorizeReportRequest.ID;

            // Approved maps to MANAGER_APPROVED or ACCOUNTANT_APPROVED according to the authorizer
            // type, and Declined gives DECLINED for either type. Any other status or type sends no
            // @StatusID.
            if (authorizeReportRequest.Authorization.Status == AuthorizeReportSchema.ReportStatusEnum.Approved)
            {
                if (authorizeReportRequest.Authorization.EmployeeIDType == AuthorizeReportSchema.EmployeeTypeEnum.Manager)
                {
                    sqlComm.Parameters.Add("@StatusID", SqlDbType.Int).Value = MANAGER_APPROVED;
                }
                else if (authorizeReportRequest.Authorization.EmployeeIDType == AuthorizeReportSchema.EmployeeTypeEnum.Accountant)
                {
                    sqlComm.Parameters.Add("@StatusID", SqlDbType.Int).Value = ACCOUNTANT_APPROVED;
                }
            }
            else if(authorizeReportRequest.Authorization.Status == AuthorizeReportSchema.ReportStatusEnum.Declined) 
            {
                sqlComm.Parameters.Add("@StatusID", SqlDbType.Int).Value = DECLINED;
            }

            sqlConn.Open();

            ReportConfirmationSchema.reportConfirmation confirmationResponse = new ReportConfirmationSchema.reportConfirmation();

            SqlTransaction tx = sqlConn.BeginTransaction();
            try
            {
                sqlComm.Transaction = tx;
                sqlComm.ExecuteNonQuery();

                confirmationResponse.ID = authorizeReportRequest.ID;
                confirmationResponse.Title = authorizeReportRequest.Title;

                // Receipt flags are written only for accountants, on approval and on decline
                // alike. In that case Items must be non-null, or the status update is rolled back
                // too.
                if (authorizeReportRequest.Authorization.EmployeeIDType == AuthorizeReportSchema.EmployeeTypeEnum.Accountant)
                {
                    foreach (AuthorizeReportSchema.AuthorizeReportItem item in authorizeReportRequest.Items)
                    {
                        UpdateAuthorizeExpenseReportItem(item, tx);
                    }
                }

                tx.Commit();
            }
            catch (Exception ex)
            {
                if (tx != null)
                {
                    tx.Rollback();
                }
                throw;
            }
            finally
            {
                sqlConn.Close();
            }

            ReportConfirmationHelper helper = new ReportConfirmationHelper();
            helper.Confirmation = confirmationResponse;

            StringWriter writer = new StringWriter();
            string result = helper.OutputXml(writer);

            XmlDocument serializedReports = new XmlDocument();
            serializedReports.LoadXml(result);
            return serializedReports;
        }

        /// <summary>
        /// Writes one item's receipt-verified bit. tx must be open, and its connection is reused so
        /// the write belongs to the caller's transaction.
        /// </summary>
        public void UpdateAuthorizeExpenseReportItem(AuthorizeReportSchema.AuthorizeReportItem item, SqlTransaction tx)
        {
            const string methodName = "UpdateAuthorizeExpenseReportItem";
            String storedProcedure = "UpdateAuthorizeExpenseReportItem";

            using (SqlCommand sqlComm = new SqlCommand(storedProcedure, tx.Connection, tx))
            {
                sqlComm.CommandType = CommandType.StoredProcedure;
                sqlComm.Parameters.Add("@ItemID", SqlDbType.Int).Value = item.ID;
                sqlComm.Parameters.Add("@ReceiptVerified", SqlDbType.Bit).Value = item.ReceiptsVerified;

                sqlComm.ExecuteNonQuery();                
            }
        }

        #endregion

        #region AuthorizationForPayment
        /// <summary>
        /// Marks the report paid without payment details: the null reference makes the DB method
        /// skip both payment parameters.
        /// </summary>
        public XmlDocument UpdateAuthorizeExpenseReportStatusPaid(int reportID)
        {
            return UpdateAuthorizeExpenseReportStatusPaid(reportID, null, 0);
        }

        /// <summary>
        /// The report is paid; the payment's reference number and amount are kept with it.
        /// </summary>
        public XmlDocument UpdateAuthorizeExpenseReportStatusPaid(int reportID, string referenceNumber, decimal amount)
        {
            // The status is written first, and the task ID is then read on a separate connection;
            // the two steps share no transaction. The confirmation carries the task ID in its ID
            // field, with Title set to the literal TaskID.
            UpdateAuthorizeExpenseReportStatusPaidDB(reportID, referenceNumber, amount);

            ReportConfirmationSchema.reportConfirmation confirmationResponse = new ReportConfirmationSchema.reportConfirmation();
            confirmationResponse.ID = GetReportTaskID(reportID);
            confirmationResponse.Title = "TaskID";

            ReportConfirmationHelper helper = new ReportConfirmationHelper();
            helper.Confirmation = confirmationResponse;
            StringWriter writer = new StringWriter();
            string result = helper.OutputXml(writer);

            XmlDocument serializedReport = new XmlDocument();
            serializedReport.LoadXml(result);
            return serializedReport;
        }

        /// <summary>
        /// Calls the same status procedure as AuthorizeReportDB, with PAID. amount is sent only
        /// together with a non-null reference, so a null reference sends neither value.
        /// </summary>
        private void UpdateAuthorizeExpenseReportStatusPaidDB(int reportID, string referenceNumber, decimal amount)
        {
            const string methodName = "UpdateAuthorizeExpenseReportStatusPaidDB";
            const string storedProcedure = "UpdateExpenseReportStatus";

            using (SqlConnection sqlConn = new SqlConnection(_connString))
            {
                using (SqlCommand sqlComm = new SqlCommand(storedProcedure, sqlConn))
                {
                    sqlComm.CommandType = CommandType.StoredProcedure;
                    sqlComm.Parameters.Add("@ExpenseReportID", SqlDbType.Int).Value = reportID;
                    sqlComm.Parameters.Add("@StatusID", SqlDbType.Int).Value = PAID;
                    if (referenceNumber != null)
                    {
                        sqlComm.Parameters.Add("@PaymentReference", SqlDbType.VarChar).Value = referenceNumber;
                        sqlComm.Parameters.Add("@PaymentAmount", SqlDbType.Money).Value = amount;
                    }

                    sqlConn.Open();
                    sqlComm.ExecuteNonQuery();
                }
            }
        }

        public int GetReportTaskID(int reportID)
        {
            // The constant is also the procedure name.
            const string methodName = "GetReportTask";

            using (SqlConnection sqlConn = new SqlConnection(_connString))
            {
                using (SqlCommand sqlComm = new SqlCommand(methodName, sqlConn))
                {
                    sqlComm.CommandType = CommandType.StoredProcedure;
                    sqlComm.Parameters.Add("@ReportID", SqlDbType.Int).Value = reportID;

                    sqlConn.Open();

                    using (SqlDataReader reader = sqlComm.ExecuteReader())
                    {
                        // Returns -1 when no row comes back; with several rows the last one wins.
                        // Returning inside the using blocks still disposes the reader, the command
                        // and the connection.
                        int taskID = -1;
                        while (reader.Read())
                        {
                            taskID = DataReaderHelper.GetInt32(reader, 0);
                        }
                        return taskID;
                    }
                }
            }
        }

        /// <summary>
        /// The report's task (0: none), which SubmitReport adds for the manager.
        /// </summary>
        public void UpdateReportTask(int reportID, int taskID)
        {
            // Runs on its own connection outside any transaction, so it does not roll back with a
            // failed save or authorization.
            using (SqlConnection sqlConn = new SqlConnection(_connString))
            {
                using (SqlCommand sqlComm = new SqlCommand("UpdateReportTask", sqlConn))
                {
                    sqlComm.CommandType = CommandType.StoredProcedure;
                    sqlComm.Parameters.Add("@ReportID", SqlDbType.Int).Value = reportID;
                    sqlComm.Parameters.Add("@TaskID", SqlDbType.Int).Value = taskID;

                    sqlConn.Open();
                    sqlComm.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// What the report pays: its items' totals with the accountant's adjustments, less what was prepaid.
        /// </summary>
        public decimal GetReportTotal(int reportID)
        {
            // ExecuteScalar returns the first column of the first row. No row gives null, which
            // Convert.ToDecimal turns into 0, while a database NULL makes it throw
            // InvalidCastException.
            using (SqlConnection sqlConn = new SqlConnection(_connString))
            {
                using (SqlCommand sqlComm = new SqlCommand("GetReportTotal", sqlConn))
                {
                    sqlComm.CommandType = CommandType.StoredProcedure;
                    sqlComm.Parameters.Add("@ReportID", SqlDbType.Int).Value = reportID;

                    sqlConn.Open();
                    return Convert.ToDecimal(sqlComm.ExecuteScalar());
                }
            }
        }

        #endregion

        /// <summary>
        /// Reads one employee through GetEmployee and returns the name and address parts as out
        /// parameters. Only the first row is used, and an unknown ID throws ApplicationException.
        /// </summary>
        public void GetEmployeeAddress(int employeeId, out string fullName, out string street, out string city, out string state, out string zip)
        {
            using (SqlConnection sqlConn = new SqlConnection(_connString))
            {
                using (SqlCommand sqlComm = new SqlCommand("GetEmployee", sqlConn))
                {
                    sqlComm.CommandType = CommandType.StoredProcedure;
                    sqlComm.Parameters.Add("@EmployeeID", SqlDbType.Int).Value = employeeId;

                    sqlConn.Open();

                    using (SqlDataReader reader = sqlComm.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            // Columns 4-6 are joined with single spaces, so A, B and C give "A B
                            // C"; an empty middle value leaves two spaces.
                            fullName = String.Format("{0} {1} {2}",
                                DataReaderHelper.GetString(reader, 4),
                                DataReaderHelper.GetString(reader, 5),
                                DataReaderHelper.GetString(reader, 6));

                            // Columns 9 and 10 form the street in the same way.
                            street = String.Format("{0} {1}",
                                DataReaderHelper.GetString(reader, 9),
                                DataReaderHelper.GetString(reader, 10));

                            city = DataReaderHelper.GetString(reader, 11);
                            state = DataReaderHelper.GetString(reader, 12);
                            zip = DataReaderHelper.GetString(reader, 13);
                        }
                        else
                        {
                            // Throwing satisfies the rule that every out parameter is assigned on
                            // each path that returns.
                            throw new ApplicationException(String.Format("Cannot find employee {0}", employeeId));
                        }
                    }
                }
            }
        }

        #region "Helper methods"

        /// <summary>
        /// Returns the first message part as an XmlDocument, or null for a message with no parts;
        /// Count is checked first so part 0 is never indexed on an empty message.
        /// </summary>
        private XmlDocument ConvertXLANGMessage(XLANGMessage message)
        {
            XmlDocument xmlDoc = null;
            int count = message.Count;

            if (count > 0)
            {
                foreach (XLANGPart part in message)
                {
                }

                // Cast the message part from an XmlDocument
                XLANGPart part_1 = message[0];
                XmlDocument doc = (XmlDocument)(part_1.RetrieveAs(typeof(XmlDocument)));

                xmlDoc = doc;
            }
            return xmlDoc;
        }
    }
    #endregion
}
