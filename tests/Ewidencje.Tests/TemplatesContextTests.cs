/*
 * Checks record locks shared through the database across users, and the change log that
 * SaveAndLogChanges writes for edited entries.
 */
using System.Linq;
using Ewidencje.Database;
using EwidencjeNET.Models.Templates;
using Xunit;

namespace Ewidencje.Tests
{
    public class TemplatesContextTests
    {
        [Fact]
        public void LockIsTakenReportedToOthersTakenOverAndReleasedOnlyByHolder()
        {
            var jan = TestDatabase.Prepare("jan");
            var anna = jan.AsUser("anna");

            // A lock is keyed by entity name and id; taking it again as the same user also reports
            // it held.
            var first = new TemplatesContext(jan).CreateLock("RegisterTemplate1", 5);
            Assert.True(first.IsLocked);
            Assert.True(new TemplatesContext(jan).CreateLock("RegisterTemplate1", 5).IsLocked);

            // Another user is refused and told who holds it; passing true takes the lock over.
            var refused = new TemplatesContext(anna).CreateLock("RegisterTemplate1", 5);
            Assert.False(refused.IsLocked);
            Assert.Equal("jan", refused.Username);

            var taken = new TemplatesContext(anna).CreateLock("RegisterTemplate1", 5, true);
            Assert.True(taken.IsLocked);
            Assert.Equal("anna", taken.Username);

            // A release by a user who no longer holds the lock leaves anna's lock in place; only
            // her release removes it.
            new TemplatesContext(jan).ReleaseLock("RegisterTemplate1", 5);
            Assert.Equal("anna", new TemplatesContext(jan).Locks.Single().UserName);
            new TemplatesContext(anna).ReleaseLock("RegisterTemplate1", 5);
            Assert.Empty(new TemplatesContext(jan).Locks);
        }

        [Fact]
        public void SaveAndLogChangesWritesOneLogPerChangedProperty()
        {
            var config = TestDatabase.Prepare();
            var added = new TemplatesContext(config);
            added.Template1.Add(new RegisterTemplate1 { IDEwidencji = 1, IDWpisu = 1, NazwaWyrobu = "Gaz" });
            added.SaveChanges();

            var context = new TemplatesContext(config);
            var entry = context.Template1.Single();
            // Three properties change; the log uses display names, shows an empty old value as
            // "<Pole puste>" and the voided flag as NIE and TAK.
            entry.NazwaWyrobu = "Propan";
            entry.Przyjeto = "5";
            entry.UniewaznionyAsString = true;
            context.SaveAndLogChanges(typeof(RegisterTemplate1));

            var logs = new TemplatesContext(config).ChangeLogs.ToList().ToDictionary(x => x.PropertyName);
            Assert.Equal(3, logs.Count);
            Assert.Equal(("Nazwa wyrobu", "Gaz", "Propan"), (logs["NazwaWyrobu"].PropertyDisplayName, logs["NazwaWyrobu"].OldValue, logs["NazwaWyrobu"].NewValue));
            Assert.Equal(("Przyjęto", "<Pole puste>", "5"), (logs["Przyjeto"].PropertyDisplayName, logs["Przyjeto"].OldValue, logs["Przyjeto"].NewValue));
            Assert.Equal(("Unieważniony", "NIE", "TAK"), (logs["UniewaznionyAsString"].PropertyDisplayName, logs["UniewaznionyAsString"].OldValue, logs["UniewaznionyAsString"].NewValue));
            // Each log names the entity type, the entry's key as text and the user from the
            // configuration.
            Assert.All(logs.Values, x => Assert.Equal(("RegisterTemplate1", entry.ID.ToString(), "jan"), (x.EntityName, x.PrimaryKeyValue, x.NazwaUzytkownika)));
        }
    }
}
