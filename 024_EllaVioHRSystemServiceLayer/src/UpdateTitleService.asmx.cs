/*
 * Exposes a SOAP operation that overwrites an existing title. UpdateTitle checks the request and
 * requires a username token in the SOAP header. It maps every field, including the ID, into a
 * Title model and passes it to TitleLogic.UpdateTitle. Nothing is returned; exceptions are logged
 * through Global and rethrown.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using EllaVio.HRSystem.ServiceLayer.DataTransferObjects;
using EllaVio.HRSystem.BusinessLayer;
using EllaVio.HRSystem.ModelLayer;

namespace EllaVio.HRSystem.ServiceLayer
{
    [WebService(Namespace="http://EllaVio.com/HRSystem/UpdateTitleService")]
    public class UpdateTitleService : WebService
    {
        #region Public Methods

        [WebMethod(Description="Updates a title in the HR database.")]
        public void UpdateTitle(
            [XmlElement("TitleDetails")] UpdateTitleRequest request)
        {
            try
            {
                Global.LogTrace("UpdateTitleService.UpdateTitle");

                if (request == null || 
                    request.Title == null)
                    throw new ArgumentNullException("request");

                //get the username token from the soap header
                Global.GetWseUserNameToken();

                //set up the business object for updating
                Title title = DisassembleRequest(request);
                // Reached only once the header token check has passed, so calls without a token
                // change nothing.
                TitleLogic.Instance.UpdateTitle(title);
            }
            catch (Exception ex)
            {
                Global.LogError(ex);
                throw;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Unlike the mapping in AddTitleService, this Title constructor also receives the
        /// request's ID. Every other field is copied as sent, with no range checks in this layer.
        /// </summary>
        private static Title DisassembleRequest(UpdateTitleRequest request)
        {
            //set up the business object from the serialized DTO object
            Title title = new Title(request.Title.ID, request.Title.Name, request.Title.Description,
                request.Title.MinBaseSalary, request.Title.MaxBaseSalary, 
                request.Title.BonusAllowed, request.Title.MinBonus, request.Title.MaxBonus);
            
            return title;
        }

        #endregion
    }
}
