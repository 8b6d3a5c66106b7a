/*
 * Reads and writes task rows through one shared instance. Add, delete, get and update call stored
 * procedures named by the constants and pass values by position, so argument order must match each
 * procedure's parameters. GetTasks instead builds SQL text from a base query plus optional type
 * and status filters, and runs it through DBCommandWrap. Both read paths map columns 0 to 7 onto a
 * Task using the BaseData null helpers.
 */
using System;
using System.Globalization;
using System.Text;
using EllaVio.TaskSystem.ModelLayer;
using Info = Microsoft.Practices.EnterpriseLibrary.Data;

namespace EllaVio.TaskSystem.DataLayer
{
  
    public sealed class TaskData : BaseData
    {
        private const string addTaskProcedureName = "AddTask";
        private const string deleteTaskProcedureName = "DeleteTask";
        private const string getTaskProcedureName = "GetTask";
        private const string updateTaskProcedureName = "UpdateTask";

        /// <summary>
        /// Created eagerly when the class initializes; together with the private constructor,
        /// Instance is the only way in.
        /// </summary>
        private static readonly TaskData instance = new TaskData();
        /// <summary>
        /// The column order here fixes the positions read in GetTasks; filters are appended to it
        /// with AND.
        /// </summary>
        const string getTasksBaseQuery = @"SELECT TaskId, EmployeeId, Type, Status, DueDate, CompletedDate, Subject, Description FROM Tasks WHERE EmployeeId = @EmployeeId";
        
        // Since we made an object of the class, we make the constructor private.
        private TaskData()
        {
        }

        public static TaskData Instance
        {
            get { return instance; }
        }

        #region Methods

        /// <summary>
        /// Convert.ToInt32 turns a null scalar into 0, while a DBNull result would throw.
        /// </summary>
        public int AddTask(int employeeId, TaskType type, TaskStatus status, object dueDate, object completedDate,
            string subject, string description)
        {
            return Convert.ToInt32(DataHelper.ExecuteScalar(addTaskProcedureName, 
                employeeId, type, status, dueDate, completedDate, subject, description), CultureInfo.InvariantCulture);
        }

        public void DeleteTask(int taskId)
        {
            DataHelper.ExecuteNonQuery(deleteTaskProcedureName, taskId);
        }

        public ModelLayer.Task GetTask(int taskId)
        {
            Task task;
            // Only the first row is read; with no row the method returns null.
            using (System.Data.IDataReader dataReader = DataHelper.ExecuteReader(getTaskProcedureName, taskId))
            {
                if (dataReader.Read())
                {
                    // (int i), as is qualified, represents the position of each column in the select query.
                    taskId = GetInt32(dataReader, 0);
                    int employeeId = GetInt32(dataReader, 1);
                    // The byte columns are cast to the enums, so a NULL becomes the enum's zero
                    // value.
                    TaskType type = (TaskType) GetByte(dataReader, 2);
                    TaskStatus status = (TaskStatus) GetByte(dataReader, 3);
                    DateTime dueDate = GetDateTime(dataReader, 4);
                    DateTime completedDate = GetDateTime(dataReader, 5);
                    string subject = GetString(dataReader, 6);
                    string description =GetString(dataReader, 7);

                    task = new Task(taskId, employeeId, type, status, dueDate, completedDate, subject, description);
                }
                else
                {
                    task = null;
                }
            }
            return task; 
        }
        /// <summary>
        /// A null type skips the type filter and an empty statuses array skips the status filter,
        /// but a null array throws at Length. Values go only into parameters; the SQL text gets
        /// only placeholder names.
        /// </summary>
        public System.Collections.ArrayList GetTasks(Int32 employeeId, Object type, TaskStatus[] statuses)
        {
            StringBuilder query = new StringBuilder(getTasksBaseQuery);
            System.Collections.ArrayList parameters = new System.Collections.ArrayList();

            parameters.Add(new System.Data.SqlClient.SqlParameter("@EmployeeId", employeeId));

            if (type != null)
            {
                query.Append(@" AND Type = @Type");
                parameters.Add(new System.Data.SqlClient.SqlParameter("@Type", type));
            }

            if (statuses.Length > 0)
            {
                query.Append(@" AND (");
                for (int i = 0; i < statuses.Length; i++)
                {
                    query.AppendFormat("Status = @Status{0} OR ", i);
                    parameters.Add(new System.Data.SqlClient.SqlParameter(string.Format(CultureInfo.InvariantCulture, "@Status{0}", i), statuses[i]));
                }
                // Trims the trailing " OR " left by the loop: with two statuses the text ends
                // "Status = @Status1 OR " and becomes "Status = @Status1" before the closing
                // parenthesis.
                query.Length -= 4;
                query.Append(@")");
            }

            System.Collections.ArrayList collection = new System.Collections.ArrayList();
            // DBCommandWrap copies the SqlParameters into the command wrapper; each matching row
            // becomes one Task, so no match gives an empty list.
            using (System.Data.IDataReader dataReader = this.DataHelper.ExecuteReader(DBCommandWrap(query.ToString(), parameters)))
            {
                while (dataReader.Read())
                {
                    Int32 taskId = GetInt32(dataReader, 0);
                    employeeId = GetInt32(dataReader, 1);
                    TaskType taskType = (TaskType)GetByte(dataReader, 2);
                    TaskStatus status = (TaskStatus)GetByte(dataReader, 3);
                    DateTime dueDate = GetDateTime(dataReader, 4);
                    DateTime completedDate = GetDateTime(dataReader, 5);
                    string subject = GetString(dataReader, 6);
                    string description = GetString(dataReader, 7);

                    collection.Add(new ModelLayer.Task(taskId, employeeId, taskType, 
                        status, dueDate, completedDate, subject, description));
                }
            }
            return collection;
        }

        public void UpdateTask(Int32 taskId, Int32 employeeId, TaskStatus status, DateTime dueDate, DateTime completedDate, string subject, string description)
        {
            // Type is not passed, and AsObject sends a DateTime.MinValue date as null, mirroring
            // the MinValue the read methods produce for NULL.
            DataHelper.ExecuteNonQuery(updateTaskProcedureName, taskId, employeeId, status, AsObject(dueDate), AsObject(completedDate), subject, description);
        }

        #endregion
    }
}
