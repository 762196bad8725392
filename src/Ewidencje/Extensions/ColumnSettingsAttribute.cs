using System;

namespace Ewidencje.Extensions
{
    /// <summary>
    /// Column metadata read through reflection. Podsumowanie marks a column that gets a total in
    /// the PDF report.
    /// </summary>
    public class ColumnSettingsAttribute : Attribute
    {
        public ColumnSettingsAttribute(String name, bool visible = true, bool podsumowanie = false, bool filtrowanie = false)
        {
            Name = name;
            Visible = visible;
            Podsumowanie = podsumowanie;
            Filtrowanie = filtrowanie;
        }

        public String Name { get; set; }
        public Boolean Visible { get; set; }
        public Boolean Podsumowanie { get; set; }
        public Boolean Filtrowanie { get; set; }
    }
}
