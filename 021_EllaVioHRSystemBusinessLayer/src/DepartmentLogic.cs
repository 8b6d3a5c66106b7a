using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using EllaVio.HRSystem.ModelLayer;
using EllaVio.HRSystem.DataLayer;

namespace EllaVio.HRSystem.BusinessLayer
{
      /// <summary>
      /// Business-layer entry point for departments. Every method forwards straight to the
      /// DepartmentData singleton and adds no checks of its own, so validation and persistence
      /// rules come from the data layer.
      /// </summary>
      public class DepartmentLogic
      {
            #region Singleton

            /// <summary>
            /// The constructor is private so callers cannot create their own instances and must go
            /// through Instance.
            /// </summary>
            private DepartmentLogic ( )
            {
            }

            /// <summary>
            /// The static field initializer builds this once, when the class is first used, and the
            /// runtime runs that initialization only once even across threads.
            /// </summary>
            private static readonly DepartmentLogic instance = new DepartmentLogic( );

            /// <summary>
            /// This always returns the same object, so the class must not hold per-caller state.
            /// </summary>
            public static DepartmentLogic Instance
            {
                  get
                  {
                        return instance;
                  }
            }

            #endregion Singleton

            /// <summary>
            /// This method will be used to Add a Department to the system.
            /// <param name="department">Department (of type <see cref=" EllaVio.HRSystem.ModelLayer.Department"/>) that is to be added to the system.</param>
		      /// </summary>
            /// /// <returns> returns the ID of the Department that was added. This is the <c>DepartmentID</c> field of the <see cref=" EllaVio.HRSystem.ModelLayer.Department"/></returns>
            public int AddDepartment (Department department)
            {
                  // The returned ID is whatever the data layer reports for the new row.
                  return DepartmentData.Instance.AddDepartment(department);                   
            }

             /// <summary>
            /// This method will be used to Update a particular Department in the system.
            /// <param name="department">Department (of type <see cref=" EllaVio.HRSystem.ModelLayer.Department"/>) that is to be updated.</param>
		      /// </summary>
            /// <remarks>
            /// The Department that is passed in has to the latest values of Department. The caller is responsible for getting the latest version of the Department, if required.
            /// </remarks>
            /// <summary>
            /// This method will be used to Update a particular Department in the system.
            /// <param name="department">Department (of type <see cref=" EllaVio.HRSystem.ModelLayer.Department"/>) that is to be updated.</param>
		      /// </summary>
            /// <remarks>
            /// The Department that is passed in has to the latest values of the Department. The caller is responsible for getting the latest version of the Department, if required.
            /// </remarks>
            public void UpdateDepartment (Department department)
            {
                  DepartmentData.Instance.UpdateDepartment(department);
            }

            /// <summary>
            /// This method will be used to Delete a particular Department in the system.
            /// <param name="id">ID (of type <see cref=" System.Int32"/>) of the Department that is to be deleted.</param>
		      /// </summary>
            /// <remarks>
            /// The Department that is passed in is deleted.
            /// </remarks>
            public bool DeleteDepartment (int id)
            {
                  // The bool result is passed back unchanged from the data layer.
                  return DepartmentData.Instance.DeleteDepartment(id);
                  
            }

             /// <summary>
            /// This method will be used to Get a particular Department in the system.
            /// <param name="id">ID (of type <see cref=" System.Int32"/>) of the Department that is to be retreived.</param>
		      /// </summary>
            ///  <returns> returns an instance of <seealso cref ="EllaVio.HRSystem.ModelLayer.Department"/></returns>
            public Department GetDepartment (int id)
            {
                  return DepartmentData.Instance.GetDepartment(id);                  
            }

            /// <summary>
            /// This method will be used to Get all Departments in the system.
            /// </summary>
            ///  <returns> returns a collection of type <seealso cref ="EllaVio.HRSystem.ModelLayer.DepartmentCollection"/></returns>
            public DepartmentCollection GetAllDepartments ( )
            {
                  return DepartmentData.Instance.GetAllDepartments( );
            }

            /// <summary>
            /// This returns the departments the data layer links to parentID. Nothing here checks
            /// that parentID exists.
            /// </summary>
            public DepartmentCollection GetDepartmentsByParentDeptID(int parentID)
            {
                  return DepartmentData.Instance.GetDepartmentsByParentDeptID(parentID);
                  
            }
      }
}
