/*
 * Models a single-column test table holding only a read-only product name under ColumnSettings.
 */
using Ewidencje.Extensions;
using System.ComponentModel.DataAnnotations.Schema;

namespace EwidencjeNET.Models.Templates
{
    [Table("EWIDENCJEUD557_WZTEST")]
    public class RegisterTemplateTest : BaseDataModel
    {
        [ColumnSettings("Nazwa wyrobu", ReadOnly: true)]
        public string NazwaWyrobu { get; set; }
    }
}
