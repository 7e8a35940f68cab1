/*
 * Wraps a data-access object to turn domain-detail query results into DomainDetails objects, an
 * export table or a single record, and forwards favourite and hide/unhide updates. Each load asks
 * the data object to run its query, then reads its DataItem data set into the shared dataItems
 * field. The row total and favourite total from the latest paged load are cached in fields, which
 * the SelectCount overloads return later. So a count must be read only after the load it belongs
 * to. The update methods report failure through a boolean and the ErrorMessage property instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NortaNor.DomainsOnFire.DomainsOnFireCore.Data;
using NortaNor.DomainsOnFire.DomainsOnFireCore.Object;

namespace NortaNor.DomainsOnFire.DomainsOnFireCore.Business
{
    public class DomainDetailsManager
    {
        /// <summary>
        /// One list instance is reused by every paged load and returned to the caller, so a list a
        /// caller still holds is cleared and refilled by the next load.
        /// </summary>
        private List<DomainDetails> listItems = new List<DomainDetails>();
        /// <summary>
        /// Favourite total read from the first row of the latest paged load; the export and single
        /// loads leave it unchanged.
        /// </summary>
        int favCount = 0;
        private DomainDetailsData dataObj = new DomainDetailsData();
        private DataSet dataItems = null;
        /// <summary>
        /// Total matching rows from the latest load, not the page size; the export load resets it
        /// to 0 and the single load sets it to 0 or 1.
        /// </summary>
        private int rowCount = 0;
        /// <summary>
        /// Holds the message of the last failed update, or an empty string after a successful one;
        /// the load methods never change it.
        /// </summary>
        private string errorMessage = string.Empty;

        public DomainDetailsManager()
        {

        }
        public string ErrorMessage
        {
            get
            {
                return errorMessage;
            }
        }
        /// <summary>
        /// All SelectCount overloads ignore their arguments and return the total cached by the most
        /// recent load, so they must be called after that load.
        /// </summary>
        public int SelectCount(string filterExpression)
        {
            return rowCount;
        }
        public int SelectCount(string filterExpression, string userProfileId)
        {
            return rowCount;
        }
        public int SelectCount(string filterExpression, string userProfileId, out string favDomains)
        {
            favDomains = favCount.ToString();
            return rowCount;
        }
        /// <summary>
        /// Returns one page of rows mapped to DomainDetails and outputs the favourite total as a
        /// string; with no rows both totals stay 0 and favDomains is "0".
        /// </summary>
        public List<DomainDetails> LoadDomainDetails(int startRowIndex, int maximumRows, string sortExpression, string filterExpression, string userProfileId, out string favDomains)
        {
            if (listItems != null && listItems.Count > 0)
            {
                listItems.Clear();
            }
            //Load domain details data

            dataObj.LoadDomainDetails(startRowIndex, maximumRows, sortExpression, filterExpression, userProfileId);
            dataItems = dataObj.DataItem;
            // Both totals are reset before reading so that an empty result does not report the
            // previous page's counts.
            rowCount = 0;
            favCount = 0;

            #region check
            if (dataItems.Tables.Count > 0)
            {
                foreach (DataRow dr in dataItems.Tables[0].Rows)
                {
                        // Null columns become -1 for numbers, an empty string for text and false
                        // for flags; the last constructor argument is always "0" here, while the
                        // single load fills it from a column.
                        listItems.Add(new DomainDetails(
                                        (dr["DomainID"] == DBNull.Value ? -1 : Convert.ToInt32(dr["DomainID"])),
                                         (dr["Favourite"] != DBNull.Value) && Convert.ToBoolean(dr["Favourite"]),
                                         (dr["DomainName"] == DBNull.Value ? "" : Convert.ToString(dr["DomainName"])),
                                         (dr["Pr"] == DBNull.Value ? -1 : Convert.ToInt32(dr["Pr"])),
                                         (dr["Backlinks"] == DBNull.Value ? -1 : Convert.ToInt32(dr["Backlinks"])),
                                         (dr["Age"] == DBNull.Value ? -1 : Convert.ToInt32(dr["Age"])),
                                         (dr["RankedKeywordsCount"] == DBNull.Value ? -1 : Convert.ToInt32(dr["RankedKeywordsCount"])),
                                         (dr["Availibility"] == DBNull.Value ? "" : Convert.ToString(dr["Availibility"])),
                                         (dr["Price"] == DBNull.Value ? -1 : Convert.ToInt32(dr["Price"])),
                                         (dr["RankedKeywordsMinSearchVolume"] == DBNull.Value ? -1 : Convert.ToInt32(dr["RankedKeywordsMinSearchVolume"])),
                                          (dr["toprankedkeywordphrase"] == DBNull.Value ? string.Empty : Convert.ToString(dr["toprankedkeywordphrase"])),
                                        (dr["Commercial"] != DBNull.Value) && Convert.ToBoolean(dr["Commercial"]),
                                        (dr["KeynetOverDays"] != DBNull.Value) && Convert.ToBoolean(dr["KeynetOverDays"]),
                                        "0"
                                       )
                                     );
                }
                // Every row carries the same totals, so they are read from the first row only; for
                // example a page of 25 rows whose first row has TotalRows 250 and FavDomains 7
                // gives rowCount 250 and favDomains "7".
                if (listItems.Count >= 1)
                {
                    rowCount = Convert.ToInt32(dataItems.Tables[0].Rows[0]["TotalRows"]);
                    favCount = Convert.ToInt32(dataItems.Tables[0].Rows[0]["FavDomains"]);
                }
            }
            favDomains = favCount.ToString();
            #endregion

            return listItems;
        }
        /// <summary>
        /// Returns the first table of the export query unchanged, or null when the data set has no
        /// tables.
        /// </summary>
        public DataTable LoadDomainDetailsForExport(string sortExpression, string filterExpression, string userProfileId)
        {
            DataTable dtItems = null;
            //Load domain details data
            dataObj.LoadDomainDetailsForExport(sortExpression, filterExpression, userProfileId);
            dataItems = dataObj.DataItem;
            rowCount = 0;

            #region check
            if (dataItems.Tables.Count > 0)
            {
                dtItems = dataItems.Tables[0];
            }
            #endregion

            return dtItems;
        }
        /// <summary>
        /// Maps only the first row of the result and returns null when there is no table or no row;
        /// it reads the ranked keyword count from the RankedKeywords column, unlike the paged load.
        /// </summary>
        public DomainDetails LoadSingleDomainDetails(int domainId)
        {
            DomainDetails objDomainDetails = null;
            //Load Single Domain Details
            dataObj.LoadSingleDomainDetails(domainId);
            dataItems = dataObj.DataItem;
            rowCount = 0;

            if (dataItems.Tables.Count > 0 && dataItems.Tables[0].Rows.Count > 0)
            {
                DataRow dr = dataItems.Tables[0].Rows[0];
                objDomainDetails = new DomainDetails(
                                        (dr["DomainID"] == DBNull.Value ? -1 : Convert.ToInt32(dr["DomainID"])),
                                         (dr["Favourite"] != DBNull.Value) && Convert.ToBoolean(dr["Favourite"]),
                                         (dr["DomainName"] == DBNull.Value ? "" : Convert.ToString(dr["DomainName"])),
                                         (dr["Pr"] == DBNull.Value ? -1 : Convert.ToInt32(dr["Pr"])),
                                         (dr["Backlinks"] == DBNull.Value ? -1 : Convert.ToInt32(dr["Backlinks"])),
                                         (dr["Age"] == DBNull.Value ? -1 : Convert.ToInt32(dr["Age"])),
                                          (dr["RankedKeywords"] == DBNull.Value ? -1 : Convert.ToInt32(dr["RankedKeywords"])),
                                         (dr["Availibility"] == DBNull.Value ? "" : Convert.ToString(dr["Availibility"])),
                                         (dr["Price"] == DBNull.Value ? -1 : Convert.ToInt32(dr["Price"])),
                                         (dr["RankedKeywordsMinSearchVolume"] == DBNull.Value ? -1 : Convert.ToInt32(dr["RankedKeywordsMinSearchVolume"])),
                                          (dr["toprankedkeywordphrase"] == DBNull.Value ? string.Empty : Convert.ToString(dr["toprankedkeywordphrase"])),
                                        (dr["Commercial"] != DBNull.Value) && Convert.ToBoolean(dr["Commercial"]),
                                        (dr["KeynetOverDays"] != DBNull.Value) && Convert.ToBoolean(dr["KeynetOverDays"]),
                                        (dr["FakePageRankCheckResult"] == DBNull.Value ? string.Empty : Convert.ToString(dr["FakePageRankCheckResult"]))
                                       );

                // Lets a following SelectCount report 1 for a found domain and 0 otherwise.
                rowCount = 1;
            }
            return objDomainDetails;
        }

        /// <summary>
        /// Any exception from the data layer is caught; its message goes to ErrorMessage and false
        /// is returned, while success clears the message and returns true.
        /// </summary>
        public bool MarkDomainAsFavourite(long domainId, bool favourite, int userProfileId)
        {
            try
            {
                dataObj.MarkDomainAsFavourite(domainId, favourite, userProfileId);
                errorMessage = string.Empty;
                return true;
            }
            catch (Exception Ex)
            {
                errorMessage = Ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Follows the same pattern as MarkDomainAsFavourite: true and an empty ErrorMessage on
        /// success, false and the exception message on failure.
        /// </summary>
        public bool HideDomainForUser(long domainId, int userProfileId)
        {
            try
            {
                dataObj.InsertUpdateDomainForHiding(domainId, userProfileId);
                errorMessage = string.Empty;
                return true;
            }
            catch (Exception Ex)
            {
                errorMessage = Ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Reverses HideDomainForUser for the given user, with the same boolean and ErrorMessage
        /// reporting.
        /// </summary>
        public bool DeleteHiddenDomainForUser(long domainId, int userProfileId)
        {
            try
            {
                dataObj.DeleteHiddenDomain(domainId, userProfileId);
                errorMessage = string.Empty;
                return true;
            }
            catch (Exception Ex)
            {
                errorMessage = Ex.Message;
                return false;
            }
        }
    }
}
