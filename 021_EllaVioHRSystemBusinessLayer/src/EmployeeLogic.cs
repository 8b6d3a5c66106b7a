/*
 * Exposes employee operations through one shared EmployeeLogic object reached via Instance. Each
 * method hands its argument straight to the matching EmployeeData.Instance call and returns that
 * result unchanged. Only the name-or-ID search adds logic of its own, choosing which data lookup
 * to run from the form of the input string.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using EllaVio.HRSystem.ModelLayer;
using EllaVio.HRSystem.DataLayer;
using EllaVio.HRSystem.BusinessLayer.MessageBrokerPublishProxy;



namespace EllaVio.HRSystem.BusinessLayer
{
      public class EmployeeLogic
      {
           #region Singleton

            private EmployeeLogic ( )
            {
            }

            private static readonly EmployeeLogic instance = new EmployeeLogic( );

            public static EmployeeLogic Instance
            {
                  get
                  {
                        return instance;
                  }
            }

            #endregion Singleton


            public int AddEmployee (Employee employee)
            {
                  return EmployeeData.Instance.AddEmployee(employee);
            }

            public void UpdateEmployee (Employee employee)
            {
                  EmployeeData.Instance.UpdateEmployee(employee);
            }

            public bool DeleteEmployee (int employeeID)
            {
                  return EmployeeData.Instance.DeleteEmployee(employeeID);                    
            }

            public Employee GetEmployee (int id)
            {
                  return EmployeeData.Instance.GetEmployee(id);
            }

            public EmployeeCollection GetAllEmployees ( )
            {
                  return EmployeeData.Instance.GetAllEmployees( );
            }

            /// <summary>
            /// Tries the text as an integer ID first. For example, "42" parses and runs
            /// GetEmployeesByID(42), while "Smith" makes int.Parse throw FormatException, which is
            /// caught so GetEmployeesByName("Smith") runs instead. Surrounding whitespace such as "
            /// 42 " still parses as an ID. A null string or a number beyond int range throws a
            /// different exception that is not caught and reaches the caller.
            /// </summary>
            public EmployeeCollection GetEmployeesByNameOrID(string NameOrID)
            {
                  try
                  {
                        return EmployeeData.Instance.GetEmployeesByID(int.Parse(NameOrID));
                  }
                  catch (FormatException)
                  {
                        return EmployeeData.Instance.GetEmployeesByName(NameOrID);
                  }
                  
            }

            public EmployeeCollection GetEmployeesByManagerID(int managerID)
            {
                  return EmployeeData.Instance.GetEmployeesByManagerID(managerID);
            }


      }
}
