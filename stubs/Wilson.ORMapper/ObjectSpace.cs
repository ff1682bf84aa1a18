// Stand-in for the Wilson.ORMapper library, which no package registry serves: only what
// BrimeVio.Manager and BrimeVio.Manager1 call, written from those callers. It loads and checks
// the mapping file; nothing here opens a database connection.
using System;
using System.Reflection;
using System.Xml;

namespace Wilson.ORMapper
{
	public enum Provider
	{
		MsSql
	}

	/// <summary>
	/// Reads a mapping file of the form
	/// &lt;mappings&gt;&lt;entity type="Ns.Class" table="T" key="field"&gt;&lt;field name="field" column="C" /&gt;...&lt;/entity&gt;&lt;/mappings&gt;
	/// and resolves every class and private field it names; a missing file, class or field throws.
	/// </summary>
	public class ObjectSpace
	{
		public ObjectSpace(string mappingFile, string connectionString, Provider provider)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(mappingFile);
			foreach (XmlElement entity in doc.DocumentElement.SelectNodes("entity"))
			{
				Type type = FindType(entity.GetAttribute("type"));
				foreach (XmlElement field in entity.SelectNodes("field"))
					FindField(type, field.GetAttribute("name"));
				FindField(type, entity.GetAttribute("key"));
			}
		}

		private static Type FindType(string name)
		{
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type type = assembly.GetType(name);
				if (type != null)
					return type;
			}
			throw new TypeLoadException("Mapped class not found: " + name);
		}

		private static FieldInfo FindField(Type type, string name)
		{
			FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			if (field == null)
				throw new MissingFieldException(type.FullName, name);
			return field;
		}
	}
}
