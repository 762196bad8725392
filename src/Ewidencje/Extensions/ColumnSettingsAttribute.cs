using System;

namespace Ewidencje.Extensions
{
    /// <summary>
    /// Column metadata read through reflection. Podsumowanie marks a column that gets a total in
    /// the PDF report.
    /// </summary>
    public class ColumnSettingsAttribute : Attribute
    {
        /// <summary>
        /// Marks a property that is never shown as a column; it still carries the attribute,
        /// because callers look the attribute up by name on every property.
        /// </summary>
        public ColumnSettingsAttribute() : this("", false) { }

        public ColumnSettingsAttribute(String name, bool visible = true, bool podsumowanie = false, bool filtrowanie = false, bool ReadOnly = false)
        {
            Name = name;
            Visible = visible;
            Podsumowanie = podsumowanie;
            Filtrowanie = filtrowanie;
            this.ReadOnly = ReadOnly;
        }

        public String Name { get; set; }
        public Boolean Visible { get; set; }
        public Boolean Podsumowanie { get; set; }
        public Boolean Filtrowanie { get; set; }
        public Boolean ReadOnly { get; set; }
    }
}
