/*
 * Wraps two stored procedures of the "DomainsOnFire" database, which is created through the
 * Enterprise Library factory on each call. LoadAvailabilityData replaces the cached DataSet that
 * DataItem and Count read. CheckDomainAvailibilityByDomainName returns one status string from an
 * output parameter and leaves that cache untouched. Both methods take their command timeout from
 * the CommandTimeout app setting, and both email failures through ToolKit.SendErrorEmail before
 * rethrowing or swallowing them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using NortaNor.DomainsOnFire.DomainsOnFireCore.Utility;
using System.Configuration;

namespace NortaNor.DomainsOnFire.DomainsOnFireCore.Data
{
    public class AvailabilityData:IDisposable
    {
        /// <summary>
        /// Holds the result of the last LoadAvailabilityData call. It is null until a load
        /// succeeds, and Dispose sets it back to null.
        /// </summary>
        private DataSet dbItem;

        

        #region Public Properties
        public DataSet DataItem
        {
            get
            {
                return dbItem;
            }
        }

        /// <summary>
        /// Counts rows of the first table only. Reading it before a successful load, or after
        /// Dispose, dereferences a null DataSet.
        /// </summary>
        public int Count
        {
            get
            {
                return dbItem.Tables[0].Rows.Count;
            }

        }

        #endregion

        #region Data Access Methods

        /// <summary>
        /// Errors are emailed and then thrown on to the caller, which would otherwise read the
        /// earlier result, or none.
        /// </summary>
        public void LoadAvailabilityData(string sortExpression, string filterExpression)
        {
            //Responsible for Opening/Closing Connection after ExecuteDataSet Command has completed all work
            Database dBase = DatabaseFactory.CreateDatabase("DomainsOnFire");
            using (DbCommand dbCommand = dBase.GetStoredProcCommand("[dbo].ReadAvailabilityResults"))
            {
                try
                {

                    // A missing CommandTimeout setting converts to 0, which ADO.NET treats as no
                    // time limit. Non-numeric text throws and is emailed like any other failure.
                    dbCommand.CommandTimeout = Convert.ToInt32(ConfigurationSettings.AppSettings["CommandTimeout"]);
                    dBase.AddInParameter(dbCommand, "@chvSortExpression", DbType.String, sortExpression);
                    dBase.AddInParameter(dbCommand, "@chvFilterExpression", DbType.String, filterExpression);
                    //Returns Result Set
                    dbItem = dBase.ExecuteDataSet(dbCommand);
                }
                catch (Exception ex)
                {
                    ToolKit.SendErrorEmail("DomainsOnFire Website Error", ex, "");
                    throw;
                }
                finally
                {
                    try
                    {

                    }
                    catch (Exception)
                    {
                        dbCommand.Connection.Close();
                    }
                }
            }
        }

        public string CheckDomainAvailibilityByDomainName(string domainName)
        {
            // Stays empty when the procedure or the parameter read fails, because the catch below
            // does not rethrow. ToolKit.BindAvailibilty maps an empty status to "#".
            string result = "";
            Database dBase = DatabaseFactory.CreateDatabase("DomainsOnFire");
            using (DbCommand dbCommand = dBase.GetStoredProcCommand("[dbo].CheckDomainAvailibilityByDomainName"))
            {
                try
                {

                    dbCommand.CommandTimeout = Convert.ToInt32(ConfigurationSettings.AppSettings["CommandTimeout"]);
                    dBase.AddInParameter(dbCommand, "@DomainName", DbType.String, domainName);
                    dBase.AddOutParameter(dbCommand, "@DomainAvailibility", DbType.String, 255);
                    //Returns Result Set
                    dBase.ExecuteDataSet(dbCommand);
                    // The output parameter can only be read after the command has executed. A
                    // database null converts to an empty string.
                    result = Convert.ToString(dBase.GetParameterValue(dbCommand, "@DomainAvailibility"));
                }
                catch (Exception ex)
                {
                    ToolKit.SendErrorEmail("DomainsOnFire Website Error", ex, "");
                }
                finally
                {
                    try
                    {

                    }
                    catch (Exception)
                    {
                        dbCommand.Connection.Close();
                    }
                }
            }
            return result;
        }
        #endregion

        #region Public Methods

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Only drops the cached DataSet. No connection or command outlives the data methods, so
        /// there is nothing else to release.
        /// </summary>
        public void Dispose()
        {
            dbItem = null;
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
