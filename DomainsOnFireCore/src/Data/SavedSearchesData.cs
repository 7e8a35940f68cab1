/*
 * Wraps the stored procedures that create, page, load and delete saved searches and temporary
 * saved searches in the "DomainsOnFire" database, using the Enterprise Library data block. Each
 * method creates a Database, builds a stored-procedure command, adds named parameters and runs it.
 * Most methods store the returned DataSet in one shared field that Count and DataItem expose, so
 * those members reflect only the latest such call. The two methods that return a DataTable, and
 * DeleteSavedSearches, leave that field unchanged. Within each region, one procedure handles
 * create, update, delete and load, and the parameters sent select the operation.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace NortaNor.DomainsOnFire.DomainsOnFireCore.Data
{
    public class SavedSearchesData
    {
        /// <summary>
        /// Holds the result of the last call that stores one, and stays null until such a call
        /// runs.
        /// </summary>
        DataSet dbItem;
        /// <summary>
        /// Counts the rows of the first table in the stored result. It throws if nothing has been
        /// stored yet or if the result has no tables.
        /// </summary>
        public int Count
        {
            get { return dbItem.Tables[0].Rows.Count; }
        }
        public DataSet DataItem
        {
            get { return dbItem; }
        }
        /// <summary>
        /// Inserts a saved search from separate criteria and keeps the returned result set. For the
        /// numeric criteria, -1 means no value. For commercial, keynetOverDays and KeywordPhrase,
        /// "-1" or an empty string means no value. Each of these no-value cases is sent as database
        /// NULL, while userProfileId and KeywordIsEqualTo are always sent as given.
        /// </summary>
        public void CreateData(string searchName, int minPr, int minLinks, int minAge, int minKeyWords, int availibility,
                               int maxPrice, int userProfileId, int minSearchVolume, string commercial, string keynetOverDays, bool KeywordIsEqualTo, string KeywordPhrase)
        {
            Database db = DatabaseFactory.CreateDatabase("DomainsOnFire");
            System.Data.Common.DbCommand dbCommand = db.GetStoredProcCommand("[dbo].InsertSavedSearch");
            db.AddInParameter(dbCommand, "@varcharSearchName", DbType.String, searchName);
            // For example, minPr = -1 sends NULL and minPr = 3 sends 3. The (object) cast gives
            // both branches of the conditional a common type.
            db.AddInParameter(dbCommand, "@intMinPr", DbType.Int64, (minPr == -1 ? DBNull.Value : (object)minPr));
            db.AddInParameter(dbCommand, "@intMinLinks", DbType.Int64, (minLinks == -1 ? DBNull.Value : (object)minLinks));
            db.AddInParameter(dbCommand, "@intMinAge", DbType.Int64, (minAge == -1 ? DBNull.Value : (object)minAge));
            db.AddInParameter(dbCommand, "@intMinKeyWords", DbType.Int64, (minKeyWords == -1 ? DBNull.Value : (object)minKeyWords));
            db.AddInParameter(dbCommand, "@intAvailibility", DbType.String, (availibility == -1 ? DBNull.Value : (object)availibility));
            db.AddInParameter(dbCommand, "@intMaxPrice", DbType.Int64, (maxPrice == -1 ? DBNull.Value : (object)maxPrice));
            db.AddInParameter(dbCommand, "@intUserProfileId", DbType.Int64, userProfileId);
            db.AddInParameter(dbCommand, "@intMinSearchVolume", DbType.Int64, (minSearchVolume == -1 ? DBNull.Value : (object)minSearchVolume));
            db.AddInParameter(dbCommand, "@commercial", DbType.String, (commercial == "-1" || commercial== "") ? DBNull.Value : (object)commercial);
            db.AddInParameter(dbCommand, "@keynetOverDays", DbType.String, (keynetOverDays == "-1" || keynetOverDays == "") ? DBNull.Value : (object)keynetOverDays);

            db.AddInParameter(dbCommand, "@KeywordIsEqualTo", DbType.Boolean, KeywordIsEqualTo);

            db.AddInParameter(dbCommand, "@KeywordPhrase", DbType.String, (KeywordPhrase == "-1" || KeywordPhrase == String.Empty) ? DBNull.Value : (object)KeywordPhrase);

            dbItem = db.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// Fetches one page of saved searches, passing the paging, sort and filter expressions to
        /// the procedure unchanged. The command timeout is raised to 90 seconds for this query.
        /// </summary>
        public void LoadSavedSearches(int startRowIndex, int maximumRows, string sortExpression, string filterExpression)
        {
            Database db = DatabaseFactory.CreateDatabase("DomainsOnFire");
            System.Data.Common.DbCommand dbCommand = db.GetStoredProcCommand("[dbo].ReadSavedSearchesPage");
            dbCommand.CommandTimeout = 90;
            db.AddInParameter(dbCommand, "@intStartRowIndex", DbType.Int32, startRowIndex);
            db.AddInParameter(dbCommand, "@intMaximumRows", DbType.Int32, maximumRows);
            db.AddInParameter(dbCommand, "@chvSortExpression", DbType.String, sortExpression);
            db.AddInParameter(dbCommand, "@chvFilterExpression", DbType.String, filterExpression);
            dbItem = db.ExecuteDataSet(dbCommand);
        }
        /// <summary>
        /// Loads one saved search by ID into the shared result, also with a 90-second timeout.
        /// </summary>
        public void LoadSavedSearch(int searchID)
        {

            Database db = DatabaseFactory.CreateDatabase("DomainsOnFire");
            System.Data.Common.DbCommand dbCommand = db.GetStoredProcCommand("[dbo].[LoadSavedSearch]");
            dbCommand.CommandTimeout = 90;
            db.AddInParameter(dbCommand, "@intSearchID", DbType.Int32, searchID);
            dbItem = db.ExecuteDataSet(dbCommand);
        }
        /// <summary>
        /// Uses ExecuteNonQuery, so no result set is read and the shared result keeps its previous
        /// value.
        /// </summary>
        public void DeleteSavedSearches(int searchId)
        {
            Database db = DatabaseFactory.CreateDatabase("DomainsOnFire");
            System.Data.Common.DbCommand dbCommand = db.GetStoredProcCommand("[dbo].[SavedSearchDelete]");
            db.AddInParameter(dbCommand, "@intSearchId", DbType.Int32, searchId);
            db.ExecuteNonQuery(dbCommand);
        }
        #region  Create Read Update Delete saved Searches
        /// <summary>
        /// This is the create path of the shared procedure. It sends no search ID, delete flag or
        /// load flag, only the name, search data, filter expression and user profile ID.
        /// </summary>
        public void CreateData(string searchName, string SearchObjectData, string FilterExpression, int UserProfileID)
        {
            Database db = DatabaseFactory.CreateDatabase("DomainsOnFire");
            System.Data.Common.DbCommand dbCommand =
            db.GetStoredProcCommand("[dbo].[SelectInsertUpdateDeleteSavedSearch]");

            db.AddInParameter(dbCommand, "@SearchName", DbType.String, searchName);
            db.AddInParameter(dbCommand, "@SearchObjectData", DbType.String, SearchObjectData);
            db.AddInParameter(dbCommand, "@FilterExpression", DbType.String, FilterExpression);
            db.AddInParameter(dbCommand, "@UserProfileID", DbType.Int32, UserProfileID);
            dbItem = db.ExecuteDataSet(dbCommand);
        }
        public void UpdateData(long SearchID, string SearchName, string SearchObjectData, string FilterExpression)
        {
            Database db = DatabaseFactory.CreateDatabase("DomainsOnFire");
            System.Data.Common.DbCommand dbCommand =
            db.GetStoredProcCommand("[dbo].[SelectInsertUpdateDeleteSavedSearch]");

            db.AddInParameter(dbCommand, "@SearchID", DbType.Int64, SearchID);
            db.AddInParameter(dbCommand, "@SearchName", DbType.String, SearchName);
            db.AddInParameter(dbCommand, "@SearchObjectData", DbType.String, SearchObjectData);
            db.AddInParameter(dbCommand, "@FilterExpression", DbType.String, FilterExpression);
           
            dbItem = db.ExecuteDataSet(dbCommand);
        }
        public void DeleteData(long SearchID)
        {
            Database db = DatabaseFactory.CreateDatabase("DomainsOnFire");
            System.Data.Common.DbCommand dbCommand =
            db.GetStoredProcCommand("[dbo].[SelectInsertUpdateDeleteSavedSearch]");
            db.AddInParameter(dbCommand, "@IsDelete", DbType.Boolean, true);
            db.AddInParameter(dbCommand, "@SearchID", DbType.Int64, SearchID);
           
            dbItem = db.ExecuteDataSet(dbCommand);
        }
        public DataTable LoadSavedSearches(long SearchID, string SearchName, int UserProfileID)
        {
            Database db = DatabaseFactory.CreateDatabase("DomainsOnFire");
            System.Data.Common.DbCommand dbCommand =
            db.GetStoredProcCommand("[dbo].[SelectInsertUpdateDeleteSavedSearch]");
            dbCommand.CommandTimeout = 90;
            db.AddInParameter(dbCommand, "@IsLoad", DbType.Int32, true);

            db.AddInParameter(dbCommand, "@SearchID", DbType.Int64, SearchID);
            db.AddInParameter(dbCommand, "@SearchName", DbType.String, SearchName);
            db.AddInParameter(dbCommand, "@UserProfileID", DbType.Int32, UserProfileID);
            DataSet ds = db.ExecuteDataSet(dbCommand);
            if (ds.Tables.Count > 0)
                return ds.Tables[0];
            return null;
        }
        #endregion
        #region  Create Read Update Delete Temp Saved Searches


        /// <summary>
        /// Creates a temporary saved search, sending only the search data, filter expression and
        /// user profile ID.
        /// </summary>
        public void TempTableCreateData(string SearchObjectData, string FilterExpression, int UserProfileID)
        {
            Database db = DatabaseFactory.CreateDatabase("DomainsOnFire");
            System.Data.Common.DbCommand dbCommand =
            db.GetStoredProcCommand("[dbo].[SelectInsertUpdateDeleteTempSavedSearch]");

            db.AddInParameter(dbCommand, "@SearchObjectData", DbType.String, SearchObjectData);
            db.AddInParameter(dbCommand, "@FilterExpression", DbType.String, FilterExpression);
            db.AddInParameter(dbCommand, "@UserProfileID", DbType.Int32, UserProfileID);
            dbItem = db.ExecuteDataSet(dbCommand);
        }
        /// <summary>
        /// Updates a temporary saved search. Unlike the saved-search update, it also sends the user
        /// profile ID.
        /// </summary>
        public void TempTableUpdateData(long TempSavedSearchID, string SearchObjectData, string FilterExpression, int UserProfileID)
        {
            Database db = DatabaseFactory.CreateDatabase("DomainsOnFire");
            System.Data.Common.DbCommand dbCommand =
            db.GetStoredProcCommand("[dbo].[SelectInsertUpdateDeleteTempSavedSearch]");

            db.AddInParameter(dbCommand, "@TempSavedSearchID", DbType.Int64, TempSavedSearchID);
            db.AddInParameter(dbCommand, "@SearchObjectData", DbType.String, SearchObjectData);
            db.AddInParameter(dbCommand, "@FilterExpression", DbType.String, FilterExpression);
            db.AddInParameter(dbCommand, "@UserProfileID", DbType.Int32, UserProfileID);
            
            dbItem = db.ExecuteDataSet(dbCommand);
        }
        public void TempTableDeleteData(long TempSavedSearchID)
        {
            Database db = DatabaseFactory.CreateDatabase("DomainsOnFire");
            System.Data.Common.DbCommand dbCommand =
            db.GetStoredProcCommand("[dbo].[SelectInsertUpdateDeleteTempSavedSearch]");
            db.AddInParameter(dbCommand, "@IsDelete", DbType.Boolean, true);
            db.AddInParameter(dbCommand, "@TempSavedSearchID", DbType.Int64, TempSavedSearchID);

            dbItem = db.ExecuteDataSet(dbCommand);
        }
        /// <summary>
        /// This is the temporary load path. It returns the first table, or null when there are
        /// none, and does not change the shared result.
        /// </summary>
        public DataTable TempTableLoadSavedSearches(long TempSavedSearchID, int UserProfileID)
        {
            Database db = DatabaseFactory.CreateDatabase("DomainsOnFire");
            System.Data.Common.DbCommand dbCommand =
            db.GetStoredProcCommand("[dbo].[SelectInsertUpdateDeleteTempSavedSearch]");
            dbCommand.CommandTimeout = 90;
            db.AddInParameter(dbCommand, "@IsLoad", DbType.Int32, true);

            db.AddInParameter(dbCommand, "@TempSavedSearchID", DbType.Int64, TempSavedSearchID);
            db.AddInParameter(dbCommand, "@UserProfileID", DbType.Int32, UserProfileID);
            DataSet ds = db.ExecuteDataSet(dbCommand);
            if (ds.Tables.Count > 0)
                return ds.Tables[0];
            return null;
        }
        #endregion
    }
}
