/*
 * Manages the configuration screen, where user registers are created from templates, edited,
 * removed, imported from XML and exported to XML. Command handlers either open an editor by
 * sending MsgEditRegister or change Context directly, and every path here that saves clears the
 * cached Registers list and calls Refresh so the lists are rebuilt from the database. Refresh
 * reloads Templates and Registers only when one of them or Context is null. It then sets the two
 * search phrases, whose setters filter into TemplatesToShow and RegistersToShow and select the
 * first row. Edits come back through MsgConfigEdited, which validates the name before adding or
 * updating the register. Import and export pair a register with its template entries and their
 * change logs in one UserRegisterXml document.
 */
using EwidencjeNET.Messages;
using EwidencjeNET.Models;
using EwidencjeNET.Models.Templates;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;
using FirebirdSql.Data.Services;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Xceed.Wpf.Toolkit;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Input;
using System.Xml;
using System.Xml.Serialization;
using Ewidencje.Models;
using Ewidencje.Database;
using EwidencjeNET.Models.FromDelphi;
using EwidencjeNET.Classess;
using System.Collections;
using System.Collections.ObjectModel;

namespace EwidencjeNET.ViewModel
{
    /// <summary>
    /// View model for the configuration view. Config and Settings go to the base class and are
    /// handed on to each EditViewModel created here, while Context and CreateNewContext are
    /// inherited rather than declared in this class.
    /// </summary>
    public class ConfigViewModel : BaseViewModel
    {
        #region Command
        /// <summary>
        /// Commands bound by the view. Each is wired to a parameterless handler in the constructor,
        /// and each has a public setter, so it can be replaced from outside.
        /// </summary>
        public ICommand AddCommand
        {
            get;
            set;
        }
        public ICommand EditCommand
        {
            get;
            set;
        }
        public ICommand RemoveCommand
        {
            get;
            set;
        }
        public ICommand ImportCommand
        {
            get;
            set;
        }
        public ICommand EksportCommand
        {
            get;
            set;
        }
        #endregion
        /// <summary>
        /// Full list of templates from TemplatePreparer.GetTemplates, loaded by Refresh. The search
        /// filter reads it and never changes it.
        /// </summary>
        private List<RegisterTemplate> Templates { get; set; }
        /// <summary>
        /// Filtered copy of Templates that the view shows. It is replaced with a new collection on
        /// every filter, so items are never added or removed in place.
        /// </summary>
        public ObservableCollection<RegisterTemplate> TemplatesToShow { get; set; }
        /// <summary>
        /// Cached registers read from Context.UserRegisters. Setting it to null is how the handlers
        /// force Refresh to reload from the database after a save.
        /// </summary>
        public List<UserRegister> Registers { get; set; }
        /// <summary>
        /// Filtered view of Registers, rebuilt as a new collection by FilterRegisterList.
        /// </summary>
        public ObservableCollection<UserRegister> RegistersToShow { get; set; }

        /// <summary>
        /// Commands are created before the messenger registrations, and nothing is loaded here. The
        /// lists are filled only when Refresh runs, either directly or through MsgRefreshConfig.
        /// </summary>
        public ConfigViewModel(ObiektSterEwidencje config, SettingsContext settings) : base(config, settings)
        {
            AddCommand = new RelayCommand(AddAction);
            EditCommand = new RelayCommand(EditAction);
            RemoveCommand = new RelayCommand(RemoveAction);
            ImportCommand = new RelayCommand(ImportAction);
            EksportCommand = new RelayCommand(EksportAction);

            // MsgConfigEdited carries the edited register back from the editor, and
            // MsgRefreshConfig asks for a plain refresh with empty search phrases.
            MessengerInstance.Register<MsgConfigEdited>(this, ConfigEditedAction);
            MessengerInstance.Register<MsgRefreshConfig>(this, RefreshAction);
        }
        /// <summary>
        /// Starts a new register from the selected template. ID 0 tells EditViewModel, and later
        /// ConfigEditedAction, that the register does not exist yet. With no template selected it
        /// does nothing.
        /// </summary>
        private void AddAction()
        {

            if (SelectedTemplate is null == false)
            {
                // PleaseWait is shown before the editor view model is built, and this handler does
                // not hide it.
                PleaseWait.Show();
                EditViewModel vm = new EditViewModel(0, SelectedTemplate.Template, Config, Settings);
                MessengerInstance.Send<MsgEditRegister>(new MsgEditRegister { VM = vm });
            }
        }
        /// <summary>
        /// Opens the editor for the selected register with its stored ID and template, so
        /// ConfigEditedAction takes the update path when the edit comes back.
        /// </summary>
        private void EditAction()
        {
            if (SelectedRegister is null == false)
            {
                PleaseWait.Show();
                EditViewModel vm = new EditViewModel(SelectedRegister.ID, SelectedRegister.Template, Config, Settings);
                MessengerInstance.Send<MsgEditRegister>(new MsgEditRegister { VM = vm });
            }
        }
        /// <summary>
        /// Deletes the selected register only when it has no entries and the user answers Yes; in
        /// every other case the database is left untouched.
        /// </summary>
        private void RemoveAction()
        {
            if (SelectedRegister is null == false)
            {
                // Entries are checked first, so a register that holds data is refused with an
                // information box before any confirmation is asked.
                if (TemplatePreparer.RegisterHasEntries(Context, SelectedRegister))
                {
                    System.Windows.MessageBox.Show("Nie można usunąć ewidencji, która zawiera wpisy", "Nie można usunąć", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                    return;
                }
                if (MessageBoxes.ShowQuestion("Czy na pewno chcesz usunąć wybraną ewidencję?") != System.Windows.Forms.DialogResult.Yes) return;


                Context.UserRegisters.Remove(SelectedRegister);
                Context.SaveChanges();
                // The cached list still holds the removed register, so it is cleared and Refresh
                // rebuilds it from the database.
                Registers = null;
                Refresh(string.Empty, string.Empty);
            }
        }
        /// <summary>
        /// Reads an XML file chosen by the user and checks the first UserRegister element for its
        /// template and name. It then hands the file path to ImportActionTemplate with the matching
        /// entry type.
        /// </summary>
        private void ImportAction()
        {
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();

            dlg.FileName = "Plik";
            dlg.DefaultExt = ".xml";
            dlg.Filter = "Pliki xml (.xml)|*.xml";

            string plik = "";
            // ShowDialog returns a nullable bool, and only true counts as a choice, so both Cancel
            // (false) and null end the import.
            bool? result = dlg.ShowDialog();
            if (result == true)
            {
                plik = dlg.FileName;                
            }
            else
            {
                return;

            }

            // The file is loaded as a plain XML document only to read the template and name; the
            // typed deserialisation happens later from the same path.
            var xmlDoc = new XmlDataDocument();
            var fs = new FileStream(plik, FileMode.Open, FileAccess.Read);
            try
            {
                xmlDoc.Load(fs);
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Import nie udany z powodu błędu: " + ex.Message, Consts.ModuleTitle, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                return;
            }
            finally
            {
                // The stream is closed in finally, so it is released whether loading succeeded or
                // the error box was shown.
                fs.Close();
            }

            // GetElementsByTagName searches the whole document and only the first match is used
            // below. A file with no UserRegister element is reported as holding nothing to import.
            XmlNodeList registersList = xmlDoc.GetElementsByTagName("UserRegister");
            if (registersList.Count <= 0)
            {
                System.Windows.MessageBox.Show("Wskazany plik xml nie zawiera ewidencji możliwych do zaimportowania.", Consts.ModuleTitle, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                return;
            }
            // Template and NameFromUser are read as direct children of that first element; if
            // either is missing, the import ends silently with no message.
            XmlNodeList templateNodes = (registersList[0] as XmlElement).SelectNodes("Template");
            if (templateNodes.Count <= 0) return;
            string template = templateNodes[0].InnerText;

            XmlNodeList nazwaNodes = (registersList[0] as XmlElement).SelectNodes("NameFromUser");
            if (nazwaNodes.Count <= 0) return;
            string usNazwa = nazwaNodes[0].InnerText;

            // An existing register whose NameFromUser equals the imported name exactly blocks the
            // import, so importing the same file a second time is refused.
            if (Context.UserRegisters.Where(xx => xx.NameFromUser == usNazwa).FirstOrDefault() != null)
            {
                System.Windows.MessageBox.Show("Ewidencja o nazwie \"" + usNazwa + "\" już istnieje.");
                return;
            }

            // The template text selects the entry type; for example "template3" imports through
            // ImportActionTemplate<RegisterTemplate3>. String switch matching is case-sensitive,
            // so "Template3" falls to the default case.
            switch (template)
            {
                case "template1":
                    ImportActionTemplate<RegisterTemplate1>(plik);
                    break;
                case "template2":
                    ImportActionTemplate<RegisterTemplate2>(plik);
                    break;
                case "template3":
                    ImportActionTemplate<RegisterTemplate3>(plik);
                    break;
                case "template4":
                    ImportActionTemplate<RegisterTemplate4>(plik);
                    break;
                case "template5":
                    ImportActionTemplate<RegisterTemplate5>(plik);
                    break;
                case "template6":
                    ImportActionTemplate<RegisterTemplate6>(plik);
                    break;
                case "template7":
                    ImportActionTemplate<RegisterTemplate7>(plik);
                    break;
                case "template8":
                    ImportActionTemplate<RegisterTemplate8>(plik);
                    break;
                case "template9":
                    ImportActionTemplate<RegisterTemplate9>(plik);
                    break;
                case "template10":
                    ImportActionTemplate<RegisterTemplate10>(plik);
                    break;
                case "template11":
                    ImportActionTemplate<RegisterTemplate11>(plik);
                    break;
                case "template12":
                    ImportActionTemplate<RegisterTemplate12>(plik);
                    break;
                case "template13":
                    ImportActionTemplate<RegisterTemplate13>(plik);
                    break;
                case "template14":
                    ImportActionTemplate<RegisterTemplate14>(plik);
                    break;
                // Unknown template text ends the import with no message and nothing saved.
                default:
                    break;
            }
        }

        /// <summary>
        /// Deserialises the whole file as UserRegisterXml&lt;T&gt;, then saves the register under a
        /// new key. Each entry is then saved under that register with a new key, and its change
        /// logs are moved to the new entry key. The entries are cast to
        /// List&lt;RegisterTemplateN&gt; according to the saved Template value, so T has to be the
        /// entry class of that template.
        /// </summary>
        private void ImportActionTemplate<T>(string plik)
        {
            // This instance only supplies the runtime type for the XmlSerializer and is then
            // replaced by the deserialised object.
            UserRegisterXml<T> ew = new UserRegisterXml<T>();
            XmlSerializer serializer =
            new XmlSerializer(ew.GetType());

            using (TextReader reader = new StreamReader(plik))
            {
                try
                {
                    // A failed deserialisation shows the error and returns before anything is
                    // written, so a bad file leaves the database unchanged.
                    ew = (UserRegisterXml<T>)serializer.Deserialize(reader);
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Import nie udany z powodu błędu: " + ex.Message, Consts.ModuleTitle, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                    return;
                }
            }

            // ID is reset to 0 so the register is inserted as a new row instead of reusing the key
            // it had where it was exported.
            ew.UserRegister.ID = 0;
            Context.UserRegisters.Add(ew.UserRegister);
            // The register is saved on its own before the entries, because each entry reads the
            // register's new ID into IDEwidencji.
            Context.SaveChanges();
            // The switch uses the deserialised Template value, not T. The same steps repeat for
            // every template, differing only in the entry type and the Context set used.
            switch (ew.UserRegister.Template)
            {
                case RegisterTemplatesEnum.template1:
                    foreach (var e in ew.Ewidencje as List<RegisterTemplate1>)
                    {
                        // The old key is kept because the exported change logs point at entries by
                        // that key, stored as text in PrimaryKeyValue.
                        int _idOld = e.ID;

                        // Each entry is re-parented to the new register and given ID 0 so it is
                        // inserted as new. The save right after it must happen before its logs are
                        // moved, since their new key is read from e.ID.
                        e.IDEwidencji = ew.UserRegister.ID;
                        e.ID = 0;
                        Context.Template1.Add(e);
                        Context.SaveChanges();
                        // ToList takes a snapshot because matching logs are removed from
                        // ew.ChangeLogs inside the loop, and matching is by key text only. For
                        // example, an entry with old ID 5 saved as 12 moves the logs keyed "5" to
                        // "12" and drops them from the list. A later entry whose old ID is 12
                        // therefore cannot pick them up again.
                        foreach (var w in ew.ChangeLogs.Where(w => w.PrimaryKeyValue == _idOld.ToString()).ToList())
                        {
                            ew.ChangeLogs.Remove(w);
                            w.PrimaryKeyValue = e.ID.ToString();
                            // The log ID is reset so each log is inserted as a new row. They are
                            // saved together after the inner loop, one save per entry.
                            w.ID = 0;
                            Context.ChangeLogs.Add(w);
                        }
                        Context.SaveChanges();
                    }
                    break;
                case RegisterTemplatesEnum.template2:
                    foreach (var e in ew.Ewidencje as List<RegisterTemplate2>)
                    {
                        int _idOld = e.ID;

                        e.IDEwidencji = ew.UserRegister.ID;
                        e.ID = 0;
                        Context.Template2.Add(e);
                        Context.SaveChanges();
                        foreach (var w in ew.ChangeLogs.Where(w => w.PrimaryKeyValue == _idOld.ToString()).ToList())
                        {
                            ew.ChangeLogs.Remove(w);
                            w.PrimaryKeyValue = e.ID.ToString();
                            w.ID = 0;
                            Context.ChangeLogs.Add(w);
                        }
                        Context.SaveChanges();
                    }
                    break;
                case RegisterTemplatesEnum.template3:
                    foreach (var e in ew.Ewidencje as List<RegisterTemplate3>)
                    {
                        int _idOld = e.ID;

                        e.IDEwidencji = ew.UserRegister.ID;
                        e.ID = 0;
                        Context.Template3.Add(e);
                        Context.SaveChanges();
                        foreach (var w in ew.ChangeLogs.Where(w => w.PrimaryKeyValue == _idOld.ToString()).ToList())
                        {
                            ew.ChangeLogs.Remove(w);
                            w.PrimaryKeyValue = e.ID.ToString();
                            w.ID = 0;
                            Context.ChangeLogs.Add(w);
                        }
                        Context.SaveChanges();
                    }
                    break;
                case RegisterTemplatesEnum.template4:
                    foreach (var e in ew.Ewidencje as List<RegisterTemplate4>)
                    {
                        int _idOld = e.ID;

                        e.IDEwidencji = ew.UserRegister.ID;
                        e.ID = 0;
                        Context.Template4.Add(e);
                        Context.SaveChanges();
                        foreach (var w in ew.ChangeLogs.Where(w => w.PrimaryKeyValue == _idOld.ToString()).ToList())
                        {
                            ew.ChangeLogs.Remove(w);
                            w.PrimaryKeyValue = e.ID.ToString();
                            w.ID = 0;
                            Context.ChangeLogs.Add(w);
                        }
                        Context.SaveChanges();
                    }
                    break;
                case RegisterTemplatesEnum.template5:
                    foreach (var e in ew.Ewidencje as List<RegisterTemplate5>)
                    {
                        int _idOld = e.ID;

                        e.IDEwidencji = ew.UserRegister.ID;
                        e.ID = 0;
                        Context.Template5.Add(e);
                        Context.SaveChanges();
                        foreach (var w in ew.ChangeLogs.Where(w => w.PrimaryKeyValue == _idOld.ToString()).ToList())
                        {
                            ew.ChangeLogs.Remove(w);
                            w.PrimaryKeyValue = e.ID.ToString();
                            w.ID = 0;
                            Context.ChangeLogs.Add(w);
                        }
                        Context.SaveChanges();
                    }
                    break;
                case RegisterTemplatesEnum.template6:
                    foreach (var e in ew.Ewidencje as List<RegisterTemplate6>)
                    {
                        int _idOld = e.ID;

                        e.IDEwidencji = ew.UserRegister.ID;
                        e.ID = 0;
                        Context.Template6.Add(e);
                        Context.SaveChanges();
                        foreach (var w in ew.ChangeLogs.Where(w => w.PrimaryKeyValue == _idOld.ToString()).ToList())
                        {
                            ew.ChangeLogs.Remove(w);
                            w.PrimaryKeyValue = e.ID.ToString();
                            w.ID = 0;
                            Context.ChangeLogs.Add(w);
                        }
                        Context.SaveChanges();
                    }
                    break;
                case RegisterTemplatesEnum.template7:
                    foreach (var e in ew.Ewidencje as List<RegisterTemplate7>)
                    {
                        int _idOld = e.ID;

                        e.IDEwidencji = ew.UserRegister.ID;
                        e.ID = 0;
                        Context.Template7.Add(e);
                        Context.SaveChanges();
                        foreach (var w in ew.ChangeLogs.Where(w => w.PrimaryKeyValue == _idOld.ToString()).ToList())
                        {
                            ew.ChangeLogs.Remove(w);
                            w.PrimaryKeyValue = e.ID.ToString();
                            w.ID = 0;
                            Context.ChangeLogs.Add(w);
                        }
                        Context.SaveChanges();
                    }
                    break;
                case RegisterTemplatesEnum.template8:
                    foreach (var e in ew.Ewidencje as List<RegisterTemplate8>)
                    {
                        int _idOld = e.ID;

                        e.IDEwidencji = ew.UserRegister.ID;
                        e.ID = 0;
                        Context.Template8.Add(e);
                        Context.SaveChanges();
                        foreach (var w in ew.ChangeLogs.Where(w => w.PrimaryKeyValue == _idOld.ToString()).ToList())
                        {
                            ew.ChangeLogs.Remove(w);
                            w.PrimaryKeyValue = e.ID.ToString();
                            w.ID = 0;
                            Context.ChangeLogs.Add(w);
                        }
                        Context.SaveChanges();
                    }
                    break;
                case RegisterTemplatesEnum.template9:
                    foreach (var e in ew.Ewidencje as List<RegisterTemplate9>)
                    {
                        int _idOld = e.ID;

                        e.IDEwidencji = ew.UserRegister.ID;
                        e.ID = 0;
                        Context.Template9.Add(e);
                        Context.SaveChanges();
                        foreach (var w in ew.ChangeLogs.Where(w => w.PrimaryKeyValue == _idOld.ToString()).ToList())
                        {
                            ew.ChangeLogs.Remove(w);
                            w.PrimaryKeyValue = e.ID.ToString();
                            w.ID = 0;
                            Context.ChangeLogs.Add(w);
                        }
                        Context.SaveChanges();
                    }
                    break;
                case RegisterTemplatesEnum.template10:
                    foreach (var e in ew.Ewidencje as List<RegisterTemplate10>)
                    {
                        int _idOld = e.ID;

                        e.IDEwidencji = ew.UserRegister.ID;
                        e.ID = 0;
                        Context.Template10.Add(e);
                        Context.SaveChanges();
                        foreach (var w in ew.ChangeLogs.Where(w => w.PrimaryKeyValue == _idOld.ToString()).ToList())
                        {
                            ew.ChangeLogs.Remove(w);
                            w.PrimaryKeyValue = e.ID.ToString();
                            w.ID = 0;
                            Context.ChangeLogs.Add(w);
                        }
                        Context.SaveChanges();
                    }
                    break;
                case RegisterTemplatesEnum.template11:
                    foreach (var e in ew.Ewidencje as List<RegisterTemplate11>)
                    {
                        int _idOld = e.ID;

                        e.IDEwidencji = ew.UserRegister.ID;
                        e.ID = 0;
                        Context.Template11.Add(e);
                        Context.SaveChanges();
                        foreach (var w in ew.ChangeLogs.Where(w => w.PrimaryKeyValue == _idOld.ToString()).ToList())
                        {
                            ew.ChangeLogs.Remove(w);
                            w.PrimaryKeyValue = e.ID.ToString();
                            w.ID = 0;
                            Context.ChangeLogs.Add(w);
                        }
                        Context.SaveChanges();
                    }
                    break;
                case RegisterTemplatesEnum.template12:
                    foreach (var e in ew.Ewidencje as List<RegisterTemplate12>)
                    {
                        int _idOld = e.ID;

                        e.IDEwidencji = ew.UserRegister.ID;
                        e.ID = 0;
                        Context.Template12.Add(e);
                        Context.SaveChanges();
                        foreach (var w in ew.ChangeLogs.Where(w => w.PrimaryKeyValue == _idOld.ToString()).ToList())
                        {
                            ew.ChangeLogs.Remove(w);
                            w.PrimaryKeyValue = e.ID.ToString();
                            w.ID = 0;
                            Context.ChangeLogs.Add(w);
                        }
                        Context.SaveChanges();
                    }
                    break;
                case RegisterTemplatesEnum.template13:
                    foreach (var e in ew.Ewidencje as List<RegisterTemplate13>)
                    {
                        int _idOld = e.ID;

                        e.IDEwidencji = ew.UserRegister.ID;
                        e.ID = 0;
                        Context.Template13.Add(e);
                        Context.SaveChanges();
                        foreach (var w in ew.ChangeLogs.Where(w => w.PrimaryKeyValue == _idOld.ToString()).ToList())
                        {
                            ew.ChangeLogs.Remove(w);
                            w.PrimaryKeyValue = e.ID.ToString();
                            w.ID = 0;
                            Context.ChangeLogs.Add(w);
                        }
                        Context.SaveChanges();
                    }
                    break;
                case RegisterTemplatesEnum.template14:
                    foreach (var e in ew.Ewidencje as List<RegisterTemplate14>)
                    {
                        int _idOld = e.ID;

                        e.IDEwidencji = ew.UserRegister.ID;
                        e.ID = 0;
                        Context.Template14.Add(e);
                        Context.SaveChanges();
                        foreach (var w in ew.ChangeLogs.Where(w => w.PrimaryKeyValue == _idOld.ToString()).ToList())
                        {
                            ew.ChangeLogs.Remove(w);
                            w.PrimaryKeyValue = e.ID.ToString();
                            w.ID = 0;
                            Context.ChangeLogs.Add(w);
                        }
                        Context.SaveChanges();
                    }
                    break;
                // An unrecognised Template leaves the register saved alone, with no entries or
                // logs.
                default:
                    break;
            }

            // The cached Registers is cleared so Refresh reads the imported register from the
            // database.
            Registers = null;
            Refresh(string.Empty, string.Empty);

            // The success message shows the imported file path; it appears whenever
            // deserialisation succeeded.
            System.Windows.MessageBox.Show("Zaimportowano: " + plik);
        }
        /// <summary>
        /// Exports the selected register by choosing the entry type from its Template. With no
        /// selection, or a Template outside the fourteen cases, it does nothing.
        /// </summary>
        private void EksportAction()
        {
            if (SelectedRegister is null == false)
            {
                switch (SelectedRegister.Template)
                {
                    case RegisterTemplatesEnum.template1:
                        EksportActionTemplate<RegisterTemplate1>();
                        break;
                    case RegisterTemplatesEnum.template2:
                        EksportActionTemplate<RegisterTemplate2>();
                        break;
                    case RegisterTemplatesEnum.template3:
                        EksportActionTemplate<RegisterTemplate3>();
                        break;
                    case RegisterTemplatesEnum.template4:
                        EksportActionTemplate<RegisterTemplate4>();
                        break;
                    case RegisterTemplatesEnum.template5:
                        EksportActionTemplate<RegisterTemplate5>();
                        break;
                    case RegisterTemplatesEnum.template6:
                        EksportActionTemplate<RegisterTemplate6>();
                        break;
                    case RegisterTemplatesEnum.template7:
                        EksportActionTemplate<RegisterTemplate7>();
                        break;
                    case RegisterTemplatesEnum.template8:
                        EksportActionTemplate<RegisterTemplate8>();
                        break;
                    case RegisterTemplatesEnum.template9:
                        EksportActionTemplate<RegisterTemplate9>();
                        break;
                    case RegisterTemplatesEnum.template10:
                        EksportActionTemplate<RegisterTemplate10>();
                        break;
                    case RegisterTemplatesEnum.template11:
                        EksportActionTemplate<RegisterTemplate11>();
                        break;
                    case RegisterTemplatesEnum.template12:
                        EksportActionTemplate<RegisterTemplate12>();
                        break;
                    case RegisterTemplatesEnum.template13:
                        EksportActionTemplate<RegisterTemplate13>();
                        break;
                    case RegisterTemplatesEnum.template14:
                        EksportActionTemplate<RegisterTemplate14>();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Builds a UserRegisterXml&lt;T&gt; from the register, its entries and their change logs,
        /// then writes it to a file the user picks. All data is read before the save dialog opens,
        /// so cancelling still runs the queries but writes nothing.
        /// </summary>
        private void EksportActionTemplate<T>()
        {   
            UserRegisterXml<T> ew = new UserRegisterXml<T>();

            // The register is read again from Context by the selected ID, so the stored row is
            // what gets exported; if it no longer exists, the export ends silently.
            var register = Context.UserRegisters.Where(xx => xx.ID == SelectedRegister.ID).FirstOrDefault();
            if (register is null) return;

            // Entries are held as a non-generic IList because each template has its own set. The
            // list is chosen by the stored Template and later cast to List<T>, so T has to be the
            // entry type of that template.
            IList ewidencje = null;
            switch (register.Template)
            {
                case RegisterTemplatesEnum.template1:
                    ewidencje = Context.Template1.Where(tt => tt.IDEwidencji == register.ID).ToList();
                    break;
                case RegisterTemplatesEnum.template2:
                    ewidencje = Context.Template2.Where(tt => tt.IDEwidencji == register.ID).ToList();
                    break;
                case RegisterTemplatesEnum.template3:
                    ewidencje = Context.Template3.Where(tt => tt.IDEwidencji == register.ID).ToList();
                    break;
                case RegisterTemplatesEnum.template4:
                    ewidencje = Context.Template4.Where(tt => tt.IDEwidencji == register.ID).ToList();
                    break;
                case RegisterTemplatesEnum.template5:
                    ewidencje = Context.Template5.Where(tt => tt.IDEwidencji == register.ID).ToList();
                    break;
                case RegisterTemplatesEnum.template6:
                    ewidencje = Context.Template6.Where(tt => tt.IDEwidencji == register.ID).ToList();
                    break;
                case RegisterTemplatesEnum.template7:
                    ewidencje = Context.Template7.Where(tt => tt.IDEwidencji == register.ID).ToList();
                    break;
                case RegisterTemplatesEnum.template8:
                    ewidencje = Context.Template8.Where(tt => tt.IDEwidencji == register.ID).ToList();
                    break;
                case RegisterTemplatesEnum.template9:
                    ewidencje = Context.Template9.Where(tt => tt.IDEwidencji == register.ID).ToList();
                    break;
                case RegisterTemplatesEnum.template10:
                    ewidencje = Context.Template10.Where(tt => tt.IDEwidencji == register.ID).ToList();
                    break;
                case RegisterTemplatesEnum.template11:
                    ewidencje = Context.Template11.Where(tt => tt.IDEwidencji == register.ID).ToList();
                    break;
                case RegisterTemplatesEnum.template12:
                    ewidencje = Context.Template12.Where(tt => tt.IDEwidencji == register.ID).ToList();
                    break;
                case RegisterTemplatesEnum.template13:
                    ewidencje = Context.Template13.Where(tt => tt.IDEwidencji == register.ID).ToList();
                    break;
                case RegisterTemplatesEnum.template14:
                    ewidencje = Context.Template14.Where(tt => tt.IDEwidencji == register.ID).ToList();
                    break;
                default:
                    break;
            }

            // Change logs are collected with one query per entry, so a register with 30 entries
            // runs 30 log queries through Context.
            List<ChangeLog> changeLogs = new List<ChangeLog>();
            foreach (var ew1 in ewidencje)
            {
                // Logs are matched by entity name, taken from typeof(T).Name, and by the entry key
                // as text; for example, entity RegisterTemplate3 with key "12".
                var cl = Context.ChangeLogs.Where(cc => cc.EntityName == typeof(T).Name && cc.PrimaryKeyValue == (ew1 as BaseModel).ID.ToString()).ToList();
                changeLogs.AddRange(cl);
            }


            System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog.Filter = "Pliki xml (.xml)|*.xml";
            System.Windows.Forms.DialogResult dialogResult = saveFileDialog.ShowDialog();

            // Any result other than OK, including Cancel, ends the export with no file written.
            if (dialogResult != System.Windows.Forms.DialogResult.OK) return;

            ew.UserRegister = register;
            ew.ChangeLogs = changeLogs;
            ew.Ewidencje = ewidencje as List<T>;

            XmlSerializer serializer =
            new XmlSerializer(ew.GetType());

            // StreamWriter creates or overwrites the chosen file, and the using block flushes and
            // closes it before the confirmation box appears.
            using (TextWriter writer = new StreamWriter(saveFileDialog.FileName))
            {
                serializer.Serialize( writer, ew);
            }

            System.Windows.MessageBox.Show("Zapisano: " + saveFileDialog.FileName);
        }
        #region Event hadler

        /// <summary>
        /// Receives the register from the editor and validates its name. It then inserts the
        /// register when its ID is 0, or copies its values onto the stored row otherwise, saves and
        /// reloads the lists. PleaseWait is hidden in finally on every path, including the early
        /// return after a validation error.
        /// </summary>
        private void ConfigEditedAction(MsgConfigEdited obj)
        {
            try
            {
                PleaseWait.Show();
                bool errorOcured = false;
                // The duplicate check skips the register's own ID, so saving an existing register
                // without renaming it is allowed. For example, ID 7 named "Kasa" is flagged only
                // if another ID already uses "Kasa". The comparison is exact, so names that differ
                // only in case are not duplicates.
                if (Registers.Any(x => x.NameFromUser == obj.Register.NameFromUser && x.ID != obj.Register.ID))
                {
                    System.Windows.MessageBox.Show("Ewidencja o podanej nazwie już istnieje", "Zduplikowana nazwa", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                    errorOcured = true;
                }
                // Both checks run before acting, so a blank name that also matches another
                // blank-named register shows both messages.
                if (string.IsNullOrWhiteSpace(obj.Register.NameFromUser))
                {
                    System.Windows.MessageBox.Show("Ewidencja musi posiadać nazwę", "Niepoprawna nazwa", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                    errorOcured = true;
                }

                if (errorOcured == true)
                {
                    // On error the editor is sent again for the same ID and template, and
                    // RevertChanges is called on the context before returning; SaveChanges is
                    // never reached on this path.
                    EditViewModel vm = new EditViewModel(obj.Register.ID, obj.Register.Template, Config, Settings);
                    MessengerInstance.Send<MsgEditRegister>(new MsgEditRegister { VM = vm });
                    Context.RevertChanges();
                    return;
                }

                // ID 0 marks a register started by AddAction, which has no row yet.
                if (obj.Register.ID == 0)
                {
                    Context.UserRegisters.Add(obj.Register);
                }
                else
                {
                    // Find returns the row for the ID, and SetValues copies the incoming values
                    // onto it, so SaveChanges writes them as an update of that row.
                    var dbEntry = Context.UserRegisters.Find(obj.Register.ID);
                    Context.Entry(dbEntry).CurrentValues.SetValues(obj.Register);
                }
                Context.SaveChanges();
                // Clearing Registers makes Refresh reload, so the new or renamed register appears
                // and later duplicate checks see it.
                Registers = null;
                Refresh(string.Empty, string.Empty);
            }
            finally
            {
                PleaseWait.Hide();
            }
        }
        /// <summary>
        /// Refresh with empty phrases shows the full lists; it reloads only when Context, Templates
        /// or Registers is null.
        /// </summary>
        private void RefreshAction(MsgRefreshConfig obj)
        {
            Refresh(string.Empty, string.Empty);
        }
        #endregion
        #region Search
        /// <summary>
        /// Setting the phrase filters at once, so each change of the bound search text updates the
        /// template list.
        /// </summary>
        private string _SearchPhraseTemplate = "";
        public string SearchPhraseTemplate
        {
            get
            {
                return _SearchPhraseTemplate;
            }
            set
            {
                _SearchPhraseTemplate = value;
                FilterTemplatesList(_SearchPhraseTemplate);
            }
        }
        /// <summary>
        /// Same pattern for registers: each assignment runs FilterRegisterList with the new phrase.
        /// </summary>
        private string _SearchPhraseRegister = "";
        public string SearchPhraseRegister
        {
            get
            {
                return _SearchPhraseRegister;
            }
            set
            {
                _SearchPhraseRegister = value;
                FilterRegisterList(_SearchPhraseRegister);
            }
        }
        /// <summary>
        /// Filters Templates by a case-insensitive substring of OfficialTemplateName or
        /// ShortTemplateName, and an empty or blank phrase shows every template. For example, "
        /// VAT " becomes "vat" and matches any name containing it in any case.
        /// </summary>
        private void FilterTemplatesList(string searchPhrase)
        {
            try
            {
                // Trim and ToLower on the phrase, plus ToLower on each name, make the match ignore
                // case and surrounding spaces; ToLower uses the current culture.
                string fraza = searchPhrase.Trim().ToLower();
                var result = Templates;
                if (!string.IsNullOrEmpty(fraza))
                {
                    result = result.Where(x =>
                                        x.OfficialTemplateName.ToLower().Contains(fraza) ||
                                        x.ShortTemplateName.ToLower().Contains(fraza)
                                        ).ToList();
                }
                // A new collection is assigned and then announced, since this auto-property raises
                // no change notification of its own.
                TemplatesToShow = new ObservableCollection<RegisterTemplate>(result);
                RaisePropertyChanged(nameof(TemplatesToShow));
            }
            finally
            {
                // Selection is reset in finally, so after each filter it lands on the first
                // visible template, or null when nothing matches.
                SelectedTemplate = null;
                if (TemplatesToShow.Count > 0)
                {
                    SelectedTemplate = TemplatesToShow[0];
                }
            }
        }
        /// <summary>
        /// Follows the same rules as FilterTemplatesList, matching OfficialTemplateName or
        /// NameFromUser of each register.
        /// </summary>
        private void FilterRegisterList(string searchPhrase)
        {
            try
            {
                string fraza = searchPhrase.Trim().ToLower();
                var result = Registers;
                if (!string.IsNullOrEmpty(fraza))
                {
                    result = result.Where(x =>
                                        x.OfficialTemplateName.ToLower().Contains(fraza) ||
                                        x.NameFromUser.ToLower().Contains(fraza)
                                        ).ToList();
                }
                RegistersToShow = new ObservableCollection<UserRegister>(result);
                RaisePropertyChanged(nameof(RegistersToShow));
            }
            finally
            {
                // The first register in the filtered list becomes selected, or none when the list
                // is empty, so Edit, Remove and Eksport act on it without a click.
                SelectedRegister = null;
                if (RegistersToShow.Count > 0)
                {
                    SelectedRegister = RegistersToShow[0];
                }
            }
        }
        #endregion

        #region Public
        /// <summary>
        /// Odświeżenie listy ewidencji i szablonów ewidencji do wyświetlenia
        /// </summary>
        /// <param name="searchTemplate"></param>
        /// <param name="searchRegister"></param>
        public void Refresh(string searchTemplate, string searchRegister)
        {
            try
            {
                PleaseWait.Show();
                // Reload happens only when something is missing. Handlers in this class that
                // changed the database set Registers to null first, while a plain refresh reuses
                // the cached lists and only filters again.
                if (Context == null || Templates == null || Registers == null)
                {
                    CreateNewContext();
                    Templates = TemplatePreparer.GetTemplates();
                    // Registers are copied into a List, so filtering and the duplicate check in
                    // ConfigEditedAction work on memory rather than new queries.
                    Registers = new List<UserRegister>(Context.UserRegisters);
                }

                // Each assignment runs its filter through the property setter, which also resets
                // the matching selection.
                SearchPhraseRegister = searchTemplate;
                SearchPhraseTemplate = searchRegister;
            }
            finally
            {
                PleaseWait.Hide();
            }
        }
        #endregion

        /// <summary>
        /// Template chosen in the view. AddAction uses it as the template for a new register and
        /// does nothing while it is null.
        /// </summary>
        private RegisterTemplate _SelectedTemplate;
        public RegisterTemplate SelectedTemplate
        {
            get
            {
                return _SelectedTemplate;
            }
            set
            {
                _SelectedTemplate = value;
                RaisePropertyChanged("SelectedTemplate");
            }
        }
        /// <summary>
        /// Register chosen in the view. Edit, Remove and Eksport act on it and do nothing while it
        /// is null.
        /// </summary>
        private UserRegister _SelectedRegister;
        public UserRegister SelectedRegister
        {
            get
            {
                return _SelectedRegister;
            }
            set
            {
                _SelectedRegister = value;
                RaisePropertyChanged("SelectedRegister");
            }
        }
    }
}
