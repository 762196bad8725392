/*
 * Shows a sort arrow on the DataGrid column whose header text equals colName; it sets only the
 * indicator and does nothing when no header matches.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;

namespace Ewidencje.Extensions
{
    static public class DataGridExtensions
    {
        public static void SetSorting(this DataGrid dg, String colName, Boolean isAscending)
        {
            var ourCol = dg.Columns.Where(x => (String)x.Header == colName).FirstOrDefault();

            if (ourCol != null)
            {
                ourCol.SortDirection = isAscending ? ListSortDirection.Ascending : ListSortDirection.Descending;
            }
        }
    }
}
