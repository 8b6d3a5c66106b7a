/*
 * Manages job titles through remote SOAP title services and keeps title values in ASP.NET state.
 * CurrTitleID lives in the user's session. Titles lives in the application cache shared by all
 * requests and is filled from GetAllTitles on first read. AddTitle, UpdateTitle and DeleteTitle
 * send a username token built from the caller's ID and auth token, while GetTitle and GetAllTitles
 * call their services with no token. SOAP faults from every call are rethrown as WebException.
 */
using System;
using System.Web;
using System.Net;

using EllaVio.HRApplication.ModelLayer;
using EllaVio.HRApplication.BusinessLayer.AddTitleProxy;
using EllaVio.HRApplication.BusinessLayer.UpdateTitleProxy;
using EllaVio.HRApplication.BusinessLayer.DeleteTitleProxy;
using EllaVio.HRApplication.BusinessLayer.GetTitleProxy;
using EllaVio.HRApplication.BusinessLayer.GetAllTitlesProxy;

namespace EllaVio.HRApplication.BusinessLayer
{
	public class TitleLogic
	{
		private static readonly TitleLogic instance = new TitleLogic();

		public static TitleLogic Instance
		{
			get { return instance; }
		}
		
		private TitleLogic() { }
		
		public int CurrTitleID
		{
			get {
				// A missing value throws rather than returning a default. A stored value is read
				// back through ToString and Int32.Parse, so anything that does not print as an
				// integer throws FormatException.
				if(HttpContext.Current.Session["CurrTitleID"] == null){
					throw new NullReferenceException("The title ID could not be resolved");
				}
				return Int32.Parse(HttpContext.Current.Session["CurrTitleID"].ToString());
			}
			set { HttpContext.Current.Session["CurrTitleID"] = value; }
		}
	
		public Title[] Titles
		{
			get
			{
					// Entries added through the indexer carry no expiry, so the list stays until
					// ClearTitlesCache runs or the cache evicts it.
					if(HttpContext.Current.Cache["Titles"] == null){
						HttpContext.Current.Cache["Titles"] = GetAllTitles();
					}
					return (Title[])HttpContext.Current.Cache["Titles"];
			}
			set { HttpContext.Current.Cache["Titles"] = value; }
		}

		public void ClearTitlesCache()
		{
				// The next read of Titles calls GetAllTitles again.
				HttpContext.Current.Cache.Remove("Titles");
		}

		public void AddTitle(Title title, string authToken, int userID)
		{
			
			#region Create call object
			AddTitleRequest req = new AddTitleRequest();
			req.Title = new AddTitleRequestTitle();
			
			req.Title.BonusAllowed = title.BonusAllowed;
			// When bonuses are not allowed, both bonus bounds are sent as 0 whatever the title
			// holds. E.g. MinBonus 500 with BonusAllowed false goes out as 0.
			if(req.Title.BonusAllowed){
				req.Title.MinBonus = title.MinBonus;
				req.Title.MaxBonus = title.MaxBonus;
			}
			else{
				req.Title.MinBonus = 0;
				req.Title.MaxBonus = 0;
			}
			req.Title.Description = title.Description;
			req.Title.MaxBaseSalary = title.MaxBaseSalary;
			req.Title.MinBaseSalary = title.MinBaseSalary;
			req.Title.Name = title.Name;
			#endregion

			#region Use Web Service
			try{
				AddTitleServiceWse service = new AddTitleServiceWse();
				service.RequestSoapContext.Security.Tokens.Add(new Microsoft.Web.Services2.Security.Tokens.UsernameToken(userID.ToString(), authToken, Microsoft.Web.Services2.Security.Tokens.PasswordOption.SendPlainText));
				// The cached Titles list is not touched here, so it keeps its earlier contents
				// until ClearTitlesCache runs.
				service.AddTitle(req);
			}
			catch(System.Web.Services.Protocols.SoapException ex){
				#region Brush off
				throw new WebException("AddTitle Failed!", ex);
				#endregion
			}
			#endregion
		}

		public void UpdateTitle(Title title, string authToken, int userID)
		{
			
			#region Create call object
			UpdateTitleRequest req = new UpdateTitleRequest();
			req.Title = new UpdateTitleRequestTitle();
			
			// Same mapping as AddTitle, plus the title's ID, which selects the record to change.
			req.Title.ID = title.TitleID;
			req.Title.BonusAllowed = title.BonusAllowed;
			if(req.Title.BonusAllowed){
				req.Title.MinBonus = title.MinBonus;
				req.Title.MaxBonus = title.MaxBonus;
			}
			else{
				req.Title.MinBonus = 0;
				req.Title.MaxBonus = 0;
			}
			req.Title.Description = title.Description;
			req.Title.MaxBaseSalary = title.MaxBaseSalary;
			req.Title.MinBaseSalary = title.MinBaseSalary;
			req.Title.Name = title.Name;
			#endregion

			#region Use Web Service
			try{
				UpdateTitleServiceWse service = new UpdateTitleServiceWse();
				service.RequestSoapContext.Security.Tokens.Add(new Microsoft.Web.Services2.Security.Tokens.UsernameToken(userID.ToString(), authToken, Microsoft.Web.Services2.Security.Tokens.PasswordOption.SendPlainText));
				service.UpdateTitle(req);
			}
			catch(System.Web.Services.Protocols.SoapException ex){
				#region Brush off
				throw new WebException("UpdateTitle Failed!", ex);
				#endregion
			}
			#endregion
		}

		public bool DeleteTitle(int titleID, string authToken, int userID)
		{
			#region Create call object
			DeleteTitleRequest req = new DeleteTitleRequest();
			req.Title = new DeleteTitleRequestTitle();
			req.Title.ID = titleID;
			#endregion

			#region Use Web Service
			try{
				DeleteTitleServiceWse service = new DeleteTitleServiceWse();
				service.RequestSoapContext.Security.Tokens.Add(new Microsoft.Web.Services2.Security.Tokens.UsernameToken(userID.ToString(), authToken, Microsoft.Web.Services2.Security.Tokens.PasswordOption.SendPlainText));
				// The service's result is passed straight through; a false reply is returned, not
				// thrown.
				bool ret = service.DeleteTitle(req);
				return ret;
			}
			catch(System.Web.Services.Protocols.SoapException ex){
				#region Brush off
				throw new WebException("DeleteTitle Failed!", ex);
				#endregion
			}
			#endregion

		}

		public Title GetTitle(int titleID)
		{
			Title ret;
			#region Create call object
			GetTitleRequest req = new GetTitleRequest();
			req.ID = titleID;
			#endregion

			#region Use Web Service
			try{
				GetTitleService service = new GetTitleService();
				GetTitleResponse res = service.GetTitle(req);
				// A missing title raises ApplicationException, which the SOAP catch below does not
				// intercept, so it reaches the caller unchanged.
				if(res == null || res.Title == null){
					throw new ApplicationException("The title does not exist");
				}
				ret = new Title(res.Title.ID, res.Title.Name, res.Title.Description, res.Title.MinBaseSalary, res.Title.MaxBaseSalary, res.Title.BonusAllowed, res.Title.MinBonus, res.Title.MaxBonus);
				return ret;
			}
			catch(System.Web.Services.Protocols.SoapException ex){
				#region Brush off
				throw new WebException("GetTitle Failed!", ex);
				#endregion
			}
			#endregion
		}

		public Title[] GetAllTitles()
		{
			Title[] ret;
			
			#region Use Web Service
			try{
				GetAllTitlesService service = new GetAllTitlesService();
				GetAllTitlesResponseTitle[] res = service.GetAllTitles();
				if(res == null || res.Length == 0){
					// An empty reply yields an empty array. That array is not null, so Titles
					// caches it instead of calling again on each read.
					return new Title[0];
				}
				ret = new Title[res.Length];
				for(int i=0; i < res.Length; i++){
					// This constructor takes the SalaryRange and BonusRange values from the list
					// reply, instead of the separate min and max fields that GetTitle uses.
					ret[i] = new Title(res[i].ID, res[i].Name, res[i].Description, res[i].SalaryRange, res[i].BonusAllowed, res[i].BonusRange);
				}
				return ret;
			}
			catch(System.Web.Services.Protocols.SoapException ex){
				#region Brush off
				throw new WebException("GetAllTitles Failed!", ex);
				#endregion
			}
			#endregion
		}
	}
}
