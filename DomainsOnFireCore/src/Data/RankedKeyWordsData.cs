/*
 * Fills a cached DataSet from the LoadRankedKeyWordsDetails procedure, passing the paging bounds,
 * sort and filter straight through. DataItem and Count read that cache, so a load must come first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using NortaNor.DomainsOnFire.DomainsOnFireCore.Utility;

namespace NortaNor.DomainsOnFire.DomainsOnFireCore.Data
{
    public class RankedKeyWordsData
    {
        private DataSet dbItem;

        public int Count
        {
            get
            {
                // Throws on a null DataSet until LoadRankedKeyWordsDetails has run, and counts
                // rows of the first table only.
                return dbItem.Tables[0].Rows.Count;
            }

        }
        public DataSet DataItem
        {
            get
            {
                return dbItem;
            }
        }
        public void LoadRankedKeyWordsDetails(int startRowIndex, int maximumRows, string sortExpression,string filterExpression)
        {
            //Responsible for Opening/Closing Connection after ExecuteDataSet Command has completed all work
            Database dBase = DatabaseFactory.CreateDatabase("DomainsOnFire");

            //Performs actual work
            DbCommand dbCommand = dBase.GetStoredProcCommand("[dbo].LoadRankedKeyWordsDetails");
            // A fixed 90-second limit, unlike the configurable timeout used for availability
            // reads.
            dbCommand.CommandTimeout = 90;

            // Start index and maximum rows are passed unchanged; this method does no paging
            // itself.
            dBase.AddInParameter(dbCommand, "@intStartRowIndex", DbType.Int32, startRowIndex);
            dBase.AddInParameter(dbCommand, "@intMaximumRows", DbType.Int32, maximumRows);
            dBase.AddInParameter(dbCommand, "@chvSortExpression", DbType.String, sortExpression);
            dBase.AddInParameter(dbCommand, "@chvFilterExpression", DbType.String, filterExpression);
            //Returns Result Set
            dbItem = dBase.ExecuteDataSet(dbCommand);
        }

        
    }
}
