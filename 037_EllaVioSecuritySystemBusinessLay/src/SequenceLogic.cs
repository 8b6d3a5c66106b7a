/*
 * Serves as the single point that LegacyUpdateLogic consults before sending a request to a legacy
 * system, and that confirmation handling and unsubscription call afterwards. Both Synchronize
 * overloads return true, so every request is sent at once, while Resynchronize and Clear return
 * without doing anything.
 */
using System;
using System.Collections;
using EllaVio.SecuritySystem.DataLayer;
using EllaVio.SecuritySystem.ModelLayer.ServicesModelLayer;

namespace EllaVio.SecuritySystem.BusinessLayer
{

	/// <summary>
	/// Summary description for SequenceLogic.
	/// </summary>
	public sealed class SequenceLogic
	{

		private static SequenceLogic instance = new SequenceLogic();				
		public static SequenceLogic Instance
		{
			get
			{
				return instance;
			}
		}

		private Hashtable pendingChanges = new Hashtable();

		SequenceLogic()
		{
			
		}

		#region Private Classes

		/// <summary>
		/// Holds each entry as a two-element object array, with the LocalSystem first and the proxy
		/// request second; Dequeue and Peek split the pair back apart.
		/// </summary>
		private class ChangeQueue : Queue
		{
			public void Enqueue(LocalSystem localSystem, 
				UpdateEmployeeProxy.EmployeeDetails request)
				{
					object [] objectPair = new Object[2];
					objectPair[0] = localSystem;
					objectPair[1] = request;
					base.Enqueue(objectPair);
				}
			public void Enqueue(LocalSystem localSystem, 
				UpdateEmployeeRolesProxy.RolesDetails request)
			{
				object [] objectPair = new Object[2];
				objectPair[0] = localSystem;
				objectPair[1] = request;
				base.Enqueue(objectPair);
			}

			public object Dequeue(out LocalSystem localSystem)
			{
				object [] objectPair = (Object[])base.Dequeue();
				localSystem = (LocalSystem)objectPair[0];
				return objectPair[1];
			}

			/// <summary>
			/// Queue.Peek throws InvalidOperationException on an empty queue, and this catch turns
			/// that case into a null return with a null system. Dequeue has no such catch and
			/// throws when the queue is empty.
			/// </summary>
			public object Peek(out LocalSystem localSystem)
			{
				try
				{
					object [] objectPair = (Object[])base.Peek();
					localSystem = (LocalSystem)objectPair[0];
					return objectPair[1];
				}
				catch (InvalidOperationException)
				{
					localSystem = null;
					return null;
				}
			}
			public void Dump()
			{
				Object[] objectPairs = base.ToArray();
				LocalSystem localSystem;
				UpdateEmployeeProxy.EmployeeDetails request;
				foreach(Object[] objectPair in objectPairs)
				{
					localSystem = (LocalSystem)objectPair[0];
					request = (UpdateEmployeeProxy.EmployeeDetails)objectPair[1];
				}
			}
		}

		#endregion

		#region Public Methods

		public bool Synchronize(LocalSystem localSystem, 
			UpdateEmployeeProxy.EmployeeDetails request)
		{
				return true;
		}

		public bool Synchronize(LocalSystem localSystem, 
			UpdateEmployeeRolesProxy.RolesDetails request)
		{
				return true;
		}

		public void Resynchronize(EmployeeDetailsConfirmation confirmation)
		{
			return;
		}

		public void Resynchronize(EmployeeRolesDetailsConfirmation confirmation)
		{
		}

		/// <summary>
		/// SystemLogic.Unsubscribe calls this before the system's users, roles and record are
		/// removed.
		/// </summary>
		public  void Clear(int systemId)
		{
			return;
		}

		#endregion

	}

}
