/*
 * Exposes a SOAP operation that removes a title by ID. It checks the request and requires a
 * username token in the SOAP header, then returns whatever boolean TitleLogic.DeleteTitle reports.
 * Any exception is logged through Global and rethrown.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using EllaVio.HRSystem.ServiceLayer.DataTransferObjects;
using EllaVio.HRSystem.BusinessLayer;
using EllaVio.HRSystem.ModelLayer;

namespace EllaVio.HRSystem.ServiceLayer
{
    [WebService(Namespace="http://EllaVio.com/HRSystem/DeleteTitleService")]
    public class DeleteTitleService : WebService
    {
        #region Public Methods

        [WebMethod(Description="Removes a title from the HR database.")]
        public bool DeleteTitle(
            [XmlElement("Title")] DeleteTitleRequest request)
        {
            try
            {
                Global.LogTrace("DeleteTitleService.DeleteTitle");

                // Only Title.ID is read, so a request without a Title element is rejected before
                // the business layer is called.
                if (request == null || 
                    request.Title == null)
                    throw new ArgumentNullException("request");

                //get the username token from the soap header
                Global.GetWseUserNameToken();

                bool result = TitleLogic.Instance.DeleteTitle(request.Title.ID);
                return result;
            }
            catch (Exception ex)
            {
                Global.LogError(ex);
                throw;
            }
        }

        #endregion
    }
}
