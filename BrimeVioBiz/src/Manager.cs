/*
 * Holds one process-wide Wilson ORMapper ObjectSpace, built from a mapping file, a connection
 * string read from Web.config and a provider name; a small word-replacement entity sits alongside
 * it. The static constructor fills these settings on first use of Manager and builds the engine
 * through ResetEngine. Callers that later change MappingFile, ConnectionString or ProviderType
 * must call ResetEngine themselves before Engine reflects the change.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Xml;
using System.IO;
using Wilson.ORMapper;

namespace BrimeVio.Biz
{
	/// <summary>
	/// Entity pairing a BadWord with the GoodWord that replaces it; ID has no setter and nothing
	/// here assigns iD.
	/// </summary>
	public class ReplaceWord
	{
		private int iD;
		private string badWord;
		private string goodWord;

		public int ID
		{
			get {return iD;}
		}

		public string BadWord
		{
			get {return badWord;}
			set {badWord = value;}
		}

		public string GoodWord
		{
			get {return goodWord;}
			set {goodWord = value;}
		}
	}
}

namespace BrimeVio
{
    /// <summary>
    /// 数据管理类，可以作为应用程序内部数据上下文使用
    /// </summary>
    public sealed class Manager
    {
        private static ObjectSpace _engine;
        private static string _mappingFile;
        private static string _connectionString;
        private static string _providerType;
        private static Provider _provider;

        public static ObjectSpace Engine
        {
            get
            {
                return _engine;
            }
        }

        public static string MappingFile
        {
            get
            {
                return _mappingFile;
            }
            set
            {
                _mappingFile = value;
            }
        }

        public static string ConnectionString
        {
            get
            {
                return _connectionString;
            }
            set
            {
                _connectionString = value;
            }
        }

        public static string ProviderType
        {
            get
            {
                return _providerType;
            }
            set
            {
                _providerType = value;
                // Parses case-insensitively; a name not in Provider makes Enum.Parse throw
                // ArgumentException after _providerType has already been overwritten, so _provider
                // keeps its old value.
                _provider = (Provider)Enum.Parse(typeof(Provider), _providerType, true);
            }
        }

        static Manager()
        {
            _mappingFile = AppDomain.CurrentDomain.BaseDirectory + "Mappings.config";

            #region "Read ConnectString from appSettings"

            // Runs on the first access to Manager and needs HttpContext.Current, so that access
            // must happen inside a web request; the cached value spares re-reading Web.config
            // until the entry expires.
            if (HttpContext.Current.Cache["ConnectionString"] == null)
            {
                string _connstring = "";
                string _configFile = HttpContext.Current.Server.MapPath("~/Web.config");
                FileInfo _file = new FileInfo(_configFile);

                XmlDocument _xmlDoc = new XmlDocument();
                _xmlDoc.Load(_file.FullName);

                XmlElement _xmlRoot = _xmlDoc.DocumentElement;
                foreach (XmlNode _node in _xmlRoot.ChildNodes)
                {
                    // Only the first appSettings child of the root is scanned, matched
                    // case-insensitively, and the first entry whose key equals connstring in any
                    // case wins; if none matches, an empty string is cached.
                    if (_node.Name.ToLower() == "appsettings")
                    {
                        foreach (XmlNode _subNode in _node.ChildNodes)
                        {
                            if (_subNode.Attributes == null || _subNode.Attributes["key"] == null)
                                continue;
                            string _key = _subNode.Attributes["key"].Value;
                            if (_key.ToLower() == "connstring")
                            {
                                _connstring = _subNode.Attributes["value"].Value;
                                break;
                            }
                        }
                        break;
                    }
                }

                // Absolute expiry 24 minutes from now, with no sliding window.
                HttpContext.Current.Cache.Insert("ConnectionString", _connstring, null, DateTime.Now.AddMinutes(24), TimeSpan.Zero);
            }

            #endregion

            _connectionString = HttpContext.Current.Cache["ConnectionString"].ToString();

            _providerType = "MsSql";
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

        private Manager()
        {
        }

        public static void ResetEngine()
        {
            // An empty connection string leaves _engine untouched, so Engine stays null after
            // startup when Web.config had no connstring entry.
            if (_connectionString != string.Empty)
                _engine = new ObjectSpace(_mappingFile, _connectionString, _provider);
        }
    }
}
