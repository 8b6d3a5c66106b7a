/*
 * Reads one employee's transactions for a date range through a single shared instance.
 * GetTransactions calls the stored procedure and turns each row into a Transaction.
 */
using System;
using System.Collections;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using EllaVio.PayrollSystem.ModelLayer;

namespace EllaVio.PayrollSystem.DataLayer
{
    public class TransactionData : BaseData
    {
        static readonly TransactionData instance = new TransactionData();

        private TransactionData()
        {
        }

        public static TransactionData Instance
        {
            get
            {
                return instance;
            }
        }

        public ArrayList GetTransactions(int employeeID, DateTime fromDate, DateTime toDate)
        {
            ArrayList ret = new ArrayList();
            // Values are matched by position, so their order must follow the procedure's
            // parameters; the using block closes the reader even if mapping throws.
            using (IDataReader reader = DataHelper.ExecuteReader("GetTransactions", employeeID, fromDate, toDate))
            {
                while (reader.Read())
                {
                    // A null date becomes DateTime.MinValue and a null amount becomes zero, so
                    // such rows are still added.
                    DateTime transDate = GetDateTime(reader, 0);
                    string commandText = GetString(reader, 1);
                    decimal amount = GetDecimal(reader, 2);
                    ret.Add(new Transaction(transDate, commandText, amount));
                }
            }
            return ret;
        }
    }
}
