/*
 * Event data carrying one line-item index, set by the constructor and exposed read-only.
 */
using System;

namespace EllaVio.EmployeePortal.PresentationLayer
{
	public class ExpenseLineItemsEventArgs : EventArgs
	{
		private int lineItemIndex;

		public int LineItemIndex
		{
			get { return this.lineItemIndex; }
		}

		public ExpenseLineItemsEventArgs(int index)
		{
			lineItemIndex = index;
		}
	}
}
