/*
 * Loads one page of ranked keyword rows through RankedKeyWordsData, turns each row into a
 * RankedKeywords object and keeps the total row count for paging. The page bounds, sort and filter
 * go straight to the data layer, and this class only maps columns and reads the total. SelectCount
 * reports the total cached by the most recent LoadRankedKeyWordsDetails call on the same instance,
 * so it must be called after that load.
 */
using System;

using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using NortaNor.DomainsOnFire.DomainsOnFireCore.Data;
using NortaNor.DomainsOnFire.DomainsOnFireCore.Object;
namespace NortaNor.DomainsOnFire.DomainsOnFireCore.Business
{
    public class RankedKeyWordsManager
    {
        /// <summary>
        /// Reused across calls: each load clears and refills this same list, which is also the
        /// object returned to the caller.
        /// </summary>
        private List<RankedKeywords> listItems = new List<RankedKeywords>();
        private RankedKeyWordsData dataObj = new RankedKeyWordsData();
        private DataSet dataItems = null;
        private int rowCount = 0;
        private string errorMessage = string.Empty;

        public RankedKeyWordsManager()
        {
        }

        public string ErrorMessage
        {
            get { return errorMessage; }
        }

        public int SelectCount(string filterExpression)
        {
            return rowCount;
        }
        public List<RankedKeywords> LoadRankedKeyWordsDetails(int startRowIndex, int maximumRows, string sortExpression, string filterExpression)
        {
            if (listItems != null)
            {
                if (listItems.Count > 0)
                {
                    listItems.Clear();
                }
            }
            dataObj.LoadRankedKeyWordsDetails(startRowIndex, maximumRows, sortExpression, filterExpression);
            dataItems = dataObj.DataItem;
            rowCount = 0;
            if (dataItems.Tables.Count > 0)
            {
                foreach (DataRow row in dataItems.Tables[0].Rows)
                {
                    // NULL columns map as follows: ids and KeywordPosition become -1, SearchVolume
                    // becomes 0, text fields become an empty string and WhenCreated becomes
                    // DateTime.MinValue. KeynetOverDays becomes false, because the && stops before
                    // the conversion.
                    listItems.Add(
                        new RankedKeywords(
                        row["RankedKeywordID"] == DBNull.Value ? -1 : Convert.ToInt32(row["RankedKeywordID"]),
                        row["URL"] == DBNull.Value ? "" : Convert.ToString(row["URL"]),
                        row["KeywordPhrase"] == DBNull.Value ? "" : Convert.ToString(row["KeywordPhrase"]),
                        row["KeywordPosition"] == DBNull.Value ? -1 : Convert.ToInt32(row["KeywordPosition"]),
                        row["WhenCreated"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(row["WhenCreated"]),
                        row["DomainID"] == DBNull.Value ? -1 : Convert.ToInt32(row["DomainID"]),
                        row["KeyWordProvidedBy"] == DBNull.Value ? "" : Convert.ToString(row["KeyWordProvidedBy"]),
                        row["SearchVolume"] == DBNull.Value ? 0 : Convert.ToInt32(row["SearchVolume"]),
                        (row["KeynetOverDays"] != DBNull.Value) && (Convert.ToBoolean(row["KeynetOverDays"]))));
                }
                if (listItems.Count >= 1)
                {
                    // The total comes from the TotalRows column of the first row, not from the
                    // page size. A page of 10 rows whose TotalRows is 250 makes SelectCount return
                    // 250, and an empty page leaves it at 0.
                    rowCount = Convert.ToInt32(dataItems.Tables[0].Rows[0]["TotalRows"]);
                }
            }
            return listItems;
        }
    }
}
