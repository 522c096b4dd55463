using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;
using System.Xml.Linq;
using System.Configuration;
using System.IO;
using System.Data.SqlClient;
using System.Data;

using System.IO.IsolatedStorage;

namespace Program
{
    /// <summary>
    /// Keeps a writable XML copy of the application-scoped settings in machine-level isolated
    /// storage, because application-scoped values in Properties.Settings cannot be saved at run
    /// time.
    /// </summary>
    public static class AppSettingManager
    {
        // mirror of Application Setting to be stored in Isolated Storage
        // DO NOT ALTER !!
        const string APPSTORAGEFILE = "AppStorageFile.xml";
        // Initialize the Application Settings Manager
        // set 'setting' if not existing
        // set 'default' if 'settting' value is different from Properties Settings default value
        public static void InitAppSettingManager()
        {
            // Get the current Properties Settings from Application
            List<SettingCopy> settingsListCopy = new List<SettingCopy>();
            foreach (SettingsProperty p in Properties.Settings.Default.Properties)
            {
                // Interate through the attributes and get the ApplicationScopedSetting
                foreach (DictionaryEntry entry in p.Attributes)
                {
                    // Only properties carrying ApplicationScopedSettingAttribute are copied, so
                    // user-scoped settings are left out. The type check is exact, so a subclass of
                    // the attribute would not match.
                    if (entry.Value.GetType() == typeof(ApplicationScopedSettingAttribute))
                    {
                        // ApplicationScopedSetting found ... copy it as Settingcopy and add to list
                        SettingCopy s = new SettingCopy { PName = p.Name, PType = p.PropertyType, DefaultValue = p.DefaultValue };
                        settingsListCopy.Add(s);
                    }
                }
            }
            // exit if no Application Setting found
            if (settingsListCopy.Count == 0)
                return;
            // if AppStorage file doesn't exist create it with an empty 'settings' element
            if (!Exists(APPSTORAGEFILE))
            {
                XDocument xd = new XDocument(
                    new XDeclaration("1.0", "UTF-8", "true"),
                        new XComment("Writable mirror of Application Setting in Isolated Storage"),
                            new XElement("settings")
                            );
                // Create writes the empty skeleton. Later saves use Truncate, which needs the file
                // to exist already.
                SaveXmlFileInStorage(APPSTORAGEFILE, xd, FileMode.Create);
            }
            // read the AppStorageFile xml file into the xdocument
            XDocument xdoc = GetXmlFileFromIsolateStorage(APPSTORAGEFILE);

            // for setting in Application Settings copy
            foreach (SettingCopy s in settingsListCopy)
            {
                // Get the matching 'setting' in AppStorageFile
                var xElem = xdoc.XPathSelectElements("settings/setting[@name='" + s.PName + "']").Select(n => n).SingleOrDefault();
                if (xElem == null)
                {
                    // Add new 'setting'
                    XElement xe = new XElement("setting", new XAttribute("name", s.PName),
                                                                new XAttribute("type", s.PType.ToString()),
                                                                new XElement("default", s.DefaultValue),
                                                                new XElement("actual", s.DefaultValue));
                    xdoc.XPathSelectElements("settings").Select(n => n).SingleOrDefault().Add(xe);
                }
                else
                {
                    // Check default value with name=p.Name in AppStorageFile
                    XElement defXelem = xElem.XPathSelectElements("default").Select(n => n).SingleOrDefault();
                    // When the compiled default differs from the stored default, both default and
                    // actual are overwritten, so a value the user changed is lost whenever the
                    // shipped default changes.
                    if (defXelem != null &&     // can be null if type is modified
                        (defXelem.Value != s.DefaultValue.ToString())) // can be different if Program.Default.Settings in properties is adjusted
                    {
                        // Yes found different File default value
                        // update AppStorageFile to properties Settings default
                        defXelem.Value = s.DefaultValue.ToString();
                        // Single throws if the setting element has no actual child, or more than
                        // one.
                        xElem.XPathSelectElements("actual").Select(n => n).Single().Value = s.DefaultValue.ToString();
                    }

                }
            }
            // Save Xmlfile back
            SaveXmlFileInStorage(APPSTORAGEFILE, xdoc, FileMode.Truncate);
        }
        // Part2: Work with Settings from Isolated Storage copy
        // From Settings Manager:
        //              set and save the appSetting in the file 
        //              read the appSetting form the file
        //              reset appSetting in file to default value
        //
        public static string GetApplicationSettingActual(string name)
        {
            return GetApplicationSetting($"settings/setting[@name='{name}']/actual");
        }
        public static string GetApplicationSettingDefault(string name)
        {
            return GetApplicationSetting($"settings/setting[@name='{name}']/default");
        }
        static string GetApplicationSetting(string xpath)
        {
            // test file, if not exists, initialize
            XDocument xdoc = GetXmlFileFromIsolateStorage(APPSTORAGEFILE);
            // A missing file comes back as null rather than an exception, so the first read builds
            // the file from Properties.Settings and then loads it again.
            if (xdoc == null)
            {
                InitAppSettingManager();
                xdoc = GetXmlFileFromIsolateStorage(APPSTORAGEFILE);
            }
            // Single throws when no setting has this name, or when the name appears more than
            // once.
            return xdoc.XPathSelectElements(xpath).Select(n => n).Single().Value;
        }
        /// <summary>
        /// The file must already exist here. Unlike the getters, this method does not create it
        /// first.
        /// </summary>
        public static void SetApplicattionSettingActual(string appSettingName, string value)
        {
            XDocument xdoc = GetXmlFileFromIsolateStorage(APPSTORAGEFILE);
            string xpath = $"settings/setting[@name='{appSettingName}']/actual";
            xdoc.XPathSelectElements(xpath).Select(n => n).Single().Value = value;
            SaveXmlFileInStorage(APPSTORAGEFILE, xdoc, FileMode.Truncate);
        }
        public static  string ResetApplicationSettingActualToDefault(string appSettingName)
        {
            XDocument xdoc = GetXmlFileFromIsolateStorage(APPSTORAGEFILE);
            if (xdoc == null)
            {
                InitAppSettingManager();
                xdoc = GetXmlFileFromIsolateStorage(APPSTORAGEFILE);
            }
            // get default value from file
            string xpath = $"settings/setting[@name='{appSettingName}']/default";
            // Reset takes its value from Properties.Settings at run time, not from the default
            // stored in the file, and writes it to both default and actual.
            string dval = Properties.Settings.Default[appSettingName].ToString();
            XElement defXelem = xdoc.XPathSelectElements(xpath).Select(n => n).Single();
            xpath = $"settings/setting[@name='{appSettingName}']/actual";
            XElement actXelem = xdoc.XPathSelectElements(xpath).Select(n => n).Single();
            // change defaults to current values
            defXelem.Value = dval;
            actXelem.Value = dval;
            SaveXmlFileInStorage(APPSTORAGEFILE, xdoc, FileMode.Truncate);
            return actXelem.Value;
        }
        //
        // PART 3 Isolated Storage helper functions
        //
        public static bool Exists(string isolatedfilename)
        {
            // The store is per machine and per assembly, so all users of this machine share one
            // settings file.
            using (IsolatedStorageFile isf = IsolatedStorageFile.GetMachineStoreForAssembly())
            {
                // GetFileNames treats the argument as a search pattern, and any match counts as
                // existing.
                return (isf.GetFileNames(isolatedfilename).Length != 0);
            }
        }
        static XDocument GetXmlFileFromIsolateStorage(string filename)
        {
            if (!Exists(filename))
                return null;
            using (IsolatedStorageFile isf = IsolatedStorageFile.GetMachineStoreForAssembly())
            using (IsolatedStorageFileStream isfs = new IsolatedStorageFileStream(APPSTORAGEFILE, FileMode.Open, isf))
            using (TextReader tr= new StreamReader(isfs))
                return XDocument.Load(tr);
        }
        static void SaveXmlFileInStorage(string filename, XDocument xdoc, FileMode mode)
        {
            using (IsolatedStorageFile isf = IsolatedStorageFile.GetMachineStoreForAssembly())
            using (IsolatedStorageFileStream isfs = new IsolatedStorageFileStream(filename, mode, isf))
            {
                StreamWriter sw = new StreamWriter(isfs);
                xdoc.Save(sw);
            }
        }
    }

    /// <summary>
    /// One application-scoped setting as found in Properties.Settings: its name, declared type and
    /// compiled default.
    /// </summary>
    public class SettingCopy
    {
        public string PName { get; set; }
        public Type PType { get; set; }
        public object DefaultValue { get; set; }
    }
}
