/*
 * Gives callers one shared TitleLogic, reached through Instance. Its methods pass title reads,
 * adds, updates and deletes straight to the matching TitleData.Instance call and return its result
 * unchanged, with no checks or changes of their own.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using EllaVio.HRSystem.ModelLayer;
using EllaVio.HRSystem.DataLayer;

namespace EllaVio.HRSystem.BusinessLayer
{
      public class TitleLogic
      {
            #region Singleton

            private TitleLogic ( )
            {
            }

            /// <summary>
            /// Created once when the class is initialized; the private constructor leaves Instance
            /// as the only way to reach this object.
            /// </summary>
            private static readonly TitleLogic instance = new TitleLogic( );

            public static TitleLogic Instance
            {
                  get
                  {
                        return instance;
                  }
            }

            #endregion Singleton

            public TitleCollection GetAllTitles ( )
            {
                  return TitleData.Instance.GetAllTitles( );
            }

            public int AddTitle(Title title)
            {
                  return TitleData.Instance.AddTitle(title);
            }

            public void UpdateTitle(Title title)
            {
                  TitleData.Instance.UpdateTitle(title);
            }

            public bool DeleteTitle(int titleID)
            {
                  return TitleData.Instance.DeleteTitle(titleID);
            }

            public Title GetTitle(int id)
            {
                  return TitleData.Instance.GetTitle(id);
            }

      }
}
