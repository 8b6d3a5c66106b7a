/*
 * Holds one task's data for the model layer: its identifiers, type, status, dates and text. Every
 * field is written through its property, including from the constructor, so construction and later
 * changes pass the same checks. A failing check throws an exception.
 */
using System;

namespace EllaVio.TaskSystem.ModelLayer {
    public class Task {
        private int id;
        private int employeeId;
        private TaskType type;
        private TaskStatus status;
        private DateTime dueDate;
        private DateTime completedDate;
        private string subject;
        private string description;

        public Task(
			int id, int employeeId, TaskType type, TaskStatus status,
			DateTime dueDate, DateTime completedDate,
			string subject, string description) {
            
            // Assigning through the properties runs each setter's check in this order, so with id
            // = -1 the Id setter throws before any later property is set.
            Id = id;
            EmployeeId = employeeId;
            Type = type;
            Status = status;
            DueDate = dueDate;
            CompletedDate = completedDate;
            Subject = subject;
            Description = description;
        }

        public int Id {
            get { return id; }
            set {
                // Only negatives are rejected, so an Id or EmployeeId of 0 is accepted.
                if (value < 0) {
                    throw new ArgumentOutOfRangeException("value", "Id must be positive.");
                }
                id = value;
            }
        }

        public int EmployeeId {
            get { return employeeId; }
            set {
                if (value < 0) {
                    throw new ArgumentOutOfRangeException("value", "EmployeeId must be positive.");
                }
                employeeId = value;
            }
        }

        public TaskType Type {
            get { return type; }
            set {
                // IsDefined rejects numbers cast to the enum that match no member, such as
                // (TaskType)3.
                if (!Enum.IsDefined(typeof(TaskType), value)) {
                    throw new ArgumentOutOfRangeException("value");
                }
                type = value;
            }
        }
        
        public TaskStatus Status {
            get { return status; }
            set {
                if (!Enum.IsDefined(typeof(TaskStatus), value)) {
                    throw new ArgumentOutOfRangeException("value");
                }
                status = value;
            }
        }

        public DateTime DueDate {
            get { return dueDate; }
            // No check here: any DateTime is stored, with no ordering against CompletedDate.
            set { dueDate = value; }
        }

        public DateTime CompletedDate {
            get { return completedDate; }
            set { completedDate = value; }
        }

        public string Subject {
            get { return subject; }
            set {
                // Null is rejected but an empty string passes; Description below accepts null.
                if (value == null) {
                    throw new ArgumentNullException("value");
                }
                subject = value;
            }
        }

        public string Description {
            get { return description; }
            set { description = value; }
        }
    }
}
