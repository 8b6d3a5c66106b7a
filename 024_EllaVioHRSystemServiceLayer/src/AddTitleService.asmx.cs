/*
 * Exposes a SOAP operation that creates a job title. AddTitle checks the request and requires a
 * username token in the SOAP header. It then maps the request's title fields into a Title model
 * through DisassembleRequest, passes that model to TitleLogic to store, and wraps the numeric ID
 * it gets back with AssembleResponse. Any exception is logged through Global and then rethrown, so
 * the caller still receives a SOAP fault.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using EllaVio.HRSystem.ServiceLayer.DataTransferObjects;
using EllaVio.HRSystem.BusinessLayer;
using EllaVio.HRSystem.ModelLayer;

namespace EllaVio.HRSystem.ServiceLayer
{
    [WebService(Namespace="http://EllaVio.com/HRSystem/AddTitleService")]
    public class AddTitleService : WebService
    {
        #region Public Methods

        [WebMethod(Description="Adds a title to the HR database.")]
        [return: XmlElement("Title")]
        public AddTitleResponse AddTitle(
            [XmlElement("TitleDetails")] AddTitleRequest request)
        {
            try
            {
                Global.LogTrace("AddTitleService.AddTitle");

                // DisassembleRequest dereferences request.Title, so both the request and its Title
                // must be present. If either is missing, an ArgumentNullException is thrown, which
                // the catch block logs and rethrows.
                if (request == null ||
                    request.Title == null)
                    throw new ArgumentNullException("request");

                //get the username token from the soap header
                Global.GetWseUserNameToken();

                // Reached only after Global.GetWseUserNameToken has found a header token. That
                // call's return value is discarded: it is made only for the exception it throws
                // when no token is present.
                Title title = DisassembleRequest(request);
                // The ID that the business layer returns is copied unchanged into the response's
                // ID field.
                int titleID = TitleLogic.Instance.AddTitle(title);
                return AssembleResponse(titleID);
            }
            catch (Exception ex)
            {
                Global.LogError(ex);
                throw;
            }
        }

        #endregion

        #region Private Methods

        private static Title DisassembleRequest(AddTitleRequest request)
        {
            //set up the business object from the serialized DTO object
            Title title = new Title(request.Title.Name, request.Title.Description,
                request.Title.MinBaseSalary, request.Title.MaxBaseSalary,
                request.Title.BonusAllowed, request.Title.MinBonus, request.Title.MaxBonus);

            return title;
        }

        private static AddTitleResponse AssembleResponse(int titleID)
        {
            AddTitleResponse response = new AddTitleResponse();
            response.ID = titleID;
            return response;
        }

        #endregion
    }
}
