/*
 * Maps the register template tables, user registers, a change log and a table of record locks, and
 * adds two services on top. Locking marks a record, identified by a lock type and ID, as held by
 * this user and process session, so callers can see who else holds it or take it over.
 * SaveAndLogChanges saves edits to one entity type together with a ChangeLog row per changed
 * property. The SaveChanges override stamps the start time of new or updated locks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EwidencjeNET.Models.FromDelphi;
using EwidencjeNET.Models.Templates;
using Microsoft.EntityFrameworkCore;
using EwidencjeNET.Models;
using EwidencjeNET.Classess;
using Ewidencje.Models;

namespace Ewidencje.Database
{
    public class TemplatesContext: BaseContext
    {
        static string _sessionGuid;
        /// <summary>
        /// Static, so every TemplatesContext in the process shares one GUID created on first use;
        /// it tells apart two sessions of the same user.
        /// </summary>
        static string SessionGuid
        {
            get
            {
                if (string.IsNullOrEmpty(_sessionGuid))
                    _sessionGuid = Guid.NewGuid().ToString();
                return _sessionGuid;
            }
        }

        public virtual DbSet<ChangeLog> ChangeLogs { get; set; }
        public virtual DbSet<UserRegister> UserRegisters { get; set; }
        public virtual DbSet<RegisterTemplate1> Template1 { get; set; }
        public virtual DbSet<RegisterTemplate2> Template2 { get; set; }
        public virtual DbSet<RegisterTemplate3> Template3 { get; set; }
        public virtual DbSet<RegisterTemplate4> Template4 { get; set; }
        public virtual DbSet<RegisterTemplate5> Template5 { get; set; }
        public virtual DbSet<RegisterTemplate6> Template6 { get; set; }
        public virtual DbSet<RegisterTemplate7> Template7 { get; set; }
        public virtual DbSet<RegisterTemplate8> Template8 { get; set; }
        public virtual DbSet<RegisterTemplate9> Template9 { get; set; }
        public virtual DbSet<RegisterTemplate10> Template10 { get; set; }
        public virtual DbSet<RegisterTemplate11> Template11 { get; set; }
        public virtual DbSet<RegisterTemplate12> Template12 { get; set; }
        public virtual DbSet<RegisterTemplate13> Template13 { get; set; }
        public virtual DbSet<RegisterTemplate14> Template14 { get; set; }
        public virtual DbSet<RegisterTemplateTest> TemplateTests { get; set; }
        public virtual DbSet<Locks> Locks { get; set; }

        public TemplatesContext(): base() { }
        public TemplatesContext(ObiektSterEwidencje config): base(config) { }

        public LockResult CreateLock(string lockType, int lockId, bool takeIt = false)
        {
            // A lock row is matched on type and ID alone, whoever owns it.
            var existing = Locks.Where(x => x.LockType == lockType && x.LockID == lockId).FirstOrDefault();
            
            if (existing != null)
            {
                if(!takeIt)
                {
                    // Without takeIt nothing is written: IsLocked is true only when this user and
                    // session already hold the lock, and otherwise it is false with the holder's
                    // name and start time.
                    return new LockResult { IsLocked = existing.UserName == UserName && existing.SessionGuid == SessionGuid, 
                        StartDate = existing.StartDate, 
                        Username = existing.UserName };
                }
                else
                {
                    // With takeIt the lock is handed to this user and session whoever held it, and
                    // IsLocked reports whether SaveChanges wrote a row.
                    existing.UserName = UserName;
                    existing.SessionGuid = SessionGuid;
                    Locks.Update(existing);
                    var result = SaveChanges() > 0 ? true : false;
                    // StartDate here is the time just stamped by the SaveChanges override, not the
                    // previous holder's.
                    return new LockResult { IsLocked = result, StartDate = existing.StartDate, Username = UserName };
                }
            }
            else
            {
                existing = new Locks { UserName = UserName, SessionGuid = SessionGuid, LockType = lockType, LockID = lockId };
                Locks.Add(existing);
                var result = SaveChanges() > 0 ? true : false;
                return new LockResult { IsLocked = result, StartDate = existing.StartDate, Username = UserName };
            }
        }
        public void ReleaseLock(string lockType, int lockId)
        {
            // Only a lock held by this user and session is removed; anyone else's lock, or a
            // missing one, leaves the table untouched.
            var existing = Locks.Where(x => x.LockType == lockType && x.LockID == lockId && x.UserName == UserName && x.SessionGuid == SessionGuid).FirstOrDefault();
            if (existing != null)
            {
                Locks.Remove(existing);
                SaveChanges();
            }
        }

        public override int SaveChanges()
        {
            // Every Locks entity being added or updated gets the current local time as StartDate,
            // whatever the caller set.
            foreach (var entry in this.ChangeTracker.Entries().Where(e => (e.Entity as Locks != null) && (e.State == EntityState.Added || e.State == EntityState.Modified)))
                if (entry.Entity is Locks)
                    ((Locks)entry.Entity).StartDate = DateTime.Now;
            return base.SaveChanges();
        }

        /// <summary>
        /// Writes one ChangeLog row for each changed property of each modified entity of exactly
        /// this type, then saves. Values are compared as strings and null counts as empty. Each
        /// logged property must carry ColumnSettingsAttribute, or the dictionary lookup throws.
        /// Entities must derive from BaseModel so their ID can be read.
        /// </summary>
        public int SaveAndLogChanges(Type type)
        {
            // ToList fixes the set before ChangeLog rows are added to the tracker. The exact type
            // match skips entities of derived types.
            var entities = this.ChangeTracker.Entries().Where(p => p.State == EntityState.Modified && p.Entity.GetType() == type).ToList();
            var now = DateTime.Now;

            foreach (var entry in entities)
            {
                var eType = entry.Entity.GetType().Name;
                var eId = GetPrimaryKeyValue(entry);

                foreach (var prop in entry.OriginalValues.Properties)
                {
                    var original = entry.OriginalValues[prop];
                    var originalString = "";
                    if (original != null)
                        originalString = original.ToString();

                    var current = entry.CurrentValues[prop];
                    var currentString = "";
                    if (current != null)
                        currentString = current.ToString();

                    if (originalString != currentString)
                    {
                        // Uniewazniony is logged, and its display name looked up, under the
                        // UniewaznionyAsString property instead.
                        var propName = prop.Name == "Uniewazniony" ? "UniewaznionyAsString" : prop.Name;

                        // An original null or empty value is logged as <Pole puste>: null changed
                        // to abc gives OldValue <Pole puste> and NewValue abc, while an empty new
                        // value stays empty.
                        var changeLog = new ChangeLog()
                        {
                            EntityName = eType,
                            PrimaryKeyValue = eId.ToString(),
                            PropertyName = propName,
                            PropertyDisplayName = ((Ewidencje.Extensions.ColumnSettingsAttribute)type.GetProperty(propName).GetCustomAttributes(false).ToDictionary(a => a.GetType().Name, a => a)["ColumnSettingsAttribute"]).Name,
                            OldValue = (originalString == "" ? "<Pole puste>" : originalString),
                            NewValue = currentString,
                            DataModyfikacji = now,
                            NazwaUzytkownika = UserName
                        };

                        this.ChangeLogs.Add(changeLog);
                    }
                }
            }
            // Calls the base SaveChanges directly, so the Locks StartDate stamping in the override
            // does not run here.
            return base.SaveChanges();
        }

        int GetPrimaryKeyValue(Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry entry)
        {
            return ((BaseModel)entry.Entity).ID;
        }
        
    }
}
