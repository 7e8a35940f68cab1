/*
 * Loads availability rows through AvailabilityData into a list of Availability objects and
 * remembers how many rows the last load produced. LoadAvailabilityList must run before SelectCount
 * on the same instance, because SelectCount only reports the count cached by that load. Both
 * methods share the fields below, so one instance always reflects the state of its latest load.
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
    public class AvailabilityManager
    {
        /// <summary>
        /// Every load clears and refills this same list instance, and that instance is what callers
        /// receive, so a list returned earlier is emptied by the next call.
        /// </summary>
        private List<Availability> listItems = new List<Availability>();
        private AvailabilityData dataObj = new AvailabilityData();
        private DataSet dataItems = null;
        private int rowCount = 0;
        private string errorMessage = string.Empty;

        public AvailabilityManager()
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

        public List<Availability> LoadAvailabilityList(string sortExpression, string filterExpression)
        {
            if (listItems != null)
            {
                if (listItems.Count > 0)
                {
                    listItems.Clear();
                }
            }
            dataObj.LoadAvailabilityData(sortExpression, filterExpression);
            dataItems = dataObj.DataItem;
            rowCount = 0;
            if (dataItems.Tables.Count > 0)
            {
                foreach (DataRow row in dataItems.Tables[0].Rows)
                {
                    // A NULL ID becomes -1 and a NULL display text becomes an empty string.
                    listItems.Add(
                        new Availability(
                        row["ID"] == DBNull.Value ? -1 : Convert.ToInt32(row["ID"]),
                        row["AvailabilityDisplay"] == DBNull.Value ? "" : Convert.ToString(row["AvailabilityDisplay"])));
                }
                if (listItems.Count >= 1)
                {
                    rowCount = dataItems.Tables[0].Rows.Count;
                }
            }
            return listItems;
        }
    }
}
