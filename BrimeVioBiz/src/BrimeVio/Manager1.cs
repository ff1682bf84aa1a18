/*
 * Keeps process-wide static settings for a Wilson.ORMapper ObjectSpace and builds that engine when
 * the class is first used. The static constructor sets the mapping file path under the application
 * base directory and gets the connection string from the web cache or, if it is absent, from
 * Web.config. It then fixes the provider to MsSql and calls ResetEngine. The setters only change
 * stored values, so the engine reflects them only after ResetEngine is called again. First use
 * must happen inside a web request, because the constructor reads HttpContext.Current.
 */
using System;
using System.IO;
using System.Xml;
using System.Web;

using Wilson.ORMapper;

namespace BrimeVio
{
	/// <summary>
	/// Summary description for Manager.
	/// </summary>
	public sealed class Manager1
    {
        #region Fields

        private static ObjectSpace _engine;
        private static string _mappingFile;
        private static string _connectionString;
        private static string _providerType;
        private static Provider _provider;

        #endregion

        #region Properties

        /// <summary>
        /// Stays null while the connection string is empty, because ResetEngine then builds
        /// nothing.
        /// </summary>
        public static ObjectSpace Engine
        {
            get { return _engine; }
        }

        public static string MappingFile
        {
            get { return _mappingFile; }
            set { _mappingFile = value; }
        }

        public static string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value; }
        }

        public static string ProviderType
        {
            get { return _providerType; }
            set 
            {
                _providerType = value;
                // Parsing ignores case, so "mssql" maps to MsSql, while a name that is not in
                // Provider makes Enum.Parse throw.
                _provider = (Provider)Enum.Parse(typeof(Provider), _providerType, true);
            }
        }

        #endregion

        #region Static Constructor

        static Manager1()
        {
            _mappingFile = AppDomain.CurrentDomain.BaseDirectory + @"setup\Mappings.config";

            // Find Cache from Web.config
            if (HttpContext.Current.Cache["ConnectionString"] == null)
            {
                // Stays empty when Web.config has no connstring key, and that empty value is
                // cached, so no engine gets built.
                string strConnectionString = "";
                string sFile = HttpContext.Current.Server.MapPath( "~/Web.config" );
                FileInfo fi = new FileInfo(sFile);
                XmlDocument doc = new XmlDocument();
                doc.Load(fi.FullName);
                XmlElement xe1 = doc.DocumentElement;
                // Only direct children of the root are scanned, and names are compared in lower
                // case.
                foreach (XmlNode node1 in xe1.ChildNodes)
                {
                    if (node1.Name.ToLower() == "appsettings")
                    {
                        foreach (XmlNode node2 in node1.ChildNodes)
                        {
                            // Nodes without attributes, such as XML comments, or without a key
                            // attribute are skipped.
                            if (node2.Attributes == null || node2.Attributes["key"] == null)
                                continue;
                            string sKey = node2.Attributes["key"].Value;
                            if (sKey.ToLower() == "connstring")
                            {
                                strConnectionString = node2.Attributes["value"].Value;
                                break;
                            }
                        }
                        // The search stops after the first appSettings element, whether or not the
                        // key was found there.
                        break;
                    }
                }

                // The entry expires 24 minutes after insertion with no sliding renewal, but this
                // constructor runs once per AppDomain, so a later expiry does not change
                // _connectionString.
                HttpContext.Current.Cache.Insert( "ConnectionString", strConnectionString,null,DateTime.Now.AddMinutes(24),TimeSpan.Zero);
            }
 
            // Reading back from the cache covers both the case where the value was just inserted
            // and the case where it was already cached.
            _connectionString = HttpContext.Current.Cache["ConnectionString"].ToString();
           
            _providerType = "MsSql";

            // If parsing fails, the provider falls back to MsSql.
            try
            {
                _provider = (Provider)Enum.Parse(typeof(Provider), _providerType, true);
            }
            catch
            {
                _provider = Provider.MsSql;
            }

            ResetEngine();
        }
        #endregion

        #region Constructor

        private Manager1() 
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Replaces the engine with one built from the current mapping file, connection string and
        /// provider, and leaves the previous engine in place when the connection string is empty.
        /// </summary>
        public static void ResetEngine()
        {
            if (_connectionString != string.Empty)
                _engine = new ObjectSpace(_mappingFile, _connectionString, _provider);
        }
        #endregion

    }
}
