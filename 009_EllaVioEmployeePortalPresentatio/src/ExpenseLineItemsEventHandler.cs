/*
 * Declares the delegate signature used to raise expense line item events with
 * ExpenseLineItemsEventArgs.
 */
namespace EllaVio.EmployeePortal.PresentationLayer
{
 using System.Web;
 using System.Web.UI.WebControls;
 using System.Web.UI.HtmlControls;
 using EllaVio.EmployeePortal.BusinessLayer;

 public delegate void ExpenseLineItemsEventHandler(
            object sender, ExpenseLineItemsEventArgs e);
}
