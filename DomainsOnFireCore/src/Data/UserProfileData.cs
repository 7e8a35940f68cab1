using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using NortaNor.DomainsOnFire.DomainsOnFireCore.Object;

namespace NortaNor.DomainsOnFire.DomainsOnFireCore.Data
{
    public class UserProfileData
    {
        private DataSet dbItem;

        /// <summary>
        /// Reads the first table of the last loaded result, so it throws NullReferenceException if
        /// no load method has run yet.
        /// </summary>
        public int Count
        {
            get
            {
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

        /// <summary>
        /// Replaces the cached DataSet with the profile rows for the given NortaNor user id.
        /// </summary>
        public void LoadData(int nortaNorUserID)
        {
            //Responsible for Opening/Closing Connection after ExecuteDataSet Command has completed all work
            Database dBase = DatabaseFactory.CreateDatabase("DomainsOnFire");

            //Performs actual work
            DbCommand dbCommand = dBase.GetStoredProcCommand("[dbo].UserProfileRead");

            dBase.AddInParameter(dbCommand, "@intNortaNorUserID", DbType.Int32, nortaNorUserID);

            //Returns Result Set
            dbItem = dBase.ExecuteDataSet(dbCommand);
        }
        /// <summary>
        /// Looks the profile up by its own profile id, not by the NortaNor user id.
        /// </summary>
        public void LoadDataLocal(int userProfileID)
        {
            //Responsible for Opening/Closing Connection after ExecuteDataSet Command has completed all work
            Database dBase = DatabaseFactory.CreateDatabase("DomainsOnFire");

            //Performs actual work
            DbCommand dbCommand = dBase.GetStoredProcCommand("[dbo].UserProfileReadLocal");

            dBase.AddInParameter(dbCommand, "@intUserProfileID", DbType.Int32, userProfileID);

            //Returns Result Set
            dbItem = dBase.ExecuteDataSet(dbCommand);
        }
        /// <summary>
        /// Returns the first column of the first row as an int. Convert.ToInt32 turns a null result
        /// into 0 but throws on DBNull.
        /// </summary>
        public int SearchData(int nortaNorUserID)
        {
            //Responsible for Opening/Closing Connection after ExecuteDataSet Command has completed all work
            Database dBase = DatabaseFactory.CreateDatabase("DomainsOnFire");

            //Performs actual work
            DbCommand dbCommand = dBase.GetStoredProcCommand("[dbo].UserProfileSearch");

            dBase.AddInParameter(dbCommand, "@intNortaNorUserID", DbType.Int32, nortaNorUserID);

            return Convert.ToInt32((dBase.ExecuteScalar(dbCommand)));
        }
        /// <summary>
        /// Runs the insert only; no new id or row count is returned.
        /// </summary>
        public void CreateData(int nortaNorUserID, string userProfileEmail, string firstName, string lastName)
        {
            //Responsible for Opening/Closing Connection after ExecuteDataSet Command has completed all work
            Database dBase = DatabaseFactory.CreateDatabase("DomainsOnFire");

            //Performs actual work
            DbCommand dbCommand = dBase.GetStoredProcCommand("[dbo].UserProfileCreate");
            dBase.AddInParameter(dbCommand, "@intNortaNorUserID", DbType.Int32, nortaNorUserID);
            dBase.AddInParameter(dbCommand, "@chvUserProfileEmail", DbType.String, userProfileEmail);
            dBase.AddInParameter(dbCommand, "@chvFirstName", DbType.String, firstName);
            dBase.AddInParameter(dbCommand, "@chvLastName", DbType.String, lastName);
            dBase.ExecuteNonQuery(dbCommand);
        }

        public void CheckDofJvUser(int nortaNorUserID)
        {
            //Responsible for Opening/Closing Connection after ExecuteDataSet Command has completed all work
            Database dBase = DatabaseFactory.CreateDatabase("NortaNor");

            //Performs actual work
            DbCommand dbCommand = dBase.GetStoredProcCommand("[dbo].CheckDofJvUser");

            dBase.AddInParameter(dbCommand, "@userprofileid", DbType.Int32, nortaNorUserID);

            //Returns Result Set
            dbItem = dBase.ExecuteDataSet(dbCommand);
        }



    }
}
