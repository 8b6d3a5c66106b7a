/*
 * Turns HR changes into HRChange messages and publishes them through the message broker web
 * service proxy. One overload maps an employee's role grants and revocations per system. The other
 * maps an employee add, update or removal with personal details and requested systems. Both follow
 * the same path: build a details object from the model types, wrap it as the Item of a new
 * HRChange, attach a WSE UsernameToken built from the caller's user ID and auth token to a new
 * broker proxy, then call Publish.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using EllaVio.HRSystem.ModelLayer;
using EllaVio.HRSystem.DataLayer;
using EllaVio.HRSystem.BusinessLayer.MessageBrokerPublishProxy;
using Microsoft.Web.Services2.Security;
using Microsoft.Web.Services2.Security.X509;
using Microsoft.Web.Services2.Security.Tokens;


namespace EllaVio.HRSystem.BusinessLayer
{
      public class HRChangeLogic
      {
            #region Singleton

            private HRChangeLogic ( )
            {
            }

            private static readonly HRChangeLogic instance = new HRChangeLogic( );

            public static HRChangeLogic Instance
            {
                  get
                  {
                        return instance;
                  }
            }

            #endregion Singleton

            /// <summary>
            /// Builds one proxy RoleSystem per entry of roleSystems, in the same order, each
            /// carrying its SystemID and the roles of that system.
            /// </summary>
            public void InvokeMessageBroker (Employee employee, RoleSystemCollection roleSystems, int userID, string authToken)
            {
                  HRChangeRolesDetails hrChangeRole = new HRChangeRolesDetails();
                  hrChangeRole.EmployeeID = employee.EmployeeID;
                  // With a null or empty collection the method returns before any proxy is
                  // created, so nothing is published and the details built so far are dropped.
                  if(roleSystems == null || roleSystems.Count == 0)
                        return;
                  hrChangeRole.Systems = new MessageBrokerPublishProxy.RoleSystem[roleSystems.Count];
                  for (int cnt = 0; cnt < roleSystems.Count; cnt++)
                  {
                        hrChangeRole.Systems[cnt] = new MessageBrokerPublishProxy.RoleSystem();
                        hrChangeRole.Systems[cnt].ID = roleSystems[cnt].SystemID;

                        // A system with a null or empty Roles list is still sent with its ID, but
                        // no SystemRoles array is created for it.
                        if (roleSystems[cnt].Roles != null && roleSystems[cnt].Roles.Count != 0)
                        {
                              hrChangeRole.Systems[cnt].SystemRoles = new MessageBrokerPublishProxy.EmployeeRole[roleSystems[cnt].Roles.Count];
                              for (int cnt2 = 0; cnt2 < roleSystems[cnt].Roles.Count; cnt2++)
                              {
                                    // Each Roles item is cast to Role, so an entry of any other
                                    // type throws InvalidCastException and stops the publish.
                                    Role r = (Role)roleSystems[cnt].Roles[cnt2];
                                    hrChangeRole.Systems[cnt].SystemRoles[cnt2] = new MessageBrokerPublishProxy.EmployeeRole();
                                    hrChangeRole.Systems[cnt].SystemRoles[cnt2].ID = r.RoleID;
                                    // Only an OP equal to RoleOperation.Granted maps to Granted;
                                    // every other value, including one not defined in the enum, is
                                    // sent as Revoked. For example, roles with OP Granted and OP
                                    // Revoked become [Granted, Revoked].
                                    hrChangeRole.Systems[cnt].SystemRoles[cnt2].Operation = (RoleOperation) r.OP == RoleOperation.Granted?RoleOperationEnum.Granted : RoleOperationEnum.Revoked;
                              }
                        }
                  }

                  HRChange hrChange = new HRChange();
                  hrChange.Item = hrChangeRole;

                  MessageBroker_Publish_WSHRChangePublishPortWse bkr = new MessageBroker_Publish_WSHRChangePublishPortWse();
                  // A fresh proxy is made per call; the user ID as decimal text and authToken go
                  // into a UsernameToken with SendPlainText, so the token is sent as given rather
                  // than hashed, in the request's WS-Security header.
                  bkr.RequestSoapContext.Security.Tokens.Add( new UsernameToken(userID.ToString(),authToken , 
                                    PasswordOption.SendPlainText));

                  // Publish is the only outbound call, and any exception it raises propagates to
                  // the caller since nothing here catches it.
                  bkr.Publish(hrChange);
            }

            /// <summary>
            /// Publishes an employee lifecycle change; the employee ID is always sent, and how much
            /// else is filled depends on employeeOp.
            /// </summary>
            public void InvokeMessageBroker (Employee employee,  EmployeeOperation employeeOp,int userID, string authToken)
            {

                  // Set the Employees Details
                  HRChangeEmployeeDetails empDetails = new HRChangeEmployeeDetails();
                  empDetails.ID = employee.EmployeeID;

                  switch(employeeOp)
                  {
                        case EmployeeOperation.Add:
                        case EmployeeOperation.Update:
                              // Add and Update share one branch and differ only in the Operation
                              // flag; both send the full personal record.
                              empDetails.Operation = employeeOp == EmployeeOperation.Add? OperationEnum.Added : OperationEnum.Updated;

                              // Populate the Address, Contact and Requested Systems
                              empDetails.Address = new HRSystem.BusinessLayer.MessageBrokerPublishProxy.Address();
                              empDetails.Address.City = employee.City;
                              empDetails.Address.State = employee.State;
                              // Only StreetAddress1 is carried into the message's street address.
                              empDetails.Address.StreetAddress = employee.StreetAddress1;
                              empDetails.Address.Zip = employee.Zip;
                              empDetails.ContactInfo = new ContactInfo();
                              empDetails.ContactInfo.BusinessPhone = employee.BusinessPhone;
                              empDetails.ContactInfo.Email = employee.Email;
                              empDetails.ContactInfo.HomePhone = employee.HomePhone;
                              empDetails.ContactInfo.MobilePhone = employee.MobilePhone;
                              empDetails.DateOfBirth = employee.DateOfBirth;
                              empDetails.FirstName = employee.FirstName;
                              empDetails.MiddleName = employee.MiddleName;
                              empDetails.LastName = employee.LastName;
                              empDetails.SSN = employee.SSN;

                              // Populate Requested Systems
                              if(employee.Employee_Systems != null && employee.Employee_Systems.Count != 0)
                              {
                                    
                                    // RequestedSystems stays unset when the employee has no
                                    // systems; otherwise it mirrors Employee_Systems entry for
                                    // entry, each item cast to ModelLayer.EmployeeSystem.
                                    empDetails.RequestedSystems = new HRSystem.BusinessLayer.MessageBrokerPublishProxy.EmployeeSystem[employee.Employee_Systems.Count];
                                    for(int cnt = 0; cnt < employee.Employee_Systems.Count; cnt++)
                                    {
                                          empDetails.RequestedSystems[cnt] = new HRSystem.BusinessLayer.MessageBrokerPublishProxy.EmployeeSystem();
                                          empDetails.RequestedSystems[cnt].ID = ((ModelLayer.EmployeeSystem) employee.Employee_Systems[cnt]).ID;
                                          // An OP of EmployeeSystemOperation.Add maps to Add and
                                          // every other value to Remove. For example, systems with
                                          // OP Add and Remove give [Add, Remove].
                                          empDetails.RequestedSystems[cnt].Operation = ((ModelLayer.EmployeeSystem) employee.Employee_Systems[cnt]).OP == EmployeeSystemOperation.Add?SystemOperationEnum.Add
                                                : SystemOperationEnum.Remove;
                                    }

                              }
                             
                              break;

                        case EmployeeOperation.Remove:
                              // A removal carries only the employee ID and the Deleted flag, with
                              // no address, contact or systems.
                              empDetails.Operation = OperationEnum.Deleted;
                              break;

                        default:
                              // Any other operation value throws here, before a proxy is created,
                              // so nothing is published.
                              throw new ApplicationException("Employee Operation not recognized");
                  }

                  HRChange hrChange = new HRChange();
                  hrChange.Item = empDetails;

                  MessageBroker_Publish_WSHRChangePublishPortWse bkr = new MessageBroker_Publish_WSHRChangePublishPortWse();
                  bkr.RequestSoapContext.Security.Tokens.Add( new UsernameToken(userID.ToString(),authToken , 
                        PasswordOption.SendPlainText));

                  bkr.Publish(hrChange);

                  return;
            }
      }
}
