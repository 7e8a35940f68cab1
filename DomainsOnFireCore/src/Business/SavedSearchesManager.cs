/*
 * Manages saved search records by passing calls to one SavedSearchesData instance and shaping its
 * results. There are two ways to store a search: as individual filter fields, or as a
 * SearchObjectData string with a FilterExpression. Separate TempTable methods work on a temporary
 * table. Write methods catch every exception and return false with the message instead of
 * throwing. The load methods first ask dataObj to run a query and then read its DataItem DataSet,
 * so the query call must always come before DataItem is read; the paged load also keeps the row
 * total that SelectCount later reports.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.Common;

using NortaNor.DomainsOnFire.DomainsOnFireCore.Object;
using NortaNor.DomainsOnFire.DomainsOnFireCore.Data;
using NortaNor.DomainsOnFire.DomainsOnFireCore.Business;

namespace NortaNor.DomainsOnFire.DomainsOnFireCore.Business
{
	public class SavedSearchesManager 
	{
		/// <summary>
		/// The same list instance is cleared and refilled on every paged load, so a list returned
		/// earlier changes when LoadSavedSearches runs again.
		/// </summary>
		List<SavedSearches> listItems = new List<SavedSearches>();
		SavedSearchesData dataObj = new SavedSearchesData();
		/// <summary>
		/// Holds the DataSet from the most recent load call, whichever load method made it.
		/// </summary>
		DataSet dataItems = null;
		/// <summary>
		/// Total row count from the last paged load. It is reset to 0 by both load methods and set
		/// again only when the paged load finds rows.
		/// </summary>
		int rowCount = 0;
		/// <summary>
		/// Only the field-based CreateSavedSearch and DeleteSavedSearches set this. A later success
		/// does not clear it, so it keeps the last failure text.
		/// </summary>
		string errorMessage = string.Empty;
		#region Public Methods


        public string ErrorMessage
        {
            get { return this.errorMessage; }
        }

        /// <summary>
        /// filterExpression is ignored. The value is whatever the previous load left in rowCount,
        /// so call this after LoadSavedSearches with the same filter. It returns 0 if the last load
        /// was LoadSavedSearch or found no rows.
        /// </summary>
        public int SelectCount(string filterExpression)
        {
            return rowCount;
        }

		/// <summary>
		/// The arguments go to CreateData unchanged and in the same order. On failure, both the out
		/// parameter and the ErrorMessage property receive the exception text.
		/// </summary>
		public bool CreateSavedSearch(string searchName, int minPr,int minLinks,int minAge,int minKeyWords,int availibility,int maxPrice,int userProfileId, int minSearchVolume,string commercial, string keynetOverDays, bool KeywordIsEqualTo, string KeywordPhrase, out string errorMessage)
		{
			try
			{
				dataObj.CreateData(searchName,  minPr,minLinks,minAge,minKeyWords,availibility,maxPrice,userProfileId,minSearchVolume,commercial,keynetOverDays, KeywordIsEqualTo, KeywordPhrase);
				errorMessage = string.Empty;
				return true;
			}
			catch (Exception ex)
			{
				this.errorMessage = ex.Message;
				errorMessage = ex.Message;
				return false;
			}
		}
		/// <summary>
		/// Uses dataObj.DeleteSavedSearches with an int id. DeleteSavedSearch further down calls
		/// DeleteData with a long id instead.
		/// </summary>
		public bool DeleteSavedSearches(int searchId, out string errorMessage)
		{
			try
			{
				dataObj.DeleteSavedSearches(searchId);
				errorMessage = "";
				return true;
			}
			catch (Exception ex)
			{
				this.errorMessage = ex.Message;
				errorMessage = ex.Message;
				return false;
			}
		}
		#endregion

		#region LoadData
		/// <summary>
		/// Returns one page of searches mapped to SavedSearches objects. TotalRows is only written
		/// when at least one row comes back, so callers should set it before the call.
		/// </summary>
		public List<SavedSearches> LoadSavedSearches(int startRowIndex, int maximumRows,
			string sortExpression, string filterExpression, ref int TotalRows)
		{
			if (listItems != null)
			{
				if (listItems.Count > 0)
				{
					listItems.Clear();
				}
			}

			// Runs the paged query first; DataItem holds its result only after this call.
			dataObj.LoadSavedSearches(startRowIndex, maximumRows, sortExpression, filterExpression);
			dataItems = dataObj.DataItem;
			rowCount = 0;
			if (dataItems.Tables.Count > 0)
			{

				foreach (DataRow row in dataItems.Tables[0].Rows)
				{
					// Database nulls become sentinels here. Numeric columns become -1, SearchName
					// and KeywordPhrase become empty, Commercial and KeynetOverDays become the
					// string "-1", and KeywordIsEqualTo becomes false.
					listItems.Add(new SavedSearches(
						row["SearchId"] == DBNull.Value ? -1 : Convert.ToInt32(row["SearchId"]),
                        row["SearchName"] == DBNull.Value ? String.Empty : Convert.ToString(row["SearchName"]),
						row["MinPr"] == DBNull.Value ? -1 : Convert.ToInt32(row["MinPr"]),
						row["MinLinks"] == DBNull.Value ? -1 : Convert.ToInt32(row["MinLinks"]),
						row["MinAge"] == DBNull.Value ? -1 : Convert.ToInt32(row["MinAge"]),
						row["MinKeyWords"] == DBNull.Value ? -1 : Convert.ToInt32(row["MinKeyWords"]),
						row["Availibility"] == DBNull.Value ? -1 : Convert.ToInt32(row["Availibility"]),
                        row["MaxPrice"] == DBNull.Value ? -1 : Convert.ToInt32(row["MaxPrice"]),
                        row["UserProfileId"] == DBNull.Value ? -1 : Convert.ToInt32(row["UserProfileId"]),
                        row["MinSearchVolume"] == DBNull.Value ? -1 : Convert.ToInt32(row["MinSearchVolume"]),
                        row["Commercial"] == DBNull.Value ? "-1" : Convert.ToString(row["Commercial"]),
                        row["KeynetOverDays"] == DBNull.Value ? "-1" : Convert.ToString(row["KeynetOverDays"]),
                        row["KeywordIsEqualTo"] == DBNull.Value ? false : Convert.ToBoolean(row["KeywordIsEqualTo"]),
                        row["KeywordPhrase"] == DBNull.Value ? String.Empty : Convert.ToString(row["KeywordPhrase"])));
				}
				// An empty page returns here before row 0 is read. This avoids an index error, and
				// TotalRows keeps its incoming value while rowCount stays 0.
				if(listItems.Count < 1)
					return listItems;

				// The overall total is read from the first row's TotalRows column only. For
				// example, a page of 10 rows out of 57 matches gives TotalRows 57 when row 0
				// carries 57.
				rowCount = Convert.ToInt32(dataItems.Tables[0].Rows[0]["TotalRows"]);
				TotalRows = rowCount;
			}

			return listItems;
		}


        /// <summary>
        /// Returns null when the query yields no table or no rows. If several rows come back, only
        /// the first is used.
        /// </summary>
        public SavedSearches LoadSavedSearch(int searchID)
        {
            SavedSearches obj = null;

            dataObj.LoadSavedSearch(searchID);
            dataItems = dataObj.DataItem;
            // Clearing rowCount here means SelectCount returns 0 after a single-search load.
            rowCount = 0;
            if (dataItems.Tables.Count > 0)
            {
                if(dataItems.Tables[0].Rows.Count > 0)
                {
                    DataRow row = dataItems.Tables[0].Rows[0];

                    // Nulls are mapped to the same sentinel values as in the paged load.
                    obj = new SavedSearches(
                        row["SearchId"] == DBNull.Value ? -1 : Convert.ToInt32(row["SearchId"]),
                        row["SearchName"] == DBNull.Value ? String.Empty : Convert.ToString(row["SearchName"]),
                        row["MinPr"] == DBNull.Value ? -1 : Convert.ToInt32(row["MinPr"]),
                        row["MinLinks"] == DBNull.Value ? -1 : Convert.ToInt32(row["MinLinks"]),
                        row["MinAge"] == DBNull.Value ? -1 : Convert.ToInt32(row["MinAge"]),
                        row["MinKeyWords"] == DBNull.Value ? -1 : Convert.ToInt32(row["MinKeyWords"]),
                        row["Availibility"] == DBNull.Value ? -1 : Convert.ToInt32(row["Availibility"]),
                        row["MaxPrice"] == DBNull.Value ? -1 : Convert.ToInt32(row["MaxPrice"]),
                        row["UserProfileId"] == DBNull.Value ? -1 : Convert.ToInt32(row["UserProfileId"]),
                        row["MinSearchVolume"] == DBNull.Value ? -1 : Convert.ToInt32(row["MinSearchVolume"]),
                        row["Commercial"] == DBNull.Value ? "-1" : Convert.ToString(row["Commercial"]),
                        row["KeynetOverDays"] == DBNull.Value ? "-1" : Convert.ToString(row["KeynetOverDays"]),
                        row["KeywordIsEqualTo"] == DBNull.Value ? false : Convert.ToBoolean(row["KeywordIsEqualTo"]),
                        row["KeywordPhrase"] == DBNull.Value ? String.Empty : Convert.ToString(row["KeywordPhrase"]));
                }
            }

            return obj;
        }

		/// <summary>
		///     Creates a Saved Search
		/// </summary>
		/// <param name="SearchName"></param>
		/// <param name="SearchObjectData"></param>
		/// <param name="FilterExpression"></param>
		/// <param name="UserProfileID"></param>
		/// <param name="ErrorMessage"></param>
		/// <returns></returns>
		public bool CreateSavedSearch(string searchName, string SearchObjectData, string FilterExpression, int UserProfileID, out string ErrorMessage)
		{
			// Set before the try so the out value is empty on success. This overload reports
			// errors only through the out parameter, not through the ErrorMessage property.
			ErrorMessage = string.Empty;
			try
			{
				dataObj.CreateData(searchName, SearchObjectData, FilterExpression, UserProfileID);
				return true;
			}
			catch (Exception ex)
			{
				ErrorMessage = ex.Message;
				return false;
			}
		}


		/// <summary>
		///     Updates a Saved Search
		/// </summary>
		/// <param name="SearchID"></param>
		/// <param name="SearchName"></param>
		/// <param name="SearchObjectData"></param>
		/// <param name="FilterExpression"></param>
		/// <param name="ErrorMessage"></param>
		/// <returns></returns>
		public bool UpdateSavedSearch(long SearchID, string SearchName, string SearchObjectData, string FilterExpression, out string ErrorMessage)
		{
			// As with create, failures are reported only through the out parameter.
			ErrorMessage = string.Empty;
			try
			{
				dataObj.UpdateData(SearchID, SearchName, SearchObjectData, FilterExpression);
				return true;
			}
			catch (Exception ex)
			{
				ErrorMessage = ex.Message;
				return false;
			}
		}


		/// <summary>
		///     Deletes a Saved Search
		/// </summary>
		/// <param name="SearchID"></param>
		/// <param name="ErrorMessage"></param>
		/// <returns></returns>
		public bool DeleteSavedSearch(long SearchID, out string ErrorMessage)
		{
			// Uses DeleteData with a long id. It leaves the ErrorMessage property untouched on
			// failure.
			ErrorMessage = string.Empty;
			try
			{
				dataObj.DeleteData(SearchID);
				return true;
			}
			catch (Exception ex)
			{
				ErrorMessage = ex.Message;
				return false;
			}
		}




		/// <summary>
		///     Returns a Saved Search
		/// </summary>
		/// <param name="SearchID"></param>
		/// <param name="SearchName"></param>
		/// <param name="UserProfileID"></param>
		/// <returns></returns>
		public DataTable LoadSavedSearches(long SearchID, string SearchName, int UserProfileID)
		{
			// Returns dataObj's DataTable as is, with no null-to-sentinel mapping, so callers must
			// handle DBNull themselves.
			return dataObj.LoadSavedSearches(SearchID, SearchName, UserProfileID);
		}


        #endregion
        #region TempTableMethods

        /// <summary>
        ///     Creates a Saved Search
        /// </summary>
        /// <param name="SearchObjectData"></param>
        /// <param name="FilterExpression"></param>
        /// <param name="UserProfileID"></param>
        /// <param name="ErrorMessage"></param>
        /// <returns></returns>
        public bool TempTableCreateSavedSearch(string SearchObjectData, string FilterExpression, int UserProfileID, out string ErrorMessage)
        {
            // Same shape as the non-temp create, but without a search name.
            ErrorMessage = string.Empty;
            try
            {
                dataObj.TempTableCreateData(SearchObjectData, FilterExpression, UserProfileID);
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
        }


        /// <summary>
        ///     Updates a Saved Search
        /// </summary>
        /// <param name="TempSavedSearchID"></param>
        /// <param name="SearchObjectData"></param>
        /// <param name="FilterExpression"></param>
        /// <param name="UserProfileID"></param>
        /// <param name="ErrorMessage"></param>
        /// <returns></returns>
        public bool TempTableUpdateSavedSearch(long TempSavedSearchID, string SearchObjectData, string FilterExpression, int UserProfileID, out string ErrorMessage)
        {
            ErrorMessage = string.Empty;
            try
            {
                // Unlike UpdateSavedSearch, this passes UserProfileID along with the id and takes
                // no name.
                dataObj.TempTableUpdateData(TempSavedSearchID, SearchObjectData, FilterExpression, UserProfileID);
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
        }


        /// <summary>
        ///     Deletes a Saved Search
        /// </summary>
        /// <param name="TempSavedSearchID"></param>
        /// <param name="ErrorMessage"></param>
        /// <returns></returns>
        public bool TempTableDeleteSavedSearch(long TempSavedSearchID, out string ErrorMessage)
        {
            ErrorMessage = string.Empty;
            try
            {
                // Failure text goes only to the out parameter.
                dataObj.TempTableDeleteData(TempSavedSearchID);
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
        }




        /// <summary>
        ///     Returns a Saved Search
        /// </summary>
        /// <param name="TempTableSavedSearchID"></param>
        /// <param name="UserProfileID"></param>
        /// <returns></returns>
        public DataTable TempTableLoadSavedSearches(long TempTableSavedSearchID, int UserProfileID)
        {
            // Returns the raw DataTable with no mapping, as the non-temp DataTable load does.
            return dataObj.TempTableLoadSavedSearches(TempTableSavedSearchID, UserProfileID);
        }


        #endregion TempTableMethods
    }
}
