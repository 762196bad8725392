/*
 * Checks RegisterHasEntries against three registers and that GetTemplates lists the 14 templates
 * with their short and official names.
 */
using System.Linq;
using Ewidencje.Database;
using EwidencjeNET.Models;
using EwidencjeNET.Models.Templates;
using Xunit;

namespace Ewidencje.Tests
{
    public class TemplatePreparerTests
    {
        [Fact]
        public void RegisterHasEntriesOnlyWhenItsOwnTemplateTableHoldsItsId()
        {
            var context = new TemplatesContext(TestDatabase.Prepare());
            var withEntry = new UserRegister { NameFromUser = "A", Template = RegisterTemplatesEnum.template1 };
            var empty = new UserRegister { NameFromUser = "B", Template = RegisterTemplatesEnum.template1 };
            var otherTemplate = new UserRegister { NameFromUser = "C", Template = RegisterTemplatesEnum.template2 };
            context.UserRegisters.AddRange(withEntry, empty, otherTemplate);
            context.SaveChanges();
            // Ids are read after the first save, which fills them in; the second row points at
            // register C, which uses template2, so a row in a table of another template must not
            // count.
            context.Template1.AddRange(new RegisterTemplate1 { IDEwidencji = withEntry.ID }, new RegisterTemplate1 { IDEwidencji = otherTemplate.ID });
            context.SaveChanges();

            Assert.True(TemplatePreparer.RegisterHasEntries(context, withEntry));
            Assert.False(TemplatePreparer.RegisterHasEntries(context, empty));
            Assert.False(TemplatePreparer.RegisterHasEntries(context, otherTemplate));
        }

        [Fact]
        public void GetTemplatesListsTheFourteenTemplatesInOrderWithTheirNames()
        {
            var templates = TemplatePreparer.GetTemplates();

            // Enum values 0 to 13 in order, with short names "Wzór 1" to "Wzór 14", so the
            // template with value i is named Wzór i+1.
            Assert.Equal(Enumerable.Range(0, 14).Select(i => (RegisterTemplatesEnum)i), templates.Select(x => x.Template));
            Assert.Equal(Enumerable.Range(1, 14).Select(i => "Wzór " + i), templates.Select(x => x.ShortTemplateName));
            Assert.Equal("Ewidencja wydań gazu ze składu podatkowego", templates[0].OfficialTemplateName);
            Assert.Equal("Ewidencja ilościowa energii elektrycznej CN2716 00 00 - skrócona", templates[13].OfficialTemplateName);
        }
    }
}
