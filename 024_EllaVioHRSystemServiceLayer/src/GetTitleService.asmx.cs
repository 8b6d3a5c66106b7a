/*
 * Exposes a SOAP operation that returns one title's full record. GetTitle asks TitleLogic for the
 * title by ID, and AssembleResponse copies every field. Salary and bonus bounds stay as separate
 * decimals here, rather than the range strings that GetAllTitlesService builds. No username token
 * is read, and exceptions are logged through Global and rethrown.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using EllaVio.HRSystem.ServiceLayer.DataTransferObjects;
using EllaVio.HRSystem.BusinessLayer;
using EllaVio.HRSystem.ModelLayer;

namespace EllaVio.HRSystem.ServiceLayer
{
    [WebService(Namespace = "http://EllaVio.com/HRSystem/GetTitleService")]
    public class GetTitleService : WebService
    {
        #region Public Methods

        [WebMethod(Description = "Returns details for a title.")]
        [return: XmlElement("TitleDetails")]
        public GetTitleResponse GetTitle(
            [XmlElement("Title")] GetTitleRequest request)
        {
            try
            {
                Global.LogTrace("GetTitleService.GetTitle");

                // The request supplies only an ID. A null request is rejected here, while an ID
                // with no matching title is handled in AssembleResponse.
                if (request == null)
                    throw new ArgumentNullException("request");

                Title title = TitleLogic.Instance.GetTitle(request.ID);
                return AssembleResponse(title);
            }
            catch (Exception ex)
            {
                Global.LogError(ex);
                throw;
            }
        }

        #endregion

        #region Private Methods

        private static GetTitleResponse AssembleResponse(Title title)
        {
            //set up the DTO object to return
            GetTitleResponse response = new GetTitleResponse();
            // When TitleLogic returns null, the caller receives a response with no Title element
            // rather than a fault.
            response.Title = null;

            //base case
            if (title == null)
                return response;

            response.Title = new GetTitleResponseTitle();

            response.Title.ID = title.TitleID;
            response.Title.Name = title.Name;
            response.Title.Description = title.Description;
            response.Title.MinBaseSalary = title.MinBaseSalary;
            response.Title.MaxBaseSalary = title.MaxBaseSalary;
            response.Title.BonusAllowed = title.BonusAllowed;
            response.Title.MinBonus = title.MinBonus;
            response.Title.MaxBonus = title.MaxBonus;

            return response;
        }

        #endregion
    }
}
