using System;
using System.Configuration;
using System.Collections;

using EllaVio.LegacySystem.ModelLayer;

using COMLayer;

namespace EllaVio.LegacySystem.BusinessLayer {
	/// <summary>
	/// Applies changes from the security system to the COM user store and reports each result back.
	/// </summary>
	public class EmployeeLogic {
		/// <summary>
		/// A single COM instance is shared by every caller and created lazily on first use. The
		/// check is not synchronised.
		/// </summary>
		private static CUserLogic comLogic;

		private static CUserLogic ComLogic {
			get {
				if (comLogic == null) {
					comLogic = new CUserLogicClass();
				}

				return comLogic;
			}
		}

		public static PossibleRoles GetPossibleRoles() {
			// Define the variable to be returned

			PossibleRoles possibleRoles = new PossibleRoles();

			// Populate new system, which is just an id

			possibleRoles.System = new PossibleRolesSystem();

			// Each role list is labelled with this system's configured identifier. If the setting
			// is missing, the value is null.
			possibleRoles.System.Id =
				ConfigurationSettings.AppSettings["SystemId"];

			// Translate com business objects into strongly-typed objects

			Array roles = (Array) ((IUserLogic) ComLogic).GetRoles();
			// When the COM call returns null, an empty array is returned instead, so callers never
			// see a null Roles array.
			if (roles != null) {
				possibleRoles.Roles = new PossibleRolesRole[roles.Length];
				for (int i = 0; i < roles.Length; i++) {
					// Convert generic CRole into strongly-typed CRole
					CRole role = (CRole) roles.GetValue(i);
					possibleRoles.Roles[i] = new PossibleRolesRole();
					possibleRoles.Roles[i].Id = role.Id;
					possibleRoles.Roles[i].Name = role.Name;
					possibleRoles.Roles[i].Description = role.Description;
				}
			} else {
				possibleRoles.Roles = new PossibleRolesRole[0];
			}

			return possibleRoles;
		}

		public static void UpdateEmployee(EmployeeDetails details) {
			// This stays null on success. Any exception from the switch is captured here, so a
			// failed operation is reported back rather than thrown.
			Exception failure = null;

			// Invoke appropriate operation on local user in legacy system
			
			try {
				// An operation value with no matching case does nothing and is still confirmed as
				// success.
				switch (details.Operation) {
					case EmployeeDetailsOperation.Added:
						// Add new user to legacy system

						details.SystemUserName =
							System.Guid.NewGuid().ToString();

						((IUserLogic) ComLogic).AddUser(
							details.SystemUserName,
							details.FirstName,
							details.MiddleName,
							details.LastName,
							details.SSN,
							details.DateOfBirth,
							details.Address.StreetAddress,
							details.Address.City,
							details.Address.State,
							details.Address.Zip,
							details.ContactInfo.Email,
							details.ContactInfo.BusinessPhone,
							details.ContactInfo.HomePhone,
							details.ContactInfo.MobilePhone
						);

						break;
					// If the lookup fails or returns null, the cast or property set throws. The
					// error is then reported as a failure.
					case EmployeeDetailsOperation.Updated:
						// Update existing user in legacy system

						CUser userForUpdate = (CUser)
							((IUserLogic) ComLogic).GetUserByUserName(
								details.SystemUserName);

						userForUpdate.FirstName = details.FirstName;
						userForUpdate.MiddleName = details.MiddleName;
						userForUpdate.LastName = details.LastName;
						userForUpdate.SSN = details.SSN;
						userForUpdate.DateOfBirth = details.DateOfBirth;
						userForUpdate.StreetAddress = details.Address.StreetAddress;
						userForUpdate.City = details.Address.City;
						userForUpdate.State = details.Address.State;
						userForUpdate.Zip = details.Address.Zip;
						userForUpdate.Email = details.ContactInfo.Email;
						userForUpdate.BusinessPhone = details.ContactInfo.BusinessPhone;
						userForUpdate.HomePhone = details.ContactInfo.HomePhone;
						userForUpdate.MobilePhone = details.ContactInfo.MobilePhone;

						((IUserLogic) ComLogic).UpdateUser(userForUpdate);

						break;
					case EmployeeDetailsOperation.Deleted:
						// Delete existing user from legacy system

						CUser userForDelete = (CUser)
							((IUserLogic) ComLogic).GetUserByUserName(
								details.SystemUserName);

						((IUserLogic) ComLogic).DeleteUser(userForDelete);

						break;
				}
			} catch (Exception unhandledFailure) {
				failure = unhandledFailure;
			}

			// The confirmation is sent after both success and failure. If sending it throws, that
			// exception does reach the caller.
			ConfirmUpdateEmployee(details, failure);
		}

		public static void UpdateEmployeeRoles(RolesDetails details) {
			// Invoke appropriate operations on local roles in legacy system

			CUser userForRoles = null;
			// These tables are keyed by the request's role objects, so the confirmation can find
			// each role's lookup and failure by reference.
			Hashtable roles = new Hashtable();
			Hashtable failures = new Hashtable();

			// Each role is applied separately. One failed role does not stop the rest, and each
			// outcome is reported on its own.
			for (int i = 0; i < details.Roles.Length; i++) {
				try {
					// Use cached legacy system user ID if it has
					// already been retrieved, else retrieve new one
					if (userForRoles == null) {
						// The user is looked up once and reused. If that lookup throws, it is
						// retried for the next role.
						userForRoles = (CUser)
							((IUserLogic) ComLogic).GetUserByUserName(
								details.Employee.SystemUserName);
					}

					CRole roleForDetails = (CRole)
						((IUserLogic) ComLogic).GetRoleByName(
							details.Roles[i].Name);

					// The role is recorded before the operation runs, so even a failed add or
					// delete reports its SystemRoleId. If the same role object appears twice, Add
					// throws.
					roles.Add(details.Roles[i], roleForDetails);

					switch (details.Roles[i].Operation) {
						case RolesDetailsRoleOperation.Granted:
							((IUserLogic) ComLogic).AddUserRole(
								userForRoles, roleForDetails);

							break;
						case RolesDetailsRoleOperation.Revoked:
							((IUserLogic) ComLogic).DeleteUserRole(
								userForRoles, roleForDetails);

							break;
					}
				} catch (Exception failure) {
					// Keep track of individual failures

					failures.Add(details.Roles[i], failure);
				}
			}

			// Confirmation is always sent, even when every role failed.
			ConfirmUpdateEmployeeRoles(details, roles, failures);
		}

		private static void ConfirmUpdateEmployee(EmployeeDetails details,
			Exception failure) {

			// Define the variable to hold the operation confirmation

			EllaVio.LegacySystem.BusinessLayer.UpdateEmployeeConfirmationProxy.UpdateEmployeeConfirmationRequest confirmation =
				new EllaVio.LegacySystem.BusinessLayer.UpdateEmployeeConfirmationProxy.UpdateEmployeeConfirmationRequest();

			// Populate the confirmation attributes

			confirmation.Id = details.Id;
			// For an add, this carries the newly generated user name, because the add case writes
			// it back into details before confirming.
			confirmation.SystemUserName = details.SystemUserName;

			// The system identifier comes from configuration. If the setting is missing, the value
			// is null.
			confirmation.SystemId =
				ConfigurationSettings.AppSettings["SystemId"];

			// Convert the strongly-typed ModelLayer attribute into the
			// corresponding strongly-typed BusinessLayer MessageTraverser
			// proxy attribute

			confirmation.Operation = (EllaVio.LegacySystem.BusinessLayer.UpdateEmployeeConfirmationProxy.UpdateEmployeeConfirmationRequestOperation)
				Enum.Parse(typeof(EllaVio.LegacySystem.BusinessLayer.UpdateEmployeeConfirmationProxy.UpdateEmployeeConfirmationRequestOperation),
				details.Operation.ToString());

			if (failure != null) {
				confirmation.Status = "Failure";
				confirmation.FailureMessage = failure.Message;
			} else {
				confirmation.Status = "Success";
			}

			// Submit the confirmation to the SecuritySystem, which is acting
			// as the consumer (at the other end of the primary Web service)

			EllaVio.LegacySystem.BusinessLayer.UpdateEmployeeConfirmationProxy.UpdateEmployeeConfirmationServiceWse service =
				new EllaVio.LegacySystem.BusinessLayer.UpdateEmployeeConfirmationProxy.UpdateEmployeeConfirmationServiceWse();

			service.UpdateEmployeeConfirmation(confirmation);
		}

		private static void ConfirmUpdateEmployeeRoles(RolesDetails details,
			Hashtable roles, Hashtable failures) {

			// Define the variable to hold the operation confirmation

			EllaVio.LegacySystem.BusinessLayer.UpdateEmployeeRolesConfirmationProxy.UpdateEmployeeRolesConfirmationRequest confirmation =
				new EllaVio.LegacySystem.BusinessLayer.UpdateEmployeeRolesConfirmationProxy.UpdateEmployeeRolesConfirmationRequest();

			// Populate the confirmation attributes

			confirmation.SystemId =
				ConfigurationSettings.AppSettings["SystemId"];

			confirmation.Employee =
				new EllaVio.LegacySystem.BusinessLayer.UpdateEmployeeRolesConfirmationProxy.UpdateEmployeeRolesConfirmationRequestEmployee();

			confirmation.Employee.Id = details.Employee.Id;
			confirmation.Employee.SystemUserName =
				details.Employee.SystemUserName;

			// The confirmation has exactly one entry per request role, in the same order.
			confirmation.Roles =
				new EllaVio.LegacySystem.BusinessLayer.UpdateEmployeeRolesConfirmationProxy.UpdateEmployeeRolesConfirmationRequestRole[
					details.Roles.Length];

			for (int i = 0; i < details.Roles.Length; i++) {
				confirmation.Roles[i] =
					new EllaVio.LegacySystem.BusinessLayer.UpdateEmployeeRolesConfirmationProxy.UpdateEmployeeRolesConfirmationRequestRole();

				confirmation.Roles[i].Id = details.Roles[i].Id;

				CRole roleForConfirmation = (CRole) roles[details.Roles[i]];
				// This is null when the role lookup threw before the role was recorded. In that
				// case SystemRoleId is left unset.
				if (roleForConfirmation != null) {
					confirmation.Roles[i].SystemRoleId =
						roleForConfirmation.Id.ToString();
				}

				confirmation.Roles[i].Name = details.Roles[i].Name;

				// Convert the strongly-typed ModelLayer attribute into the
				// corresponding strongly-typed BusinessLayer MessageTraverser
				// proxy attribute
				confirmation.Roles[i].Operation = (EllaVio.LegacySystem.BusinessLayer.UpdateEmployeeRolesConfirmationProxy.UpdateEmployeeRolesConfirmationRequestRoleOperation)
					Enum.Parse(typeof(EllaVio.LegacySystem.BusinessLayer.UpdateEmployeeRolesConfirmationProxy.UpdateEmployeeRolesConfirmationRequestRoleOperation),
					details.Roles[i].Operation.ToString());

				// Per-role example: with 3 roles where only the second role's lookup throws, the
				// confirmation shows Success, Failure, Success.
				if (failures.Contains(details.Roles[i])) {
					confirmation.Roles[i].Status = "Failure";
					confirmation.Roles[i].FailureMessage =
						((Exception) failures[details.Roles[i]]).Message;
				} else {
					confirmation.Roles[i].Status = "Success";
				}
			}

			// Submit the confirmation to the SecuritySystem, which is acting
			// as the consumer (at the other end of the primary Web service)

			EllaVio.LegacySystem.BusinessLayer.UpdateEmployeeRolesConfirmationProxy.UpdateEmployeeRolesConfirmationServiceWse service =
				new EllaVio.LegacySystem.BusinessLayer.UpdateEmployeeRolesConfirmationProxy.UpdateEmployeeRolesConfirmationServiceWse();

			service.UpdateEmployeeRolesConfirmation(confirmation);
		}
	}
}
