/*
 * Checks the models' paired properties, integer or TAK/NIE text against bool, in both directions,
 * and that the entry types reached from TemplatesContext's generic properties carry
 * ColumnSettingsAttribute on every property, with the bookkeeping ones hidden.
 */
using System.Linq;
using System.Reflection;
using Ewidencje.Database;
using Ewidencje.Extensions;
using EwidencjeNET.Models;
using Xunit;

namespace Ewidencje.Tests
{
    public class ModelsTests
    {
        [Theory]
        [InlineData(1, true)]
        [InlineData(0, false)]
        public void EwidencjaAktywnaAsBoolMatchesStoredValue(int stored, bool active)
        {
            // 1 maps to true and 0 to false; each row is checked reading the bool and then writing
            // it.
            Assert.Equal(active, new UserRegister { EwidencjaAktywna = stored }.EwidencjaAktywnaAsBool);
            Assert.Equal(stored, new UserRegister { EwidencjaAktywnaAsBool = active }.EwidencjaAktywna);
        }

        [Theory]
        [InlineData("TAK", true)]
        [InlineData("NIE", false)]
        public void UniewaznionyAsStringMatchesStoredValue(string stored, bool voided)
        {
            Assert.Equal(voided, new BaseDataModel { Uniewazniony = stored }.UniewaznionyAsString);
            Assert.Equal(stored, new BaseDataModel { UniewaznionyAsString = voided }.Uniewazniony);
        }

        [Fact]
        public void EveryTemplatePropertyCarriesColumnSettingsAndInternalOnesAreHidden()
        {
            // Takes the first generic argument of each TemplatesContext property, such as the
            // entry type of a set, and keeps those deriving from BaseDataModel; 15 must be found.
            var templates = typeof(TemplatesContext).GetProperties()
                .Select(p => p.PropertyType.GetGenericArguments().FirstOrDefault())
                .Where(t => t != null && typeof(BaseDataModel).IsAssignableFrom(t)).ToList();
            Assert.Equal(15, templates.Count);

            // UserRegister is added to the 15 so its properties are checked too; the message names
            // the property that lacks the attribute.
            foreach (var property in templates.Concat(new[] { typeof(UserRegister) }).SelectMany(t => t.GetProperties()))
                Assert.True(property.GetCustomAttribute<ColumnSettingsAttribute>() != null, property.DeclaringType.Name + "." + property.Name);

            foreach (var name in new[] { "Uniewazniony", "IDEwidencji", "Nowy", "PosiadaZmiany" })
                Assert.False(typeof(BaseDataModel).GetProperty(name).GetCustomAttribute<ColumnSettingsAttribute>().Visible, name);
            foreach (var name in new[] { "Template", "DictionaryAsXml", "EwidencjaAktywna", "HeaderFields" })
                Assert.False(typeof(UserRegister).GetProperty(name).GetCustomAttribute<ColumnSettingsAttribute>().Visible, name);
        }
    }
}
