/*
 * Finds plugin assemblies in a Plugins folder, checks that each plugin type is valid, creates and
 * starts it, and gives each loaded plugin its own tab on the main form. The same partial class
 * also holds static state shared across the program: the autocomplete lists that the add-key
 * dialog binds to, the ISOV settings bag, and plain key records. Most of the nested classes
 * describe XML documents through XmlSerializer attributes. These cover a language list,
 * per-language product and version data, and two product-key file layouts.
 */
using Microsoft.Win32;
using Syncfusion.Windows.Forms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace UltimateTechConsole
{
    public partial class Main : MetroForm
    {
        /// <summary>
        /// Collects every *.dll and then every *.plugin file from the relative Plugins folder,
        /// which resolves against the current working directory. A missing folder makes
        /// Directory.GetFiles throw before the per-file try block runs, so that error goes to the
        /// caller. Plugin types load in file order and then in type order within each file. That
        /// order is the order of the tabs created afterwards.
        /// </summary>
        internal void loadPlugins()
        {
            List<string> files = Directory.GetFiles("Plugins", "*.dll").ToList();
            files.AddRange(Directory.GetFiles("Plugins", "*.plugin"));

            foreach (string src in files)
            {
                try
                {
                    // Each file gets its own try block, so a bad file shows one error box and the
                    // loop moves on to the next file. If a file throws partway through its types,
                    // the plugins already added from that file stay in loadedPlugins.
                    Assembly asm = Assembly.LoadFrom(src);
                    Type[] asmTypes = asm.GetTypes();

                    foreach (Type t in asmTypes)
                    {
                        // The interface is matched by its name string alone, so an interface
                        // called IPlugin in any namespace passes this test.
                        if (t.GetInterface("IPlugin") != null)
                        {
                            // Each of the three attributes must appear exactly once. A count of
                            // zero, or any count other than one, throws PluginNotValidException,
                            // which the catch below turns into a message box.
                            if (t.GetCustomAttributes(typeof(UTCPluginsCommon.PluginDisplayName), false).Length != 1)
                                throw new PluginNotValidException(t, "Plugin display name cannot be empty!");

                            if (t.GetCustomAttributes(typeof(UTCPluginsCommon.PluginDescription), false).Length != 1)
                                throw new PluginNotValidException(t, "Plugin description cannot be empty!");

                            if (t.GetCustomAttributes(typeof(UTCPluginsCommon.PluginAuthor), false).Length != 1)
                                throw new PluginNotValidException(t, "Plugin author cannot be empty!");

                            UTCPluginInfo info = new UTCPluginInfo();
                            // The stored text is whatever the attribute's ToString returns, so the
                            // attribute classes decide what name, description and author are
                            // shown.
                            info.name = t.GetCustomAttributes(typeof(UTCPluginsCommon.PluginDisplayName), false)[0].ToString();
                            info.description = t.GetCustomAttributes(typeof(UTCPluginsCommon.PluginDescription), false)[0].ToString();
                            info.author = t.GetCustomAttributes(typeof(UTCPluginsCommon.PluginAuthor), false)[0].ToString();

                            // GetMethod returns only a public method with this name. If there is
                            // none, main is null and the Invoke below throws. The plugin is then
                            // reported and not added.
                            MethodInfo main = t.GetMethod("LoadPlugin");

                            // Activator.CreateInstance needs a public parameterless constructor on
                            // the plugin type.
                            var instantiatedType = Activator.CreateInstance(t) as UTCPluginsCommon.IPlugin;
                            UTCPlugin plug = new UTCPlugin(instantiatedType, info);
                            // LoadPlugin runs before the plugin is added, so a plugin whose
                            // LoadPlugin throws never gets a tab. Reflection wraps that throw in
                            // TargetInvocationException, and the message box shows the wrapper's
                            // message rather than the plugin's own.
                            main.Invoke(instantiatedType, null);

                            loadedPlugins.Add(plug);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxAdv.Show(ex.Message, "Ultimate Tech Console - Plugin Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // The loop walks the whole loadedPlugins list. The error box appears whenever the list
            // is empty, including when every file failed.
            if (loadedPlugins.Count > 0)
            {
                for (int i = 0; i < loadedPlugins.Count; i++)
                {
                    var plug = loadedPlugins[i];
                    // Activate is called only here, after loading has finished. The controls it
                    // returns become the contents of a new tab titled with the plugin's Name.
                    List<Control> list = plug.Activate();

                    TabPage tab = new TabPage(plug.Name);
                    tab.Controls.AddRange(list.ToArray());
                    tabctrMENU.TabPages.Add(tab);
                }
            }
            else
            {
                MessageBoxAdv.Show("No Plugins Found!", "Ultimate Tech Console - Error");
            }
        }

        /// <summary>
        /// These static collections are bound by PKM_AddKeyForm as the custom autocomplete sources
        /// of its company, product and edition combo boxes. Every dialog shares these same
        /// instances, so any string added to them shows up in all of those boxes.
        /// </summary>
        static internal AutoCompleteStringCollection PKM_CompanyAC = new AutoCompleteStringCollection();
        static internal AutoCompleteStringCollection PKM_ProductAC = new AutoCompleteStringCollection();
        static internal AutoCompleteStringCollection PKM_EditionAC = new AutoCompleteStringCollection();

        static internal ArrayList PKM_CompanyArray = new ArrayList();
        static internal ArrayList PKM_ProductArray = new ArrayList();
        static internal ArrayList PKM_EditionArray = new ArrayList();

        static internal Microsoft.Win32.CSTools.DBInfo.Database MainDB = new Microsoft.Win32.CSTools.DBInfo.Database();
        static internal DataSet MainDataset = new DataSet();

        /// <summary>
        /// Both properties start as empty strings, so code that reads them before they are set gets
        /// "" rather than null.
        /// </summary>
        internal class WMIData
        {
            public static string WindowsVersion { get; set; } = String.Empty;
            public static string ProductKey { get; set; } = String.Empty;
        }

        internal class DownloadLink
        {
            internal string Name { get; set; }
            internal string Link { get; set; }
            internal string Filename { get; set; }
            internal int QueryNum { get; set; }
        }

        /// <summary>
        /// Describes a language-list XML document: a root Language element holding any number of
        /// Lang elements, each with an id attribute.
        /// </summary>
        public class LanguageList
        {
            [System.SerializableAttribute()]
            [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
            [System.Xml.Serialization.XmlRootAttribute(IsNullable = false)]
            [System.ComponentModel.DesignerCategoryAttribute("code")]
            public partial class Language
            {
                private Lang[] langField;

                /// <summary>
                /// XmlElement makes each array entry a sibling Lang element directly under the
                /// root, with no wrapping element.
                /// </summary>
                [System.Xml.Serialization.XmlElementAttribute("Lang")]
                public Lang[] Languages
                {
                    get
                    {
                        return this.langField;
                    }
                    set
                    {
                        this.langField = value;
                    }
                }
            }
            [System.SerializableAttribute()]
            [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
            [System.ComponentModel.DesignerCategoryAttribute("code")]
            public partial class Lang
            {

                private string idField;

                [System.Xml.Serialization.XmlAttributeAttribute()]
                public string id
                {
                    get
                    {
                        return this.idField;
                    }
                    set
                    {
                        this.idField = value;
                    }
                }
            }
        }

        /// <summary>
        /// Describes one language's XML document. The root Language element has an id attribute and
        /// repeated Product children. Each Product carries id and edition attributes and three
        /// version lists. Each Version has an id attribute and SP0 to SP3 child elements. This root
        /// also maps to an element named Language, so the XmlSerializer type chosen decides which
        /// of the two Language classes a file is read as.
        /// </summary>
        public class LanguageFile
        {
            [System.SerializableAttribute()]
            [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
            [System.Xml.Serialization.XmlRootAttribute(IsNullable = false)]
            [System.ComponentModel.DesignerCategoryAttribute("code")]
            public partial class Language
            {
                private Product[] productField;

                private string idField;

                [System.Xml.Serialization.XmlElementAttribute("Product")]
                public Product[] Products
                {
                    get
                    {
                        return this.productField;
                    }
                    set
                    {
                        this.productField = value;
                    }
                }

                [System.Xml.Serialization.XmlAttributeAttribute()]
                public string id
                {
                    get
                    {
                        return this.idField;
                    }
                    set
                    {
                        this.idField = value;
                    }
                }
            }

            [System.SerializableAttribute()]
            [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
            [System.ComponentModel.DesignerCategoryAttribute("code")]
            public partial class Product
            {
                private Version[] multipleField;

                private Version[] x32Field;

                private Version[] x64Field;

                private string idField;

                private string editionField;

                /// <summary>
                /// XmlArrayItem, unlike the XmlElement used elsewhere, writes a wrapper element
                /// named after the property, such as Multiple, X32 or X64, with Version entries
                /// inside it. IsNullable false means a null entry is not written as an xsi:nil
                /// element.
                /// </summary>
                [System.Xml.Serialization.XmlArrayItemAttribute("Version", IsNullable = false)]
                public Version[] Multiple
                {
                    get
                    {
                        return this.multipleField;
                    }
                    set
                    {
                        this.multipleField = value;
                    }
                }

                [System.Xml.Serialization.XmlArrayItemAttribute("Version", IsNullable = false)]
                public Version[] X32
                {
                    get
                    {
                        return this.x32Field;
                    }
                    set
                    {
                        this.x32Field = value;
                    }
                }

                [System.Xml.Serialization.XmlArrayItemAttribute("Version", IsNullable = false)]
                public Version[] X64
                {
                    get
                    {
                        return this.x64Field;
                    }
                    set
                    {
                        this.x64Field = value;
                    }
                }

                [System.Xml.Serialization.XmlAttributeAttribute()]
                public string id
                {
                    get
                    {
                        return this.idField;
                    }
                    set
                    {
                        this.idField = value;
                    }
                }

                [System.Xml.Serialization.XmlAttributeAttribute()]
                public string edition
                {
                    get
                    {
                        return this.editionField;
                    }
                    set
                    {
                        this.editionField = value;
                    }
                }
            }

            [System.SerializableAttribute()]
            [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
            [System.ComponentModel.DesignerCategoryAttribute("code")]
            public partial class Version
            {
                private string sP0Field;

                private string sP1Field;

                private string sP2Field;

                private string sP3Field;

                private string idField;

                /// <summary>
                /// SP0 to SP3 have no XML attribute marking, so each one serializes as a child
                /// element named after the property. A missing element leaves that property null.
                /// </summary>
                public string SP0
                {
                    get
                    {
                        return this.sP0Field;
                    }
                    set
                    {
                        this.sP0Field = value;
                    }
                }

                public string SP1
                {
                    get
                    {
                        return this.sP1Field;
                    }
                    set
                    {
                        this.sP1Field = value;
                    }
                }

                public string SP2
                {
                    get
                    {
                        return this.sP2Field;
                    }
                    set
                    {
                        this.sP2Field = value;
                    }
                }

                public string SP3
                {
                    get
                    {
                        return this.sP3Field;
                    }
                    set
                    {
                        this.sP3Field = value;
                    }
                }

                [System.Xml.Serialization.XmlAttributeAttribute()]
                public string id
                {
                    get
                    {
                        return this.idField;
                    }
                    set
                    {
                        this.idField = value;
                    }
                }
            }
        }

        /// <summary>
        /// Static state shared by the ISO-related code. String settings start as empty strings and
        /// the flags start as false. filechecksum, currentchecksum, currentOS, currentArch,
        /// currentVersion and currentVersions stay null until something sets them.
        /// </summary>
        internal class ISOV
        {
            internal static string isoFilepath { get; set; } = String.Empty;
            internal static string isoFilename { get; set; } = String.Empty;
            internal static string CurrentLangFilename { get; set; } = String.Empty;
            internal static string CurrentLang { get; set; } = String.Empty;
            /// <summary>
            /// These three names are get-only, so they stay fixed for the life of the program.
            /// </summary>
            internal static string LanguageList_XML { get; } = "UltimateTechConsole.Resources.LanguageList.xml";
            internal static string English_XML { get; } = "UltimateTechConsole.Resources.English.xml";
            internal static string EnglishUK_XML { get; } = "UltimateTechConsole.Resources.EnglishUK.xml";
            internal static bool getchecksum { get; set; } = false;
            internal static bool reload { get; set; } = false;
            internal static bool IsFullPath { get; set; } = false;
            internal static bool langexists { get; set; } = false;
            internal static bool langlistexists { get; set; } = false;
            /// <summary>
            /// Starts empty and is keyed by string, with one parsed LanguageFile.Language per key.
            /// </summary>
            internal static Dictionary<string, LanguageFile.Language> langchecklist { get; set; } = new Dictionary<string, LanguageFile.Language>();
            internal static int langnum { get; set; } = 0;
            internal static List<string> lang { get; set; } = new List<string>();
            internal static int result { get; set; } = 0;
            internal static int totalOS { get; set; } = 0;
            internal static string filechecksum { get; set; }
            internal static string currentchecksum { get; set; }
            internal static bool succeed { get; set; } = false;
            internal static LanguageFile.Product currentOS { get; set; }
            internal static string currentArch { get; set; }
            internal static string currentVersion { get; set; }
            internal static LanguageFile.Version[] currentVersions { get; set; }
            internal static bool VersionFail { get; set; }
            internal static bool running { get; set; } = false;
        }

        /// <summary>
        /// Describes a key-list XML document: root YourKey, then repeated Product_Key elements with
        /// a Name attribute, each holding repeated Key elements.
        /// </summary>
        public class MSDNKeysFile
        {
            [System.SerializableAttribute()]
            [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
            [System.Xml.Serialization.XmlRootAttribute(IsNullable = false)]
            [System.ComponentModel.DesignerCategoryAttribute("code")]
            public partial class YourKey
            {
                private Product_Key[] product_KeyField;

                [System.Xml.Serialization.XmlElementAttribute("Product_Key")]
                public Product_Key[] Products
                {
                    get
                    {
                        return this.product_KeyField;
                    }
                    set
                    {
                        this.product_KeyField = value;
                    }
                }
            }

            [System.SerializableAttribute()]
            [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
            [System.ComponentModel.DesignerCategoryAttribute("code")]
            public partial class Product_Key
            {
                private Key[] keyField;

                private string nameField;

                [System.Xml.Serialization.XmlElementAttribute("Key")]
                public Key[] Keys
                {
                    get
                    {
                        return this.keyField;
                    }
                    set
                    {
                        this.keyField = value;
                    }
                }

                [System.Xml.Serialization.XmlAttributeAttribute()]
                public string Name
                {
                    get
                    {
                        return this.nameField;
                    }
                    set
                    {
                        this.nameField = value;
                    }
                }
            }

            [System.SerializableAttribute()]
            [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
            [System.ComponentModel.DesignerCategoryAttribute("code")]
            public partial class Key
            {
                /// <summary>
                /// ID is a ushort, so when the XML is deserialized the attribute must parse as a
                /// whole number from 0 to 65535, or XmlSerializer throws.
                /// </summary>
                private ushort idField;

                private string typeField;

                /// <summary>
                /// ClaimedDate is kept as raw attribute text, and no date parsing takes place.
                /// </summary>
                private string claimedDateField;

                private string valueField;

                [System.Xml.Serialization.XmlAttributeAttribute()]
                public ushort ID
                {
                    get
                    {
                        return this.idField;
                    }
                    set
                    {
                        this.idField = value;
                    }
                }

                [System.Xml.Serialization.XmlAttributeAttribute()]
                public string Type
                {
                    get
                    {
                        return this.typeField;
                    }
                    set
                    {
                        this.typeField = value;
                    }
                }

                [System.Xml.Serialization.XmlAttributeAttribute()]
                public string ClaimedDate
                {
                    get
                    {
                        return this.claimedDateField;
                    }
                    set
                    {
                        this.claimedDateField = value;
                    }
                }

                /// <summary>
                /// XmlText maps the key string to the element's inner text, while ID, Type and
                /// ClaimedDate are attributes on the same element.
                /// </summary>
                [System.Xml.Serialization.XmlTextAttribute()]
                public string Value
                {
                    get
                    {
                        return this.valueField;
                    }
                    set
                    {
                        this.valueField = value;
                    }
                }
            }
        }

        /// <summary>
        /// Describes a user key-list XML document: root My_Product_Keys, then repeated Product_Key
        /// elements carrying Company, Product and Edition attributes. Each holds Key elements with
        /// a Type attribute and the key as text. These are the same five values that PKM_AddKeyForm
        /// collects.
        /// </summary>
        public class CustomKeysFile
        {
            [System.SerializableAttribute()]
            [System.ComponentModel.DesignerCategoryAttribute("code")]
            [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
            [System.Xml.Serialization.XmlRootAttribute(IsNullable = false)]
            public partial class My_Product_Keys
            {
                private Product_Key[] product_KeyField;

                [System.Xml.Serialization.XmlElementAttribute("Product_Key")]
                public Product_Key[] Products
                {
                    get
                    {
                        return this.product_KeyField;
                    }
                    set
                    {
                        this.product_KeyField = value;
                    }
                }
            }

            [System.SerializableAttribute()]
            [System.ComponentModel.DesignerCategoryAttribute("code")]
            [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
            public partial class Product_Key
            {
                private Key[] keyField;

                private string companyField;

                private string productField;

                private string editionField;

                /// <summary>
                /// The keys are repeated Key elements directly inside each Product_Key, with no
                /// wrapper element.
                /// </summary>
                [System.Xml.Serialization.XmlElementAttribute("Key")]
                public Key[] Keys
                {
                    get
                    {
                        return this.keyField;
                    }
                    set
                    {
                        this.keyField = value;
                    }
                }

                [System.Xml.Serialization.XmlAttributeAttribute()]
                public string Company
                {
                    get
                    {
                        return this.companyField;
                    }
                    set
                    {
                        this.companyField = value;
                    }
                }

                [System.Xml.Serialization.XmlAttributeAttribute()]
                public string Product
                {
                    get
                    {
                        return this.productField;
                    }
                    set
                    {
                        this.productField = value;
                    }
                }

                [System.Xml.Serialization.XmlAttributeAttribute()]
                public string Edition
                {
                    get
                    {
                        return this.editionField;
                    }
                    set
                    {
                        this.editionField = value;
                    }
                }
            }

            [System.SerializableAttribute()]
            [System.ComponentModel.DesignerCategoryAttribute("code")]
            [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
            public partial class Key
            {
                private string typeField;

                private string valueField;

                [System.Xml.Serialization.XmlAttributeAttribute()]
                public string Type
                {
                    get
                    {
                        return this.typeField;
                    }
                    set
                    {
                        this.typeField = value;
                    }
                }

                /// <summary>
                /// The key value is the Key element's text, and Type is an attribute on that
                /// element.
                /// </summary>
                [System.Xml.Serialization.XmlTextAttribute()]
                public string Value
                {
                    get
                    {
                        return this.valueField;
                    }
                    set
                    {
                        this.valueField = value;
                    }
                }
            }
        }

        /// <summary>
        /// A flat in-memory record for one key, holding the same company, product, edition, key and
        /// key type that the dialog returns.
        /// </summary>
        internal class ProductKey
        {
            internal string Company { get; set; }
            internal string Product { get; set; }
            internal string Edition { get; set; }
            internal string Key { get; set; }
            internal string KeyType { get; set; }
        }
    }
}
