/*
 * Moves job title rows between Title objects and stored procedures, using BaseData's shared
 * Database. A single instance serves all callers. Reads map rows by column position in
 * CreateTitle, and the list read returns null when no rows come back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EllaVio.HRSystem.ModelLayer;

namespace EllaVio.HRSystem.DataLayer
{
	public class TitleData : BaseData
	{
		private TitleData()
		{
		}

		private static readonly TitleData instance = new TitleData();

		public static TitleData Instance
		{
			get { return instance; }
		}

		public Title GetTitle(int id)
		{
			using (IDataReader reader = DataHelper.ExecuteReader("GetTitle", id))
			{
				return (reader.Read()) ? CreateTitle(reader) : null;
			}
		}

		public TitleCollection GetAllTitles()
		{
			return GetTitles("GetAllTitles");
		}
		
		/// <summary>
		/// Reads once before allocating, so an empty result returns null, not an empty
		/// TitleCollection.
		/// </summary>
		public TitleCollection GetTitles(string spName, params object[] parameterValues)
		{
			using (IDataReader reader = DataHelper.ExecuteReader(spName, parameterValues))
			{
				if (reader.Read()) 
				{
					TitleCollection titles = new TitleCollection();
					
					do
					{
						Title title = CreateTitle(reader);
						titles.Add(title);
					} while (reader.Read());
					
					return titles;
				}									
			}

			return null;
		}

		public int AddTitle(Title title)
		{
			return Convert.ToInt32(DataHelper.ExecuteScalar("AddTitle",
															title.Name,
															title.Description,
															title.MinBaseSalary,
															title.MaxBaseSalary,
															title.BonusAllowed,
															title.MinBonus,
															title.MaxBonus));
		}

		public void UpdateTitle(Title title)
		{
			DataHelper.ExecuteNonQuery("UpdateTitle",
										title.TitleID,
										title.Name,
										title.Description,
										title.MinBaseSalary,
										title.MaxBaseSalary,
										title.BonusAllowed,
										title.MinBonus,
										title.MaxBonus);
		}
		
		/// <summary>
		/// A SqlException yields false; other exceptions propagate.
		/// </summary>
		public bool DeleteTitle(int titleID)
		{
			try
			{
				DataHelper.ExecuteNonQuery("DeleteTitle", titleID);

				return true;
			}
			catch (SqlException)
			{
				return false;
			}
		}

		private Title CreateTitle(IDataReader reader)
		{
			// Salary and bonus bounds at ordinals 3, 4, 6 and 7 are read as Int32, and become 0
			// when NULL. Ordinal 5 becomes false when NULL.
			return new Title (GetInt32(reader, 0),
									GetString(reader, 1),
									GetString(reader, 2),
									GetInt32(reader, 3),
									GetInt32(reader, 4),
									GetBool(reader, 5),
									GetInt32(reader, 6),
									GetInt32(reader, 7));
		}
	}
}
