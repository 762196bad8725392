/*
 * Persists per-user UI settings as one database row. The three JSON string properties are the
 * stored columns. The NotMapped dictionaries are what the rest of the program reads and edits.
 * Each setter replaces its dictionary with one parsed from the stored text, and each getter
 * serializes the current dictionary, so edits to a dictionary reach the row only when the string
 * property is read again at save time. RegisterColumnsSettings is the per-register value type kept
 * inside one of those dictionaries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace EwidencjeNET.Models.Settings
{
    [Table("EWIDENCJEUD557_MODULECFG")]
    public class SettingsContainer
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }

        public String UserName { get; set; }   //pracownik którego ID zalogowany

        public String RecentSaveDirectory { get; set; }

        /// <summary>
        /// The getter builds new JSON on every read instead of caching it. The setter discards the
        /// previous dictionary, so entries added before the row is loaded are lost.
        /// </summary>
        public String WindowsDictionaryAsJSON { 
            get
            {
                return JsonConvert.SerializeObject(WindowSizeSettingsDict);
            } 
            set
            {
                WindowSizeSettingsDict = JsonConvert.DeserializeObject<Dictionary<string, WindowSizeSetting>>(value);
            }
        }

        public String ColumnsDictionaryAsJSON
        {
            get
            {
                return JsonConvert.SerializeObject(RegisterColumnsSettingsDict);
            }
            set
            {
                RegisterColumnsSettingsDict = JsonConvert.DeserializeObject<Dictionary<string, RegisterColumnsSettings>>(value);
            }
        }

        public String NumOfPagesDictionaryAsJSON
        {
            get
            {
                return JsonConvert.SerializeObject(NumOfPagesInRegisterDict);
            }
            set
            {
                NumOfPagesInRegisterDict = JsonConvert.DeserializeObject<Dictionary<string, int>>(value);
            }
        }

        [NotMapped]
        public Dictionary<String, WindowSizeSetting> WindowSizeSettingsDict = new Dictionary<String, WindowSizeSetting>();

        [NotMapped]
        public Dictionary<String, RegisterColumnsSettings> RegisterColumnsSettingsDict = new Dictionary<String, RegisterColumnsSettings>();
        
        [NotMapped]
        public Dictionary<String, Int32> NumOfPagesInRegisterDict = new Dictionary<String, Int32>();
    }//end of SettingsContainer

    public class RegisterColumnsSettings
    {
        public Dictionary<int, int> StoredColumnIndexAndDispIndex;
        public String ColumnNameToSortBy;
        public Boolean IsSortDescending;
    }
}
