/*
 * Holds one category entry with a name, a parent ID, a type ID, a module name, an ordering index
 * and a URL, each stored as given without checks.
 */
namespace BrimeVio.Biz
{
	public class InfoClass
	{
		private int iD;
		private string className;
		private int parentID;
		private int infoTypeID;
		private string moduleName;
		private int index;		
		private string classURL;
		public int ID
		{
			get{return iD;}
		}
		public string ClassName
		{
			set{className = value;}
			get{return className;}
		}
		public int ParentID
		{
			set{parentID = value;}
			get{return parentID;}
		}
		public int InfoTypeID
		{
			set{infoTypeID = value;}
			get{return infoTypeID;}
		}
		public string ModuleName
		{
			set{moduleName = value;}
			get{return moduleName;}
		}
		/// <summary>
		/// Index is an ordinary int property with this name; it is not a C# indexer.
		/// </summary>
		public int Index
		{
			set{index = value;}
			get{return index;}
		}

		public string ClassURL
		{
			set{classURL = value;}
			get{return classURL;}
		}
	}
}
