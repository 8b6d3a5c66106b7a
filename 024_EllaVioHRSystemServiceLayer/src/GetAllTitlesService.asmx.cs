/*
 * Exposes a SOAP operation that lists every title. GetAllTitles fetches the collection from
 * TitleLogic, and AssembleResponse flattens each title into a response row, turning the numeric
 * salary and bonus bounds into display strings. Unlike the add, update and delete title services,
 * it reads no username token. Exceptions are logged through Global and rethrown.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using EllaVio.HRSystem.ServiceLayer.DataTransferObjects;
using EllaVio.HRSystem.BusinessLayer;
using EllaVio.HRSystem.ModelLayer;

namespace EllaVio.HRSystem.ServiceLayer
{
    [WebService(Namespace="http://EllaVio.com/HRSystem/GetAllTitlesService")]
    public class GetAllTitlesService : WebService
    {
        #region Public Methods

        [WebMethod(Description="Returns all titles in the HR database.")]
        [return: XmlElement("TitleDetails")]
        public GetAllTitlesResponse GetAllTitles()
        {
            try
            {
                Global.LogTrace("GetAllTitlesService.GetAllTitles");

                TitleCollection titles = TitleLogic.Instance.GetAllTitles();
                return AssembleResponse(titles);
            }
            catch (Exception ex)
            {
                Global.LogError(ex);
                throw;
            }
        }

        #endregion

        #region Private Methods

        private static GetAllTitlesResponse AssembleResponse(TitleCollection titles)
        {
            //set up the DTO object to return
            GetAllTitlesResponse response = new GetAllTitlesResponse();

            // When the collection is null or empty, the response is returned with its Title array
            // still null, so the reply carries no Title entries.
            response.Title = null;

            if (titles == null || titles.Count == 0)
                return response;

            response.Title = new GetAllTitlesResponseTitle[titles.Count];
            for (int i = 0; i < titles.Count; i++)
            {
                response.Title[i] = new GetAllTitlesResponseTitle();
                response.Title[i].ID = titles[i].TitleID;
                response.Title[i].Name = titles[i].Name;
                response.Title[i].Description = titles[i].Description;
                // Formats the bounds as "min - max" using the server's current culture. For
                // example, 30000 and 45000.50 become "30000 - 45000.50" under a culture that uses
                // a period as the decimal separator, so clients receive a string rather than two
                // numbers. The bonus range below is built the same way.
                response.Title[i].SalaryRange = string.Format("{0} - {1}",
                    titles[i].MinBaseSalary, titles[i].MaxBaseSalary);
                response.Title[i].BonusAllowed = titles[i].BonusAllowed;
                response.Title[i].BonusRange = string.Format("{0} - {1}",
                    titles[i].MinBonus, titles[i].MaxBonus);
            }

            return response;
        }

        #endregion
    }
}
