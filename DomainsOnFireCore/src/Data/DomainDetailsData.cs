/*
 * Runs the DomainsOnFire stored procedures for domain listings, favourites and per-user hidden
 * domains through the Enterprise Library Data block. Each method creates its own Database from the
 * "DomainsOnFire" connection name, then builds a stored-procedure command, adds typed parameters
 * and executes it. The load methods and MarkDomainAsFavourite put their result into the shared
 * dbItem field, which Count and DataItem read, so each call replaces what an earlier one loaded.
 * The hiding methods leave dbItem untouched.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace NortaNor.DomainsOnFire.DomainsOnFireCore.Data
{
    public class DomainDetailsData
    {
        private DataSet dbItem;

        /// <summary>
        /// Row count of the first table in the last result. It throws if no loading method has run
        /// yet, since dbItem is still null, or if the last result has no tables.
        /// </summary>
        public int Count
        {
            get { return dbItem.Tables[0].Rows.Count; }
        }

        public DataSet DataItem
        {
            get { return dbItem; }
        }

        public void LoadDomainDetails(int startRowIndex, int maximumRows, string sortExpression, string filterExpression, string userProfileId)
        {
            Database db = DatabaseFactory.CreateDatabase("DomainsOnFire");
            DbCommand dbCommand = db.GetStoredProcCommand("[dbo].LoadDomainDetails");
            // CommandTimeout is in seconds: 180 for this paged query, against 90 for the export
            // and single-domain loads.
            dbCommand.CommandTimeout = 180;
            // Paging, sort and filter all go to the procedure as parameters; sortExpression and
            // filterExpression are passed through unchanged.
            db.AddInParameter(dbCommand, "@intStartRowIndex", DbType.Int32, startRowIndex);
            db.AddInParameter(dbCommand, "@intMaximumRows", DbType.Int32, maximumRows);
            db.AddInParameter(dbCommand, "@chvSortExpression", DbType.String, sortExpression);
            db.AddInParameter(dbCommand, "@chvFilterExpression", DbType.String, filterExpression);
            db.AddInParameter(dbCommand, "@chvUserProfileId", DbType.String, userProfileId);
            dbItem = db.ExecuteDataSet(dbCommand);
        }

        public void LoadDomainDetailsForExport(string sortExpression, string filterExpression, string userProfileId)
        {
            Database db = DatabaseFactory.CreateDatabase("DomainsOnFire");
            // The parameters match LoadDomainDetails except that no start index or row limit is
            // sent.
            DbCommand dbCommand = db.GetStoredProcCommand("[dbo].LoadDomainDetailsForExport");
            dbCommand.CommandTimeout = 90;
            db.AddInParameter(dbCommand, "@chvSortExpression", DbType.String, sortExpression);
            db.AddInParameter(dbCommand, "@chvFilterExpression", DbType.String, filterExpression);
            db.AddInParameter(dbCommand, "@chvUserProfileId", DbType.String, userProfileId);
            dbItem = db.ExecuteDataSet(dbCommand);
        }

        public void LoadSingleDomainDetails(int domainID)
        {
            Database db = DatabaseFactory.CreateDatabase("DomainsOnFire");
            DbCommand dbCommand = db.GetStoredProcCommand("[dbo].LoadSingleDomainDetail");
            dbCommand.CommandTimeout = 90;
            db.AddInParameter(dbCommand, "@intDomainID", DbType.Int32, domainID);
            dbItem = db.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// Calls InsertFavourite when favourite is true and DeleteFavourite otherwise, both with
        /// the same parameters. Any result is stored in dbItem, replacing previously loaded
        /// details.
        /// </summary>
        public void MarkDomainAsFavourite(long domainId, bool favourite, int userProfileId)
        {
            Database db = DatabaseFactory.CreateDatabase("DomainsOnFire");
            DbCommand dbCommand = null;
            if (favourite)
            {
                dbCommand = db.GetStoredProcCommand("[dbo].[InsertFavourite]");
            }
            else
            {
                dbCommand = db.GetStoredProcCommand("[dbo].[DeleteFavourite]");
            }

            // A domainId of -1 is sent as DBNull. For example, MarkDomainAsFavourite(-1, false, 7)
            // calls DeleteFavourite with a null domain id and user 7. The int userProfileId is
            // sent as Int64 on the next line.
            db.AddInParameter(dbCommand, "@intDomainId", DbType.Int64, domainId == -1 ? DBNull.Value : (object)domainId);
            db.AddInParameter(dbCommand, "@intUserProfileId", DbType.Int64, userProfileId);
            dbItem = db.ExecuteDataSet(dbCommand);
        }

        #region different function s for hiding premium domains
        public void InsertUpdateDomainForHiding(long domainId, int userProfileId)
        {
            Database db = DatabaseFactory.CreateDatabase("DomainsOnFire");
            DbCommand dbCommand = db.GetStoredProcCommand("[dbo].[SelectInsertUpdateDeleteUserHideDomains]");
            db.AddInParameter(dbCommand, "@domainId", DbType.Int64, domainId);
            db.AddInParameter(dbCommand, "@userProfileId", DbType.Int64, userProfileId);
            db.ExecuteNonQuery(dbCommand);
        }

        public void DeleteHiddenDomain(long domainId, int userProfileId)
        {
            Database db = DatabaseFactory.CreateDatabase("DomainsOnFire");
            DbCommand dbCommand = db.GetStoredProcCommand("[dbo].[SelectInsertUpdateDeleteUserHideDomains]");
            db.AddInParameter(dbCommand, "@domainId", DbType.Int64, domainId);
            db.AddInParameter(dbCommand, "@userProfileId", DbType.Int64, userProfileId);
            db.AddInParameter(dbCommand, "@IsDelete", DbType.Boolean, true);
            db.ExecuteNonQuery(dbCommand);
        }

        public DataTable LoadHiddenDomain(int userProfileId)
        {
            Database db = DatabaseFactory.CreateDatabase("DomainsOnFire");
            DbCommand dbCommand = db.GetStoredProcCommand("[dbo].[SelectInsertUpdateDeleteUserHideDomains]");
            db.AddInParameter(dbCommand, "@userProfileId", DbType.Int64, userProfileId);
            db.AddInParameter(dbCommand, "@IsLoad", DbType.Boolean, true);
            DataSet ds = db.ExecuteDataSet(dbCommand);
            // Returns null, not an empty table, when the procedure yields no result set, so
            // callers have to check for null; dbItem is not touched.
            DataTable dt = null;
            if (ds.Tables.Count > 0)
                dt = ds.Tables[0];
            return dt;
        }
        #endregion


    }
}
