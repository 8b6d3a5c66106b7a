using System;
using System.Web;
using System.Text;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace EllaVio.HRApplication.PresentationLayer
{
	/// <summary>
	/// Code behind for the Maintain Title Page
	/// </summary>
	public class MaintainTitles : System.Web.UI.Page
	{
		/// <summary>
		/// The enabled state of buttonNext and buttonPrevious persists in view state; the click
		/// handlers keep it in step with CurrentPageIndex.
		/// </summary>
		protected System.Web.UI.WebControls.Button buttonNext;
		protected System.Web.UI.WebControls.Label labelRecords;
		protected System.Web.UI.WebControls.Button buttonAddTitle;
		// Declare data grid
		protected System.Web.UI.WebControls.DataGrid gridMaintainTitles;
		protected System.Web.UI.WebControls.Button buttonPrevious;


		/// <summary>
		/// this function is called when the page is initially called.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			// if this page is not being resent as a result of a postback
			if(!IsPostBack)
			{
				// First load shows titles in their stored order; later requests show the grid as
				// restored from view state until a sort or paging click rebinds it.
				BindGridMaintainTitles(ModelLayer.TitleIComparerType.NoSort);
			}
		}

		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			// Register handler for datagrid item commands 
			this.gridMaintainTitles.ItemCommand += new DataGridCommandEventHandler(gridMaintainTitles_ItemCommand);

			//register sort handler
			this.gridMaintainTitles.SortCommand += new DataGridSortCommandEventHandler(this.gridMaintainDepts_SortCommand);

			this.buttonPrevious.Click += new System.EventHandler(this.buttonPrevious_Click);
			this.buttonAddTitle.Click += new System.EventHandler(this.buttonAddTitle_Click);
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		
		/// <summary>
		/// Bind the DataGrid to a copy of all the current titles,
		/// sorting the titles of the current page if a sort type is given.
		/// </summary>
		public void BindGridMaintainTitles(ModelLayer.TitleIComparerType iComparerType)
		{
			// Copied so the Array.Sort below reorders only this array, never the Titles array held
			// by TitleLogic.Instance.
			ModelLayer.Title[] titles = new ModelLayer.Title[BusinessLayer.TitleLogic.Instance.Titles.Length];
			Array.Copy(BusinessLayer.TitleLogic.Instance.Titles, titles, titles.Length);

			//sort the titles of the current page, then bind them to the grid.
			if(iComparerType != ModelLayer.TitleIComparerType.NoSort)
			{
				// First row of the current page in the full array, e.g. page index 2 with PageSize
				// 10 gives 20.
				int startIndex = this.gridMaintainTitles.CurrentPageIndex * this.gridMaintainTitles.PageSize;
				// Array.Sort takes this as a count of elements. Items.Count is the rows shown
				// after the previous bind, so with 7 rows on page index 1 and PageSize 10 the sort
				// covers titles[10] to titles[16].
				int endIndex = Math.Min(this.gridMaintainTitles.PageSize, this.gridMaintainTitles.Items.Count);

				Array.Sort(titles, startIndex, endIndex, ModelLayer.Title.GetIComparer(iComparerType));
			}
			// The whole array is bound and the grid picks the rows for CurrentPageIndex, so only
			// the sorted slice of the current page shows.
			this.gridMaintainTitles.DataSource = titles;
			this.gridMaintainTitles.DataBind();

			//dispaly the record details
			this.DisplayRecordDetails(titles.Length);
		}


		/// <summary>
		/// Displays the record details at the bottom of the grid
		/// </summary>
		/// <param name="size"></param>
		public void DisplayRecordDetails(int size)
		{
			// Start is zero-based: page index 2, PageSize 10 and 34 titles give "Records 20-30 of
			// 34"; page index 3 gives "Records 30-34 of 34".
			int startRecordIndex = this.gridMaintainTitles.CurrentPageIndex * this.gridMaintainTitles.PageSize;
			int endRecordIndex = Math.Min(startRecordIndex + this.gridMaintainTitles.PageSize, size);

			this.labelRecords.Text = String.Format("Records {0}-{1} of {2}", startRecordIndex, endRecordIndex, size);
		}


		/// <summary>
		/// event handler for when sort is clicked on one of the columns
		/// </summary>
		private void gridMaintainDepts_SortCommand(object source, DataGridSortCommandEventArgs e)
		{
			// A sort applies to the current page only, and paging rebinds with NoSort, so moving
			// pages drops it. An unknown expression matches no case and leaves the grid unchanged.
			switch(e.SortExpression)
			{	
				case "BonusAllowed": this.BindGridMaintainTitles(ModelLayer.TitleIComparerType.BonusAllowed);break;
				case "BonusRange": this.BindGridMaintainTitles(ModelLayer.TitleIComparerType.BonusRange); break;
				case "Description": this.BindGridMaintainTitles(ModelLayer.TitleIComparerType.TitleDescription); break;
				case "Name": this.BindGridMaintainTitles(ModelLayer.TitleIComparerType.TitleName); break;
				case "SalaryRange": this.BindGridMaintainTitles(ModelLayer.TitleIComparerType.SalaryRange); break;
			}//end of switch
		}//end of gridMaintainDepts_SortCommand

		/// <summary>
		/// Event handler for to show next 10 records
		/// </summary>
		private void buttonNext_Click(object sender, System.EventArgs e)
		{
			//enable the previous button
			this.buttonPrevious.Enabled = true;
		
			//increment the page index if it isnt last page
			if(gridMaintainTitles.CurrentPageIndex < gridMaintainTitles.PageCount - 1)
				gridMaintainTitles.CurrentPageIndex++;

			//it's the last page, disable the Next button
			if(gridMaintainTitles.CurrentPageIndex == gridMaintainTitles.PageCount - 1)
				this.buttonNext.Enabled = false;

			//call bind function with no sorting
			BindGridMaintainTitles(ModelLayer.TitleIComparerType.NoSort);
		}//end of buttonNext_Click

		/// <summary>
		/// Event handler to show previous 10 records
		/// </summary>
		private void buttonPrevious_Click(object sender, System.EventArgs e)
		{
			//enable the next button
			this.buttonNext.Enabled = true;

			//deccrement the page index if it isnt first page
			if(gridMaintainTitles.CurrentPageIndex > 0)
				gridMaintainTitles.CurrentPageIndex--;

			//it's the first page, disable the Previous button
			if(gridMaintainTitles.CurrentPageIndex == 0)
				this.buttonPrevious.Enabled = false;

			//call bind function with no sorting
			BindGridMaintainTitles(ModelLayer.TitleIComparerType.NoSort);	
		}//end of buttonPrevious_Click

		/// <summary>
		/// Event handler for both the view and edit buttons of the grid
		/// </summary>
		private void gridMaintainTitles_ItemCommand(object source, DataGridCommandEventArgs e)
		{
			// Cells[0] must hold the title ID as plain text, or int.Parse throws. Other command
			// names are ignored.
			switch(e.CommandName)
			{		
					//handle the view button click
				case "View": ViewTitle(int.Parse(e.Item.Cells[0].Text));break;
					//handle the edit button click
				case "Edit": EditTitle(int.Parse(e.Item.Cells[0].Text));break;
			}//end of switch
		}//end of gridMaintainTitles_ItemCommand
		

		/// <summary>
		/// this function redirects to the View Title page with the title id in the querystring
		/// </summary>
		/// <param name="titleID"></param>
		private void ViewTitle(int titleID)
		{
			// The ID is an int, so the query string needs no escaping.
			StringBuilder bl = new StringBuilder();
			bl.Append("ViewTitle.aspx?");
			bl.Append("TitleID=");
			bl.Append(titleID);
			Response.Redirect(HttpUtility.UrlPathEncode(bl.ToString()));
		}//end of ViewTitle

		/// <summary>
		/// this function redirects to the Edit Title page with the title id in the querystring
		/// </summary>
		/// <param name="titleID"></param>
		private void EditTitle(int titleID)
		{
			StringBuilder bl = new StringBuilder();
			bl.Append("EditTitle.aspx?");
			bl.Append("TitleID=");
			bl.Append(titleID);
			Response.Redirect(HttpUtility.UrlPathEncode(bl.ToString()));			
			
		}//end of EditTitle

		/// <summary>
		/// Handler for when AddTitle button is clicked
		/// </summary>
		private void buttonAddTitle_Click(object sender, System.EventArgs e)
		{
			StringBuilder bl = new StringBuilder();
			bl.Append("AddTitle.aspx");
			Response.Redirect(HttpUtility.UrlPathEncode(bl.ToString()));			
		}//end of buttonAddTitle_Click
	}//end of class
}//end of namespace
