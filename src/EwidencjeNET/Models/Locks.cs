using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EwidencjeNET.Models
{
    /// <summary>
    /// One row per held lock. LockType and LockID identify the locked item, and SessionGuid ties
    /// the lock to the session that took it.
    /// </summary>
    [Table("EWIDENCJEUD557_LOCKS")]
    public class Locks
    {
        /// <summary>
        /// Identyfikator.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }

        /// <summary>
        /// Użytkownik.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Rodzaj blokady.
        /// </summary>
        public string LockType { get; set; }

        /// <summary>
        /// Id blokady.
        /// </summary>
        public int LockID { get; set; }

        /// <summary>
        /// Guid sesji.
        /// </summary>
        [MaxLength(128)]
        public string SessionGuid { get; set; }

        /// <summary>
        /// Data założenia blokady.
        /// </summary>
        public DateTime StartDate { get; set; }
    }
}
