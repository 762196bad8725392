/*
 * One changed property value of a record, stored in EWIDENCJEUD557_CHANGELOG; only the display
 * name and the old and new values show as columns.
 */
using Ewidencje.Extensions;
using EwidencjeNET.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ewidencje.Models
{
    [Table("EWIDENCJEUD557_CHANGELOG")]
    public class ChangeLog : BaseModel
    {
        [ColumnSettings("", Visible = false)]
        public string EntityName { get; set; }
        [ColumnSettings("", Visible = false)]
        public string PropertyName { get; set; }

        [ColumnSettings("Nazwa kolumny", Visible = true)]
        public string PropertyDisplayName { get; set; }
        /// <summary>
        /// Held as text; the PDF report parses it with int.Parse to match record IDs.
        /// </summary>
        [ColumnSettings("", Visible = false)]
        public string PrimaryKeyValue { get; set; }

        [ColumnSettings("Poprzednia wartość", Visible = true)]
        public string OldValue { get; set; }
        [ColumnSettings("Nowa wartość", Visible = true)]
        public string NewValue { get; set; }
    }

}
