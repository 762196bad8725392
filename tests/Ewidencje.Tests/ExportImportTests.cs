/*
 * Round-trips a register export object through XmlSerializer and checks that the register's name,
 * template, ordered header pairs, its one entry and its one change log come back unchanged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ewidencje.Models;
using EwidencjeNET.Models;
using EwidencjeNET.Models.Templates;
using EwidencjeNET.ViewModel;
using System.Xml.Serialization;
using Xunit;

namespace Ewidencje.Tests
{
    public class ExportImportTests
    {
        [Fact]
        public void RegisterXmlKeepsHeaderFieldsEntriesAndChangeLogs()
        {
            // One register with two header pairs, one entry marked voided with "TAK" and one
            // change log for that entry, so each list the XML must carry is non-empty.
            var ew = new UserRegisterXml<RegisterTemplate1>
            {
                UserRegister = new UserRegister { ID = 3, NameFromUser = "Gaz", Template = RegisterTemplatesEnum.template1,
                    HeaderFields = new List<HeaderPair> { new HeaderPair("Firma", "ACME"), new HeaderPair("NIP", "123") } },
                Ewidencje = new List<RegisterTemplate1> { new RegisterTemplate1 { ID = 17, IDWpisu = 1, NazwaWyrobu = "Propan", Uniewazniony = "TAK" } },
                ChangeLogs = new List<ChangeLog> { new ChangeLog { PrimaryKeyValue = "17", PropertyName = "NazwaWyrobu", OldValue = "Gaz", NewValue = "Propan", DataModyfikacji = new DateTime(2024, 1, 2) } }
            };

            var serializer = new XmlSerializer(ew.GetType());
            var writer = new StringWriter();
            serializer.Serialize(writer, ew);
            // Writes to a string and reads back with the same serializer built for the closed
            // generic type, so the check covers the XML shape of
            // UserRegisterXml<RegisterTemplate1>.
            var read = (UserRegisterXml<RegisterTemplate1>)serializer.Deserialize(new StringReader(writer.ToString()));

            Assert.Equal(("Gaz", RegisterTemplatesEnum.template1), (read.UserRegister.NameFromUser, read.UserRegister.Template));
            Assert.Equal(new[] { ("Firma", "ACME"), ("NIP", "123") }, read.UserRegister.HeaderFields.ConvertAll(x => (x.Key, x.Value)));
            var entry = Assert.Single(read.Ewidencje);
            // The stored "TAK" comes back through UniewaznionyAsString as true.
            Assert.Equal((17, "Propan", true), (entry.ID, entry.NazwaWyrobu, entry.UniewaznionyAsString));
            var log = Assert.Single(read.ChangeLogs);
            Assert.Equal(("17", "Gaz", "Propan", new DateTime(2024, 1, 2)), (log.PrimaryKeyValue, log.OldValue, log.NewValue, log.DataModyfikacji));
        }
    }
}
